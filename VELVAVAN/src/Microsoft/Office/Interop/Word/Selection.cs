/*
 * Declares Word's Selection COM interface, so code can read or set the selected text, extend the
 * selection to the whole story and copy it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("00020975-0000-0000-C000-000000000046")]
	[DefaultMember("Text")]
	[TypeIdentifier]
	[ComImport]
	public interface Selection
	{
		/// <summary>
		/// Text is the default member (DispId 0) and is marshalled as a BSTR when read or written.
		/// </summary>
		[DispId(0)]
		string Text
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		void Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(524)]
		void WholeStory();
	}
}
