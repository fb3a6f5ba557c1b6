namespace NexusDB.UDFInterface {
// class to define a function which may be externally plugged into NexusDB

	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID and method order form the COM contract. Reordering or inserting methods shifts
	/// vtable slots for native callers.
	/// </summary>
	[GuidAttribute("01BE2275-F8E8-46D2-8E02-B4BB162360FF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface InxUDFFunctionDef {

		nxSqlReturnTypeType GetReturnType();

		string GetDescription();

		string GetExample();

		string GetSource();

		string GetImplementationDetail();

		string GetFunctionName();

		string GetSyntax();

		int GetFunctionType();

		int GetArgCount();

		// This function IS the function that does the work!!!
		object	GetValue(InxVariantList Args, InxSqlContext Context);
	}
}//namespace NexusDB.UDFInterface
