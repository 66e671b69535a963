// Stand-in for the wizard control of the control library that MainForm was designed with, which
// can't be had here. It holds only what MainForm uses: pages, Back/Next/Finish/cancel buttons and
// the properties that MainForm's designer code sets.
namespace Stimulsoft.BusinessObjects
{
	/// <summary>
	/// Shows one of its StiWizardPage children at a time; the pages are numbered 0, 1, ... in the
	/// order they are added. The buttons lie in the bottom strip that Padding.Bottom leaves free,
	/// and the pages fill the rest inside Padding.
	/// </summary>
	public class StiWizard : System.Windows.Forms.Panel
	{
		private readonly System.Collections.Generic.List<StiWizardPage> pages = new System.Collections.Generic.List<StiWizardPage>();
		private int selectedIndex;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonFinish;
		private System.Windows.Forms.Button buttonCancel;

		public event System.EventHandler SelectedIndexChanged;

		public event System.EventHandler FinishClick;

		public event System.EventHandler CancelClick;

		public StiWizard()
		{
			this.InitializeComponent();
		}

		public string CancelText
		{
			get
			{
				return this.buttonCancel.Text;
			}
			set
			{
				this.buttonCancel.Text = value;
			}
		}

		/// <summary>
		/// Setting it shows that page and then raises SelectedIndexChanged, so a handler that sets
		/// it again leaves the wizard on the page it set last.
		/// </summary>
		public int SelectedIndex
		{
			get
			{
				return this.selectedIndex;
			}
			set
			{
				this.ShowPage(value);

				if (this.SelectedIndexChanged != null)
				{
					this.SelectedIndexChanged(this, System.EventArgs.Empty);
				}
			}
		}

		// Set by the designer code; this stand-in draws no header or progress tree.
		public System.Drawing.Color ContentColor { get; set; }

		public bool DrawPageBorders { get; set; }

		public System.Drawing.Image HeaderBackgroundImage { get; set; }

		public System.Drawing.Color HeaderColor { get; set; }

		public System.Drawing.Font HeaderDescriptionFont { get; set; }

		public int HeaderHeight { get; set; }

		public bool HeaderOnAll { get; set; }

		public System.Drawing.Color HeaderTextColor { get; set; }

		public System.Drawing.Font HeaderTitleFont { get; set; }

		public bool HelpButtonVisible { get; set; }

		public bool ProgressTreeOneLevel { get; set; }

		public bool ShowHeader { get; set; }

		public bool ShowHeaderImageAtRight { get; set; }

		public bool ShowHeaderText { get; set; }

		public bool ShowProgressLine { get; set; }

		public System.Drawing.Font TreeProgressFont { get; set; }

		public int TreeProgressWidth { get; set; }

		protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
		{
			base.OnControlAdded(e);

			StiWizardPage page = e.Control as StiWizardPage;
			if (page != null)
			{
				this.pages.Add(page);
			}
		}

		/// <summary>
		/// The designer code leaves every page hidden, so the selected page is shown here.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.ShowPage(this.selectedIndex);
		}

		protected override void OnLayout(System.Windows.Forms.LayoutEventArgs levent)
		{
			base.OnLayout(levent);

			int top = this.ClientSize.Height - (this.Padding.Bottom + this.buttonCancel.Height) / 2;
			this.buttonCancel.Location = new System.Drawing.Point(this.ClientSize.Width - this.buttonCancel.Width - 12, top);
			this.buttonNext.Location = new System.Drawing.Point(this.buttonCancel.Left - this.buttonNext.Width - 12, top);
			this.buttonFinish.Location = this.buttonNext.Location;
			this.buttonBack.Location = new System.Drawing.Point(this.buttonNext.Left - this.buttonBack.Width, top);
		}

		private void ShowPage(int index)
		{
			this.selectedIndex = index;

			for (int pageIndex = 0; pageIndex < this.pages.Count; pageIndex++)
			{
				this.pages[pageIndex].Visible = pageIndex == index;
			}

			this.buttonBack.Visible = index > 0;
			this.buttonNext.Visible = index < this.pages.Count - 1;
			this.buttonFinish.Visible = index == this.pages.Count - 1;
		}

		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			this.SelectedIndex = this.selectedIndex - 1;
		}

		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			this.SelectedIndex = this.selectedIndex + 1;
		}

		private void buttonFinish_Click(object sender, System.EventArgs e)
		{
			if (this.FinishClick != null)
			{
				this.FinishClick(this, System.EventArgs.Empty);
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			if (this.CancelClick != null)
			{
				this.CancelClick(this, System.EventArgs.Empty);
			}
		}

		private void InitializeComponent()
		{
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonFinish = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonBack
			// 
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(75, 23);
			this.buttonBack.TabIndex = 100;
			this.buttonBack.Text = "< Back";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(75, 23);
			this.buttonNext.TabIndex = 101;
			this.buttonNext.Text = "Next >";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonFinish
			// 
			this.buttonFinish.Name = "buttonFinish";
			this.buttonFinish.Size = new System.Drawing.Size(75, 23);
			this.buttonFinish.TabIndex = 102;
			this.buttonFinish.Text = "Finish";
			this.buttonFinish.UseVisualStyleBackColor = true;
			this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 103;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// StiWizard
			// 
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonFinish);
			this.Controls.Add(this.buttonCancel);
			this.ResumeLayout(false);
		}
	}
}
