/*
 * Ways a function's result type is chosen; rttAsArg1x and rttAsArg2x copy the first or second
 * argument's type.
 */
namespace NexusDB.UDFInterface {

	public enum nxSqlReturnTypeType {
		rttExplicit,
		rttAsArg1x,
		rttAsArg2x,
		rttPromotedInt,
		rttPromotedFloat,
		rttPromotedText,
		rttCursor
	}
}//namespace NexusDB.UDFInterface
