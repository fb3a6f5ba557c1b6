/*
 * Checks the loader and function classes through their interfaces. The loader must list exactly
 * Counter and Mirror, each taking one argument, with its class's full name as implementation
 * detail. Counter counts per instance, Mirror returns its first argument unchanged, and a derived
 * class reads its definition from its attribute.
 */
namespace NexusDB.Tests {

	using System;
	using NexusDB.Test.UDFFunctions;
	using NexusDB.UDFHost;
	using NexusDB.UDFInterface;
	using Xunit;

	[NexusDB_UDFFunction("Pair", 2, nxSqlReturnTypeType.rttPromotedText)]
	public class nxUDF_PairClass : nxBaseUDFFunction {
	}

	/// <summary>
	/// Has no attribute, so constructing it is expected to throw NullReferenceException.
	/// </summary>
	public class nxUDF_UnmarkedClass : nxBaseUDFFunction {
	}

	public class UDFTests {
		private static readonly InxSqlContext fContext = new nxSqlContext();

		[Fact]
		public void LoaderListsCounterAndMirror() {
			InxUDFLoader loader = new nxUDFLoader();
			Assert.Equal(2, loader.Count());
			// Finds each definition by name, so the test holds whatever order the loader lists
			// them in.
			foreach ((string name, Type type) in new[] { ("Counter", typeof(nxUDF_CounterClass)), ("Mirror", typeof(nxUDF_MirrorClass)) }) {
				InxUDFFunctionDef def = null;
				for (int i = 0; i < loader.Count(); i++) {
					if (loader.Function(i).GetFunctionName() == name) {
						def = loader.Function(i);
					}
				}
				Assert.NotNull(def);
				Assert.Equal(1, def.GetArgCount());
				Assert.Equal(nxSqlReturnTypeType.rttAsArg1x, def.GetReturnType());
				Assert.Equal(type.FullName, def.GetImplementationDetail());
			}
			// Index 2 is one past the two definitions.
			Assert.Throws<ArgumentOutOfRangeException>(() => loader.Function(2));
		}

		[Fact]
		public void CounterCountsPerInstance() {
			InxUDFFunctionDef counter = new nxUDF_CounterClass();
			InxVariantList args = new nxVariantList(7);
			Assert.Equal(1, counter.GetValue(args, fContext));
			Assert.Equal(2, counter.GetValue(args, fContext));
			Assert.Equal(3, counter.GetValue(args, fContext));
			// A fresh instance starts again at 1, so the count is kept per instance.
			Assert.Equal(1, new nxUDF_CounterClass().GetValue(args, fContext));
		}

		[Fact]
		public void MirrorReturnsFirstArgument() {
			object value = new object();
			Assert.Same(value, new nxUDF_MirrorClass().GetValue(new nxVariantList(value), fContext));
		}

		[Fact]
		public void DerivedClassTakesDefinitionFromAttribute() {
			InxUDFFunctionDef pair = new nxUDF_PairClass();
			Assert.Equal("Pair", pair.GetFunctionName());
			Assert.Equal(2, pair.GetArgCount());
			Assert.Equal(nxSqlReturnTypeType.rttPromotedText, pair.GetReturnType());
			Assert.Throws<NullReferenceException>(() => new nxUDF_UnmarkedClass());
		}
	}
}//namespace NexusDB.Tests
