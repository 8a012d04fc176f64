/*
 * Takes the caller's message list and shows one row per message in the same order. Send walks the
 * list by index and writes each outcome into both the message object and the row at that index.
 * The Send button stays disabled after one pass, so the list is sent only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
    /// <summary>
    /// Lists the messages and, on Send, sends each through SMS.SendSMS and shows its result in its
    /// row (and in the message's Send and Result). A person with no mobile number is reported in
    /// their row and skipped.
    /// </summary>
    public class SMSSendingForm : LocalForm
    {
        private readonly List<SMSMessage> _messages;

        private ListView _lstMessages;
        private Button _btnSend;
        private Button _btnClose;

        public SMSSendingForm(List<SMSMessage> messages)
        {
            _messages = messages;
            InitializeComponent();
            // Rows are added in list order, so row i belongs to _messages[i], and btnSend_Click
            // relies on this.
            foreach (SMSMessage m in messages)
                _lstMessages.Items.Add(new ListViewItem(new string[] { m.Name, m.Mobile, m.Message, "" }));
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            _btnSend.Enabled = false;
            for (int i = 0; i < _messages.Count; i++)
            {
                SMSMessage m = _messages[i];
                // Starts as the no-number text. SendSMS overwrites it through out only when a
                // number is present.
                string error = "شماره همراه ندارد، ارسال نشد.";
                if (!string.IsNullOrWhiteSpace(m.Mobile))
                    m.Send = SMS.SendSMS(m.Mobile, m.Message, out error);
                // Result gets the success text when Send is true, otherwise the error text.
                m.Result = m.Send ? "ارسال شد." : error;
                _lstMessages.Items[i].SubItems[3].Text = m.Result;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            _lstMessages = new System.Windows.Forms.ListView();
            _btnSend = new System.Windows.Forms.Button();
            _btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // _lstMessages
            // 
            _lstMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            _lstMessages.Columns.Add("نام", 110);
            _lstMessages.Columns.Add("شماره همراه", 90);
            _lstMessages.Columns.Add("متن پیام", 270);
            _lstMessages.Columns.Add("نتیجه", 230);
            _lstMessages.FullRowSelect = true;
            _lstMessages.GridLines = true;
            _lstMessages.Location = new System.Drawing.Point(10, 12);
            _lstMessages.Name = "_lstMessages";
            _lstMessages.RightToLeftLayout = true;
            _lstMessages.Size = new System.Drawing.Size(728, 388);
            _lstMessages.TabIndex = 0;
            _lstMessages.View = System.Windows.Forms.View.Details;
            // 
            // _btnSend
            // 
            _btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            _btnSend.Location = new System.Drawing.Point(582, 416);
            _btnSend.Name = "_btnSend";
            _btnSend.Size = new System.Drawing.Size(75, 23);
            _btnSend.TabIndex = 1;
            _btnSend.Text = "ارسال";
            _btnSend.UseVisualStyleBackColor = true;
            _btnSend.Click += new System.EventHandler(btnSend_Click);
            // 
            // _btnClose
            // 
            _btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            _btnClose.Location = new System.Drawing.Point(663, 416);
            _btnClose.Name = "_btnClose";
            _btnClose.Size = new System.Drawing.Size(75, 23);
            _btnClose.TabIndex = 2;
            _btnClose.Text = "بستن";
            _btnClose.UseVisualStyleBackColor = true;
            _btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // SMSSendingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = _btnClose;
            ClientSize = new System.Drawing.Size(748, 451);
            Controls.Add(_lstMessages);
            Controls.Add(_btnSend);
            Controls.Add(_btnClose);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SMSSendingForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ارسال پیامک";
            ResumeLayout(false);
        }
    }
}
