using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002096B-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Document
	{
		/// <summary>
		/// The window showing the document; its Selection copies the text.
		/// </summary>
		[DispId(42)]
		Window ActiveWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(42)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
