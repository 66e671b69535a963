// Stand-in for System.Data.OleDb with the Microsoft.ACE.OLEDB.12.0 provider: Mono does not
// implement OLE DB, and the provider is a Windows component. The project compiles these files
// only when not building on Windows, where System.Data's own classes are used. They hold only
// what MainForm uses, and read CSV folders, dBASE folders and Excel workbooks themselves.
namespace System.Data.OleDb
{
	public sealed class OleDbConnection : System.IDisposable
	{
		public string ConnectionString { get; set; }

		/// <summary>
		/// The folder (Text, dBASE) or the workbook (Excel) named by Data Source; set by Open.
		/// </summary>
		internal string DataSource { get; private set; }

		/// <summary>
		/// The first part of Extended Properties, such as "Text", "dBASE IV" or "Excel 8.0".
		/// </summary>
		internal string Format { get; private set; }

		/// <summary>
		/// Whether the first row holds the column names: HDR of Extended Properties, Yes when absent.
		/// </summary>
		internal bool HasHeader { get; private set; }

		public void Open()
		{
			System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
			builder.ConnectionString = this.ConnectionString;
			this.DataSource = (string)builder["Data Source"];

			string[] parts = ((string)builder["Extended Properties"]).Split(';');
			this.Format = parts[0].Trim();
			this.HasHeader = true;
			for (int index = 1; index < parts.Length; index++)
			{
				string[] pair = parts[index].Split('=');
				if (pair[0].Trim().Equals("HDR", System.StringComparison.OrdinalIgnoreCase))
				{
					this.HasHeader = !pair[1].Trim().Equals("No", System.StringComparison.OrdinalIgnoreCase);
				}
			}
		}

		/// <summary>
		/// Lists the worksheets of the workbook as the provider's Tables schema.
		/// </summary>
		public System.Data.DataTable GetSchema(string collectionName)
		{
			return OleDbWorkbook.ListSheets(this.DataSource);
		}

		/// <summary>
		/// The path of a file in the Data Source folder. As on Windows, a file whose name differs
		/// only in case is found too.
		/// </summary>
		internal string FindFile(string fileName)
		{
			string path = System.IO.Path.Combine(this.DataSource, fileName);
			if (!System.IO.File.Exists(path))
			{
				foreach (string other in System.IO.Directory.GetFiles(this.DataSource))
				{
					if (System.IO.Path.GetFileName(other).Equals(fileName, System.StringComparison.OrdinalIgnoreCase))
					{
						return other;
					}
				}
			}
			return path;
		}

		public void Dispose()
		{
		}
	}
}
