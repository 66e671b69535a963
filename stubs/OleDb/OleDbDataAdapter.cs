// Stand-in for System.Data.OleDb (see OleDbConnection.cs): only what MainForm uses.
namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter : System.IDisposable
	{
		private readonly OleDbCommand command;

		public OleDbDataAdapter(OleDbCommand command)
		{
			this.command = command;
		}

		/// <summary>
		/// Reads the table of the command's SELECT * FROM [name] from the connection's data source
		/// and returns the number of rows read.
		/// </summary>
		public int Fill(System.Data.DataTable dataTable)
		{
			System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(this.command.CommandText,
				@"^SELECT \* FROM \[(.+)\]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			if (!match.Success)
			{
				throw new System.NotSupportedException("Only SELECT * FROM [table] can be read: " + this.command.CommandText);
			}

			OleDbConnection connection = this.command.Connection;
			string tableName = match.Groups[1].Value;
			if (connection.Format.StartsWith("Text", System.StringComparison.OrdinalIgnoreCase))
			{
				OleDbTextFile.Fill(connection, tableName, dataTable);
			}
			else if (connection.Format.StartsWith("dBASE", System.StringComparison.OrdinalIgnoreCase))
			{
				OleDbDbaseFile.Fill(connection, tableName, dataTable);
			}
			else if (connection.Format.StartsWith("Excel", System.StringComparison.OrdinalIgnoreCase))
			{
				OleDbWorkbook.Fill(connection, tableName, dataTable);
			}
			else
			{
				throw new System.NotSupportedException("Data of the kind \"" + connection.Format + "\" can't be read.");
			}

			return dataTable.Rows.Count;
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Adds text columns until the table has count of them, named from header where that has a
		/// name and F1, F2, ... by position elsewhere.
		/// </summary>
		internal static void AddTextColumns(System.Data.DataTable table, string[] header, int count)
		{
			for (int index = table.Columns.Count; index < count; index++)
			{
				string name = header != null && index < header.Length && header[index].Length > 0 ? header[index] : "F" + (index + 1);
				table.Columns.Add(name, typeof(string));
			}
		}

		/// <summary>
		/// Adds one row of text values, empty ones as DBNull, and the columns missing for it.
		/// </summary>
		internal static void AddTextRow(System.Data.DataTable table, string[] header, string[] values)
		{
			AddTextColumns(table, header, values.Length);

			System.Data.DataRow row = table.NewRow();
			for (int index = 0; index < values.Length; index++)
			{
				row[index] = values[index].Length == 0 ? (object)System.DBNull.Value : values[index];
			}
			table.Rows.Add(row);
		}
	}
}
