/*
 * A five-page wizard that loads tables from an XML DataSet with an optional XSD, from an Excel
 * workbook, or from every CSV or DBF file in a folder, lets the user check tables, and writes the
 * checked ones to a file. The format radio buttons set selectedFormat and choose which input
 * panels show. Moving to wizard index 3 clears listTables, replaces dataSet and calls the loader
 * for the format. Index 4 proposes an output path, and Finish saves the checked tables. Names in
 * listTables must equal the TableName values in dataSet, because Finish selects tables by that
 * string.
 */
namespace Converter.BusinessObjects
{
	public class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Its SelectedIndexChanged event drives loading and defaults, and its FinishClick and
		/// CancelClick events save and close.
		/// </summary>
		private Stimulsoft.BusinessObjects.StiWizard Wizard;
		private Stimulsoft.BusinessObjects.StiWizardPage stiWizardPageStart;
		private Stimulsoft.BusinessObjects.StiWizardPage stiWizardPageFormats;
		private System.Windows.Forms.GroupBox groupBoxWelcome;
		private System.Windows.Forms.Label labelWelcomeText;
		private System.Windows.Forms.GroupBox groupBoxInputFormat;
		private System.Windows.Forms.RadioButton radioButtonDBF;
		private System.Windows.Forms.RadioButton radioButtonCSV;
		private System.Windows.Forms.RadioButton radioButtonXLS;
		private System.Windows.Forms.RadioButton radioButtonXLSX;
		private System.Windows.Forms.RadioButton radioButtonXML;
		private Stimulsoft.BusinessObjects.StiWizardPage stiWizardPageInputFile;
		private Stimulsoft.BusinessObjects.StiWizardPage stiWizardPageTables;
		private System.Windows.Forms.GroupBox groupBoxTables;
		private Stimulsoft.BusinessObjects.StiWizardPage stiWizardPageOutputFiles;
		private System.Windows.Forms.GroupBox groupBoxOutputFileName;
		private System.Windows.Forms.Button buttonOutputFileName;
		private System.Windows.Forms.TextBox textBoxOutputFileName;
		private System.Windows.Forms.Button buttonUnCheckAll;
		private System.Windows.Forms.Button buttonCheckAll;
		/// <summary>
		/// Each item is a table name as a string, and its check state decides whether
		/// Wizard_FinishClick writes that table.
		/// </summary>
		internal System.Windows.Forms.CheckedListBox listTables;
		private System.Windows.Forms.GroupBox groupBoxInputFile;
		private System.Windows.Forms.Panel panelSettings;
		/// <summary>
		/// Limited to one character and starting as ";"; before CSV loading, the index-3 handler
		/// sets ";" again if the box is empty.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxDelimeter;
		private System.Windows.Forms.Label labelDelimeter;
		private System.Windows.Forms.Panel panelInputFileNameSecond;
		private System.Windows.Forms.Label labelInputFileNameSecond;
		private System.Windows.Forms.Button buttonInputFileNameSecond;
		private System.Windows.Forms.TextBox textBoxInputFileNameSecond;
		private System.Windows.Forms.Panel panelInputFilename;
		private System.Windows.Forms.Label labelInputFileNameOne;
		private System.Windows.Forms.Button buttonInputFileName;
		private System.Windows.Forms.TextBox textBoxInputFileName;
		private System.Windows.Forms.Label labelOutputFileName;
		private System.Windows.Forms.Label labelFinishText;
		/// <summary>
		/// Holds the tables loaded for the current input; it is disposed and recreated on every
		/// move to index 3, and for XML input it is swapped for the DataSet just read.
		/// </summary>
		private System.Data.DataSet dataSet = new System.Data.DataSet();

		public MainForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Builds schema.ini text for the ACE text driver, with one section per file. For
		/// "sales.csv" and delimiter ";" it yields "[sales.csv]", "Format=Delimited(;)" and
		/// "ColNameHeader=True".
		/// </summary>
		private string CreateSchemaIniFile(string fileName)
		{
			System.Text.StringBuilder schemaIni = new System.Text.StringBuilder();
			schemaIni.AppendLine("[" + fileName + "]");
			schemaIni.AppendLine("Format=Delimited(" + this.textBoxDelimeter.Text + ")");
			schemaIni.AppendLine("ColNameHeader=True");

			return schemaIni.ToString();
		}

		/// <summary>
		/// Reads one delimited file through the ACE text driver into a table named after the file.
		/// Callers pass only paths whose extension is ".csv" in any case.
		/// </summary>
		private void AddCsvTable(string csvPath)
		{
			if (System.IO.File.Exists(csvPath))
			{
				bool tableRead = false;
				System.IO.FileInfo fi = new System.IO.FileInfo(csvPath);

				System.Data.DataTable tableCsv = null;
				bool schemaIniWrite = false;
				// The text driver looks for schema.ini beside the data files, so it sits in the
				// CSV's own folder.
				string schemaIni = System.IO.Path.Combine(fi.DirectoryName, "schema.ini");
				// Drops the four-character ".csv" extension, so "sales.csv" becomes table "sales".
				string tableName = fi.Name.Remove(fi.Name.Length - 4, 4);

				try
				{
					// An existing schema.ini is left as it is, so its settings apply instead of
					// the delimiter box; only a file written here is deleted afterwards.
					if (!System.IO.File.Exists(schemaIni))
					{
						schemaIniWrite = true;
						System.IO.File.WriteAllText(schemaIni, this.CreateSchemaIniFile(fi.Name));
					}

					using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection())
					{
						// Data Source is the folder, not the file, because the text driver treats
						// each file in the folder as a table.
						con.ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Text;HDR=Yes;FORMAT=Delimited\"", fi.Directory);
						con.Open();

						using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand())
						{
							cmd.Connection = con;
							// The text driver names a file's table with '#' in place of the dot,
							// so "sales" is queried as [sales#csv].
							cmd.CommandText = string.Format("SELECT * FROM [{0}#csv]", tableName);

							using (System.Data.OleDb.OleDbDataAdapter adp = new System.Data.OleDb.OleDbDataAdapter(cmd))
							{
								tableCsv = new System.Data.DataTable(tableName);
								adp.Fill(tableCsv);
							}
						}
					}

					tableRead = true;
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}

				// Sits after the try/catch so a schema.ini this call wrote is removed whether
				// reading succeeded or failed.
				if (schemaIniWrite && System.IO.File.Exists(schemaIni))
				{
					System.IO.File.Delete(schemaIni);
				}

				if (tableRead)
				{
					// A result with no columns is dropped without a message and never listed.
					if (tableCsv.Columns.Count == 0) return;

					// On a name clash, the table takes whatever RenameForm.textBoxName holds once
					// the dialog closes; the dialog result is not checked.
					if (this.dataSet.Tables.Contains(tableName))
					{
						using (RenameForm renameForm = new RenameForm(this.dataSet, tableName))
						{
							renameForm.Owner = this;
							renameForm.ShowDialog();
							tableName = renameForm.textBoxName.Text;
							tableCsv.TableName = tableName;
						}
					}

					this.dataSet.Tables.Add(tableCsv);
					this.listTables.Items.Add(tableName);

					// Every listed item is checked again after each add, so all loaded tables
					// start out selected.
					for (int index = 0; index < this.listTables.Items.Count; index++)
					{
						this.listTables.SetItemChecked(index, true);
					}

					return;
				}

			}
			else
				System.Windows.Forms.MessageBox.Show(this, "File is not found!", "Open File",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Reads one dBASE file through the ACE dBASE IV driver, with the folder as Data Source and
		/// the file name minus its four-character extension as table, for example "orders.dbf"
		/// becomes "orders". Handling after the read matches AddCsvTable: empty results are
		/// skipped, clashes are renamed, then the table is added and all items checked.
		/// </summary>
		private void AddDbfTable(string dbfPath)
		{
			if (System.IO.File.Exists(dbfPath))
			{
				bool tableRead = false;
				System.IO.FileInfo fi = new System.IO.FileInfo(dbfPath);

				System.Data.DataTable tableDbf = null;
				string tableName = fi.Name.Remove(fi.Name.Length - 4, 4);

				try
				{
					using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection())
					{
						con.ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=dBASE IV;User ID=Admin;Password=;", fi.Directory);
						con.Open();

						using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand())
						{
							cmd.Connection = con;
							cmd.CommandText = string.Format("SELECT * FROM [{0}]", tableName);

							using (System.Data.OleDb.OleDbDataAdapter adp = new System.Data.OleDb.OleDbDataAdapter(cmd))
							{
								tableDbf = new System.Data.DataTable(tableName);
								adp.Fill(tableDbf);
							}
						}
					}

					tableRead = true;
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}

				if (tableRead)
				{
					if (tableDbf.Columns.Count == 0) return;

					if (this.dataSet.Tables.Contains(tableName))
					{
						using (RenameForm renameForm = new RenameForm(this.dataSet, tableName))
						{
							renameForm.Owner = this;
							renameForm.ShowDialog();
                            tableName = renameForm.textBoxName.Text;
                            tableDbf.TableName = tableName;
                        }
					}

					this.dataSet.Tables.Add(tableDbf);
					this.listTables.Items.Add(tableName);

					for (int index = 0; index < this.listTables.Items.Count; index++)
					{
						this.listTables.SetItemChecked(index, true);
					}

					return;
				}

			}
			else
				System.Windows.Forms.MessageBox.Show(this, "File is not found!", "Open File",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

		}

		/// <summary>
		/// Opens a workbook, lists every table the provider reports, and loads each checked one. A
		/// true xlsx flag selects "Excel 12.0 Xml"; otherwise "Excel 8.0" with IMEX=1, which reads
		/// mixed-type columns as text. HDR=Yes takes the first row as column names.
		/// </summary>
		private void AddXlsTable(string xlsPath, bool xlsx)
		{
			if (System.IO.File.Exists(xlsPath))
			{
				// One try covers the whole workbook, so an error stops the remaining sheets while
				// tables already added stay in dataSet.
				try
				{
					using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection())
					{
                        if (xlsx)
                        {
                            con.ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES\"", xlsPath);
                        }
                        else
                        {
                            con.ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";Persist Security Info=False", xlsPath);
                        }

                        con.Open();

						// Column index 2 of the "Tables" schema is TABLE_NAME, such as "Sheet1$",
						// and that string becomes both the list item and the table name.
						System.Data.DataTable schemaTable = con.GetSchema("Tables");
						foreach (System.Data.DataRow dr in schemaTable.Rows)
						{
							this.listTables.Items.Add(dr[2], true);
						}

						// The list was cleared just before this call and every item was added
						// checked, so in practice each reported sheet is queried.
						for (int index = 0; index < this.listTables.Items.Count; index++)
						{
							if (this.listTables.GetItemChecked(index))
							{
								using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand())
								{
                                    string tableName = this.listTables.Items[index] as string;
									cmd.Connection = con;
                                    cmd.CommandText = string.Format("SELECT * FROM [{0}]", tableName);

									using (System.Data.OleDb.OleDbDataAdapter adp = new System.Data.OleDb.OleDbDataAdapter(cmd))
									{
										System.Data.DataTable tableXls = new System.Data.DataTable(tableName);
										adp.Fill(tableXls);

										// Sheets that yield no columns are not added to dataSet,
										// but their list items stay, and Finish then finds no
										// table for them.
										if (tableXls.Columns.Count > 0)
										{
											if (this.dataSet.Tables.Contains(tableName))
											{
												using (RenameForm renameForm = new RenameForm(this.dataSet, tableName))
												{
													renameForm.Owner = this;
													renameForm.ShowDialog();
                                                    tableName = renameForm.textBoxName.Text;
                                                    tableXls.TableName = tableName;
                                                }
											}

											this.dataSet.Tables.Add(tableXls);
										}
									}
								}
							}
						}
					}
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
			}
			else
				System.Windows.Forms.MessageBox.Show(this, "File is not found!", "Open File",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// The dialog filter follows selectedFormat, and the path box changes only when the user
		/// confirms with OK.
		/// </summary>
		private void buttonInputFileName_Click(object sender, System.EventArgs e)
		{
			using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
			{
				switch (this.selectedFormat)
				{
					case InputFormats.xlsx:
						ofd.Filter = "Excel (Starts from 2007) File (.xlsx)|*.xlsx";
						break;

					case InputFormats.xls:
						ofd.Filter = "Excel (97 - 2003) File (.xls)|*.xls";
						break;

					case InputFormats.csv:
						ofd.Filter = "Comma-Separated Values File (.csv)|*.csv";
						break;

					case InputFormats.dbf:
						ofd.Filter = "DataBase File (.dbf)|*.dbf";
						break;

					case InputFormats.xml:
						ofd.Filter = "Xml DataSet File (.xml)|*.xml";
						break;
				}

				if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.textBoxInputFileName.Text = ofd.FileName;
				}
			}
		}

		/// <summary>
		/// CheckedChanged fires for the button losing its check as well, so each handler acts only
		/// when its own button becomes checked. Only the XML choice shows the XSD panel; the main
		/// path panel is shown by the other handlers and is never hidden by any of them.
		/// </summary>
		private void radioButtonXML_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonXML.Checked)
			{
				this.selectedFormat = InputFormats.xml;
				this.labelInputFileNameOne.Text = "XML DataSet Path:";
				this.panelSettings.Visible = false;
				this.panelInputFileNameSecond.Visible = true;
			}
		}

		private void radioButtonXLSX_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonXLSX.Checked)
			{
				this.selectedFormat = InputFormats.xlsx;
				this.labelInputFileNameOne.Text = "Excel (Starts From 2007) File Path:";
				this.panelSettings.Visible = false;
				this.panelInputFileNameSecond.Visible = false;
				this.panelInputFilename.Visible = true;
			}
		}

		private void radioButtonXLS_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonXLS.Checked)
			{
				this.selectedFormat = InputFormats.xls;
				this.labelInputFileNameOne.Text = "Excel (97 - 2003) File Path:";
				this.panelSettings.Visible = false;
				this.panelInputFileNameSecond.Visible = false;
				this.panelInputFilename.Visible = true;
			}
		}

		/// <summary>
		/// Only the CSV choice shows the delimiter panel, because only CreateSchemaIniFile reads
		/// the delimiter.
		/// </summary>
		private void radioButtonCSV_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonCSV.Checked)
			{
				this.selectedFormat = InputFormats.csv;
				this.labelInputFileNameOne.Text = "CSV-File Path:";
				this.panelInputFileNameSecond.Visible = false;
				this.panelInputFilename.Visible = true;
				this.panelSettings.Visible = true;
			}
		}

		private void radioButtonDBF_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonDBF.Checked)
			{
				this.selectedFormat = InputFormats.dbf;
				this.labelInputFileNameOne.Text = "DBF-File Path:";
				this.panelInputFileNameSecond.Visible = false;
				this.panelSettings.Visible = false;
				this.panelInputFilename.Visible = true;
			}
		}

		/// <summary>
		/// Needs a non-empty output path. Matching tables are copied into a temporary DataSet,
		/// because a DataTable can belong to only one DataSet and adding the original would throw.
		/// The result is serialized by StiDataSetHelper and written with StreamWriter, which
		/// replaces an existing file. The wizard returns to index 0 whether or not writing
		/// succeeded.
		/// </summary>
		private void Wizard_FinishClick(object sender, System.EventArgs e)
		{
			if (textBoxOutputFileName.Text.Length <= 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Please Select Output FileName!", "Warning",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}

			using (System.Data.DataSet tempDataSet = new System.Data.DataSet())
			{
				for (int index = 0; index < this.dataSet.Tables.Count; index++)
				{
					// CheckedItems.Contains compares the string items with TableName by value, so
					// a table is saved only if its name is listed exactly and checked.
					if (this.listTables.CheckedItems.Contains(this.dataSet.Tables[index].TableName))
					{
						tempDataSet.Tables.Add(this.dataSet.Tables[index].Copy());
					}
				}

				try
				{
					string dataSetText = Stimulsoft.BusinessObjects.StiDataSetHelper.SaveDataSetToString(tempDataSet);

					using (System.IO.StreamWriter writer = new System.IO.StreamWriter(textBoxOutputFileName.Text))
					{
						writer.Write(dataSetText);
					}
				}
				catch (System.IO.IOException ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "IO Error",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Global Error", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
				}

				this.Wizard.SelectedIndex = 0;
			}
		}

		private void buttonInputFileNameSecond_Click(object sender, System.EventArgs e)
		{
			using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
			{
				ofd.Filter = "Xml Schema File (.xsd)|*.xsd";

				if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.textBoxInputFileNameSecond.Text = ofd.FileName;
				}
			}
		}

		/// <summary>
		/// Index 1 clears all three path boxes, so a fresh format choice starts with no files.
		/// Index 3 reloads data, and index 4 fills a default output path.
		/// </summary>
		private void Wizard_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (this.Wizard.SelectedIndex)
			{
				case 1:
					this.textBoxInputFileName.Text = "";
					this.textBoxInputFileNameSecond.Text = "";
					this.textBoxOutputFileName.Text = "";
					break;

				case 3:

					this.listTables.Items.Clear();
					// The old DataSet and the list are reset together so no table from an earlier
					// visit survives or stays listed.
					this.dataSet.Dispose();
					this.dataSet = new System.Data.DataSet();

					switch (this.selectedFormat)
					{
						case InputFormats.xlsx:
							if (this.textBoxInputFileName.Text.Length > 0)
							{
								this.AddXlsTable(this.textBoxInputFileName.Text, true);
								break;
							}
							// Sends the user back to index 2 to pick a file; index 2 has no case
							// in this switch, so moving there changes nothing here.
							this.Wizard.SelectedIndex = 2;
							System.Windows.Forms.MessageBox.Show(this, "Please Select Excel (Starts From 2007) File!", "Warning",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							this.textBoxInputFileName.Focus();
							break;

						case InputFormats.xls:
							if (this.textBoxInputFileName.Text.Length > 0)
							{
								this.AddXlsTable(this.textBoxInputFileName.Text, false);
								break;
							}
							this.Wizard.SelectedIndex = 2;
							System.Windows.Forms.MessageBox.Show(this, "Please Select Excel (97 - 2003) File!", "Warning",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							this.textBoxInputFileName.Focus();
							break;

						case InputFormats.csv:
							// Runs before any schema.ini is written, so CreateSchemaIniFile never
							// builds "Delimited()".
							if (this.textBoxDelimeter.Text.Length == 0)
							{
								this.textBoxDelimeter.Text = ";";
							}

							if (this.textBoxInputFileName.Text.Length > 0)
							{
								// Choosing one file imports every .csv file in its folder, whatever the
								// case of the extension. A bare file name stands in the working directory.
								string directory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(this.textBoxInputFileName.Text));
								System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(directory);

								if (!di.Exists)
								{
									System.Windows.Forms.MessageBox.Show(this, "File is not found!", "Open File",
										System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								}

								// Only the chosen file's folder matters: each matching file is
								// loaded in turn, and name clashes between them go through
								// RenameForm.
								foreach (System.IO.FileInfo fi in di.GetFiles())
								{
									if (string.Equals(fi.Extension, ".csv", System.StringComparison.OrdinalIgnoreCase))
									{
										this.AddCsvTable(fi.FullName);
									}
								}
								break;
							}
							this.Wizard.SelectedIndex = 2;
							System.Windows.Forms.MessageBox.Show(this, "Please Select CSV-File!", "Warning",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							this.textBoxInputFileName.Focus();
							break;

						case InputFormats.dbf:
							if (this.textBoxInputFileName.Text.Length > 0)
							{
								// Choosing one file imports every .dbf file in its folder, in the
								// same way as for CSV.
								string directory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(this.textBoxInputFileName.Text));
								System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(directory);

								if (!di.Exists)
								{
									System.Windows.Forms.MessageBox.Show(this, "File is not found!", "Open File",
										System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								}

								foreach (System.IO.FileInfo fi in di.GetFiles())
								{
									if (string.Equals(fi.Extension, ".dbf", System.StringComparison.OrdinalIgnoreCase))
									{
										this.AddDbfTable(fi.FullName);
									}
								}
								break;
							}
							this.Wizard.SelectedIndex = 2;
							System.Windows.Forms.MessageBox.Show(this, "Please Select DBF-File!", "Warning",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							this.textBoxInputFileName.Focus();
							break;

						case InputFormats.xml:
							if (this.textBoxInputFileName.Text.Length > 0)
							{
								System.Data.DataSet tempDataset = new System.Data.DataSet();
								System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
								// A document that contains a DTD throws an XmlException, and with
								// a null resolver no external resource is fetched.
								xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
								xmlSettings.XmlResolver = null;

								// A file that is missing, locked or not valid XML is reported, and no
								// table is listed.
								try
								{
									// The optional schema is read first, so ReadXml fills the
									// tables and columns it defines.
									if (this.textBoxInputFileNameSecond.Text.Length > 0)
									{
										using (System.IO.Stream xsdStream = System.IO.File.Open(this.textBoxInputFileNameSecond.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
										using (System.Xml.XmlReader xsdReader = System.Xml.XmlReader.Create(xsdStream, xmlSettings))
										{
											tempDataset.ReadXmlSchema(xsdReader);
										}
									}

									using (System.IO.Stream xmlStream = System.IO.File.Open(this.textBoxInputFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
									using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(xmlStream, xmlSettings))
									{
										tempDataset.ReadXml(xmlReader);
									}

									// With no tables read, dataSet stays the empty one created on
									// entry, and the list stays empty.
									if (tempDataset.Tables.Count > 0)
									{
										this.dataSet = tempDataset;

										foreach (System.Data.DataTable dataTable in this.dataSet.Tables)
										{
											this.listTables.Items.Add(dataTable.TableName);
										}

										for (int index = 0; index < this.listTables.Items.Count; index++)
										{
											this.listTables.SetItemChecked(index, true);
										}
									}
								}
								catch (System.Exception ex)
								{
									System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error",
										System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								}
								tempDataset.Dispose();
								break;
							}
							this.Wizard.SelectedIndex = 2;
							System.Windows.Forms.MessageBox.Show(this, "Please Select XML DataSet File!", "Warning",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							this.textBoxInputFileName.Focus();
							break;
					}
					break;

				// With no output path yet, proposes "MyDataSet.data" in the input file's folder.
				// An empty or rootless input path makes GetDirectoryName or Combine throw, and the
				// bare name is then used, relative to the working directory.
				case 4:
					if (this.textBoxOutputFileName.Text.Length <= 0)
					{
                        try
                        {
                            this.textBoxOutputFileName.Text = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(this.textBoxInputFileName.Text), "MyDataSet.data");
                        }
                        catch
                        {
                            this.textBoxOutputFileName.Text = "MyDataSet.data";
                        }
                    }
                    break;
			}
		}

		/// <summary>
		/// The wizard's cancel button is captioned "Exit", so pressing it closes the form.
		/// </summary>
		private void Wizard_CancelClick(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Item indexes follow listTables order; these two handlers only change check states, and
		/// Finish reads the states later.
		/// </summary>
		private void buttonCheckAll_Click(object sender, System.EventArgs e)
		{
			for (int index = 0; index < this.listTables.Items.Count; index++)
			{
				this.listTables.SetItemChecked(index, true);
			}
		}

		private void buttonUnCheckAll_Click(object sender, System.EventArgs e)
		{
			for (int index = 0; index < this.listTables.Items.Count; index++)
			{
				this.listTables.SetItemChecked(index, false);
			}
		}

		/// <summary>
		/// The chosen path is only stored here; the file is written when Finish is pressed.
		/// </summary>
		private void buttonOutputFileName_Click(object sender, System.EventArgs e)
		{
			using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
			{
				sfd.Filter = "Data File (.data)|*.data|Other|*.*";

				if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.textBoxOutputFileName.Text = sfd.FileName;
				}
			}
		}

		/// <summary>
		/// Backed by byte; xml is the first member, value 0, which is also selectedFormat's
		/// default.
		/// </summary>
		private enum InputFormats : byte
		{
			xml,
			xlsx,
			xls,
			csv,
			dbf
		}

		/// <summary>
		/// Starts as xml from the enum default. This matches radioButtonXML, which
		/// InitializeComponent checks before attaching its handler, so no handler runs at startup.
		/// </summary>
		private InputFormats selectedFormat;

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and adds the wizard pages in the order Start, Formats, Data Files,
		/// Tables and Finish. It attaches every event handler used by this form, and sets the
		/// delimiter box to one character with ";" as its value.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Wizard = new Stimulsoft.BusinessObjects.StiWizard();
            this.stiWizardPageStart = new Stimulsoft.BusinessObjects.StiWizardPage();
            this.groupBoxWelcome = new System.Windows.Forms.GroupBox();
            this.labelWelcomeText = new System.Windows.Forms.Label();
            this.stiWizardPageFormats = new Stimulsoft.BusinessObjects.StiWizardPage();
            this.groupBoxInputFormat = new System.Windows.Forms.GroupBox();
            this.radioButtonDBF = new System.Windows.Forms.RadioButton();
            this.radioButtonCSV = new System.Windows.Forms.RadioButton();
            this.radioButtonXLS = new System.Windows.Forms.RadioButton();
            this.radioButtonXLSX = new System.Windows.Forms.RadioButton();
            this.radioButtonXML = new System.Windows.Forms.RadioButton();
            this.stiWizardPageInputFile = new Stimulsoft.BusinessObjects.StiWizardPage();
            this.groupBoxInputFile = new System.Windows.Forms.GroupBox();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.textBoxDelimeter = new System.Windows.Forms.TextBox();
            this.labelDelimeter = new System.Windows.Forms.Label();
            this.panelInputFilename = new System.Windows.Forms.Panel();
            this.labelInputFileNameOne = new System.Windows.Forms.Label();
            this.buttonInputFileName = new System.Windows.Forms.Button();
            this.textBoxInputFileName = new System.Windows.Forms.TextBox();
            this.panelInputFileNameSecond = new System.Windows.Forms.Panel();
            this.labelInputFileNameSecond = new System.Windows.Forms.Label();
            this.buttonInputFileNameSecond = new System.Windows.Forms.Button();
            this.textBoxInputFileNameSecond = new System.Windows.Forms.TextBox();
            this.stiWizardPageTables = new Stimulsoft.BusinessObjects.StiWizardPage();
            this.groupBoxTables = new System.Windows.Forms.GroupBox();
            this.buttonUnCheckAll = new System.Windows.Forms.Button();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.listTables = new System.Windows.Forms.CheckedListBox();
            this.stiWizardPageOutputFiles = new Stimulsoft.BusinessObjects.StiWizardPage();
            this.groupBoxOutputFileName = new System.Windows.Forms.GroupBox();
            this.labelFinishText = new System.Windows.Forms.Label();
            this.labelOutputFileName = new System.Windows.Forms.Label();
            this.buttonOutputFileName = new System.Windows.Forms.Button();
            this.textBoxOutputFileName = new System.Windows.Forms.TextBox();
            this.Wizard.SuspendLayout();
            this.stiWizardPageStart.SuspendLayout();
            this.groupBoxWelcome.SuspendLayout();
            this.stiWizardPageFormats.SuspendLayout();
            this.groupBoxInputFormat.SuspendLayout();
            this.stiWizardPageInputFile.SuspendLayout();
            this.groupBoxInputFile.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelInputFilename.SuspendLayout();
            this.panelInputFileNameSecond.SuspendLayout();
            this.stiWizardPageTables.SuspendLayout();
            this.groupBoxTables.SuspendLayout();
            this.stiWizardPageOutputFiles.SuspendLayout();
            this.groupBoxOutputFileName.SuspendLayout();
            this.SuspendLayout();
            // 
            // Wizard
            // 
            this.Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Wizard.CancelText = "Exit";
            this.Wizard.ContentColor = System.Drawing.Color.Empty;
            this.Wizard.Controls.Add(this.stiWizardPageStart);
            this.Wizard.Controls.Add(this.stiWizardPageFormats);
            this.Wizard.Controls.Add(this.stiWizardPageInputFile);
            this.Wizard.Controls.Add(this.stiWizardPageTables);
            this.Wizard.Controls.Add(this.stiWizardPageOutputFiles);
            this.Wizard.DrawPageBorders = false;
            this.Wizard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Wizard.HeaderBackgroundImage = null;
            this.Wizard.HeaderColor = System.Drawing.Color.Empty;
            this.Wizard.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Wizard.HeaderHeight = 0;
            this.Wizard.HeaderOnAll = false;
            this.Wizard.HeaderTextColor = System.Drawing.Color.Empty;
            this.Wizard.HeaderTitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Wizard.HelpButtonVisible = false;
            this.Wizard.Location = new System.Drawing.Point(0, 0);
            this.Wizard.Name = "Wizard";
            this.Wizard.Padding = new System.Windows.Forms.Padding(100, 0, 0, 50);
            this.Wizard.ProgressTreeOneLevel = true;
            this.Wizard.ShowHeader = false;
            this.Wizard.ShowHeaderImageAtRight = false;
            this.Wizard.ShowHeaderText = false;
            this.Wizard.ShowProgressLine = false;
            this.Wizard.Size = new System.Drawing.Size(613, 346);
            this.Wizard.TabIndex = 1;
            this.Wizard.Text = "Wizard";
            this.Wizard.TreeProgressFont = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Wizard.TreeProgressWidth = 100;
            this.Wizard.SelectedIndexChanged += new System.EventHandler(this.Wizard_SelectedIndexChanged);
            this.Wizard.CancelClick += new System.EventHandler(this.Wizard_CancelClick);
            this.Wizard.FinishClick += new System.EventHandler(this.Wizard_FinishClick);
            // 
            // stiWizardPageStart
            // 
            this.stiWizardPageStart.AccessibleDescription = "";
            this.stiWizardPageStart.Controls.Add(this.groupBoxWelcome);
            this.stiWizardPageStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiWizardPageStart.Location = new System.Drawing.Point(100, 0);
            this.stiWizardPageStart.Name = "stiWizardPageStart";
            this.stiWizardPageStart.Padding = new System.Windows.Forms.Padding(2);
            this.stiWizardPageStart.Size = new System.Drawing.Size(513, 296);
            this.stiWizardPageStart.TabIndex = 1007;
            this.stiWizardPageStart.Text = "Welcome";
            this.stiWizardPageStart.Visible = false;
            // 
            // groupBoxWelcome
            // 
            this.groupBoxWelcome.Controls.Add(this.labelWelcomeText);
            this.groupBoxWelcome.Location = new System.Drawing.Point(5, 5);
            this.groupBoxWelcome.Name = "groupBoxWelcome";
            this.groupBoxWelcome.Size = new System.Drawing.Size(503, 286);
            this.groupBoxWelcome.TabIndex = 0;
            this.groupBoxWelcome.TabStop = false;
            this.groupBoxWelcome.Text = "Welcome";
            // 
            // labelWelcomeText
            // 
            this.labelWelcomeText.Location = new System.Drawing.Point(125, 55);
            this.labelWelcomeText.Name = "labelWelcomeText";
            this.labelWelcomeText.Size = new System.Drawing.Size(255, 145);
            this.labelWelcomeText.TabIndex = 1;
            this.labelWelcomeText.Text = "This tool convert any data (Excel and XML Documents, DBF Databases and CSV Lists) " +
                "to Stimulsoft Business Object\r\n\r\nTo start conversion press Next";
            this.labelWelcomeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stiWizardPageFormats
            // 
            this.stiWizardPageFormats.Controls.Add(this.groupBoxInputFormat);
            this.stiWizardPageFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiWizardPageFormats.Location = new System.Drawing.Point(100, 0);
            this.stiWizardPageFormats.Name = "stiWizardPageFormats";
            this.stiWizardPageFormats.Padding = new System.Windows.Forms.Padding(2);
            this.stiWizardPageFormats.Size = new System.Drawing.Size(513, 296);
            this.stiWizardPageFormats.TabIndex = 1008;
            this.stiWizardPageFormats.Text = "Data Formats";
            this.stiWizardPageFormats.Visible = false;
            // 
            // groupBoxInputFormat
            // 
            this.groupBoxInputFormat.Controls.Add(this.radioButtonDBF);
            this.groupBoxInputFormat.Controls.Add(this.radioButtonCSV);
            this.groupBoxInputFormat.Controls.Add(this.radioButtonXLS);
            this.groupBoxInputFormat.Controls.Add(this.radioButtonXLSX);
            this.groupBoxInputFormat.Controls.Add(this.radioButtonXML);
            this.groupBoxInputFormat.Location = new System.Drawing.Point(5, 5);
            this.groupBoxInputFormat.Name = "groupBoxInputFormat";
            this.groupBoxInputFormat.Size = new System.Drawing.Size(503, 286);
            this.groupBoxInputFormat.TabIndex = 1;
            this.groupBoxInputFormat.TabStop = false;
            this.groupBoxInputFormat.Text = "Data Formats";
            // 
            // radioButtonDBF
            // 
            this.radioButtonDBF.AutoSize = true;
            this.radioButtonDBF.Location = new System.Drawing.Point(10, 108);
            this.radioButtonDBF.Name = "radioButtonDBF";
            this.radioButtonDBF.Size = new System.Drawing.Size(42, 17);
            this.radioButtonDBF.TabIndex = 4;
            this.radioButtonDBF.Text = "Dbf";
            this.radioButtonDBF.UseVisualStyleBackColor = true;
            this.radioButtonDBF.CheckedChanged += new System.EventHandler(this.radioButtonDBF_CheckedChanged);
            // 
            // radioButtonCSV
            // 
            this.radioButtonCSV.AutoSize = true;
            this.radioButtonCSV.Location = new System.Drawing.Point(10, 88);
            this.radioButtonCSV.Name = "radioButtonCSV";
            this.radioButtonCSV.Size = new System.Drawing.Size(43, 17);
            this.radioButtonCSV.TabIndex = 3;
            this.radioButtonCSV.Text = "Csv";
            this.radioButtonCSV.UseVisualStyleBackColor = true;
            this.radioButtonCSV.CheckedChanged += new System.EventHandler(this.radioButtonCSV_CheckedChanged);
            // 
            // radioButtonXLS
            // 
            this.radioButtonXLS.AutoSize = true;
            this.radioButtonXLS.Location = new System.Drawing.Point(10, 68);
            this.radioButtonXLS.Name = "radioButtonXLS";
            this.radioButtonXLS.Size = new System.Drawing.Size(105, 17);
            this.radioButtonXLS.TabIndex = 2;
            this.radioButtonXLS.Text = "Excel (97 - 2003)";
            this.radioButtonXLS.UseVisualStyleBackColor = true;
            this.radioButtonXLS.CheckedChanged += new System.EventHandler(this.radioButtonXLS_CheckedChanged);
            // 
            // radioButtonXLSX
            // 
            this.radioButtonXLSX.AutoSize = true;
            this.radioButtonXLSX.Location = new System.Drawing.Point(10, 48);
            this.radioButtonXLSX.Name = "radioButtonXLSX";
            this.radioButtonXLSX.Size = new System.Drawing.Size(137, 17);
            this.radioButtonXLSX.TabIndex = 1;
            this.radioButtonXLSX.Text = "Excel (Starts from 2007)";
            this.radioButtonXLSX.UseVisualStyleBackColor = true;
            this.radioButtonXLSX.CheckedChanged += new System.EventHandler(this.radioButtonXLSX_CheckedChanged);
            // 
            // radioButtonXML
            // 
            this.radioButtonXML.AutoSize = true;
            this.radioButtonXML.Checked = true;
            this.radioButtonXML.Location = new System.Drawing.Point(10, 28);
            this.radioButtonXML.Name = "radioButtonXML";
            this.radioButtonXML.Size = new System.Drawing.Size(72, 17);
            this.radioButtonXML.TabIndex = 0;
            this.radioButtonXML.TabStop = true;
            this.radioButtonXML.Text = "Xml + Xsd";
            this.radioButtonXML.UseVisualStyleBackColor = true;
            this.radioButtonXML.CheckedChanged += new System.EventHandler(this.radioButtonXML_CheckedChanged);
            // 
            // stiWizardPageInputFile
            // 
            this.stiWizardPageInputFile.Controls.Add(this.groupBoxInputFile);
            this.stiWizardPageInputFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiWizardPageInputFile.Location = new System.Drawing.Point(100, 0);
            this.stiWizardPageInputFile.Name = "stiWizardPageInputFile";
            this.stiWizardPageInputFile.Padding = new System.Windows.Forms.Padding(2);
            this.stiWizardPageInputFile.Size = new System.Drawing.Size(513, 296);
            this.stiWizardPageInputFile.TabIndex = 1009;
            this.stiWizardPageInputFile.Text = "Data Files";
            this.stiWizardPageInputFile.Visible = false;
            // 
            // groupBoxInputFile
            // 
            this.groupBoxInputFile.Controls.Add(this.panelSettings);
            this.groupBoxInputFile.Controls.Add(this.panelInputFilename);
            this.groupBoxInputFile.Controls.Add(this.panelInputFileNameSecond);
            this.groupBoxInputFile.Location = new System.Drawing.Point(5, 5);
            this.groupBoxInputFile.Name = "groupBoxInputFile";
            this.groupBoxInputFile.Size = new System.Drawing.Size(503, 288);
            this.groupBoxInputFile.TabIndex = 6;
            this.groupBoxInputFile.TabStop = false;
            this.groupBoxInputFile.Text = "Data Files";
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.textBoxDelimeter);
            this.panelSettings.Controls.Add(this.labelDelimeter);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSettings.Location = new System.Drawing.Point(3, 80);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(497, 32);
            this.panelSettings.TabIndex = 3;
            this.panelSettings.Visible = false;
            // 
            // textBoxDelimeter
            // 
            this.textBoxDelimeter.Location = new System.Drawing.Point(184, 6);
            this.textBoxDelimeter.MaxLength = 1;
            this.textBoxDelimeter.Name = "textBoxDelimeter";
            this.textBoxDelimeter.Size = new System.Drawing.Size(54, 20);
            this.textBoxDelimeter.TabIndex = 5;
            this.textBoxDelimeter.Text = ";";
            // 
            // labelDelimeter
            // 
            this.labelDelimeter.AutoSize = true;
            this.labelDelimeter.Location = new System.Drawing.Point(4, 9);
            this.labelDelimeter.Name = "labelDelimeter";
            this.labelDelimeter.Size = new System.Drawing.Size(54, 13);
            this.labelDelimeter.TabIndex = 4;
            this.labelDelimeter.Text = "Delimeter:";
            // 
            // panelInputFilename
            // 
            this.panelInputFilename.Controls.Add(this.labelInputFileNameOne);
            this.panelInputFilename.Controls.Add(this.buttonInputFileName);
            this.panelInputFilename.Controls.Add(this.textBoxInputFileName);
            this.panelInputFilename.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInputFilename.Location = new System.Drawing.Point(3, 48);
            this.panelInputFilename.Name = "panelInputFilename";
            this.panelInputFilename.Size = new System.Drawing.Size(497, 32);
            this.panelInputFilename.TabIndex = 2;
            // 
            // labelInputFileNameOne
            // 
            this.labelInputFileNameOne.Location = new System.Drawing.Point(4, 9);
            this.labelInputFileNameOne.Name = "labelInputFileNameOne";
            this.labelInputFileNameOne.Size = new System.Drawing.Size(174, 12);
            this.labelInputFileNameOne.TabIndex = 4;
            this.labelInputFileNameOne.Text = "XML DataSet Path:";
            // 
            // buttonInputFileName
            // 
            this.buttonInputFileName.Location = new System.Drawing.Point(459, 4);
            this.buttonInputFileName.Name = "buttonInputFileName";
            this.buttonInputFileName.Size = new System.Drawing.Size(33, 23);
            this.buttonInputFileName.TabIndex = 4;
            this.buttonInputFileName.Text = "...";
            this.buttonInputFileName.UseVisualStyleBackColor = true;
            this.buttonInputFileName.Click += new System.EventHandler(this.buttonInputFileName_Click);
            // 
            // textBoxInputFileName
            // 
            this.textBoxInputFileName.Location = new System.Drawing.Point(184, 6);
            this.textBoxInputFileName.Name = "textBoxInputFileName";
            this.textBoxInputFileName.Size = new System.Drawing.Size(273, 20);
            this.textBoxInputFileName.TabIndex = 3;
            // 
            // panelInputFileNameSecond
            // 
            this.panelInputFileNameSecond.Controls.Add(this.labelInputFileNameSecond);
            this.panelInputFileNameSecond.Controls.Add(this.buttonInputFileNameSecond);
            this.panelInputFileNameSecond.Controls.Add(this.textBoxInputFileNameSecond);
            this.panelInputFileNameSecond.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInputFileNameSecond.Location = new System.Drawing.Point(3, 16);
            this.panelInputFileNameSecond.Name = "panelInputFileNameSecond";
            this.panelInputFileNameSecond.Size = new System.Drawing.Size(497, 32);
            this.panelInputFileNameSecond.TabIndex = 1;
            // 
            // labelInputFileNameSecond
            // 
            this.labelInputFileNameSecond.Location = new System.Drawing.Point(4, 9);
            this.labelInputFileNameSecond.Name = "labelInputFileNameSecond";
            this.labelInputFileNameSecond.Size = new System.Drawing.Size(174, 12);
            this.labelInputFileNameSecond.TabIndex = 4;
            this.labelInputFileNameSecond.Text = "XSD Schema Path:";
            // 
            // buttonInputFileNameSecond
            // 
            this.buttonInputFileNameSecond.Location = new System.Drawing.Point(459, 4);
            this.buttonInputFileNameSecond.Name = "buttonInputFileNameSecond";
            this.buttonInputFileNameSecond.Size = new System.Drawing.Size(33, 23);
            this.buttonInputFileNameSecond.TabIndex = 2;
            this.buttonInputFileNameSecond.Text = "...";
            this.buttonInputFileNameSecond.UseVisualStyleBackColor = true;
            this.buttonInputFileNameSecond.Click += new System.EventHandler(this.buttonInputFileNameSecond_Click);
            // 
            // textBoxInputFileNameSecond
            // 
            this.textBoxInputFileNameSecond.Location = new System.Drawing.Point(184, 6);
            this.textBoxInputFileNameSecond.Name = "textBoxInputFileNameSecond";
            this.textBoxInputFileNameSecond.Size = new System.Drawing.Size(273, 20);
            this.textBoxInputFileNameSecond.TabIndex = 0;
            // 
            // stiWizardPageTables
            // 
            this.stiWizardPageTables.Controls.Add(this.groupBoxTables);
            this.stiWizardPageTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiWizardPageTables.Location = new System.Drawing.Point(100, 0);
            this.stiWizardPageTables.Name = "stiWizardPageTables";
            this.stiWizardPageTables.Padding = new System.Windows.Forms.Padding(2);
            this.stiWizardPageTables.Size = new System.Drawing.Size(513, 296);
            this.stiWizardPageTables.TabIndex = 1010;
            this.stiWizardPageTables.Text = "Tables";
            this.stiWizardPageTables.Visible = false;
            // 
            // groupBoxTables
            // 
            this.groupBoxTables.Controls.Add(this.buttonUnCheckAll);
            this.groupBoxTables.Controls.Add(this.buttonCheckAll);
            this.groupBoxTables.Controls.Add(this.listTables);
            this.groupBoxTables.Location = new System.Drawing.Point(5, 5);
            this.groupBoxTables.Name = "groupBoxTables";
            this.groupBoxTables.Size = new System.Drawing.Size(503, 286);
            this.groupBoxTables.TabIndex = 0;
            this.groupBoxTables.TabStop = false;
            this.groupBoxTables.Text = "Tables";
            // 
            // buttonUnCheckAll
            // 
            this.buttonUnCheckAll.Location = new System.Drawing.Point(409, 254);
            this.buttonUnCheckAll.Name = "buttonUnCheckAll";
            this.buttonUnCheckAll.Size = new System.Drawing.Size(88, 23);
            this.buttonUnCheckAll.TabIndex = 5;
            this.buttonUnCheckAll.Text = "Uncheck All";
            this.buttonUnCheckAll.UseVisualStyleBackColor = true;
            this.buttonUnCheckAll.Click += new System.EventHandler(this.buttonUnCheckAll_Click);
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(315, 254);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(88, 23);
            this.buttonCheckAll.TabIndex = 4;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // listTables
            // 
            this.listTables.CheckOnClick = true;
            this.listTables.FormattingEnabled = true;
            this.listTables.Location = new System.Drawing.Point(6, 19);
            this.listTables.Name = "listTables";
            this.listTables.Size = new System.Drawing.Size(491, 229);
            this.listTables.TabIndex = 3;
            // 
            // stiWizardPageOutputFiles
            // 
            this.stiWizardPageOutputFiles.Controls.Add(this.groupBoxOutputFileName);
            this.stiWizardPageOutputFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiWizardPageOutputFiles.Location = new System.Drawing.Point(100, 0);
            this.stiWizardPageOutputFiles.Name = "stiWizardPageOutputFiles";
            this.stiWizardPageOutputFiles.Padding = new System.Windows.Forms.Padding(2);
            this.stiWizardPageOutputFiles.Size = new System.Drawing.Size(513, 296);
            this.stiWizardPageOutputFiles.TabIndex = 1011;
            this.stiWizardPageOutputFiles.Text = "Finish";
            this.stiWizardPageOutputFiles.Visible = false;
            // 
            // groupBoxOutputFileName
            // 
            this.groupBoxOutputFileName.Controls.Add(this.labelFinishText);
            this.groupBoxOutputFileName.Controls.Add(this.labelOutputFileName);
            this.groupBoxOutputFileName.Controls.Add(this.buttonOutputFileName);
            this.groupBoxOutputFileName.Controls.Add(this.textBoxOutputFileName);
            this.groupBoxOutputFileName.Location = new System.Drawing.Point(5, 5);
            this.groupBoxOutputFileName.Name = "groupBoxOutputFileName";
            this.groupBoxOutputFileName.Size = new System.Drawing.Size(503, 286);
            this.groupBoxOutputFileName.TabIndex = 1;
            this.groupBoxOutputFileName.TabStop = false;
            this.groupBoxOutputFileName.Text = "Finish";
            // 
            // labelFinishText
            // 
            this.labelFinishText.Location = new System.Drawing.Point(121, 92);
            this.labelFinishText.Name = "labelFinishText";
            this.labelFinishText.Size = new System.Drawing.Size(255, 145);
            this.labelFinishText.TabIndex = 6;
            this.labelFinishText.Text = "Press Finish to save data and go to start page\r\nor Exit to exit the program";
            this.labelFinishText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutputFileName
            // 
            this.labelOutputFileName.AutoSize = true;
            this.labelOutputFileName.Location = new System.Drawing.Point(7, 25);
            this.labelOutputFileName.Name = "labelOutputFileName";
            this.labelOutputFileName.Size = new System.Drawing.Size(165, 13);
            this.labelOutputFileName.TabIndex = 5;
            this.labelOutputFileName.Text = "Output Business Object File Path:";
            // 
            // buttonOutputFileName
            // 
            this.buttonOutputFileName.Location = new System.Drawing.Point(462, 20);
            this.buttonOutputFileName.Name = "buttonOutputFileName";
            this.buttonOutputFileName.Size = new System.Drawing.Size(33, 23);
            this.buttonOutputFileName.TabIndex = 1;
            this.buttonOutputFileName.Text = "...";
            this.buttonOutputFileName.UseVisualStyleBackColor = true;
            this.buttonOutputFileName.Click += new System.EventHandler(this.buttonOutputFileName_Click);
            // 
            // textBoxOutputFileName
            // 
            this.textBoxOutputFileName.Location = new System.Drawing.Point(187, 22);
            this.textBoxOutputFileName.Name = "textBoxOutputFileName";
            this.textBoxOutputFileName.Size = new System.Drawing.Size(273, 20);
            this.textBoxOutputFileName.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 347);
            this.Controls.Add(this.Wizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data To Business Objects Converter";
            this.Wizard.ResumeLayout(false);
            this.stiWizardPageStart.ResumeLayout(false);
            this.groupBoxWelcome.ResumeLayout(false);
            this.stiWizardPageFormats.ResumeLayout(false);
            this.groupBoxInputFormat.ResumeLayout(false);
            this.groupBoxInputFormat.PerformLayout();
            this.stiWizardPageInputFile.ResumeLayout(false);
            this.groupBoxInputFile.ResumeLayout(false);
            this.panelSettings.ResumeLayout(false);
            this.panelSettings.PerformLayout();
            this.panelInputFilename.ResumeLayout(false);
            this.panelInputFilename.PerformLayout();
            this.panelInputFileNameSecond.ResumeLayout(false);
            this.panelInputFileNameSecond.PerformLayout();
            this.stiWizardPageTables.ResumeLayout(false);
            this.groupBoxTables.ResumeLayout(false);
            this.stiWizardPageOutputFiles.ResumeLayout(false);
            this.groupBoxOutputFileName.ResumeLayout(false);
            this.groupBoxOutputFileName.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
