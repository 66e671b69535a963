/*
 * Drives the main form's wizard through its pages and an XML import, and checks the data set file
 * that Finish writes. The tests click buttons by name, load XML written by WriteXmlDataSet, and
 * check the dialogs shown, the selected page and the output file.
 */
namespace Converter.Tests
{
	public class MainFormTests
	{
		[Xunit.Fact]
		public void StartsOnWelcomeMovesBetweenPagesAndExits()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				// The wizard opens on the welcome page, with Back hidden.
				Xunit.Assert.Equal(0, wizard.Wizard.SelectedIndex);
				Xunit.Assert.True(wizard.Find<System.Windows.Forms.Control>("stiWizardPageStart").Visible);
				Xunit.Assert.False(wizard.Find<System.Windows.Forms.Control>("buttonBack").Visible);

				wizard.Click("buttonNext");
				Xunit.Assert.Equal(1, wizard.Wizard.SelectedIndex);
				Xunit.Assert.True(wizard.Find<System.Windows.Forms.Control>("stiWizardPageFormats").Visible);
				Xunit.Assert.False(wizard.Find<System.Windows.Forms.Control>("stiWizardPageStart").Visible);

				wizard.Click("buttonBack");
				Xunit.Assert.Equal(0, wizard.Wizard.SelectedIndex);

				// The cancel button reads Exit here, and clicking it disposes the form.
				Xunit.Assert.Equal("Exit", wizard.Find<System.Windows.Forms.Button>("buttonCancel").Text);
				wizard.Click("buttonCancel");
				Xunit.Assert.True(wizard.Form.IsDisposed);
			});
		}

		[Xunit.Fact]
		public void WritesCheckedTablesOfAnXmlDataSet()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				WriteXmlDataSet(wizard);
				wizard.OpenTables("radioButtonXML", wizard.Path("shop.xml"), wizard.Path("shop.xsd"));

				Xunit.Assert.Equal(new object[] { "Customers", "Orders" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(wizard.Tables.CheckedItems)));
				// Unchecking Orders leaves Customers as the only table to write.
				wizard.Tables.SetItemChecked(1, false);

				wizard.Click("buttonNext");
				// The output box defaults to MyDataSet.data in the test folder.
				Xunit.Assert.Equal(wizard.Path("MyDataSet.data"), wizard.Find<System.Windows.Forms.TextBox>("textBoxOutputFileName").Text);
				wizard.Click("buttonFinish");
				// Finishing returns the wizard to the first page.
				Xunit.Assert.Equal(0, wizard.Wizard.SelectedIndex);

				System.Data.DataSet written = new System.Data.DataSet();
				// The file carries its schema, so ReadXml gets back the int type of Id and only
				// the checked table.
				written.ReadXml(wizard.Path("MyDataSet.data"));
				System.Data.DataTable customers = Xunit.Assert.Single(System.Linq.Enumerable.Cast<System.Data.DataTable>(written.Tables));
				Xunit.Assert.Equal("Customers", customers.TableName);
				Xunit.Assert.Equal(typeof(int), customers.Columns["Id"].DataType);
				Xunit.Assert.Equal(2, customers.Rows.Count);
				Xunit.Assert.Equal("Bob", customers.Rows[1]["Name"]);
				Xunit.Assert.Empty(wizard.Dialogs);

				// A file that is not valid XML is reported and lists no table.
				System.IO.File.WriteAllText(wizard.Path("bad.xml"), "<Shop><Customers>");
				// Unclosed elements make the file invalid XML, shown as one Error dialog with an
				// empty table list.
				wizard.OpenTables("radioButtonXML", wizard.Path("bad.xml"));
				Xunit.Assert.Equal(new[] { "Error" }, wizard.Dialogs);
				Xunit.Assert.Empty(wizard.Tables.Items);
			});
		}

		[Xunit.Fact]
		public void ChecksAndUnchecksAllTables()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				WriteXmlDataSet(wizard);
				wizard.OpenTables("radioButtonXML", wizard.Path("shop.xml"));

				wizard.Click("buttonUnCheckAll");
				Xunit.Assert.Empty(wizard.Tables.CheckedItems);
				wizard.Click("buttonCheckAll");
				Xunit.Assert.Equal(2, wizard.Tables.CheckedItems.Count);
			});
		}

		[Xunit.Fact]
		public void WarnsOfEmptyInputAndOutputPaths()
		{
			WizardDriver.Run(delegate (WizardDriver wizard)
			{
				// An empty input path draws a Warning and keeps the wizard on the input file page,
				// index 2.
				wizard.OpenTables("radioButtonXML", "");
				Xunit.Assert.Equal(new[] { "Warning" }, wizard.Dialogs);
				Xunit.Assert.Equal(2, wizard.Wizard.SelectedIndex);
				Xunit.Assert.True(wizard.Find<System.Windows.Forms.Control>("stiWizardPageInputFile").Visible);

				WriteXmlDataSet(wizard);
				wizard.Find<System.Windows.Forms.TextBox>("textBoxInputFileName").Text = wizard.Path("shop.xml");
				wizard.Click("buttonNext");
				// Two Next clicks lead from the input page to the output page, index 4, where an
				// empty name draws the second Warning and writes no file.
				wizard.Click("buttonNext");
				wizard.Find<System.Windows.Forms.TextBox>("textBoxOutputFileName").Text = "";
				wizard.Click("buttonFinish");
				Xunit.Assert.Equal(new[] { "Warning", "Warning" }, wizard.Dialogs);
				Xunit.Assert.Equal(4, wizard.Wizard.SelectedIndex);
				Xunit.Assert.False(System.IO.File.Exists(wizard.Path("MyDataSet.data")));
			});
		}

		private static void WriteXmlDataSet(WizardDriver wizard)
		{
			System.Data.DataSet shop = new System.Data.DataSet("Shop");
			System.Data.DataTable customers = shop.Tables.Add("Customers");
			customers.Columns.Add("Id", typeof(int));
			customers.Columns.Add("Name", typeof(string));
			customers.Rows.Add(1, "Ann");
			customers.Rows.Add(2, "Bob");
			System.Data.DataTable orders = shop.Tables.Add("Orders");
			orders.Columns.Add("Total", typeof(decimal));
			orders.Rows.Add(9.5m);
			// Data and schema go to separate files; one test opens the data with its schema file
			// and one without.
			shop.WriteXml(wizard.Path("shop.xml"));
			shop.WriteXmlSchema(wizard.Path("shop.xsd"));
		}
	}
}
