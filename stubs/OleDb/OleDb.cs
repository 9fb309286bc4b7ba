// Stand-in for the Jet OLE DB provider behind System.Data.OleDb, which is neither on Linux nor
// implemented by Mono. Compiled into TaldaDorTNM8 off Windows, where these types take the place
// of System.Data's (warning CS0436). It reads the plain-text form of a database file: a line
// "[table]" starts a table, the next line holds its column names and each later line a row, with
// fields split by '|'; lines starting with '#' are comments. Fill runs a SELECT of named columns
// from one table, keeping the rows that pass every comparison of its WHERE clause joined by "and".
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public string ConnectionString { get; set; }

        internal string DataSource
        {
            get
            {
                foreach (string part in ConnectionString.Split(';'))
                {
                    string[] pair = part.Split(new[] { '=' }, 2);
                    if (pair.Length == 2 && pair[0].Trim().Equals("DATA SOURCE", StringComparison.OrdinalIgnoreCase))
                        return pair[1].Trim();
                }
                throw new InvalidOperationException("The connection string names no DATA SOURCE.");
            }
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
    }

    public class OleDbDataAdapter
    {
        static readonly Regex Select = new Regex(@"^\s*select\s+(?<columns>.+?)\s+from\s+(?<table>\w+)(\s+where\s+(?<where>.+?))?\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Comparison = new Regex(@"^\s*(?<column>\w+)\s*(?<op><>|<=|>=|=|<|>)\s*(?<value>'[^']*'|\S+)\s*$");

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// System.Data.OleDb hands the command text to the provider, which takes full SQL; this
        /// stub parses only the one SELECT form itself and reads the whole file again on each call.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            Match query = Select.Match(SelectCommand.CommandText);
            if (!query.Success)
                throw new InvalidOperationException("Only SELECT columns FROM table [WHERE comparisons joined by and] is supported: " + SelectCommand.CommandText);

            List<string> header;
            List<string[]> rows = ReadTable(SelectCommand.Connection.DataSource, query.Groups["table"].Value, out header);
            string[] columns = query.Groups["columns"].Value.Trim() == "*" ? header.ToArray()
                : query.Groups["columns"].Value.Split(',').Select(c => c.Trim()).ToArray();
            int[] positions = columns.Select(c => ColumnIndex(header, c)).ToArray();

            var conditions = new List<Func<string[], bool>>();
            if (query.Groups["where"].Success)
                foreach (string term in Regex.Split(query.Groups["where"].Value, @"\s+and\s+", RegexOptions.IgnoreCase))
                    conditions.Add(Condition(header, term));

            // Every column is added as string, unlike System.Data.OleDb, where Fill types each new
            // column from the provider's schema, so numeric fields come back as numbers.
            foreach (string column in columns)
                if (!dataTable.Columns.Contains(column))
                    dataTable.Columns.Add(column, typeof(string));

            int count = 0;
            foreach (string[] row in rows.Where(r => conditions.All(keep => keep(r))))
            {
                dataTable.Rows.Add(positions.Select(p => (object)row[p]).ToArray());
                count++;
            }
            return count;
        }

        static int ColumnIndex(List<string> header, string column)
        {
            int index = header.FindIndex(h => h.Equals(column, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new InvalidOperationException("No such column: " + column);
            return index;
        }

        static Func<string[], bool> Condition(List<string> header, string term)
        {
            Match comparison = Comparison.Match(term);
            if (!comparison.Success)
                throw new InvalidOperationException("Unsupported condition: " + term);
            int index = ColumnIndex(header, comparison.Groups["column"].Value);
            string op = comparison.Groups["op"].Value;
            string value = comparison.Groups["value"].Value.Trim('\'');
            return row =>
            {
                double left, right;
                int order = double.TryParse(row[index], NumberStyles.Float, CultureInfo.InvariantCulture, out left)
                    && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out right)
                    ? left.CompareTo(right)
                    : string.Compare(row[index], value, StringComparison.OrdinalIgnoreCase);
                switch (op)
                {
                    case "=": return order == 0;
                    case "<>": return order != 0;
                    case "<": return order < 0;
                    case ">": return order > 0;
                    case "<=": return order <= 0;
                    default: return order >= 0;
                }
            };
        }

        static List<string[]> ReadTable(string path, string table, out List<string> header)
        {
            header = null;
            var rows = new List<string[]>();
            bool inTable = false;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("["))
                {
                    inTable = line.Trim().Trim('[', ']').Equals(table, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                if (!inTable)
                    continue;
                string[] fields = line.Split('|');
                if (header == null)
                    header = fields.Select(f => f.Trim()).ToList();
                else
                    rows.Add(fields.Concat(Enumerable.Repeat("", header.Count)).Take(header.Count).ToArray());
            }
            if (header == null)
                throw new InvalidOperationException("No such table: " + table);
            return rows;
        }
    }
}
