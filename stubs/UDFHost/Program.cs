// Stand-in for the host database server, which loads the UDF assembly and calls its functions.
namespace NexusDB.UDFHost {

	using System;
	using System.Collections.Generic;
	using NexusDB.UDFInterface;

	/// <summary>
	/// The arguments of one call, as the server hands them to GetValue.
	/// </summary>
	public class nxVariantList : InxVariantList {
		private object[] fValues;

		public nxVariantList(params object[] aValues) {
			fValues = aValues;
		}

		public object GetValue(int Index) {
			return fValues[Index];
		}

		public object GetValue(int Index, ref double aLocale) {
			return fValues[Index];
		}
	}

	/// <summary>
	/// The SQL context of a call; it carries nothing here.
	/// </summary>
	public class nxSqlContext : InxSqlContext {
	}

	/// <summary>
	/// Lists the loader's definitions, then runs one call a line of standard input:
	/// a function name and its arguments separated by spaces.
	/// </summary>
	public static class Program {
		public static void Main() {
			InxUDFLoader loader = new nxUDFLoader();
			Dictionary<string, InxUDFFunctionDef> definitions = new Dictionary<string, InxUDFFunctionDef>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < loader.Count(); i++) {
				InxUDFFunctionDef def = loader.Function(i);
				definitions[def.GetFunctionName()] = def;
				Console.WriteLine("{0} {1} {2} {3}", def.GetFunctionName(), def.GetArgCount(), def.GetReturnType(), def.GetImplementationDetail());
			}
			Dictionary<InxUDFFunctionDef, InxUDFFunctionDef> instances = new Dictionary<InxUDFFunctionDef, InxUDFFunctionDef>();
			InxSqlContext context = new nxSqlContext();
			string line;
			while ((line = Console.ReadLine()) != null) {
				string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0) {
					continue;
				}
				InxUDFFunctionDef def;
				if (!definitions.TryGetValue(words[0], out def)) {
					Console.WriteLine("unknown function: {0}", words[0]);
					continue;
				}
				if (words.Length - 1 != def.GetArgCount()) {
					Console.WriteLine("{0} takes {1} argument(s), not {2}", def.GetFunctionName(), def.GetArgCount(), words.Length - 1);
					continue;
				}
				InxUDFFunctionDef function;
				if (!instances.TryGetValue(def, out function)) {
					Type type = loader.GetType().Assembly.GetType(def.GetImplementationDetail(), true);
					function = (InxUDFFunctionDef)Activator.CreateInstance(type);
					instances[def] = function;
				}
				Console.WriteLine(function.GetValue(new nxVariantList(words[1..]), context));
			}
		}
	}
}//namespace NexusDB.UDFHost
