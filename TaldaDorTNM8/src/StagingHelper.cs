/*
 * Copies the native staging library's schema definitions into managed objects, once for the "tnm"
 * family and once for the "eod" family, and finds a schema's position in those lists by ID. The
 * constructor fills both lists through nested interop loops: schemas, then each schema's tables,
 * then each table's notes, column titles and cell codes. Each native string comes back as a
 * pointer and is copied with Marshal.PtrToStringAnsi. The index lookups scan the public lists as
 * they stand at call time, so positions follow the library's own order unless a caller replaces a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TNM8_Staging;

namespace TaldaDor.TNM8
{
    public class StagingHelper
    {
        /// <summary>
        /// Every native read happens here, TNM schemas first and then EOD; if an interop call
        /// throws, the exception leaves the constructor and no helper is built.
        /// </summary>
        public StagingHelper()
        {
            TNMSchemas = GetTNMSchemas();
            EODSchemas = GetEODSchemas();
        }

        public List<Schema> TNMSchemas { get; set; }
        public List<Schema> EODSchemas { get; set; }

        /// <summary>
        /// Returns the zero-based position of the first schema whose ID equals schemaId (ordinal,
        /// case-sensitive), or -1 when nothing matches or the list is empty. The counter starts at
        /// -1 and is bumped once per schema, including the match: a match on the third schema goes
        /// -1, 0, 1, then 2, which is returned.
        /// </summary>
        public int GetTNMSchemaIndex(string schemaId)
        {
            int idx = -1;
            foreach (Schema s in this.TNMSchemas)
            {
                if (s.ID.Equals(schemaId))
                {
                    idx++;
                    return idx;
                }
                idx++;
            }
            return -1;
        }

        /// <summary>
        /// Same scan as GetTNMSchemaIndex but over EODSchemas, so the result is only valid as an
        /// index into EODSchemas.
        /// </summary>
        public int GetEODSchemaIndex(string schemaId)
        {
            int idx = -1;
            foreach (Schema s in this.EODSchemas)
            {
                if (s.ID.Equals(schemaId))
                {
                    idx++;
                    return idx;
                }
                idx++;
            }
            return -1;
        }

        /// <summary>
        /// Mirrors GetTNMSchemas step for step and differs only in the "eod" family string passed
        /// to each interop call.
        /// </summary>
        private List<Schema> GetEODSchemas()
        {
            List<Schema> eodSchemas = new List<Schema>();
            int status = 0;
            // The count bounds schemaIndex, so later calls only see indexes 0 to count-1; a count
            // of zero or less gives an empty list.
            int eodSchemaCnt = TNM8_Interop.TNM_NumSchemas("eod");
            for (int schemaIndex = 0; schemaIndex < eodSchemaCnt; schemaIndex++)
            {
                Schema schema = new Schema();

                IntPtr ptr = TNM8_Interop.TNM_GetSchemaID("eod", schemaIndex, ref status);
                schema.ID = Marshal.PtrToStringAnsi(ptr);

                ptr = TNM8_Interop.TNM_GetSchemaTitle("eod", schemaIndex, ref status);
                schema.Title = Marshal.PtrToStringAnsi(ptr);

                ptr = TNM8_Interop.TNM_GetSchemaChapterNumber("eod", schemaIndex, ref status);
                schema.ChapterNumber = Marshal.PtrToStringAnsi(ptr);

                int numTables = TNM8_Interop.TNM_GetNumSchemaTables("eod", schemaIndex, ref status);
                for (int tableIndex = 0; tableIndex < numTables; tableIndex++)
                {
                    SchemaTable table = new SchemaTable();

                    ptr = TNM8_Interop.TNM_GetTableTitle("eod", schemaIndex, tableIndex, ref status);
                    table.Title = Marshal.PtrToStringAnsi(ptr);

                    int numNotes = TNM8_Interop.TNM_NumTableNotes("eod", schemaIndex, tableIndex, ref status);
                    for (int noteIndex = 0; noteIndex < numNotes; noteIndex++)
                    {
                        ptr = TNM8_Interop.TNM_GetTableNote("eod", schemaIndex, tableIndex, noteIndex, ref status);
                        table.Notes.Add(Marshal.PtrToStringAnsi(ptr));
                    }

                    // Both counts are read before either loop because both loops need numCols:
                    // column titles first, then each row's cells in the same column order.
                    int numRows = TNM8_Interop.TNM_NumTableRows("eod", schemaIndex, tableIndex, ref status);
                    int numCols = TNM8_Interop.TNM_NumTableColumns("eod", schemaIndex, tableIndex, ref status);
                    for (int colIndex = 0; colIndex < numCols; colIndex++)
                    {
                        ptr = TNM8_Interop.TNM_GetTableColumnTitle("eod", schemaIndex, tableIndex, colIndex, ref status);
                        String title = Marshal.PtrToStringAnsi(ptr);
                        SchemaTableColumn column = new SchemaTableColumn();
                        column.Title = title;
                        table.Columns.Add(column);
                    }

                    // Each row list holds exactly numCols codes, with position c matching
                    // Columns[c]; a table of 3 rows and 2 columns adds three lists of two strings
                    // to Data.
                    for (int rowIndex = 0; rowIndex < numRows; rowIndex++) {
                        List<String> rowdata = new List<String>();
                        for (int colIndex = 0; colIndex < numCols; colIndex++) {
                            ptr = TNM8_Interop.TNM_GetTableCode("eod", schemaIndex, tableIndex, rowIndex, colIndex, ref status);
                            String data = Marshal.PtrToStringAnsi(ptr);
                            rowdata.Add(data);
                        }
                        table.Data.Add(rowdata);
                    }
                    schema.Tables.Add(table);
                }
                eodSchemas.Add(schema);
            }

            return eodSchemas;
        }

        /// <summary>
        /// Reads each "tnm" schema's ID, title and chapter number, then each table's title, notes,
        /// column titles and row-major grid of codes, adding tables and schemas in the order the
        /// library indexes them.
        /// </summary>
        private List<Schema> GetTNMSchemas()
        {
            List<Schema> tnmSchemas = new List<Schema>();
            int status = 0;
            // A count of zero or less skips the loop and returns an empty list, so TNMSchemas is
            // then empty.
            int tnmSchemaCnt = TNM8_Interop.TNM_NumSchemas("tnm");
            for (int schemaIndex = 0; schemaIndex < tnmSchemaCnt; schemaIndex++)
            {
                Schema schema = new Schema();

                IntPtr ptr = TNM8_Interop.TNM_GetSchemaID("tnm", schemaIndex, ref status);
                schema.ID = Marshal.PtrToStringAnsi(ptr);

                ptr = TNM8_Interop.TNM_GetSchemaTitle("tnm", schemaIndex, ref status);
                schema.Title = Marshal.PtrToStringAnsi(ptr);

                ptr = TNM8_Interop.TNM_GetSchemaChapterNumber("tnm", schemaIndex, ref status);
                schema.ChapterNumber = Marshal.PtrToStringAnsi(ptr);

                // A schema with zero tables is still added, just with no entries in Tables.
                int numTables = TNM8_Interop.TNM_GetNumSchemaTables("tnm", schemaIndex, ref status);
                for (int tableIndex = 0; tableIndex < numTables; tableIndex++)
                {
                    SchemaTable table = new SchemaTable();

                    ptr = TNM8_Interop.TNM_GetTableTitle("tnm", schemaIndex, tableIndex, ref status);
                    table.Title = Marshal.PtrToStringAnsi(ptr);

                    int numNotes = TNM8_Interop.TNM_NumTableNotes("tnm", schemaIndex, tableIndex, ref status);
                    for (int noteIndex = 0; noteIndex < numNotes; noteIndex++)
                    {
                        ptr = TNM8_Interop.TNM_GetTableNote("tnm", schemaIndex, tableIndex, noteIndex, ref status);
                        table.Notes.Add(Marshal.PtrToStringAnsi(ptr));
                    }

                    int numRows = TNM8_Interop.TNM_NumTableRows("tnm", schemaIndex, tableIndex, ref status);
                    int numCols = TNM8_Interop.TNM_NumTableColumns("tnm", schemaIndex, tableIndex, ref status);
                    for (int colIndex = 0; colIndex < numCols; colIndex++)
                    {
                        ptr = TNM8_Interop.TNM_GetTableColumnTitle("tnm", schemaIndex, tableIndex, colIndex, ref status);
                        String title = Marshal.PtrToStringAnsi(ptr);
                        SchemaTableColumn column = new SchemaTableColumn();
                        column.Title = title;
                        table.Columns.Add(column);
                    }

                    for (int rowIndex = 0; rowIndex < numRows; rowIndex++) {
                        List<String> rowdata = new List<String>();
                        for (int colIndex = 0; colIndex < numCols; colIndex++) {
                            // The code at (rowIndex, colIndex) is copied into a managed string at
                            // once; ptr is reused for every call, so no earlier pointer is kept.
                            ptr = TNM8_Interop.TNM_GetTableCode("tnm", schemaIndex, tableIndex, rowIndex, colIndex, ref status);
                            String data = Marshal.PtrToStringAnsi(ptr);
                            rowdata.Add(data);
                        }
                        table.Data.Add(rowdata);
                    }
                    schema.Tables.Add(table);
                }
                tnmSchemas.Add(schema);
            }

            return tnmSchemas;
        }
    }
}
