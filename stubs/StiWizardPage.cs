// Stand-in for the wizard page of the control library that MainForm was designed with, which
// can't be had here. It holds only what MainForm uses.
namespace Stimulsoft.BusinessObjects
{
	/// <summary>
	/// One page of a StiWizard; its Text is the page title.
	/// </summary>
	public class StiWizardPage : System.Windows.Forms.Panel
	{
	}
}
