/*
 * Shows fixed Persian steps for printing a cheque. One button opens the print settings dialog
 * modally. The close button is also the form's CancelButton, so Escape closes the form too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanriTix.PrintCheck
{
    /// <summary>
    /// راهنمای چاپ چک، با دکمه ای که تنظیمات چاپ را باز می کند؛ CheckPrintForm پس از بسته شدن این
    /// پنجره تنظیمات را دوباره می خواند.
    /// </summary>
    public class HelpPrintForm : ValdaLor.Forms.LocalForm
    {
        public HelpPrintForm()
        {
            InitializeComponent();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog's result is not read here.
            new Setting.PrintSettingForm().ShowDialog();
        }

        private void InitializeComponent()
        {
            this.lblHelp = new Label();
            this.btnSetting = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new Point(12, 12);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(416, 150);
            this.lblHelp.Text = "۱- چک را در راستای طول کاغذ A4، در میانه پهنای آن و نزدیک لبه بالا بگذارید؛ نوشته ها چرخیده چاپ می شوند.\n" +
                "۲- تاریخ، مبلغ، در وجه و شرح را وارد کنید و پیش نمایش را ببینید.\n" +
                "۳- فونت ها، واحد مبلغ، نویسه پرکننده و گزینه ها در همان پنجره ذخیره می شوند.\n" +
                "۴- اگر نوشته ها روی خانه های چک نیفتاد، در تنظیمات چاپ جابجایی افقی و عمودی را (به صدم اینچ) تغییر دهید.";
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new Point(12, 170);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(110, 25);
            this.btnSetting.Text = "تنظیمات چاپ";
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(348, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.Text = "بستن";
            // 
            // HelpPrintForm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(440, 207);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpPrintForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "راهنمای چاپ چک";
            this.ResumeLayout(false);
        }

        private Label lblHelp;
        private Button btnSetting;
        private Button btnClose;
    }
}
