namespace NexusDB.UDFInterface {
// class to load UDF function classes into NexusDB

	using System.Runtime.InteropServices;

	/// <summary>
	/// The IUnknown layout means native code calls by slot order, so keep Count before Function.
	/// </summary>
	[GuidAttribute("1145A910-04E7-46EF-9DF7-1EED22C3FA6A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface InxUDFLoader{
		int Count();

		InxUDFFunctionDef Function(int index);
	}
}//namespace NexusDB.UDFInterface
