/*
 * Drives the wizard through importing a workbook in each Excel format and checks that every sheet
 * is offered as a checked table, that its cells reach the output XML, and that no dialog appears.
 */
namespace Converter.Tests
{
	public class WorkbookImportTests
	{
		[Xunit.Theory]
		[Xunit.InlineData("radioButtonXLSX", "book.xlsx")]
		[Xunit.InlineData("radioButtonXLS", "book.xls")]
		public void ImportsEverySheetOfTheWorkbook(string radioButton, string workbook)
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				// The test works on a copy in the driver's temporary folder, which is deleted when
				// the driver is disposed.
				System.IO.File.Copy(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, workbook), wizard.Path(workbook));
				wizard.OpenTables(radioButton, wizard.Path(workbook));

				Xunit.Assert.Equal(new object[] { "Goods$", "Places$" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(wizard.Tables.CheckedItems)));
				System.Data.DataSet written = wizard.Finish();
				System.Data.DataTable goods = written.Tables["Goods$"];
				Xunit.Assert.Equal(new[] { "Name", "Qty", "F3" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Data.DataColumn>(goods.Columns), column => column.ColumnName)));
				Xunit.Assert.Equal(new object[] { "Pen", "3", "blue" }, goods.Rows[0].ItemArray);
				// The empty cells of the second row come back as DBNull.
				Xunit.Assert.Equal(new object[] { "Ink", System.DBNull.Value, System.DBNull.Value }, goods.Rows[1].ItemArray);
				Xunit.Assert.Equal(new object[] { "Oslo", "Rome" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Data.DataRow>(written.Tables["Places$"].Rows), row => row[0])));
				// Dialogs is empty only if no dialog opened during the run.
				Xunit.Assert.Empty(wizard.Dialogs);
			});
		}
	}
}
