/*
 * Lets the user pick contacts and write one SMS template, then builds a personalized message for
 * each checked contact and shows them in a sending dialog. On Load, contacts come from
 * SchemaUpgrader.GetSubjects() into _customers, and the checklist is filled in the same order. On
 * OK, each checked row index selects the contact at the same index in _customers. Double-clicking
 * a parameter inserts its #token# at the caret.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Schema.Maintenance;
using TextRecords;

namespace LanriTix.Tools
{
    public class SMSGroupSendForm : LocalForm
    {
        /// <summary>
        /// Filled on Load; index i matches checklist item i.
        /// </summary>
        private List<TextRecord> _customers;
        private System.ComponentModel.IContainer _components;

        private Button _btnCancel;
        private Button _btnOk;
        private OpenFileDialog _openFileDialog1;
        private GroupBox _gboxCheckedCustomers;
        private GroupBox _gboxMessageRequest;
        private Label _lblMobile;
        private TextBox _txtSendingMessage;
        private ListView _lstParameters;
        private ColumnHeader _colParameters;
        private Button _btnHelp;
        private EasyListCheckedBox _chklstCustomers;

        public SMSGroupSendForm()
        {
            InitializeComponent();
        }
        private void SMSGroupSendForm_Load(object sender, EventArgs e)
        {
            _customers = SchemaUpgrader.GetSubjects();
            // Each item reads name:mobile and follows _customers order, which the send loop relies
            // on.
            _chklstCustomers.SetData(Array.ConvertAll(_customers.ToArray(),
                                                      c => c.SecondText + ":" + c.FourthText));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Clears the search text, rejects an empty selection, then walks every item by index.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _chklstCustomers.TxtSearch.Text = "";
            if (_chklstCustomers.CheckedList.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show("حداقل یک مخاطب را انتخاب نمایید.", "خطا",
                                   MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }


            var messages = new List<ValdaLor.Code.SMSMessage>();
            // The loop indexes _customers with the item index, so the checklist must keep
            // _customers order.
            for (int i = 0; i < _chklstCustomers.CheckedList.Items.Count; i++)
            {
                if (_chklstCustomers.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    string message = _txtSendingMessage.Text;
                    // #Name# and #Company# both take SecondText, and #LastName# takes FirstText;
                    // with template "Hi #Name#" and SecondText "A" the message is "Hi A".
                    message = message.Replace("#Name#", _customers[i].SecondText);
                    message = message.Replace("#LastName#", _customers[i].FirstText);
                    message = message.Replace("#Company#", _customers[i].SecondText);
                    message = message.Replace("#DateTime#", Converters.DateFormatter.ToPersianDate(DateTime.Today));

                    // Each message carries the contact's SecondText, FourthText and the filled-in
                    // text.
                    messages.Add(new ValdaLor.Code.SMSMessage(_customers[i].SecondText, _customers[i].FourthText, message));
                }
            }

            var frmSendProgress= new SMSSendingForm(messages);
            frmSendProgress.ShowDialog();
        }
        /// <summary>
        /// Splices the token in at the caret without replacing any selection. With text "ab", caret
        /// 1 and "Name" chosen, the text becomes "a#Name#b" and the caret moves to 1 + 6 = 7.
        /// </summary>
        private void lstParameters_DoubleClick(object sender, EventArgs e)
        {
            string strParameter = "#" + _lstParameters.SelectedItems[0].Text + "#";

            int intTextArea = _txtSendingMessage.SelectionStart;

            string strText = _txtSendingMessage.Text.Substring(0, intTextArea);

            strText += strParameter;

            strText += _txtSendingMessage.Text.Substring(intTextArea);
            _txtSendingMessage.Text = strText;
            _txtSendingMessage.SelectionStart = intTextArea + strParameter.Length;
            _txtSendingMessage.Focus();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBoxFa.Show("توجه داشته باشید که جمله (#Name#) با نام و (#LastName#) با فامیلی مخاطب جایگزین می گردد.",
                "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the click, double-click and Load handlers; CancelButton
        /// makes Esc act like the exit button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SMSGroupSendForm));
            _btnOk = new System.Windows.Forms.Button();
            _btnCancel = new System.Windows.Forms.Button();
            _openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            _gboxCheckedCustomers = new System.Windows.Forms.GroupBox();
            _chklstCustomers = new ValdaLor.Controls.EasyListCheckedBox();
            _gboxMessageRequest = new System.Windows.Forms.GroupBox();
            _lblMobile = new System.Windows.Forms.Label();
            _txtSendingMessage = new System.Windows.Forms.TextBox();
            _lstParameters = new System.Windows.Forms.ListView();
            _colParameters = new System.Windows.Forms.ColumnHeader();
            var listViewItem1 = new System.Windows.Forms.ListViewItem("Name");
            var listViewItem2 = new System.Windows.Forms.ListViewItem("LastName");
            var listViewItem3 = new System.Windows.Forms.ListViewItem("Company");
            var listViewItem4 = new System.Windows.Forms.ListViewItem("DateTime");
            _btnHelp = new System.Windows.Forms.Button();
            _gboxCheckedCustomers.SuspendLayout();
            _gboxMessageRequest.SuspendLayout();
            SuspendLayout();
            // 
            // _btnOk
            // 
            _btnOk.Location = new System.Drawing.Point(560, 416);
            _btnOk.Name = "_btnOk";
            _btnOk.Size = new System.Drawing.Size(75, 23);
            _btnOk.TabIndex = 8;
            _btnOk.Text = "ارسال پیام";
            _btnOk.UseVisualStyleBackColor = true;
            _btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // _btnCancel
            // 
            _btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _btnCancel.Location = new System.Drawing.Point(641, 416);
            _btnCancel.Name = "_btnCancel";
            _btnCancel.Size = new System.Drawing.Size(75, 23);
            _btnCancel.TabIndex = 9;
            _btnCancel.Text = "خروج";
            _btnCancel.UseVisualStyleBackColor = true;
            _btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // _openFileDialog1
            // 
            _openFileDialog1.Filter = "فایلهای تصویری|*.jpg *.bmp *.gif|همه فایلها|*.*";
            // 
            // _gboxCheckedCustomers
            // 
            _gboxCheckedCustomers.Controls.Add(_chklstCustomers);
            _gboxCheckedCustomers.Location = new System.Drawing.Point(10, 12);
            _gboxCheckedCustomers.Name = "_gboxCheckedCustomers";
            _gboxCheckedCustomers.Size = new System.Drawing.Size(350, 398);
            _gboxCheckedCustomers.TabIndex = 5;
            _gboxCheckedCustomers.TabStop = false;
            _gboxCheckedCustomers.Text = "تائید مخاطبها";
            // 
            // _chklstCustomers
            // 
            _chklstCustomers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _chklstCustomers.Location = new System.Drawing.Point(6, 20);
            _chklstCustomers.Name = "_chklstCustomers";
            _chklstCustomers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _chklstCustomers.Size = new System.Drawing.Size(338, 372);
            _chklstCustomers.TabIndex = 0;
            // 
            // _gboxMessageRequest
            // 
            _gboxMessageRequest.Controls.Add(_lblMobile);
            _gboxMessageRequest.Controls.Add(_txtSendingMessage);
            _gboxMessageRequest.Controls.Add(_lstParameters);
            _gboxMessageRequest.Location = new System.Drawing.Point(366, 12);
            _gboxMessageRequest.Name = "_gboxMessageRequest";
            _gboxMessageRequest.Size = new System.Drawing.Size(350, 398);
            _gboxMessageRequest.TabIndex = 6;
            _gboxMessageRequest.TabStop = false;
            _gboxMessageRequest.Text = "متن ارسالی";
            // 
            // _lblMobile
            // 
            _lblMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            _lblMobile.AutoSize = true;
            _lblMobile.Location = new System.Drawing.Point(295, 186);
            _lblMobile.Name = "_lblMobile";
            _lblMobile.Size = new System.Drawing.Size(49, 13);
            _lblMobile.TabIndex = 9;
            _lblMobile.Text = "متن پیام";
            // 
            // _txtSendingMessage
            // 
            _txtSendingMessage.AccessibleName = "MessageRequestText";
            _txtSendingMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            _txtSendingMessage.Location = new System.Drawing.Point(6, 202);
            _txtSendingMessage.Multiline = true;
            _txtSendingMessage.Name = "_txtSendingMessage";
            _txtSendingMessage.Size = new System.Drawing.Size(338, 183);
            _txtSendingMessage.TabIndex = 3;
            // 
            // _lstParameters
            // 
            _lstParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            _lstParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _colParameters });
            _lstParameters.FullRowSelect = true;
            _lstParameters.GridLines = true;
            _lstParameters.HideSelection = false;
            _lstParameters.Items.AddRange(new System.Windows.Forms.ListViewItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4 });
            _lstParameters.Location = new System.Drawing.Point(6, 29);
            _lstParameters.MultiSelect = false;
            _lstParameters.Name = "_lstParameters";
            _lstParameters.RightToLeftLayout = true;
            _lstParameters.Size = new System.Drawing.Size(338, 154);
            _lstParameters.TabIndex = 2;
            _lstParameters.UseCompatibleStateImageBehavior = false;
            _lstParameters.View = System.Windows.Forms.View.Details;
            _lstParameters.DoubleClick += new System.EventHandler(lstParameters_DoubleClick);
            // 
            // _colParameters
            // 
            _colParameters.Text = "پارامتر";
            _colParameters.Width = 320;
            // 
            // _btnHelp
            // 
            _btnHelp.Location = new System.Drawing.Point(10, 416);
            _btnHelp.Name = "_btnHelp";
            _btnHelp.Size = new System.Drawing.Size(75, 23);
            _btnHelp.TabIndex = 7;
            _btnHelp.Text = "راهنما";
            _btnHelp.UseVisualStyleBackColor = true;
            _btnHelp.Click += new System.EventHandler(btnHelp_Click);
            // 
            // SMSGroupSendForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = _btnCancel;
            ClientSize = new System.Drawing.Size(728, 451);
            Controls.Add(_btnHelp);
            Controls.Add(_gboxMessageRequest);
            Controls.Add(_gboxCheckedCustomers);
            Controls.Add(_btnOk);
            Controls.Add(_btnCancel);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(744, 477);
            Name = "SMSGroupSendForm";
            Text = "ارسال پیام گروهی";
            Load += new System.EventHandler(SMSGroupSendForm_Load);
            _gboxCheckedCustomers.ResumeLayout(false);
            _gboxMessageRequest.ResumeLayout(false);
            _gboxMessageRequest.PerformLayout();
            ResumeLayout(false);
        }
    }
}
