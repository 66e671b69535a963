// Stand-in for the ACE text driver (see OleDbConnection.cs).
namespace System.Data.OleDb
{
	/// <summary>
	/// Reads a delimited file of the Data Source folder; table [sales#csv] is the file sales.csv.
	/// The file's section of the folder's schema.ini gives Format=Delimited(x) or CSVDelimited and
	/// ColNameHeader; without one the file is comma-delimited and HDR tells about the header row.
	/// </summary>
	internal static class OleDbTextFile
	{
		internal static void Fill(OleDbConnection connection, string tableName, System.Data.DataTable table)
		{
			int hash = tableName.LastIndexOf('#');
			string fileName = hash < 0 ? tableName : tableName.Substring(0, hash) + "." + tableName.Substring(hash + 1);
			string delimiter = ",";
			bool hasHeader = connection.HasHeader;

			System.Collections.Generic.Dictionary<string, string> section = ReadSchemaIniSection(
				System.IO.Path.Combine(connection.DataSource, "schema.ini"), fileName);
			string value;
			// Format=CSVDelimited keeps the comma.
			if (section.TryGetValue("Format", out value)
				&& value.StartsWith("Delimited(", System.StringComparison.OrdinalIgnoreCase) && value.EndsWith(")"))
			{
				delimiter = value.Substring(10, value.Length - 11);
			}
			if (section.TryGetValue("ColNameHeader", out value))
			{
				hasHeader = value.Equals("True", System.StringComparison.OrdinalIgnoreCase);
			}

			using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(
				connection.FindFile(fileName)))
			{
				parser.SetDelimiters(delimiter);
				parser.HasFieldsEnclosedInQuotes = true;

				string[] header = null;
				if (hasHeader && !parser.EndOfData)
				{
					header = parser.ReadFields();
					OleDbDataAdapter.AddTextColumns(table, header, header.Length);
				}

				while (!parser.EndOfData)
				{
					OleDbDataAdapter.AddTextRow(table, header, parser.ReadFields());
				}
			}
		}

		/// <summary>
		/// Returns the keys of the [fileName] section of schema.ini; none when there is no such file
		/// or section.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> ReadSchemaIniSection(string schemaIni, string fileName)
		{
			System.Collections.Generic.Dictionary<string, string> section = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
			if (!System.IO.File.Exists(schemaIni))
			{
				return section;
			}

			bool inSection = false;
			foreach (string rawLine in System.IO.File.ReadAllLines(schemaIni))
			{
				string line = rawLine.Trim();
				int equals = line.IndexOf('=');
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					inSection = line.Substring(1, line.Length - 2).Equals(fileName, System.StringComparison.OrdinalIgnoreCase);
				}
				else if (inSection && equals > 0)
				{
					section[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
				}
			}

			return section;
		}
	}
}
