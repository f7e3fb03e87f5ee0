/*
 * Declares Word's Documents COM collection for early-bound calls, matched to Word's type by the
 * GUID. DefaultMember names Item as the indexer, and enumeration comes from IEnumerable.
 * TypeIdentifier marks the interface as equivalent to any other declaration with the same GUID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002096C-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	[TypeIdentifier]
	[ComImport]
	public interface Documents : IEnumerable
	{
		/// <summary>
		/// Open is dispatched by DispId 19, and every argument is a ref object marshalled as a
		/// VARIANT. C# lets COM callers pass plain values without ref and leave out the Optional
		/// arguments, which are then sent as missing. The document that opens comes back as a
		/// Document interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(19)]
		Document Open([In] [MarshalAs(UnmanagedType.Struct)] ref object FileName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Revert, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Format, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Visible, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
	}
}
