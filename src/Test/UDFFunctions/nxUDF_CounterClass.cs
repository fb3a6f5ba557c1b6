/*
 * Counter SQL function; each instance keeps its own integer and returns 1, 2, 3 and so on, one per
 * call, ignoring its arguments.
 */
namespace NexusDB.Test.UDFFunctions {

	using NexusDB.UDFInterface;

	[NexusDB_UDFFunction("Counter", 1, nxSqlReturnTypeType.rttAsArg1x)]
	public class nxUDF_CounterClass : nxBaseUDFFunction {
		private int fCounter = 1;
		public nxUDF_CounterClass() {
			fDescription = "A simple counter";
		}

		public override object	GetValue(InxVariantList Args, InxSqlContext Context) {
			return fCounter++;
		}
	}
}//namespace NexusDB.Test.UDFFunctions
