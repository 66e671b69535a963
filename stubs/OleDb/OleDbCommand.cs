// Stand-in for System.Data.OleDb (see OleDbConnection.cs): only what MainForm uses.
namespace System.Data.OleDb
{
	public sealed class OleDbCommand : System.IDisposable
	{
		public OleDbConnection Connection { get; set; }

		public string CommandText { get; set; }

		public void Dispose()
		{
		}
	}
}
