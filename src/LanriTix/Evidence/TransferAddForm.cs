/*
 * Records a money transfer between two categories taken from one shared category list, either as a
 * new row or by overwriting an existing one. The constructor's id picks the mode: zero means
 * insert, and any other value is the ID of the row that the Load handler reads back into the
 * controls. Both combo boxes are filled from the same list in the same order, so a selected index
 * maps straight back to a list entry when saving. Saving rejects an identical source and
 * destination, runs the validator, writes the row and closes with OK, while every amount edit
 * refreshes a spelled-out line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;
using System.Drawing;
using Data;
using Schema.Maintenance;
using Subjects;

namespace LanriTix.Evidence
{
    public class TransferAddForm : LocalForm
    {
        /// <summary>
        /// Zero selects insert mode; any non-zero value is the ID used by the SELECT on load and by
        /// the UPDATE's WHERE clause.
        /// </summary>
        private int sanadId;
        /// <summary>
        /// Item order must match both combo boxes, because saving indexes this list with their
        /// SelectedIndex values.
        /// </summary>
        private List<Subject> kolKhaneha;
        /// <summary>
        /// The document's number: the next free one for a new document, the stored one in edit
        /// mode.
        /// </summary>
        private string docNo;
        private IContainer components;
        private Button cmdSave;
        private ValidatorExtender validatorExtender1;
        private Button cmdReject;
        private GroupBox groupBox1;
        private TextBox txtDesc;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cmbSourceKol;
        private ComboBox cmbDestKol;
        private Label label5;
        private NumericTextBox txtMablagh;
        private CurrencyLabel lblCurrency;
        private EasyDateTime txtDate;
        private Label lblTotalAmount;
        private Label label6;

        public TransferAddForm(int id)
        {
            this.InitializeComponent();
            this.sanadId = id;
        }

        private void TransferAddForm_Load(object sender, EventArgs e)
        {
            this.txtDate.Value = new DateTime?(DateTime.Today);
            // A setting of 1 turns off the Persian date format; any other value keeps the
            // designer's Persian setting.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                this.txtDate.UsePersianFormat = false;
            }
            // The document's own values are read first: a new document takes the next free
            // number (saving refuses it if another document has taken it meanwhile), an edited one
            // its stored row, whose account ids select the accounts once their list is read.
            int sourceKol = 0;
            int destKol = 0;
            Utils.OpenConnection();
            if (this.sanadId == 0)
            {
                this.docNo = Database.GenerateNextNumber("BankDoc", "DocID", "[Date]", "DocNo", FactorPatterns.Sheba);
            }
            else
            {
                OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT * FROM BankDoc WHERE DocID=" + this.sanadId.ToString(), Database.MainConnection).ExecuteReader();
                oleDbDataReader.Read();
                sourceKol = (int)oleDbDataReader["SourceKol"];
                destKol = (int)oleDbDataReader["DestKol"];
                this.docNo = oleDbDataReader["DocNo"].ToString();
                // The Date column must hold a DateTime, because a null value would make this cast
                // throw.
                this.txtDate.Value = new DateTime?((DateTime)oleDbDataReader["Date"]);
                this.txtMablagh.Text = oleDbDataReader["Amount"].ToString();
                this.txtDesc.Text = oleDbDataReader["Description"].ToString();
                oleDbDataReader.Close();
            }
            Database.MainConnection.Close();
            this.kolKhaneha = SchemaUpgrader.GetCategories();
            foreach (Subject keyValue in this.kolKhaneha)
            {
                this.cmbDestKol.Items.Add(keyValue.SubName);
                this.cmbSourceKol.Items.Add(keyValue.SubName);
            }
            // A new document starts at the first category, so the list must hold at least one.
            this.cmbDestKol.SelectedIndex = this.sanadId == 0 ? 0 : Database.IndexOfSubId(destKol, this.kolKhaneha.ToArray());
            this.cmbSourceKol.SelectedIndex = this.sanadId == 0 ? 0 : Database.IndexOfSubId(sourceKol, this.kolKhaneha.ToArray());
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Both boxes share one source order, so equal indexes mean the same category, and the
            // transfer is refused before any validation or database work.
            if (this.cmbDestKol.SelectedIndex == this.cmbSourceKol.SelectedIndex)
            {
                MessageBoxFa.Show(LanriTix.Evidence.Resources.AmaliatForm_cmdSave_Click_DestMejMabdaIsYekiae, LanriTix.Evidence.Resources.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (this.validatorExtender1.Validate())
            {
                Utils.OpenConnection();
                bool taken = Database.DocNoExists(this.sanadId.ToString(), this.docNo, (int)DocTypes.Transfer);
                Database.MainConnection.Close();
                if (taken)
                {
                    MessageBoxFa.Show("شماره سند " + this.docNo + " تکراری است.", LanriTix.Evidence.Resources.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
                // DocID comes first: InsertWithNextId gives it the next id, UpdateRecord finds the
                // row by it.
                List<DBQueryField> fields = new List<DBQueryField>
                {
                    new DBQueryField("DocID", this.sanadId, DBDataType.Integer),
                    new DBQueryField("DocNo", this.docNo, DBDataType.String),
                    new DBQueryField("DocType", (int)DocTypes.Transfer, DBDataType.Integer),
                    new DBQueryField("[Date]", this.txtDate.Value.Value, DBDataType.DateTime),
                    new DBQueryField("SourceKol", this.kolKhaneha[this.cmbSourceKol.SelectedIndex].SubID, DBDataType.Integer),
                    new DBQueryField("SourceSub", this.kolKhaneha[this.cmbSourceKol.SelectedIndex].SubName, DBDataType.String),
                    new DBQueryField("DestKol", this.kolKhaneha[this.cmbDestKol.SelectedIndex].SubID, DBDataType.Integer),
                    new DBQueryField("DestSub", this.kolKhaneha[this.cmbDestKol.SelectedIndex].SubName, DBDataType.String),
                    new DBQueryField("Amount", this.txtMablagh.GetValue(), DBDataType.Double),
                    new DBQueryField("Description", this.txtDesc.Text, DBDataType.String),
                    new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer)
                };
                if (this.sanadId == 0)
                {
                    Database.InsertWithNextId(fields, "BankDoc");
                }
                else
                {
                    Database.UpdateRecord(fields, "BankDoc");
                }
                // OK tells the caller a row was written; cmdReject's Cancel means nothing was
                // saved.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void cmdReject_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Takes over the check for txtMablagh and txtDate by turning off PerformDefault, and
        /// reports a failure through a resource message with ValidateOK set to false; other
        /// controls keep the default check.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtMablagh")
            {
                e.PerformDefault = false;
                if (this.txtMablagh.Text == "")
                {
                    e.ErrorString = LanriTix.Evidence.Resources.AmaliatForm_validatorExtender1_ValidatePro_EnterMablagh;
                    e.ValidateOK = false;
                    return;
                }
                double num;
                // Non-empty text must still parse as a double under the current culture's rules.
                if (!double.TryParse(this.txtMablagh.Text, out num))
                {
                    e.ErrorString = LanriTix.Evidence.Resources.AmaliatForm_validatorExtender1_ValidatePro_AddadeNamotabare;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtDate")
            {
                e.PerformDefault = false;
                if (!this.txtDate.Value.HasValue)
                {
                    e.ErrorString = LanriTix.Evidence.Resources.TarakonIncomeForm_addMoshtariBtn_Click_EnterDate;
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Clears the words line first, so an emptied box leaves it blank.
        /// </summary>
        private void txtMablagh_TextChanged(object sender, EventArgs e)
        {
            this.lblTotalAmount.Text = "";
            if (this.txtMablagh.Text == "")
            {
                return;
            }
            double num = (double)this.txtMablagh.GetValue();
            // When the currency matches this literal, the amount is divided by ten and spelled
            // with a resource suffix instead of the currency name, so 250000 is spelled as 25000;
            // any other currency is spelled unchanged, followed by its name.
            if (CurrencyLabel.Currency == "ريال")
            {
                num /= 10.0;
                this.lblTotalAmount.Text = Converters.DateFormatter.SpellNumber(num) + LanriTix.Evidence.Resources.TafghitMoshtari_txtMablagh_TextChanged_TomanBeHorofNamovarNamayesh;
                return;
            }
            this.lblTotalAmount.Text = Converters.DateFormatter.SpellNumber(num) + " " + CurrencyLabel.Currency;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. Enter triggers cmdSave as the AcceptButton
        /// except inside txtDesc, which accepts returns, and Esc maps to cmdReject. txtMablagh gets
        /// its "0" before TextChanged is attached, so the words line stays empty until the first
        /// edit or an edit-mode load. Both txtMablagh and txtDate are marked required for
        /// validatorExtender1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LanriTix.Evidence.TransferAddForm));
            this.cmdSave = new Button();
            this.cmdReject = new Button();
            this.validatorExtender1 = new ValidatorExtender(this.components);
            this.txtMablagh = new NumericTextBox();
            this.txtDate = new EasyDateTime();
            this.groupBox1 = new GroupBox();
            this.lblCurrency = new CurrencyLabel();
            this.cmbSourceKol = new ComboBox();
            this.cmbDestKol = new ComboBox();
            this.label4 = new Label();
            this.txtDesc = new TextBox();
            this.label11 = new Label();
            this.label5 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.lblTotalAmount = new Label();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.cmdSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdSave.Location = new Point(426, 221);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(75, 23);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = LanriTix.Evidence.Resources.cmdSave_Text;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.cmdReject.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdReject.DialogResult = DialogResult.Cancel;
            this.cmdReject.Location = new Point(507, 221);
            this.cmdReject.Name = "cmdReject";
            this.cmdReject.Size = new Size(75, 23);
            this.cmdReject.TabIndex = 2;
            this.cmdReject.Text = LanriTix.Evidence.Resources.cmdReject_Text;
            this.cmdReject.UseVisualStyleBackColor = true;
            this.cmdReject.Click += new EventHandler(this.cmdReject_Click);
            this.validatorExtender1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            this.txtMablagh.AcceptNegative = false;
            this.txtMablagh.AccessibleName = LanriTix.Evidence.Resources.AccessibleNameMablagh;
            this.txtMablagh.Format = "N0";
            this.txtMablagh.HasDecimal = true;
            this.txtMablagh.Location = new Point(66, 60);
            this.txtMablagh.MaxLength = 17;
            this.txtMablagh.Name = "txtMablagh";
            this.validatorExtender1.SetRequired(this.txtMablagh, true);
            this.txtMablagh.RightToLeft = RightToLeft.No;
            this.txtMablagh.Size = new Size(165, 21);
            this.txtMablagh.TabIndex = 3;
            this.txtMablagh.Text = "0";
            this.txtMablagh.TextChanged += new EventHandler(this.txtMablagh_TextChanged);
            this.txtDate.AccessibleName = LanriTix.Evidence.Resources.AccessibleNameTarikh;
            this.txtDate.CalendarRightToLeft = RightToLeft.Yes;
            this.txtDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtDate.Font = new Font(LanriTix.Evidence.Resources.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDate.Location = new Point(314, 60);
            this.txtDate.Name = "txtDate";
            this.validatorExtender1.SetRequired(this.txtDate, true);
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(164, 22);
            this.txtDate.TabIndex = 2;
            this.txtDate.UsePersianFormat = true;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.lblTotalAmount);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Controls.Add(this.lblCurrency);
            this.groupBox1.Controls.Add(this.txtMablagh);
            this.groupBox1.Controls.Add(this.cmbSourceKol);
            this.groupBox1.Controls.Add(this.cmbDestKol);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtDesc);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(570, 203);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = LanriTix.Evidence.Resources.AmaliatForm_InitializeComponent_KhososeSanad;
            this.lblCurrency.Font = new Font(LanriTix.Evidence.Resources.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCurrency.Location = new Point(5, 63);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(55, 13);
            this.lblCurrency.TabIndex = 62;
            this.lblCurrency.Text = "ريال";
            this.cmbSourceKol.AccessibleName = LanriTix.Evidence.Resources.AccessibleNameKolKhaneh;
            this.cmbSourceKol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSourceKol.FormattingEnabled = true;
            this.cmbSourceKol.Location = new Point(313, 34);
            this.cmbSourceKol.Name = "cmbSourceKol";
            this.cmbSourceKol.Size = new Size(165, 21);
            this.cmbSourceKol.TabIndex = 0;
            this.cmbDestKol.AccessibleName = LanriTix.Evidence.Resources.AccessibleNameKolKhaneh;
            this.cmbDestKol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDestKol.FormattingEnabled = true;
            this.cmbDestKol.Location = new Point(66, 33);
            this.cmbDestKol.Name = "cmbDestKol";
            this.cmbDestKol.Size = new Size(165, 21);
            this.cmbDestKol.TabIndex = 1;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(237, 63);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = LanriTix.Evidence.Resources.AmaliatForm_InitializeComponent_Mablagh;
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.AccessibleName = LanriTix.Evidence.Resources.AccessibleNameTozihat;
            this.txtDesc.Location = new Point(66, 88);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new Size(412, 70);
            this.txtDesc.TabIndex = 4;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(484, 91);
            this.label11.Name = "label11";
            this.label11.Size = new Size(51, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "توضیحات";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(484, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = LanriTix.Evidence.Resources.AmaliatForm_InitializeComponent_Tarikh;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(484, 37);
            this.label3.Name = "label3";
            this.label3.Size = new Size(64, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "مبداء انتقال";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(237, 36);
            this.label4.Name = "label4";
            this.label4.Size = new Size(72, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "مقصد انتقال";
            this.lblTotalAmount.Location = new Point(6, 171);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new Size(472, 13);
            this.lblTotalAmount.TabIndex = 67;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(484, 171);
            this.label6.Name = "label6";
            this.label6.Size = new Size(73, 13);
            this.label6.TabIndex = 68;
            this.label6.Text = "Total Amount";
            base.AcceptButton = this.cmdSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cmdReject;
            base.ClientSize = new Size(594, 256);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.cmdSave);
            base.Controls.Add(this.cmdReject);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TransferAddForm";
            this.Text = LanriTix.Evidence.Resources.AmaliatForm_InitializeComponent_AfzoodanSanad;
            base.Load += new EventHandler(this.TransferAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
