/*
 * Loads every schema for both algorithms when constructed, copying IDs, titles, SSDIs, required
 * items, tables, columns, notes and codes from TNM8_Interop into managed Schema objects. Later
 * lookups search these cached lists, which are chosen by the algorithm string "tnm" or "eod"; any
 * other string gives 0 or null. Version and schema-ID calculation call TNM8_Interop directly on
 * each request. Range and validity checks go through SchemaTable, which calls back into
 * TNM8_Interop with the indices stored at load time, so each list's order must match
 * TNM8_Interop's ordering.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using TNM8_Staging;

/// <summary>
/// The code maps these values to and from the strings "tnm" and "eod" with explicit if chains.
/// </summary>
public enum Algorithm
{
    TNM = 0,
    EOD = 1
}

namespace TNM8_Staging
{
    public class TNM8_Stage
    {
        
        /// <summary>
        /// Each list is filled once by the constructor, and a schema's position in its list equals
        /// the index j used at load time.
        /// </summary>
        List<Schema> tnmSchemaList = new List<Schema>();
        List<Schema> eodSchemaList = new List<Schema>();

        
        public TNM8_Stage()
        {
            // Construction does all loading up front, so its cost grows with the total number of
            // schemas, tables, notes and cells.
            GetSchemas("tnm", ref tnmSchemaList);
            GetSchemas("eod", ref eodSchemaList);
        }

        
        public void GetVersion(out string libVersion, out string baseVersion)
        {
            libVersion = "0.0.0.0";
            baseVersion = "0.0.0.0";

            // baseVersion comes from TNM8_Interop, and libVersion from the file-version resource
            // of this executing assembly.
            IntPtr tmpVersion = TNM8_Interop.TNM_GetVersion();

            baseVersion = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmpVersion);
            libVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        public string GetSchemaID(string algorithm, string site, string hist, string behavior, string sex, string age, string discriminator1, string discriminator2, out ErrorCode errorCode)
        {
            int tmpErrorCode = 0;

            // All arguments pass through unchanged, and the int error is cast to ErrorCode; a zero
            // pointer comes back as null from PtrToStringAnsi.
            IntPtr tmpID = TNM8_Interop.TNM_CalculateSchemaID(algorithm, site, hist, behavior, sex, age, discriminator1, discriminator2, ref tmpErrorCode);

            errorCode = (ErrorCode)tmpErrorCode;

            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmpID);
        }
        
        
        public int NumSchemas(string algorithm)
        {
            // The match is ordinal and case-sensitive, so "TNM" gives 0.
            if(algorithm=="tnm") return tnmSchemaList.Count;
            else if (algorithm == "eod") return eodSchemaList.Count;
            else return 0;
        }

        public Schema GetSchemaByID(string algorithm, string id)
        {
            List<Schema> schemaList = null;
            if(algorithm=="tnm") schemaList = tnmSchemaList;
            else if(algorithm=="eod") schemaList = eodSchemaList;
            else return null;

            // Returns the first schema whose ID matches exactly; an unknown algorithm or ID gives
            // null.
            foreach (Schema schema in schemaList)
            {
                if (schema.ID == id)
                {
                    return schema;
                }
            }
            return null;
        }

        public Schema GetSchema(string algorithm, int index)
        {
            List<Schema> schemaList = null;
            if (algorithm == "tnm") schemaList = tnmSchemaList;
            else if (algorithm == "eod") schemaList = eodSchemaList;
            else return null;

            // Any index outside 0..Count-1 gives null rather than throwing.
            if (index < 0 || index >= schemaList.Count)
            {
                return null;
            }

            return schemaList[index];
        }

        public List<DataItem> GetSSDIs(string algorithm, string schemaID)
        {
            List<DataItem> ret = new List<DataItem>();

            Schema schema = GetSchemaByID(algorithm, schemaID);

            // A missing schema gives null, while a schema with no SSDIs gives an empty list; the
            // copy keeps callers from changing the cached schema.
            if (schema == null) return null;

            foreach (DataItem item in schema.SSDIs) ret.Add(item);
            return ret;
        }

        public List<DataItem> GetRequiredDataItemsForStaging(string algorithm, string schemaID)
        {
            List<DataItem> ret = new List<DataItem>();

            // Only "tnm" is served, so "eod" gives null even when the schema exists.
            if (algorithm != "tnm") return null;

            Schema schema = GetSchemaByID(algorithm, schemaID);

            if (schema == null) return null;

            foreach (DataItem item in schema.RequiredDataItemsForStaging) ret.Add(item);

            return ret;
        }

        public SchemaTable GetTableByDataItem(ref Schema schema, DataItem dataItem)
        {
            // schema must be non-null because its Tables list is dereferenced; this returns the
            // first table matching dataItem, or null.
            foreach (SchemaTable t in schema.Tables)
            {
                if (t.dataItem == dataItem) return t;
            }
            return null;
        }

        public SchemaTable GetTableByDataItem(string algorithm, string schemaID, DataItem dataItem)
        {
            List<Schema> schemaList = null;
            if (algorithm == "tnm") schemaList = tnmSchemaList;
            else if (algorithm == "eod") schemaList = eodSchemaList;
            else return null;

            foreach(Schema schema in schemaList)
            {
                if(schema.ID == schemaID)
                {
                    // A foreach iteration variable cannot be passed by ref, so it is copied into a
                    // local first.
                    Schema found = schema;
                    return GetTableByDataItem(ref found, dataItem);
                }
            }
            return null;
        }

        
        public bool IsCodeValid(ref SchemaTable table, string code)
        {
            // A null table is treated as invalid instead of throwing.
            if (table == null)
            {
                return false;
            }

            return table.IsCellValueValid(code);
        }

        public bool IsCodeRange(ref SchemaTable table, int i, out int rangeType, out string low, out string high)
        {
            // The outs are set before the null check so they are defined when false comes back
            // early.
            low = "";
            high = "";
            rangeType = 0;

            if (table == null)
            {
                return false;
            }

            return table.IsCellValueRange(i, out rangeType, out low, out high);
        }

        private void GetSchemas(string algorithm, ref List<Schema> masterList)
        {
            // Clearing first means a repeated load replaces the schemas instead of appending
            // duplicates.
            masterList.Clear();
            
            int errorCode = 0;
            int numSchemas = TNM8_Interop.TNM_NumSchemas(algorithm);

            for (int j = 0; j < numSchemas; j++)
            {
                Schema schema = new Schema();
                // The constructor calls this only with "tnm" or "eod", so one of these branches
                // sets the algorithm.
                if(algorithm=="tnm") schema.algorithm = Algorithm.TNM;
                else if(algorithm == "eod") schema.algorithm = Algorithm.EOD;

                IntPtr tmp;
                tmp = TNM8_Interop.TNM_GetSchemaID(algorithm, j, ref errorCode);
                schema.ID = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                tmp = TNM8_Interop.TNM_GetSchemaTitle(algorithm, j, ref errorCode);
                schema.Title = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                tmp = TNM8_Interop.TNM_GetSchemaChapterNumber(algorithm, j, ref errorCode);
                schema.ChapterNumber = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);

                int numSSDIs = TNM8_Interop.TNM_GetNumSSDIs(algorithm, j, ref errorCode);
                for (int ssdiIndex = 0; ssdiIndex < numSSDIs; ssdiIndex++)
                {
                    int ssdi = TNM8_Interop.TNM_GetSSDI(algorithm, j, ssdiIndex, ref errorCode);
                    // Each raw int is cast to DataItem without a range check.
                    schema.SSDIs.Add((DataItem)ssdi);
                }

                int numRequired = TNM8_Interop.TNM_GetNumRequiredDataItemsForTNMStaging(algorithm, j, ref errorCode);
                for(int reqIndex = 0; reqIndex < numRequired; reqIndex++)
                {
                    int required = TNM8_Interop.TNM_GetRequiredDataItemForTNMStaging(algorithm, j, reqIndex, ref errorCode);
                    schema.RequiredDataItemsForStaging.Add((DataItem)required);
                }

                int numTables = TNM8_Interop.TNM_GetNumSchemaTables(algorithm, j, ref errorCode);
                for (int k = 0; k < numTables; k++)
                {
                    SchemaTable table = new SchemaTable();

                    // These indices let later IsCellValueRange and IsCellValueValid calls address
                    // this same table.
                    table._internalIndex = k;
                    table._parentInternalIndex = j;
                    if(algorithm == "tnm") table._algorithm = Algorithm.TNM;
                    else if(algorithm == "eod") table._algorithm = Algorithm.EOD;

                    tmp = TNM8_Interop.TNM_GetTableID(algorithm, j, k, ref errorCode);
                    table.ID = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                    tmp = TNM8_Interop.TNM_GetTableTitle(algorithm, j, k, ref errorCode);
                    table.Title = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                    table.dataItem = (DataItem)TNM8_Interop.TNM_GetTableDataItem(algorithm, j, k, ref errorCode);
                    table.PrimaryColumn = TNM8_Interop.TNM_GetTablePrimaryColumn(algorithm, j, k, ref errorCode);
                    tmp = TNM8_Interop.TNM_GetTableDefaultValue(algorithm, j, k, ref errorCode);
                    table.DefaultValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                    table.isSSDI = TNM8_Interop.TNM_TableIsSSDI(algorithm, j, k, ref errorCode);
                    table.hasRanges = TNM8_Interop.TNM_TableHasRanges(algorithm, j, k, ref errorCode);


                    int numNotes = TNM8_Interop.TNM_NumTableNotes(algorithm, j, k, ref errorCode);
                    for (int l = 0; l < numNotes; l++)
                    {
                        tmp = TNM8_Interop.TNM_GetTableNote(algorithm, j, k, l, ref errorCode);
                        table.Notes.Add(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp));
                    }

                    int numRows = TNM8_Interop.TNM_NumTableRows(algorithm, j, k, ref errorCode);
                    // Both counts are read before any codes. For example, 3 rows by 4 columns
                    // makes 12 TNM_GetTableCode calls, the last for Data[2][3].
                    int numCols = TNM8_Interop.TNM_NumTableColumns(algorithm, j, k, ref errorCode);

                    for (int l = 0; l < numCols; l++)
                    {
                        SchemaTableColumn col = new SchemaTableColumn();
                        tmp = TNM8_Interop.TNM_GetTableColumnTitle(algorithm, j, k, l, ref errorCode);
                        col.Title = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                        col.IsDescription = TNM8_Interop.TNM_IsTableColumnDescription(algorithm, j, k, l, ref errorCode);
                        col.Item = (DataItem)TNM8_Interop.TNM_GetTableColumnDataItem(algorithm, j, k, l, ref errorCode);
                        table.Columns.Add(col);

                    }

                    for (int l = 0; l < numRows; l++)
                    {
                        List<string> row = new List<string>();

                        // Every row gets exactly numCols codes, so GetCode's column bound matches
                        // NumColumns.
                        for (int m = 0; m < numCols; m++)
                        {
                            tmp = TNM8_Interop.TNM_GetTableCode(algorithm, j, k, l, m, ref errorCode);
                            string code = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(tmp);
                            row.Add(code);
                        }
                        table.Data.Add(row);

                    }

                    // Tables are appended in k order, so Tables[k] has _internalIndex k.
                    schema.Tables.Add(table);
                }

                // Schemas are appended in j order, so masterList[j] matches the index j stored in
                // its tables.
                masterList.Add(schema);
            }
        }
    }
}
