using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// The coclass interface that an instance of Word.Application (CLSID 000209FF-...) is cast to.
	/// </summary>
	[Guid("00020970-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Application : _Application
	{
	}
}
