namespace Converter.BusinessObjects
{
	/// <summary>
	/// Asks for a new name for a table whose name is already in the data set. It closes only
	/// through OK with a name that is not empty and not yet in the data set; the caller then takes
	/// the name from textBoxName.
	/// </summary>
	public class RenameForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelName;
		internal System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Button buttonOK;
		private readonly System.Data.DataSet dataSet;

		public RenameForm(System.Data.DataSet dataSet, string tableName)
		{
			this.InitializeComponent();
			this.dataSet = dataSet;
			this.labelName.Text = "Table \"" + tableName + "\" already exists. New table name:";
			this.textBoxName.Text = tableName;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			if (this.textBoxName.Text.Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Please Enter Table Name!", "Warning",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}

			if (this.dataSet.Tables.Contains(this.textBoxName.Text))
			{
				System.Windows.Forms.MessageBox.Show(this, "Table \"" + this.textBoxName.Text + "\" already exists!", "Warning",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}

			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(12, 9);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(330, 30);
			this.labelName.TabIndex = 0;
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(12, 42);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(330, 20);
			this.textBoxName.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(267, 72);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// RenameForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "RenameForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rename Table";
			// Set after Text, since Mono keeps the outer size and takes the title bar from the
			// client area when a form without a control box gets its Text.
			this.ClientSize = new System.Drawing.Size(354, 107);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
