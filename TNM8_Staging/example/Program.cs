/*
 * A command-line walkthrough of TNM8_Stage: it prints the library versions and schema counts,
 * derives a schema ID from the eight case values, then prints that schema's title, SSDIs and
 * required data items. With two more arguments it finds the schema's table for a data item number,
 * checks a code against that table and lists the rows that hold ranges. Exit codes are 0 on
 * success, 1 for a wrong argument count, 2 when no schema is found and 3 when no table is found.
 */
using System;
using TNM8_Staging;

/// <summary>
/// Usage: TNM8_Example algorithm site histology behavior sex age discriminator1 discriminator2 [dataItem code]
/// Pass "" for a value left empty.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        // Eight arguments only stage the case; ten add a data item number and a code to check.
        if (args.Length != 8 && args.Length != 10)
        {
            Console.WriteLine("Usage: TNM8_Example algorithm site histology behavior sex age discriminator1 discriminator2 [dataItem code]");
            return 1;
        }
        string algorithm = args[0];
        var stage = new TNM8_Stage();

        string libVersion, baseVersion;
        stage.GetVersion(out libVersion, out baseVersion);
        Console.WriteLine("TNM8_Staging {0}, native library {1}", libVersion, baseVersion);
        Console.WriteLine("Schemas: tnm {0}, eod {1}", stage.NumSchemas("tnm"), stage.NumSchemas("eod"));

        ErrorCode error;
        string id = stage.GetSchemaID(algorithm, args[1], args[2], args[3], args[4], args[5], args[6], args[7], out error);
        Console.WriteLine("Schema ID: {0} ({1})", id, error);
        // The error code is only printed, so whether to go on depends on GetSchemaByID returning
        // null.
        Schema schema = stage.GetSchemaByID(algorithm, id);
        if (schema == null)
            return 2;

        Console.WriteLine("{0}, chapter {1}", schema.Title, schema.ChapterNumber);
        Console.WriteLine("SSDIs: {0}", string.Join(", ", stage.GetSSDIs(algorithm, id)));
        var required = stage.GetRequiredDataItemsForStaging(algorithm, id);
        Console.WriteLine("Required data items: {0}", required == null ? "none for " + algorithm : string.Join(", ", required));

        if (args.Length == 10)
        {
            // int.Parse throws on a non-numeric data item, which ends the program with an
            // exception instead of exit code 3.
            SchemaTable table = stage.GetTableByDataItem(algorithm, id, (DataItem)int.Parse(args[8]));
            if (table == null)
            {
                Console.WriteLine("Schema {0} has no table for data item {1}", id, args[8]);
                return 3;
            }
            Console.WriteLine("{0}: code '{1}' is {2}", table.Title, args[9], stage.IsCodeValid(ref table, args[9]) ? "valid" : "not valid");
            for (int row = 0; row < table.NumRows(); row++)
            {
                int rangeType;
                string low, high;
                if (stage.IsCodeRange(ref table, row, out rangeType, out low, out high))
                    Console.WriteLine("Row {0} is a range: {1} to {2}", row, low, high);
            }
        }
        return 0;
    }
}
