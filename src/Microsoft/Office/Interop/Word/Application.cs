/*
 * Declares the Word application, document collection and document as COM interfaces that are
 * called late-bound through IDispatch, so each call is matched to Word by its DispId and not by
 * its member name. A caller goes from _Application.Documents to the Documents collection, calls
 * Add there to get a new _Document, and reads Paragraphs from that document. The TypeIdentifier
 * attribute on each interface carries the Word GUID and type name, which lets the runtime treat
 * the interface as the same type as Word's own interop type. Visible is the only member here that
 * writes to Word.
 */
using System;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// _Application, Documents and _Document are COM type-equivalence stubs like Fields: only the
    /// members that NummusOffice calls are declared, each with the DispId of the Word member.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("00020970-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word._Application")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("00020970-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _Application
    {
        /// <summary>
        /// DispId 6 is the number Word assigns to Documents, and the getter repeats it so that the
        /// property read is sent under that same number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        global::Microsoft.Office.Interop.Word.Documents Documents
        {
            // The getter returns the collection as a COM interface pointer. The runtime wraps that
            // pointer so the caller can use it as a Documents value.
            [global::System.Runtime.InteropServices.DispId(6)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 23 is Word's number for the Visible property on the application. Setting it to
        /// true shows the Word window.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        bool Visible
        {
            // The getter and setter both carry DispId 23, so a read and a write reach the same
            // Word property.
            [global::System.Runtime.InteropServices.DispId(23)]
            get;
            // The In attribute marks the value as passed only from the caller into Word.
            [global::System.Runtime.InteropServices.DispId(23)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
    }

    /// <summary>
    /// Because Documents derives from IEnumerable, a foreach over it is turned into a request for
    /// Word's COM enumerator. DefaultMember names Item as the collection's indexer, but Item is not
    /// declared on this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("0002096C-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word.Documents")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("0002096C-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Documents : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Every argument is optional; Type.Missing for all of them adds a blank document on the
        /// Normal template.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Microsoft.Office.Interop.Word._Document Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Template, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewTemplate, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DocumentType, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Visible);
    }

    /// <summary>
    /// The document interface declares Paragraphs as its only member.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("0002096B-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word._Document")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("0002096B-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _Document
    {
        /// <summary>
        /// DispId 16 is Word's number for the Paragraphs property on a document.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        global::Microsoft.Office.Interop.Word.Paragraphs Paragraphs
        {
            // The returned interface pointer is wrapped as Paragraphs, a type that does not appear
            // in these files.
            [global::System.Runtime.InteropServices.DispId(16)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
