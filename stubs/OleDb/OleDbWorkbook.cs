// Stand-in for the ACE Excel driver (see OleDbConnection.cs); ExcelDataReader reads the workbook.
namespace System.Data.OleDb
{
	/// <summary>
	/// Reads the worksheets of the .xls or .xlsx workbook named by Data Source; table [Sheet1$] is
	/// the sheet Sheet1. Values are read as text in the invariant culture.
	/// </summary>
	internal static class OleDbWorkbook
	{
		/// <summary>
		/// The provider's Tables schema: one row per worksheet, named with a trailing '$'.
		/// </summary>
		internal static System.Data.DataTable ListSheets(string path)
		{
			System.Data.DataTable tables = new System.Data.DataTable("Tables");
			tables.Columns.Add("TABLE_CATALOG");
			tables.Columns.Add("TABLE_SCHEMA");
			tables.Columns.Add("TABLE_NAME");
			tables.Columns.Add("TABLE_TYPE");

			using (System.IO.Stream stream = System.IO.File.OpenRead(path))
			using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
			{
				do
				{
					tables.Rows.Add(null, null, reader.Name + "$", "TABLE");
				}
				while (reader.NextResult());
			}

			return tables;
		}

		internal static void Fill(OleDbConnection connection, string tableName, System.Data.DataTable table)
		{
			using (System.IO.Stream stream = System.IO.File.OpenRead(connection.DataSource))
			using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
			{
				while (!(reader.Name + "$").Equals(tableName, System.StringComparison.OrdinalIgnoreCase))
				{
					if (!reader.NextResult())
					{
						throw new System.InvalidOperationException("The workbook has no sheet \"" + tableName + "\".");
					}
				}

				string[] header = null;
				while (reader.Read())
				{
					string[] values = new string[reader.FieldCount];
					for (int index = 0; index < values.Length; index++)
					{
						values[index] = System.Convert.ToString(reader.GetValue(index), System.Globalization.CultureInfo.InvariantCulture);
					}

					if (connection.HasHeader && header == null)
					{
						header = values;
						OleDbDataAdapter.AddTextColumns(table, header, header.Length);
					}
					else
					{
						OleDbDataAdapter.AddTextRow(table, header, values);
					}
				}
			}
		}
	}
}
