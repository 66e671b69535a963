// Stand-in for the ACE dBASE driver (see OleDbConnection.cs).
namespace System.Data.OleDb
{
	/// <summary>
	/// Reads a dBASE III/IV file of the Data Source folder; table [orders] is the file orders.dbf.
	/// Fields of type C are text, N and F numbers, D (yyyyMMdd) dates and L booleans; blank values
	/// are DBNull, and deleted records are skipped.
	/// </summary>
	internal static class OleDbDbaseFile
	{
		internal static void Fill(OleDbConnection connection, string tableName, System.Data.DataTable table)
		{
			byte[] data = System.IO.File.ReadAllBytes(connection.FindFile(tableName + ".dbf"));
			System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1252);
			int recordCount = System.BitConverter.ToInt32(data, 4);
			int headerLength = System.BitConverter.ToUInt16(data, 8);
			int recordLength = System.BitConverter.ToUInt16(data, 10);

			// Field descriptors: 32 bytes each from offset 32 up to the 0x0D terminator, with the
			// name in the first 11 bytes, the type at 11 and the length at 16.
			System.Collections.Generic.List<char> types = new System.Collections.Generic.List<char>();
			System.Collections.Generic.List<int> lengths = new System.Collections.Generic.List<int>();
			for (int offset = 32; data[offset] != 0x0D; offset += 32)
			{
				string name = encoding.GetString(data, offset, 11);
				char type = (char)data[offset + 11];
				types.Add(type);
				lengths.Add(data[offset + 16]);
				table.Columns.Add(name.Substring(0, (name + "\0").IndexOf('\0')),
					type == 'N' || type == 'F' ? typeof(double) : type == 'D' ? typeof(System.DateTime) : type == 'L' ? typeof(bool) : typeof(string));
			}

			for (int record = 0; record < recordCount; record++)
			{
				int offset = headerLength + record * recordLength;
				if (data[offset] == '*')
				{
					continue;
				}

				offset++;
				System.Data.DataRow row = table.NewRow();
				for (int field = 0; field < types.Count; field++)
				{
					string text = encoding.GetString(data, offset, lengths[field]);
					offset += lengths[field];
					row[field] = text.Trim().Length == 0 ? System.DBNull.Value : ParseValue(types[field], text);
				}
				table.Rows.Add(row);
			}
		}

		private static object ParseValue(char type, string text)
		{
			switch (type)
			{
				case 'N':
				case 'F':
					return double.Parse(text.Trim(), System.Globalization.CultureInfo.InvariantCulture);

				case 'D':
					return System.DateTime.ParseExact(text.Trim(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

				case 'L':
					// '?' stands for a value not yet set.
					return "TtYy".IndexOf(text[0]) >= 0 ? true : "FfNn".IndexOf(text[0]) >= 0 ? (object)false : System.DBNull.Value;

				default:
					return text.TrimEnd();
			}
		}
	}
}
