/*
 * Declares three Word automation interfaces, Fields, Paragraph and Paragraphs, each with a single
 * member, as IDispatch-based COM imports. The TypeIdentifier attributes carry a GUID and full type
 * name, so the runtime treats these local declarations as equivalent to Word's own interop types
 * of the same identity. Calls go through IDispatch by the DispId numbers shown, not by member
 * name.
 */
using System;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Fields can be enumerated through IEnumerable. Its one member, Add, inserts a field at a
    /// given Range and returns it.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("00020930-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word.Fields")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("00020930-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Fields : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Type, Text and PreserveFormatting are optional Variants passed by ref as object, so a
        /// caller can leave them out or pass boxed values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(105)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Microsoft.Office.Interop.Word.Field Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Microsoft.Office.Interop.Word.Range Range, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Type, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Text, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PreserveFormatting);
    }
}

namespace Microsoft.Office.Interop.Word {
    using System;
    
    
    /// <summary>
    /// Paragraph exposes only Range. DefaultMember together with DispId(0) makes Range its default
    /// value for late-bound access.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("00020957-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word.Paragraph")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("00020957-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMember("Range")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Paragraph
    {
        /// <summary>
        /// Read-only: Range has only a getter, which returns the range the paragraph covers.
        /// </summary>
        global::Microsoft.Office.Interop.Word.Range Range
        {
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
}
}

namespace Microsoft.Office.Interop.Word
{
        
        /// <summary>
        /// Paragraphs can be enumerated through IEnumerable, and its only declared member adds a
        /// paragraph.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeIdentifier("00020958-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word.Paragraphs")]
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        [global::System.Runtime.InteropServices.Guid("00020958-0000-0000-C000-000000000046")]
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
        public interface Paragraphs : global::System.Collections.IEnumerable
        {
            /// <summary>
            /// The optional Range is a Variant passed by ref and marked In and Out, so the value
            /// may come back changed after the call.
            /// </summary>
            [global::System.Runtime.InteropServices.DispId(5)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            global::Microsoft.Office.Interop.Word.Paragraph Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Range);
        }
    }
