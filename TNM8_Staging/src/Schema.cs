/*
 * Holds one schema's metadata, tables, columns and code rows as plain managed data, which the
 * loader in TNM8_Stage fills in. The index accessors return null, DataItem.NONE, false or "" for
 * an out-of-range index instead of throwing. Each SchemaTable keeps its algorithm and its schema
 * and table positions, so range and validity checks can go back through TNM8_Interop using the
 * same indices the loader used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class Schema
{
    /// <summary>
    /// All strings start empty and all lists start empty, so an unfilled schema reports zero counts
    /// and its lookups fall through to null or DataItem.NONE; the algorithm default of TNM is
    /// overwritten by the loader.
    /// </summary>
    public Schema()
    {
        ID = "";
        Title = "";
        ChapterNumber = "";
        algorithm = Algorithm.TNM;
        Tables = new List<SchemaTable>();
        SSDIs = new List<DataItem>();
        RequiredDataItemsForStaging = new List<DataItem>();
    }

    /// <summary>
    /// Scans Tables in list order and returns the first table whose dataItem matches, so a later
    /// table with the same item is never returned; an empty list or no match gives null.
    /// </summary>
    public SchemaTable GetTableByDataItem(DataItem item)
    {
        foreach (SchemaTable t in Tables)
        {
            if (t.dataItem == item) return t;
        }
        return null;
    }

    public int NumTables() { return Tables.Count; }
    public int NumSSDIs() { return SSDIs.Count; }
    public int NumRequiredDataItemsForStaging() { return RequiredDataItemsForStaging.Count; }

    /// <summary>
    /// Any index outside 0..Count-1 gives null here, and DataItem.NONE in the two item accessors
    /// below.
    /// </summary>
    public SchemaTable GetTable(int i) { if (i < 0 || i >= NumTables()) return null; return Tables[i]; }
    public DataItem GetSSDI(int i) { if (i < 0 || i >= NumSSDIs()) return DataItem.NONE; return SSDIs[i]; }
    public DataItem GetRequiredDataItemForStaging(int i) { if (i < 0 || i >= NumRequiredDataItemsForStaging()) return DataItem.NONE; return RequiredDataItemsForStaging[i]; }

    public string ID;
    public string Title;
    public string ChapterNumber;
    public Algorithm algorithm;

    public List<SchemaTable> Tables;
    public List<DataItem> SSDIs;
    public List<DataItem> RequiredDataItemsForStaging;
}



public class SchemaTable
{
    public SchemaTable()
    {
        ID = "";
        Title = "";
        dataItem = DataItem.NONE;        
        isSSDI = false;
        hasRanges = false;
        DefaultValue = "";
        Columns = new List<SchemaTableColumn>();
        Notes = new List<string>();
        Data = new List<List<string>>();

        // These three values are the keys passed to TNM8_Interop; a table never set by the loader
        // would address schema 0, table 0 under TNM.
        _algorithm = Algorithm.TNM;
        _internalIndex = 0;
        _parentInternalIndex = 0;
    }

    public int NumNotes() => Notes.Count;                        
    public int NumRows() => Data.Count;                          
    public int NumColumns() => Columns.Count;                    

    public string GetColumnTitle(int i) { if (i < 0 || i >= NumColumns()) return null; return Columns[i].Title; }                  
    public DataItem GetColumnDataItem(int i) { if (i < 0 || i >= NumColumns()) return DataItem.NONE; return Columns[i].Item; }              
    public bool IsColumnDescription(int i) { if (i < 0 || i >= NumColumns()) return false; return Columns[i].IsDescription; }                   
    public string GetNote(int i) { if (i < 0 || i >= NumNotes()) return null; return Notes[i]; }   

    /// <summary>
    /// i selects the row and j the column; j is checked against that row's own length; out-of-range
    /// gives "" rather than the null that GetColumnTitle and GetNote return.
    /// </summary>
    public string GetCode(int i, int j)
    {
        if (i<0 || i>=Data.Count)
        {
            return "";
        }
        List<string> row = Data[i];

        if (j<0 || j>=row.Count)
        {
            return "";
        }

        return row[j];
    }

    /// <summary>
    /// i is a row index and is passed on unchecked; the outs are reset first so they are defined on
    /// every return path.
    /// </summary>
    public bool IsCellValueRange(int i, out int rangeType, out string lowValue, out string highValue)
    {
        lowValue = "";
        highValue = "";

        rangeType = 0;

        int errorCode = 0;
        int maxBufferLength = 100;
        
        // Each buffer is a 100-space ANSI string in unmanaged memory (101 bytes with the
        // terminator), and maxBufferLength tells the call its capacity.
        IntPtr _lowValue = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(new string(' ', maxBufferLength));
        IntPtr _highValue = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(new string(' ', maxBufferLength));

        String algorithm = "";
        // An Algorithm value other than TNM or EOD leaves the name as "".
        if(_algorithm==Algorithm.TNM) algorithm = "tnm";
        else if (_algorithm == Algorithm.EOD) algorithm = "eod";

        bool ret = TNM8_Staging.TNM8_Interop.TNM_IsCellValueRange(algorithm, _parentInternalIndex, _internalIndex, i, maxBufferLength, ref rangeType, _lowValue, _highValue, ref errorCode);

        // The buffers are read back only when errorCode is 0; otherwise low and high stay "" while
        // ret is still returned.
        if (errorCode == 0)
        {
            lowValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(_lowValue);
            highValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(_highValue);
        }

        // PtrToStringAnsi has already copied the text into managed strings, so the outs remain
        // valid after the buffers are freed.
        System.Runtime.InteropServices.Marshal.FreeHGlobal(_lowValue);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(_highValue);

        return ret;
    }


    public bool IsCellValueValid(string code)
    {
        int errorCode = 0;

        string algorithm = "";
        if (_algorithm == Algorithm.TNM) algorithm = "tnm";
        else if (_algorithm == Algorithm.EOD) algorithm = "eod";

        // Asks whether code is accepted by the table at (_parentInternalIndex, _internalIndex) for
        // this algorithm; the error code is not returned to the caller.
        return TNM8_Staging.TNM8_Interop.TNM_IsCellValueValid(algorithm, _parentInternalIndex, _internalIndex, code,  ref errorCode);
    }


    public string ID;
    public string Title;
    public DataItem dataItem;    
    public int PrimaryColumn;
    public bool isSSDI;
    public bool hasRanges;
    public string DefaultValue;
    public List<SchemaTableColumn> Columns;
    public List<string> Notes;
    /// <summary>
    /// Data[i][j] is the code in row i, column j; the loader gives every row exactly NumColumns
    /// entries, ordered like Columns.
    /// </summary>
    public List<List<string>> Data;
    public Algorithm _algorithm;
    /// <summary>
    /// _internalIndex is the table's position within its schema, and _parentInternalIndex is the
    /// schema's position within its algorithm's list.
    /// </summary>
    public int _internalIndex;
    public int _parentInternalIndex;
}



public class SchemaTableColumn
{
    public SchemaTableColumn()
    {
        Title = "";
        Item = DataItem.NONE;
        IsDescription = false;
    }

    public string Title;
    public DataItem Item;
    public bool IsDescription;
}
