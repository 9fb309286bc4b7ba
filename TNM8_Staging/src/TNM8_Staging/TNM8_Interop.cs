/*
 * Declares the entry points of the native "tnm8" library, which StagingHelper calls directly to
 * copy schemas, tables, notes, column titles and codes into managed objects. Apart from
 * TNM_GetVersion, TNM_CalculateSchemaID and TNM_NumSchemas, every function takes the algorithm
 * name and a schema index, then narrows down by table, note, row or column index. Every function
 * but TNM_GetVersion and TNM_NumSchemas reports its status through the ref errorCode. The count
 * functions bound the matching index, so callers read a count first and loop from 0 to that count
 * minus one.
 */
using System;
using System.Runtime.InteropServices;

namespace TNM8_Staging
{
    /// <summary>
    /// Declarations of the native staging library's functions. String results are native memory
    /// that the library keeps, read with Marshal.PtrToStringAnsi.
    /// </summary>
    public static class TNM8_Interop
    {
        /// <summary>
        /// A bare name lets the runtime probe for the platform's file name, such as tnm8.dll on
        /// Windows.
        /// </summary>
        const string Library = "tnm8";

        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetVersion();
        /// <summary>
        /// The eight strings go in as null-terminated ANSI copies for the length of the call, and
        /// the result is the ID as native text.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_CalculateSchemaID(string algorithm, string site, string hist, string behavior, string sex, string age, string discriminator1, string discriminator2, ref int errorCode);
        /// <summary>
        /// Valid schemaIndex values for this algorithm run from 0 to this count minus one.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_NumSchemas(string algorithm);
        /// <summary>
        /// StagingHelper adds schemas in this index order, so a position in its lists is the same
        /// schemaIndex.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetSchemaID(string algorithm, int schemaIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetSchemaTitle(string algorithm, int schemaIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetSchemaChapterNumber(string algorithm, int schemaIndex, ref int errorCode);
        /// <summary>
        /// Bounds the ssdiIndex passed to TNM_GetSSDI.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetNumSSDIs(string algorithm, int schemaIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetSSDI(string algorithm, int schemaIndex, int ssdiIndex, ref int errorCode);
        /// <summary>
        /// Bounds the itemIndex passed to TNM_GetRequiredDataItemForTNMStaging.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetNumRequiredDataItemsForTNMStaging(string algorithm, int schemaIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetRequiredDataItemForTNMStaging(string algorithm, int schemaIndex, int itemIndex, ref int errorCode);
        /// <summary>
        /// Bounds tableIndex for every table function below.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetNumSchemaTables(string algorithm, int schemaIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetTableID(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetTableTitle(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetTableDataItem(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetTablePrimaryColumn(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetTableDefaultValue(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        /// <summary>
        /// With no MarshalAs, a bool return is read as a four-byte Win32 BOOL, so the native side
        /// must return a four-byte value.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern bool TNM_TableIsSSDI(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern bool TNM_TableHasRanges(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        /// <summary>
        /// Bounds the noteIndex passed to TNM_GetTableNote.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_NumTableNotes(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetTableNote(string algorithm, int schemaIndex, int tableIndex, int noteIndex, ref int errorCode);
        /// <summary>
        /// Together with the column count, this bounds the rowIndex and columnIndex of the cell
        /// functions; StagingHelper reads both counts before it reads any cell.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_NumTableRows(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_NumTableColumns(string algorithm, int schemaIndex, int tableIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetTableColumnTitle(string algorithm, int schemaIndex, int tableIndex, int columnIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern bool TNM_IsTableColumnDescription(string algorithm, int schemaIndex, int tableIndex, int columnIndex, ref int errorCode);
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern int TNM_GetTableColumnDataItem(string algorithm, int schemaIndex, int tableIndex, int columnIndex, ref int errorCode);
        /// <summary>
        /// Gives one cell's text by row and column; StagingHelper stores it at the same row and
        /// column position.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern IntPtr TNM_GetTableCode(string algorithm, int schemaIndex, int tableIndex, int rowIndex, int columnIndex, ref int errorCode);
        /// <summary>
        /// Unlike the other text results, lowValue and highValue are buffers that the caller
        /// allocates and owns, and maxBufferLength gives the size the native side may write into.
        /// There is no column index, so the range test covers a whole row.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern bool TNM_IsCellValueRange(string algorithm, int schemaIndex, int tableIndex, int rowIndex, int maxBufferLength, ref int rangeType, IntPtr lowValue, IntPtr highValue, ref int errorCode);
        /// <summary>
        /// Checks the code against the whole table, with no row or column index; the code goes in
        /// as ANSI.
        /// </summary>
        [DllImport(Library, CharSet = CharSet.Ansi)] public static extern bool TNM_IsCellValueValid(string algorithm, int schemaIndex, int tableIndex, string code, ref int errorCode);
    }
}
