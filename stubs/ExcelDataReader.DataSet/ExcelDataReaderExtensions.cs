// Stand-in for the ExcelDataReader.DataSet package (the AsDataSet extension), which the package
// registry here does not serve. It holds only the members the program calls.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public class ExcelDataTableConfiguration
    {
        public bool UseHeaderRow { get; set; }

        public Func<IExcelDataReader, int, object, object> TransformValue { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// Reads every sheet into a DataTable named after the sheet. With UseHeaderRow the first
        /// row gives the column names; each cell passes through TransformValue when it is set.
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
        {
            var dataSet = new DataSet();
            do
            {
                var tableConfig = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                var table = new DataTable(reader.Name);
                bool headerPending = tableConfig.UseHeaderRow;
                while (reader.Read())
                {
                    if (headerPending)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = Convert.ToString(reader.GetValue(i));
                            if (string.IsNullOrEmpty(name) || table.Columns.Contains(name)) name = "Column" + i;
                            table.Columns.Add(name, typeof(object));
                        }
                        headerPending = false;
                        continue;
                    }

                    while (table.Columns.Count < reader.FieldCount) table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        if (tableConfig.TransformValue != null) value = tableConfig.TransformValue(reader, i, value);
                        row[i] = value ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
                dataSet.Tables.Add(table);
            } while (reader.NextResult());
            return dataSet;
        }
    }
}
