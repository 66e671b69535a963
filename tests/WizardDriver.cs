[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Converter.Tests
{
	/// <summary>
	/// Drives a shown MainForm as a user does: controls are found by name and the wizard's own
	/// buttons are clicked. A modal message box or dialog is answered by a timer that keeps its
	/// caption in Dialogs and closes it; a rename dialog is given the next name of RenameAnswers.
	/// All UI runs on one thread, through Run.
	/// </summary>
	internal sealed class WizardDriver : System.IDisposable
	{
		private static readonly System.Collections.Concurrent.BlockingCollection<System.Action> work = CreateUiThread();

		public readonly Converter.BusinessObjects.MainForm Form = new Converter.BusinessObjects.MainForm();
		public readonly System.Collections.Generic.List<string> Dialogs = new System.Collections.Generic.List<string>();
		public readonly System.Collections.Generic.Queue<string> RenameAnswers = new System.Collections.Generic.Queue<string>();
		public readonly string Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		private WizardDriver()
		{
			System.IO.Directory.CreateDirectory(this.Folder);
			this.timer.Interval = 50;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			this.timer.Start();
			this.Form.Show();
			System.Windows.Forms.Application.DoEvents();
		}

		public Stimulsoft.BusinessObjects.StiWizard Wizard
		{
			get
			{
				return this.Find<Stimulsoft.BusinessObjects.StiWizard>("Wizard");
			}
		}

		public System.Windows.Forms.CheckedListBox Tables
		{
			get
			{
				return this.Find<System.Windows.Forms.CheckedListBox>("listTables");
			}
		}

		/// <summary>
		/// Runs a test body on the UI thread with a new shown MainForm and rethrows what it threw.
		/// </summary>
		public static void Run(System.Action<WizardDriver> test)
		{
			System.Runtime.ExceptionServices.ExceptionDispatchInfo error = null;
			using (System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim())
			{
				work.Add(delegate
				{
					try
					{
						using (WizardDriver driver = new WizardDriver())
						{
							test(driver);
						}
					}
					catch (System.Exception ex)
					{
						error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex);
					}
					done.Set();
				});
				done.Wait();
			}

			if (error != null)
			{
				error.Throw();
			}
		}

		public T Find<T>(string name) where T : System.Windows.Forms.Control
		{
			return (T)this.Form.Controls.Find(name, true)[0];
		}

		public void Click(string name)
		{
			this.Find<System.Windows.Forms.Button>(name).PerformClick();
		}

		public string Path(string fileName)
		{
			return System.IO.Path.Combine(this.Folder, fileName);
		}

		/// <summary>
		/// Goes from Welcome to the tables page with the given format and input paths.
		/// </summary>
		public void OpenTables(string radioButton, string inputPath, string schemaPath = "")
		{
			this.Click("buttonNext");
			this.Find<System.Windows.Forms.RadioButton>(radioButton).Checked = true;
			this.Click("buttonNext");
			this.Find<System.Windows.Forms.TextBox>("textBoxInputFileName").Text = inputPath;
			this.Find<System.Windows.Forms.TextBox>("textBoxInputFileNameSecond").Text = schemaPath;
			this.Click("buttonNext");
		}

		/// <summary>
		/// Goes on from the tables page to the output page, clicks Finish and reads the file back.
		/// </summary>
		public System.Data.DataSet Finish()
		{
			this.Click("buttonNext");
			this.Click("buttonFinish");
			System.Data.DataSet written = new System.Data.DataSet();
			written.ReadXml(this.Find<System.Windows.Forms.TextBox>("textBoxOutputFileName").Text);
			return written;
		}

		public void Dispose()
		{
			this.timer.Dispose();
			this.Form.Dispose();
			System.IO.Directory.Delete(this.Folder, true);
		}

		private static System.Collections.Concurrent.BlockingCollection<System.Action> CreateUiThread()
		{
			System.Collections.Concurrent.BlockingCollection<System.Action> queue = new System.Collections.Concurrent.BlockingCollection<System.Action>();
			System.Threading.Thread thread = new System.Threading.Thread(delegate ()
			{
				foreach (System.Action action in queue.GetConsumingEnumerable())
				{
					action();
				}
			});
			thread.IsBackground = true;
			thread.SetApartmentState(System.Threading.ApartmentState.STA);
			thread.Start();
			return queue;
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Form top = null;
			foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
			{
				if (form != this.Form && form.Visible)
				{
					top = form;
				}
			}
			if (top == null)
			{
				return;
			}

			this.Dialogs.Add(top.Text);
			if (top is Converter.BusinessObjects.RenameForm && this.RenameAnswers.Count > 0)
			{
				top.Controls.Find("textBoxName", true)[0].Text = this.RenameAnswers.Dequeue();
				// Clicked after this tick, since the timer does not tick again inside its own handler
				// and OK may open a message box.
				top.BeginInvoke(new System.Action(((System.Windows.Forms.Button)top.Controls.Find("buttonOK", true)[0]).PerformClick));
			}
			else
			{
				top.Close();
			}
		}
	}
}
