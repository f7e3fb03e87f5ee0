using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Embedded COM type for Word's application object; only the members FrmLisancePopup calls.
	/// </summary>
	[Guid("00020970-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface _Application
	{
		[DispId(6)]
		Documents Documents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(23)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1105)]
		void Quit([In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
	}
}
