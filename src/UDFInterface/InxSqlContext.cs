namespace NexusDB.UDFInterface {
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SQL context that the server hands to GetValue.
	/// </summary>
	[GuidAttribute("4408414C-7E1D-4BFC-A73A-310215B538D5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface InxSqlContext {
	}
}//namespace NexusDB.UDFInterface
