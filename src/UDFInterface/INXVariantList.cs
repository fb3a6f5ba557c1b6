/*
 * COM-visible list of SQL argument values read by zero-based index; one overload also passes a
 * double by reference.
 */
namespace NexusDB.UDFInterface {
	using System.Runtime.InteropServices;

	[GuidAttribute("2E473BC0-8818-4E12-8009-AA713C9B5397")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface InxVariantList {
		object GetValue(int Index);

		object GetValue(int Index, ref double aLocale);
	}
}//namespace NexusDB.UDFInterface
