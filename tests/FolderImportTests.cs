/*
 * Drives the converter wizard over a folder of CSV or dBASE files and checks the data set that
 * Finish returns. Each test writes its input files into the driver's folder, opens one of them,
 * and checks which tables come up checked. Opening one file lists each file of the same kind in
 * that folder, named without its extension, and a name already taken asks for a new one.
 */
namespace Converter.Tests
{
	public class FolderImportTests
	{
		[Xunit.Fact]
		public void ImportsEveryCsvFileOfTheFolder()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				// The quoted field keeps its comma, Bob's empty City is read as DBNull, and
				// notes.txt must not be listed.
				System.IO.File.WriteAllText(wizard.Path("people.csv"), "Name,City\nAnn,\"Oslo, NO\"\nBob,\n");
				System.IO.File.WriteAllText(wizard.Path("scores.CSV"), "Id,Score\n1,5\n");
				System.IO.File.WriteAllText(wizard.Path("notes.txt"), "A,B\n1,2\n");
				wizard.Find<System.Windows.Forms.TextBox>("textBoxDelimeter").Text = ",";
				wizard.OpenTables("radioButtonCSV", wizard.Path("people.csv"));

				Xunit.Assert.Equal(new[] { "people", "scores" }, SortedItems(wizard.Tables.CheckedItems));
				Xunit.Assert.False(System.IO.File.Exists(wizard.Path("schema.ini")));
				System.Data.DataSet written = wizard.Finish();
				System.Data.DataTable people = written.Tables["people"];
				Xunit.Assert.Equal("City", people.Columns[1].ColumnName);
				Xunit.Assert.Equal("Oslo, NO", people.Rows[0]["City"]);
				Xunit.Assert.Equal(System.DBNull.Value, people.Rows[1]["City"]);
				Xunit.Assert.Equal("5", written.Tables["scores"].Rows[0]["Score"]);
				Xunit.Assert.Empty(wizard.Dialogs);

				// A schema.ini already in the folder wins over the delimiter box and stays.
				string schemaIni = wizard.Path("schema.ini");
				// Delimited(|) splits Ann|Oslo, NO into Ann and Oslo, NO, and ColNameHeader=False
				// makes that line a row, so the columns are named F1 and F2.
				System.IO.File.WriteAllText(schemaIni, "[people.csv]\nFormat=Delimited(|)\nColNameHeader=False\n");
				System.IO.File.WriteAllText(wizard.Path("people.csv"), "Ann|Oslo, NO\n");
				System.IO.File.Delete(wizard.Path("scores.CSV"));
				// A bare file name stands in the working directory.
				string workingDirectory = System.Environment.CurrentDirectory;
				// Makes the bare people.csv resolve inside the test folder; the old directory is
				// put back after Finish.
				System.Environment.CurrentDirectory = wizard.Folder;
				wizard.OpenTables("radioButtonCSV", "people.csv");
				people = wizard.Finish().Tables["people"];
				System.Environment.CurrentDirectory = workingDirectory;
				Xunit.Assert.Equal("F2", people.Columns[1].ColumnName);
				Xunit.Assert.Equal("Oslo, NO", people.Rows[0][1]);
				Xunit.Assert.True(System.IO.File.Exists(schemaIni));
			});
		}

		[Xunit.Fact]
		public void ImportsEveryDbfFileOfTheFolder()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				string[] fields = { "NAME C 8", "QTY N 6", "DAY D 8", "PAID L 1" };
				// Each record starts with its deletion flag; the starred one is skipped, and Bob's
				// blank number, blank date and '?' flag all come back as DBNull.
				WriteDbf(wizard.Path("orders.dbf"), fields,
					new[] { " ", "Ann", "12.5", "20260105", "T" },
					new[] { "*", "Gone", "1", "20260101", "F" },
					new[] { " ", "Bob", "", "", "?" });
				WriteDbf(wizard.Path("items.DBF"), new[] { "CODE C 4" }, new[] { " ", "X1" });
				wizard.OpenTables("radioButtonDBF", wizard.Path("orders.dbf"));

				Xunit.Assert.Equal(new[] { "items", "orders" }, SortedItems(wizard.Tables.CheckedItems));
				System.Data.DataSet written = wizard.Finish();
				System.Data.DataTable orders = written.Tables["orders"];
				Xunit.Assert.Equal(2, orders.Rows.Count);
				// The padded 12.5 becomes a double, the yyyyMMdd text a DateTime and T true.
				Xunit.Assert.Equal(new object[] { "Ann", 12.5, new System.DateTime(2026, 1, 5), true }, orders.Rows[0].ItemArray);
				Xunit.Assert.Equal(new object[] { "Bob", System.DBNull.Value, System.DBNull.Value, System.DBNull.Value }, orders.Rows[1].ItemArray);
				Xunit.Assert.Equal("X1", written.Tables["items"].Rows[0]["CODE"]);

				// A path in a folder that does not exist shows one Open File dialog.
				wizard.OpenTables("radioButtonDBF", wizard.Path("gone/orders.dbf"));
				Xunit.Assert.Equal(new[] { "Open File" }, wizard.Dialogs);
			});
		}

		[Xunit.Fact]
		public void RenamesATableWhoseNameIsTaken()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				System.IO.File.WriteAllText(wizard.Path("sales.csv"), "Who\nlower\n");
				System.IO.File.WriteAllText(wizard.Path("Sales.csv"), "Who\nupper\n");
				// The answers are taken in turn: SALES is refused as taken, which draws the
				// Warning, and then Sales2 is accepted.
				wizard.RenameAnswers.Enqueue("SALES");
				wizard.RenameAnswers.Enqueue("Sales2");
				wizard.Find<System.Windows.Forms.TextBox>("textBoxDelimeter").Text = ",";
				wizard.OpenTables("radioButtonCSV", wizard.Path("sales.csv"));

				Xunit.Assert.Equal(new[] { "Rename Table", "Warning", "Rename Table" }, wizard.Dialogs);
				// Which file is read first depends on the folder listing, so the first item is
				// read back and the other file is expected under Sales2.
				string first = (string)wizard.Tables.Items[0];
				Xunit.Assert.Equal(new[] { first, "Sales2" }, SortedItems(wizard.Tables.CheckedItems));
				System.Data.DataSet written = wizard.Finish();
				Xunit.Assert.Equal(first == "sales" ? "upper" : "lower", written.Tables["Sales2"].Rows[0]["Who"]);
				Xunit.Assert.Equal(2, written.Tables.Count);
			});
		}

		private static string[] SortedItems(System.Collections.IEnumerable items)
		{
			return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Cast<string>(items), name => name, System.StringComparer.Ordinal));
		}

		/// <summary>
		/// Writes a dBASE III file. A field is "NAME TYPE LENGTH"; a record starts with its deletion
		/// flag, ' ' or '*', followed by one value a field.
		/// </summary>
		private static void WriteDbf(string path, string[] fields, params string[][] records)
		{
			// One byte for the deletion flag plus each field length; for orders that is 1 + 8 + 6
			// + 8 + 1 = 24.
			int recordLength = 1;
			foreach (string field in fields)
			{
				recordLength += int.Parse(field.Split(' ')[2]);
			}

			using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(System.IO.File.Create(path)))
			{
				writer.Write(new byte[] { 3, 126, 1, 1 });
				writer.Write(records.Length);
				// Header length at offset 8: 32 bytes, 32 per field and the 0x0D terminator, so
				// 161 for the four fields of orders.
				writer.Write((short)(32 + 32 * fields.Length + 1));
				writer.Write((short)recordLength);
				writer.Write(new byte[20]);
				foreach (string field in fields)
				{
					string[] parts = field.Split(' ');
					// Name in 11 NUL-padded bytes, type at 11, length at 16, and zeros to fill the
					// 32-byte descriptor.
					writer.Write(System.Text.Encoding.ASCII.GetBytes(parts[0].PadRight(11, '\0')));
					writer.Write((byte)parts[1][0]);
					writer.Write(new byte[4]);
					writer.Write(byte.Parse(parts[2]));
					writer.Write(new byte[15]);
				}
				writer.Write((byte)0x0D);

				foreach (string[] record in records)
				{
					writer.Write((byte)record[0][0]);
					for (int index = 0; index < fields.Length; index++)
					{
						string[] parts = fields[index].Split(' ');
						int length = int.Parse(parts[2]);
						// N values are right-aligned and the others left-aligned; the reader trims
						// both.
						string value = parts[1] == "N" ? record[index + 1].PadLeft(length) : record[index + 1].PadRight(length);
						writer.Write(System.Text.Encoding.ASCII.GetBytes(value));
					}
				}
				writer.Write((byte)0x1A);
			}
		}
	}
}
