/*
 * Runs the main wizard form as the application's message loop.
 */
namespace Converter.BusinessObjects
{
	internal static class Program
	{
		[System.STAThread]
		private static void Main()
		{
			System.Windows.Forms.Application.Run(new MainForm());
		}
	}
}
