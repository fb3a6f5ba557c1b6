/*
 * Mirror SQL function; returns its first argument unchanged, typed as that argument.
 */
namespace NexusDB.Test.UDFFunctions {

	using NexusDB.UDFInterface;

	[NexusDB_UDFFunction("Mirror", 1, nxSqlReturnTypeType.rttAsArg1x)]
	public class nxUDF_MirrorClass : nxBaseUDFFunction {

		public override object	GetValue(InxVariantList Args, InxSqlContext Context) {
			return Args.GetValue(0);
		}
	}
}//namespace NexusDB.Test.UDFFunctions
