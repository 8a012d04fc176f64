/*
 * Shows a small dialog that checks for a newer build, asks whether to download it, tracks the
 * download on a progress bar and then offers to run the installer. A check begins from the button
 * or, if the form was built with auto set, on load: CheckForUpdates switches the bar to marquee,
 * disables the button and starts the UpdateChecker, which is given this form. The public handlers
 * then take the check result, download progress and download outcome, and each failure or refusal
 * path re-enables the button. Closing stops the checker and saves the auto-update checkbox.
 */
namespace LanriTix.About
{
    using AppState;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using yK9r96aFGciXalOJend;

    public class UpdateForm : LocalProForm
    {
        private readonly UpdateChecker updateChecker;
        private IContainer components;
        /// <summary>
        /// When true, UpdateForm_Load starts a check at once with no click needed.
        /// </summary>
        private bool autoCheck;
        public Button btnCheck;
        private CheckBox cbAutoUpdate;
        public Label lblInfo;
        private ProgressBar pbUpdate;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UpdateForm(bool auto)
        {
            this.InitializeComponent();
            base.Init();
            this.autoCheck = auto;
            this.updateChecker = new UpdateChecker(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCheck_Click(object sender, EventArgs e)
        {
            this.CheckForUpdates();
        }

        /// <summary>
        /// The bar runs as marquee because the download size is not known yet. Disabling the button
        /// blocks a second start until one of the result paths turns it back on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckForUpdates()
        {
            this.lblInfo.Text = StringLookup.RbmHx0PjplI(574936);
            this.pbUpdate.Style = ProgressBarStyle.Marquee;
            this.pbUpdate.MarqueeAnimationSpeed = 30;
            this.btnCheck.Enabled = false;
            this.updateChecker.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to index 0, the top of the z-order, so lblSep,
        /// the last one moved, ends up in front. AcceptButton lets Enter start a check, and
        /// KeyPreview lets UpdateForm_KeyDown see Escape before the focused control does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
            this.pbUpdate = new ProgressBar();
            this.lblInfo = new Label();
            this.btnCheck = new Button();
            this.cbAutoUpdate = new CheckBox();
            base.SuspendLayout();
            base.btnClose.FlatAppearance.BorderColor = Color.White;
            base.btnClose.Location = new Point(300, 0);
            base.lblFormName.Size = new Size(350, 50);
            base.lblSep.Size = new Size(350, 1);
            this.pbUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pbUpdate.Location = new Point(15, 0x8d);
            this.pbUpdate.Name = StringLookup.RbmHx0PjplI(574978);
            this.pbUpdate.Size = new Size(320, 0x13);
            this.pbUpdate.Style = ProgressBarStyle.Continuous;
            this.pbUpdate.TabIndex = 2;
            this.lblInfo.Location = new Point(15, 0x63);
            this.lblInfo.Name = StringLookup.RbmHx0PjplI(560476);
            this.lblInfo.Size = new Size(320, 30);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCheck.Location = new Point(0x5c, 0xae);
            this.btnCheck.Name = StringLookup.RbmHx0PjplI(560298);
            this.btnCheck.Size = new Size(0xa7, 0x1d);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = StringLookup.RbmHx0PjplI(575010);
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            this.cbAutoUpdate.AutoSize = true;
            this.cbAutoUpdate.Location = new Point(0x4f, 0x47);
            this.cbAutoUpdate.Name = StringLookup.RbmHx0PjplI(560384);
            this.cbAutoUpdate.Size = new Size(0xc1, 0x11);
            this.cbAutoUpdate.TabIndex = 5;
            this.cbAutoUpdate.Text = StringLookup.RbmHx0PjplI(575044);
            this.cbAutoUpdate.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnCheck;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(350, 220);
            base.Controls.Add(this.cbAutoUpdate);
            base.Controls.Add(this.btnCheck);
            base.Controls.Add(this.lblInfo);
            base.Controls.Add(this.pbUpdate);
            base.Icon = (Icon) resources.GetObject(StringLookup.RbmHx0PjplI(21248));
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringLookup.RbmHx0PjplI(575110);
            this.Text = StringLookup.RbmHx0PjplI(575134);
            base.FormClosing += new FormClosingEventHandler(this.UpdateForm_FormClosing);
            base.Load += new EventHandler(this.UpdateForm_Load);
            base.KeyDown += new KeyEventHandler(this.UpdateForm_KeyDown);
            base.Controls.SetChildIndex(this.pbUpdate, 0);
            base.Controls.SetChildIndex(this.lblInfo, 0);
            base.Controls.SetChildIndex(this.btnCheck, 0);
            base.Controls.SetChildIndex(this.cbAutoUpdate, 0);
            base.Controls.SetChildIndex(base.lblFormName, 0);
            base.Controls.SetChildIndex(base.btnClose, 0);
            base.Controls.SetChildIndex(base.lblSep, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Returns true only when the user agrees to download. In that case the button stays
        /// disabled and the bar is reset with its Maximum set to the reported Size, ready for
        /// OnDownloadingInstallerFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool OnCheckForUpdateFinished(DownloadedVersionInfo versionInfo)
        {
            // An error, an empty installer URL or a missing version counts as a failed check.
            if (versionInfo.Error || ((versionInfo.InstallerUrl.Length == 0) || (versionInfo.LatestVersion == null)))
            {
                this.pbUpdate.Style = ProgressBarStyle.Continuous;
                this.pbUpdate.Value = 0;
                MessageBoxFa.Show(StringLookup.RbmHx0PjplI(573766), StringLookup.RbmHx0PjplI(573930), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = StringLookup.RbmHx0PjplI(573952);
                this.btnCheck.Enabled = true;
                return false;
            }
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            if (version.CompareTo(versionInfo.LatestVersion) >= 0)
            {
                this.pbUpdate.Style = ProgressBarStyle.Continuous;
                this.pbUpdate.Value = 0;
                MessageBoxFa.Show(StringLookup.RbmHx0PjplI(574000), StringLookup.RbmHx0PjplI(573930), MessageBoxFaButtons.OK, MessageBoxFaIcon.Asterisk);
                this.lblInfo.Text = StringLookup.RbmHx0PjplI(574000);
                this.btnCheck.Enabled = true;
                return false;
            }
            if (MessageBoxFa.Show(string.Format(StringLookup.RbmHx0PjplI(574078), version, versionInfo.LatestVersion), 
                StringLookup.RbmHx0PjplI(573930), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                this.lblInfo.Text = StringLookup.RbmHx0PjplI(574292);
                this.pbUpdate.Style = ProgressBarStyle.Continuous;
                this.pbUpdate.Value = 0;
                this.pbUpdate.Maximum = versionInfo.Size;
                return true;
            }
            this.lblInfo.Text = "";
            this.pbUpdate.Style = ProgressBarStyle.Continuous;
            this.pbUpdate.Value = 0;
            this.btnCheck.Enabled = true;
            return false;
        }

        /// <summary>
        /// On error the button is re-enabled. If the user declines to install, the downloaded file
        /// is deleted, with any delete failure ignored, and then Utils.CopyDB runs with the Update
        /// type. If the user accepts, the installer is started and the application exits. If
        /// starting it throws, the file is deleted instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnDownloadInstallerFinished(DownloadInstallerInfo info)
        {
            if (info.Error)
            {
                MessageBoxFa.Show(StringLookup.RbmHx0PjplI(574336), StringLookup.RbmHx0PjplI(573930), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = StringLookup.RbmHx0PjplI(574512);
                this.btnCheck.Enabled = true;
            }
            else if (MBFDialogResult.Yes != MessageBoxFa.Show(StringLookup.RbmHx0PjplI(574572) + StringLookup.RbmHx0PjplI(11422) + AppSettings.ExecutableDirectory + StringLookup.RbmHx0PjplI(11422) + StringLookup.RbmHx0PjplI(574738), StringLookup.RbmHx0PjplI(573930), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
            {
                this.lblInfo.Text = StringLookup.RbmHx0PjplI(574806);
                this.btnCheck.Enabled = true;
                try
                {
                    File.Delete(info.Path);
                }
                catch
                {
                }
                Utils.CopyDB(Utils.CopyDBTypes.Update);
            }
            else
            {
                try
                {
                    Process.Start(info.Path);
                    base.Close();
                    // Exit runs only when Process.Start did not throw. Otherwise control falls
                    // into the catch block below.
                    Application.Exit();
                    return;
                }
                catch (Exception)
                {
                    MessageBoxFa.Show(StringLookup.RbmHx0PjplI(574862), StringLookup.RbmHx0PjplI(573930), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    try
                    {
                        File.Delete(info.Path);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Each call advances the bar by 0x2000 (8192) and clamps at Maximum. For example, with
        /// Maximum 20000 and Value 16384, the sum 24576 is too large, so Value becomes 20000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnDownloadingInstallerFile()
        {
            if ((this.pbUpdate.Value + 0x2000) > this.pbUpdate.Maximum)
            {
                this.pbUpdate.Value = this.pbUpdate.Maximum;
            }
            else
            {
                this.pbUpdate.Value += 0x2000;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checker is stopped before the setting is saved.
            this.updateChecker.Stop();
            if (Utils.DisplayData != null)
            {
                // The setting is stored as 2 for checked and 1 for unchecked. UpdateForm_Load
                // treats only 2 as checked.
                Utils.DisplayData.AutoUpdate = this.cbAutoUpdate.Checked ? 2 : 1;
                Utils.DisplayData.Save();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateForm_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData != null)
            {
                this.cbAutoUpdate.Checked = Utils.DisplayData.AutoUpdate == 2;
            }
            else
            {
                // With no DisplayData there is nowhere to load or save the setting, so the
                // checkbox is disabled and UpdateForm_FormClosing skips saving.
                this.cbAutoUpdate.Enabled = false;
            }
            if (this.autoCheck)
            {
                this.CheckForUpdates();
            }
        }
    }
}
