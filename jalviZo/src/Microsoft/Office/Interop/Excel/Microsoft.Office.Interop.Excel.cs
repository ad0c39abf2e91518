/*
 * Declares just enough of Excel's COM interfaces for code to start Excel, open or add a workbook,
 * reach a sheet, read or write cells and then save, close and quit. Each interface is tied by its
 * GUID to the Excel type it stands for, and each member's DispId fixes the dispatch id the call
 * uses. Only the members declared here can be called through these types.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// As a pure IDispatch interface, every member is reached through IDispatch::Invoke with the
    /// DispId given rather than by vtable slot, so member order here does not affect calls.
    /// </summary>
    [ComImport, Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// Holds a VARIANT; assigning a number sets the width of every column in the range.
        /// </summary>
        [DispId(242)]
        object ColumnWidth
        {
            [DispId(242), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(242), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The default member (dispatch id 0), so Cells[2, 3] addresses row 2, column 3; Excel
        /// counts both from 1, and either index may be omitted.
        /// </summary>
        [DispId(0), IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Takes an Excel alignment constant wrapped as a VARIANT.
        /// </summary>
        [DispId(136)]
        object HorizontalAlignment
        {
            [DispId(136), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The parameterized Value property appears as a get_/set_ method pair because C# cannot
        /// declare a named property that takes an argument; RangeValueDataType is optional.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
        /// <summary>
        /// p1 is the value to store; for a range of several cells it can be a two-dimensional
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(6)]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object p1);
    }

    [ComImport, Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// Returns the sheet as a bare IDispatch object, which must be cast to Worksheet before
        /// Cells or UsedRange can be used; Index may be a 1-based position or a sheet name.
        /// </summary>
        [DispId(170)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(170), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// The Workbook interface below shares this GUID and adds nothing, so these members are what a
    /// Workbook exposes.
    /// </summary>
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Workbook
    {
        /// <summary>
        /// Passing false for SaveChanges closes without saving or prompting.
        /// </summary>
        [DispId(277), LCIDConversion(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Filename, [Optional, In, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);
        [DispId(494)]
        Sheets Worksheets
        {
            [DispId(494), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// AccessMode is the only typed parameter and defaults to xlNoChange; every other argument
        /// is an optional VARIANT, so most calls pass only Filename.
        /// </summary>
        [DispId(1925), LCIDConversion(12), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileFormat, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CreateBackup, [Optional, DefaultParameterValue(XlSaveAsAccessMode.xlNoChange), In] XlSaveAsAccessMode AccessMode, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddToMru, [MarshalAs(UnmanagedType.Struct), In, Optional] object TextCodepage, [MarshalAs(UnmanagedType.Struct), Optional, In] object TextVisualLayout, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Local);
    }

    /// <summary>
    /// SaveAs access modes: 1 keeps the current mode, 2 shares the workbook and 3 opens it
    /// exclusively.
    /// </summary>
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2
    }

    /// <summary>
    /// CoClass lets `new Application()` create ApplicationClass, the class behind the interface.
    /// </summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier]
    [CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        [DispId(572)]
        Workbooks Workbooks
        {
            [DispId(572), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Workbooks should be closed before this call, or Excel may prompt about unsaved changes.
        /// </summary>
        [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
        void Quit();
    }

    [ComImport, Guid("000208DB-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// Leaving Template out gives a new blank workbook.
        /// </summary>
        [DispId(181), LCIDConversion(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Template);

        /// <summary>
        /// Only the file name is passed, so Excel uses its defaults for every other open option.
        /// </summary>
        [DispId(1923), LCIDConversion(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename);
    }

    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Workbook : _Workbook
    {
    }

    /// <summary>
    /// Obtained by casting an item taken from Workbook.Worksheets.
    /// </summary>
    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Worksheet
    {
        [DispId(238)]
        Range Cells
        {
            [DispId(238), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Spans from the first to the last cell that holds data or formatting, which gives the
        /// extent of a sheet to read.
        /// </summary>
        [DispId(412)]
        Range UsedRange
        {
            [DispId(412), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
