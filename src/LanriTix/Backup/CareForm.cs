/*
 * Builds the dialog each care window derives from. The constructor sets the title, the text and
 * the run button's caption, and shows or hides the path box and browse button. Clicking the run
 * button calls the subclass's Run: true closes the window, false keeps it open, and any exception
 * is shown as an error with the window left open. Browse does nothing unless a subclass overrides
 * it.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace LanriTix.Backup
{
	/// <summary>
	/// The dialog of the database care windows: a text, a path with its browse button where the
	/// job needs one, the button that runs the job and the one that closes.
	/// </summary>
	public abstract class CareForm : ValdaLor.Forms.LocalForm
	{
		protected Label lblText;
		protected TextBox txtPath;
		protected Button btnBrowse;
		protected Button btnRun;
		protected Button btnCancel;

		protected CareForm(string title, string text, string run, bool path)
		{
			// Must come first, since the controls set below are null until it creates them.
			InitializeComponent();
			Text = title;
			lblText.Text = text;
			btnRun.Text = run;
			// With path false both controls are hidden, but txtPath still exists and stays
			// readable by subclasses.
			txtPath.Visible = btnBrowse.Visible = path;
		}

		/// <summary>
		/// Does the job; false leaves the window open.
		/// </summary>
		protected abstract bool Run();

		protected virtual void Browse()
		{
		}

		private void btnRun_Click(object sender, EventArgs e)
		{
			try
			{
				if (Run())
					Close();
			}
			catch (Exception ex)
			{
				MessageBoxFa.Show(ex.Message, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
		}

		private void InitializeComponent()
		{
			lblText = new Label();
			txtPath = new TextBox();
			btnBrowse = new Button();
			btnRun = new Button();
			btnCancel = new Button();
			SuspendLayout();
			lblText.Location = new System.Drawing.Point(12, 12);
			lblText.Name = "lblText";
			lblText.Size = new System.Drawing.Size(396, 52);
			txtPath.Location = new System.Drawing.Point(12, 72);
			txtPath.Name = "txtPath";
			txtPath.RightToLeft = RightToLeft.No;
			txtPath.Size = new System.Drawing.Size(300, 21);
			btnBrowse.Location = new System.Drawing.Point(318, 70);
			btnBrowse.Name = "btnBrowse";
			btnBrowse.Size = new System.Drawing.Size(90, 23);
			btnBrowse.Text = "انتخاب...";
			btnBrowse.Click += (s, e) => Browse();
			btnRun.Location = new System.Drawing.Point(222, 112);
			btnRun.Name = "btnRun";
			btnRun.Size = new System.Drawing.Size(90, 23);
			btnRun.Click += new EventHandler(btnRun_Click);
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(318, 112);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(90, 23);
			btnCancel.Text = "انصراف";
			btnCancel.Click += (s, e) => Close();
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(420, 147);
			Controls.Add(lblText);
			Controls.Add(txtPath);
			Controls.Add(btnBrowse);
			Controls.Add(btnRun);
			Controls.Add(btnCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
