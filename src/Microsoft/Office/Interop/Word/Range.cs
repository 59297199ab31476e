/*
 * Declares Word's text range and field as IDispatch COM interfaces. Range lets the caller read or
 * replace its text, reach the fields it contains, and collapse it to one point. Field has no
 * members, so it can only be held and passed along as a reference.
 */
using System;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Range and Field are COM type-equivalence stubs like Fields: only the members that
    /// NummusOffice calls are declared, each with the DispId of the Word member.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("0002095E-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word.Range")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("0002095E-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMember("Text")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Range
    {
        /// <summary>
        /// DispId 0 is the COM default value of an object, and it matches DefaultMember("Text")
        /// above. A default-value request on a range therefore reads or writes its text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        string Text
        {
            // The text comes back from Word as a BSTR and is converted to a .NET string.
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Assigning Text sends the string to Word as a BSTR, which replaces the range's
            // contents.
            [global::System.Runtime.InteropServices.DispId(0)]
            [param: global::System.Runtime.InteropServices.In]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispId 64 is Word's number for Fields. It gives the fields that lie inside this range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(64)]
        global::Microsoft.Office.Interop.Word.Fields Fields
        {
            // The getter returns the field collection as a COM interface pointer.
            [global::System.Runtime.InteropServices.DispId(64)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Direction is a WdCollapseDirection value: 0 (wdCollapseEnd) moves the range to its end.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(101)]
        void Collapse([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Direction);
    }

    /// <summary>
    /// Field declares no members, so no calls can be made through it from this code.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier("0002092F-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Word.Field")]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.Runtime.InteropServices.Guid("0002092F-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Field
    {
    }
}
