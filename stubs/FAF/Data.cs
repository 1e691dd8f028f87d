// Replacement of the maker's framework FAF.Common.Data (GeneralDictionary, DataHelper): only the members CMTR0010 calls.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FAF.Common.Data
{
    /// <summary>Key/value bag handed to services and screens.</summary>
    public class GeneralDictionary : Dictionary<string, object>
    {
        /// <summary>The value under key, or null when there is none.</summary>
        public object ValueObject(string key)
        {
            object value;
            return TryGetValue(key, out value) ? value : null;
        }
    }

    public static class DataHelper
    {
        /// <summary>Adds the column when missing and sets value in every row.</summary>
        public static void DataTable_AddColumn(DataTable dt, string columnName, object value)
        {
            if (!dt.Columns.Contains(columnName)) dt.Columns.Add(columnName, typeof(string));
            foreach (DataRow row in dt.Rows) row[columnName] = value;
        }

        /// <summary>Adds the string columns that the table lacks.</summary>
        public static void DataTable_AddColumns(DataTable dt, string[] columnNames)
        {
            foreach (string name in columnNames)
                if (!dt.Columns.Contains(name)) dt.Columns.Add(name, typeof(string));
        }

        /// <summary>Renames the column; skipped when it is missing or the new name is taken.</summary>
        public static void DataTable_RenameColumn(DataTable dt, string oldName, string newName)
        {
            if (dt.Columns.Contains(oldName) && !dt.Columns.Contains(newName)) dt.Columns[oldName].ColumnName = newName;
        }

        /// <summary>
        /// Joins two tables on the named columns' values: every column of the first table, then the second table's
        /// columns that the first lacks. outerJoin keeps the first table's rows that have no match.
        /// </summary>
        public static DataTable DataTableJoin(DataTable first, DataTable second, DataColumn[] firstColumns,
            DataColumn[] secondColumns, bool outerJoin, bool caseSensitive)
        {
            DataTable result = first.Clone();
            List<DataColumn> added = second.Columns.Cast<DataColumn>().Where(c => !result.Columns.Contains(c.ColumnName)).ToList();
            foreach (DataColumn column in added) result.Columns.Add(column.ColumnName, column.DataType);

            foreach (DataRow row1 in first.Rows)
            {
                List<DataRow> matches = second.Rows.Cast<DataRow>().Where(row2 => Enumerable.Range(0, firstColumns.Length).All(i =>
                    string.Compare(row1[firstColumns[i].ColumnName].ToString(), row2[secondColumns[i].ColumnName].ToString(), !caseSensitive) == 0)).ToList();
                if (matches.Count == 0 && outerJoin) result.Rows.Add(row1.ItemArray);
                foreach (DataRow row2 in matches)
                {
                    DataRow row = result.Rows.Add(row1.ItemArray);
                    foreach (DataColumn column in added) row[column.ColumnName] = row2[column.ColumnName];
                }
            }
            return result;
        }
    }
}
