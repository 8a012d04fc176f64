/*
 * Records a received check: it loads two sets of accounts into combo boxes, optionally fills the
 * form from an existing CheckFaktor row, validates the input, then inserts or updates that row.
 * The field id decides the path: zero means insert and a positive value means update, and after an
 * insert it holds the new drjft number. Accounts and Personals are kept in the same order as the
 * items of cmbAccount and cmbPersonal, so a combo's SelectedIndex also indexes its list; the Load
 * handler must fill both before any save. On insert, the optional due record is written first so
 * its number can be stored on the check row, and the SMS notices go out only after the connection
 * is closed.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanriTix.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using DataAccess = Data;
using AppInfo = AppState;


namespace LanriTix.Evidence
{
    /// <summary>
    /// Works as a modal dialog: OK and Cancel set DialogResult before closing, while Save and New
    /// keeps the form open for the next check.
    /// </summary>
    public class SellCheckAddForm : LocalForm
    {

        /// <summary>
        /// Zero for a new check and positive when editing; save sets it to the inserted drjft, and
        /// GoCmd_Click puts it back to zero.
        /// </summary>
        int id;
        /// <summary>
        /// Holds one account row; ToString returns Name, so the combo boxes show the name while the
        /// Id travels with the item.
        /// </summary>
        struct CustomerItem
        {
            public int Id;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Rows whose hesabrizi_01 NoeBedehkar flag is true; entries are added together with
        /// cmbAccount.Items, so both share an index.
        /// </summary>
        List<CustomerItem> Accounts;
        /// <summary>
        /// Rows whose NoeBedehkar flag is false, kept in step with cmbPersonal.Items in the same
        /// way.
        /// </summary>
        List<CustomerItem> Personals;

        private System.ComponentModel.IContainer components;
        private Button OkCmd;
        private ValidatorExtender validatorExtender1;
        private Button CancelCmd;
        private GroupBox groupBox1;
        private TextBox txtSubject;
        private Label lblSubject;
        private TextBox txtDescription;
        private Label lblDescription;
        private Label lblReceiveDate;
        private TextBox txtCheckNo;
        private Label lblPersonal;
        private Label lblCheckNo;
        private Label lblAmount;
        private ComboBox cmbPersonal;
        private Label lblAccount;
        private TextBox txtBranch;
        private Label lblBranch;
        private Label lblSerial;
        private TextBox txtAccountNo;
        private Label lblAccountNo;
        private NumericTextBox txtAmount;
        private Label lblDueDate;
        private EasyCompletionComboBox txtSerial;
        private EasyCompletionComboBox cmbAccount;
        private CurrencyLabel lblCurrency;
        private Button btnAddAccount;
        private ValdaLor.EasyDateTime dtReceiveDate;
        private ValdaLor.EasyDateTime dtDueDate;
        private Label lblStrip;
        private Button GoCmd;
        private TextBox txtReference;
        private Label lblReference;
        private Label lblAmountText;
        private Label lblAmountTitle;
        private CheckBox chkCreateDue;
        private Button btnCopyAccount;

        /// <summary>
        /// A positive id hides Save and New, so saving and then starting a blank entry is offered
        /// only when adding.
        /// </summary>
        public SellCheckAddForm(int id)
        {
            InitializeComponent();
            Accounts = new List<CustomerItem>();
            Personals = new List<CustomerItem>();
            this.id = id;
            if (this.id > 0)
            {
                GoCmd.Visible = false;
            }
        }
        private void SellCheckAddForm_Load(object sender, EventArgs e)
        {
            // Both dates default to today; an edited record overwrites them below.
            dtReceiveDate.Value = DateTime.Today;
            dtDueDate.Value = DateTime.Today;
            // An EnterDateLanguage of 1 turns off the Persian format that the designer switches on
            // for both pickers.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                dtReceiveDate.UsePersianFormat = false;
                dtDueDate.UsePersianFormat = false;
            }
            // One connection serves every read below and is closed once all of them are done.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd;
            cmd = new OleDbCommand("SELECT priPersonID AS id, stpName & ' ' & stpFamily AS Name, stpMobile AS MobileTel FROM tblPersons ORDER BY stpName, stpFamily", DataAccess.Database.MainConnection);
            OleDbDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                CustomerItem ac = new CustomerItem();
                ac.Id = (int)rs["id"];
                ac.Name = rs["Name"].ToString();
                // With ShowMobile set to 2 and a mobile number present, the shown name becomes
                // Name, then Separator, then the number; that combined text is also what gets
                // saved as hesab_kol.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && rs["MobileTel"].ToString() != "")
                {
                    ac.Name += ValdaLor.Code.Utils.DisplayData.Separator + rs["MobileTel"].ToString();
                }
                Accounts.Add(ac);
                cmbAccount.Items.Add(ac);
            }
            rs.Close();
            // The receiving accounts are the bank accounts; Personals and cmbPersonal stay aligned
            // because both are filled in the same loop.
            cmd = new OleDbCommand("SELECT ID AS id, CompanyName AS Name FROM FinancialCompanies ORDER BY ID", DataAccess.Database.MainConnection);
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                CustomerItem p = new CustomerItem();
                p.Id = (int)rs["id"];
                p.Name = rs["Name"].ToString();
                Personals.Add(p);
                cmbPersonal.Items.Add(p);
            }
            rs.Close();
            cmd = new OleDbCommand("Select DISTINCT MNsorat From CheckFaktor Order By MNsorat", DataAccess.Database.MainConnection);
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                txtSerial.Items.Add(rs["MNsorat"].ToString());
            }
            rs.Close();
            // cmbPersonal is a drop-down list, so once the first item is chosen it keeps a valid
            // selection while it has items.
            if (cmbPersonal.Items.Count > 0)
            {
                cmbPersonal.SelectedIndex = 0;
            }
            // Edit mode reads the one CheckFaktor row with this id and copies its columns into the
            // controls.
            if (id != 0)
            {
                int personalId;
                cmd = new OleDbCommand("SELECT * FROM CheckFaktor WHERE id=" + id.ToString(), DataAccess.Database.MainConnection);
                rs = cmd.ExecuteReader();
                rs.Read();
                txtCheckNo.Text = rs["chshsab"].ToString();
                // List.Find returns the first Accounts entry whose Id equals the stored TankhahFa;
                // setting Text selects the matching combo item.
                cmbAccount.Text = Accounts.Find(delegate(CustomerItem c) { return c.Id == int.Parse(rs["TankhahFa"].ToString()); }).Name;
                dtReceiveDate.Value = (DateTime)rs["TarikhFaktor"];
                personalId = int.Parse(rs["CFaEntity"].ToString());
                // A CFaEntity of zero or less leaves the first receiving account selected.
                if (cmbPersonal.Items.Count > 0 && personalId > 0)
                {
                    cmbPersonal.Text = Personals.Find(delegate(CustomerItem c) { return c.Id == personalId; }).Name;
                }
                txtSerial.Text = rs["MNsorat"].ToString();
                txtBranch.Text = rs["pcshrh"].ToString();
                txtSubject.Text = rs["Information"].ToString();
                txtAmount.Text = rs["mablaghfaktor"].ToString();
                txtDescription.Text = rs["tozih"].ToString();
                txtAccountNo.Text = rs["Tedad"].ToString();
                txtReference.Text = rs["Reference"].ToString();
                // A null mDateCheck turns into an empty string here, so the due date stays at
                // today.
                if (rs["mDateCheck"].ToString() != "") dtDueDate.Value = (DateTime)rs["mDateCheck"];
                // Outside the Check software, a row whose Marj is not "S" (not saved here) gets its
                // customer combo and add button locked.
                if (AppInfo.AppSettings.CurrentSoftware != Constants.Softwares.Check && rs["Marj"].ToString() != "S") cmbAccount.Enabled = btnAddAccount.Enabled = false;
                rs.Close();
            }
            DataAccess.Database.MainConnection.Close();
            // The due-list option is offered, and checked by default, only for new checks outside
            // the Check software; the designer leaves it hidden and disabled.
            if (AppInfo.AppSettings.CurrentSoftware != Constants.Softwares.Check && id == 0)
            {
                chkCreateDue.Enabled = chkCreateDue.Visible = true;
                chkCreateDue.Checked = true;
            }
        }
        private void OkCmd_Click(object sender, EventArgs e)
        {
            save(true);
        }
        /// <summary>
        /// After a successful save, id returns to zero and only the check number is cleared, so the
        /// next save inserts a new row that reuses the other fields.
        /// </summary>
        private void GoCmd_Click(object sender, EventArgs e)
        {
            if (save(false))
            {
                ValdaLor.Controls.MessageBoxFa.Show(" ", ". ()", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                id = 0;
                txtCheckNo.Text = "";
            }
        }
        /// <summary>
        /// Returns true once the row is written. It returns false when validation fails or when the
        /// user answers No to the duplicate warning.
        /// </summary>
        private bool save(bool closeAfterSave)
        {
            if (!validatorExtender1.Validate())
            {
                return false;
            }
            // A check number that another row already has (trimmed) is refused.
            if (DataAccess.Database.RecordExists("CheckFaktor", "chshsab", txtCheckNo.Text.Trim(), "id", id))
                ValdaLor.Controls.MessageBoxFa.Show("شماره چک تکراری است.", "هشدار", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
            else
            {
                bool inserted = false;
                bool dueCreated = false;
                // When no due record is made, zeros are stored in DueStatus and DueRemaining.
                int dueStatus = 0;
                int dueNo = 0;
                ValdaLor.Code.Utils.OpenConnection();

                if (id == 0)
                {
                    // The due record is written before the check row so that its DueNo can go into
                    // DueRemaining, with DueStatus set to 2.
                    if (AppInfo.AppSettings.CurrentSoftware != Constants.Softwares.Check && chkCreateDue.Checked)
                    {
                        dueStatus = 2;
                        dueNo = CreateDueRecord();
                        dueCreated = true;
                    }
                    // The next drjft is the current maximum plus one, so a maximum of 41 gives 42.
                    // On an empty table the maximum is null, the cast throws, the catch swallows
                    // it and index stays 1.
                    string query = "select max(drjft) from CheckFaktor";
                    OleDbCommand check = new OleDbCommand(query, DataAccess.Database.MainConnection);
                    int index = 1;
                    try
                    {
                        index = ((int)check.ExecuteScalar()) + 1;
                    }
                    catch { }
                    // The Check software's insert leaves out DueStatus and DueRemaining; both
                    // versions write VaziatCheck 'P', an empty CartNo and now() as CrTime.
                    if (AppInfo.AppSettings.CurrentSoftware == Constants.Softwares.Check)
                        query = "insert into CheckFaktor(drjft,chshsab,TankhahFa,hesab_kol,CFaEntity,hesab_tafsili,Information,TarikhFaktor,mablaghfaktor,MNsorat,pcshrh,Marj,tozih,Tedad,mDateCheck,Reference,CrUserID,VaziatCheck,CartNo,CrTime) " +
                           "values (@drjft,@chshsab,@TankhahFa,@hesab_kol,@CFaEntity,@hesab_tafsili,@Information,@TarikhFaktor,@mablaghfaktor,@MNsorat,@pcshrh,@Marj,@tozih,@Tedad,@mDateCheck,@Reference,@CrUserID,'P' ,'',now())";
                    else
                    {
                        query = "insert into CheckFaktor(drjft,chshsab,TankhahFa,hesab_kol,CFaEntity,hesab_tafsili,Information,TarikhFaktor,mablaghfaktor,MNsorat,pcshrh,Marj,tozih,Tedad,mDateCheck,DueStatus,DueRemaining,Reference,CrUserID,VaziatCheck,CartNo,CrTime)" +
                          "values (@drjft,@chshsab,@TankhahFa,@hesab_kol,@CFaEntity,@hesab_tafsili,@Information,@TarikhFaktor,@mablaghfaktor,@MNsorat,@pcshrh,@Marj,@tozih,@Tedad,@mDateCheck,@DueStatus,@DueRemaining,@Reference,@CrUserID,'P' ,'',now())";
                    }
                    OleDbCommand insert = new OleDbCommand(query, DataAccess.Database.MainConnection);
                    insert.Parameters.AddWithValue("@drjft", index);
                    insert.Parameters.AddWithValue("@chshsab", txtCheckNo.Text);
                    // Validation has already rejected a SelectedIndex of -1 for cmbAccount, so the
                    // index is valid here for the Accounts list.
                    insert.Parameters.AddWithValue("@TankhahFa", Accounts[cmbAccount.SelectedIndex].Id);
                    insert.Parameters.AddWithValue("@hesab_kol", Accounts[cmbAccount.SelectedIndex].Name);
                    insert.Parameters.AddWithValue("@CFaEntity", Personals[cmbPersonal.SelectedIndex].Id);
                    insert.Parameters.AddWithValue("@hesab_tafsili", Personals[cmbPersonal.SelectedIndex].Name);
                    insert.Parameters.AddWithValue("@Information", txtSubject.Text);
                    insert.Parameters.AddWithValue("@TarikhFaktor", dtReceiveDate.Value);
                    insert.Parameters.AddWithValue("@mablaghfaktor", txtAmount.GetValue());
                    insert.Parameters.AddWithValue("@MNsorat", txtSerial.Text);
                    insert.Parameters.AddWithValue("@pcshrh", txtBranch.Text);
                    insert.Parameters.AddWithValue("@Marj", "S");
                    insert.Parameters.AddWithValue("@tozih", txtDescription.Text);
                    insert.Parameters.AddWithValue("@Tedad", txtAccountNo.Text);
                    insert.Parameters.AddWithValue("@mDateCheck", dtDueDate.Value);
                    if (AppInfo.AppSettings.CurrentSoftware != Constants.Softwares.Check)
                    {
                        insert.Parameters.AddWithValue("@DueStatus", dueStatus);
                        insert.Parameters.AddWithValue("@DueRemaining", dueNo);
                    }
                    insert.Parameters.AddWithValue("@Reference", txtReference.Text);
                    insert.Parameters.AddWithValue("@CrUserID", User.CurrentUser.ID);
                    insert.ExecuteNonQuery();
                    // id now holds the new drjft value, and SendCheckSMS builds its process code
                    // from it.
                    id = index;
                    inserted = true;
                }
                else
                {
                    // The update leaves drjft, Marj, the due columns and the creation columns
                    // unchanged, and stamps EditDate and EditUserID instead.
                    OleDbCommand cmd = new OleDbCommand("update CheckFaktor set chshsab=@chshsab,TankhahFa=@TankhahFa,hesab_kol=@hesab_kol,CFaEntity=@CFaEntity,hesab_tafsili=@hesab_tafsili,Information=@Information,TarikhFaktor=@TarikhFaktor,mablaghfaktor=@mablaghfaktor,MNsorat=@MNsorat,pcshrh=@pcshrh,tozih=@tozih,Tedad=@Tedad,mDateCheck=@mDateCheck,Reference=@Reference,EditDate=now(),EditUserID=@EditUserID where id=@id", DataAccess.Database.MainConnection);
                    cmd.Parameters.AddWithValue("@chshsab", txtCheckNo.Text);
                    cmd.Parameters.AddWithValue("@TankhahFa", Accounts[cmbAccount.SelectedIndex].Id);
                    cmd.Parameters.AddWithValue("@hesab_kol", Accounts[cmbAccount.SelectedIndex].Name);
                    cmd.Parameters.AddWithValue("@CFaEntity", Personals[cmbPersonal.SelectedIndex].Id);
                    cmd.Parameters.AddWithValue("@hesab_tafsili", Personals[cmbPersonal.SelectedIndex].Name);
                    cmd.Parameters.AddWithValue("@Information", txtSubject.Text);
                    cmd.Parameters.AddWithValue("@TarikhFaktor", dtReceiveDate.Value);
                    cmd.Parameters.AddWithValue("@mablaghfaktor", txtAmount.GetValue());
                    cmd.Parameters.AddWithValue("@MNsorat", txtSerial.Text);
                    cmd.Parameters.AddWithValue("@pcshrh", txtBranch.Text);
                    cmd.Parameters.AddWithValue("@tozih", txtDescription.Text);
                    cmd.Parameters.AddWithValue("@Tedad", txtAccountNo.Text);
                    cmd.Parameters.AddWithValue("@mDateCheck", dtDueDate.Value);
                    cmd.Parameters.AddWithValue("@Reference", txtReference.Text);
                    cmd.Parameters.AddWithValue("@EditUserID", User.CurrentUser.ID);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
                // The connection is closed here, before the form closes and before any SMS is
                // sent.
                DataAccess.Database.MainConnection.Close();

                // Close only starts the form closing; execution continues, so the SMS calls below
                // still run in the OK case.
                if (closeAfterSave)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                // Only a new insert triggers SMS; an update sends nothing.
                if (inserted)
                {
                    SendCheckSMS();
                }
                if (dueCreated)
                {
                    SendDueSMS(dueNo);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the connection opened by save, so it must run between that OpenConnection and
        /// Close. The next DueNo is the maximum plus one; on an empty table the cast fails, index
        /// stays 0 and the increment makes it 1.
        /// </summary>
        private int CreateDueRecord()
        {
            int index = 0;
            try
            {
                index = (int)DataAccess.Database.ExecuteScalarQuery("select max(DueNo) from DueCheckTable");
            }
            catch { }
            index++;
            OleDbCommand cmd = new OleDbCommand("insert into DueCheckTable(DueNo,DueDate,TankhahFa,TotalDue,AddUserID,AddDate)values(@DueNo,@DueDate,@TankhahFa,@TotalDue,@AddUserID,now())", DataAccess.Database.MainConnection);
            cmd.Parameters.AddWithValue("@DueNo", index);
            cmd.Parameters.AddWithValue("@DueDate", dtDueDate.Value);
            cmd.Parameters.AddWithValue("@TankhahFa", Accounts[cmbAccount.SelectedIndex].Id);
            // The amount becomes TotalDue, and the chosen customer's Id goes into TankhahFa.
            cmd.Parameters.AddWithValue("@TotalDue", txtAmount.GetValue());
            cmd.Parameters.AddWithValue("@AddUserID", User.CurrentUser.ID);
            cmd.ExecuteNonQuery();
            return index;
        }
        /// <summary>
        /// Does nothing when SMS is off, or when the paid-cheque section 42 in AppSettings.SmsSections
        /// is not set to AutoSend. Otherwise the process code is "CheckDue" plus the due number, so
        /// due 7 gives "CheckDue7". The returned Error text is not used.
        /// </summary>
        private void SendDueSMS(int SaveNo)
        {
            if (!ValdaLor.Code.SMS.Enable)
                return;
            string ProcCode = "", Error = "";
            if (Array.Find<ValdaLor.Code.SMSSection>(AppInfo.AppSettings.SmsSections, c => c.ID == 42).AutoSend)
            {
                ProcCode = "CheckDue" + SaveNo.ToString();
                Error = "";
                // These tokens are handed to SendAutoSectionSMS as the placeholders for section
                // 42's message.
                ValdaLor.Code.SMS.SendAutoSectionSMS(42, ProcCode, new string[] { "%CheckNo%", "%CheckDate%", "%CheckSerial%", "%CheckAccount%", "#MobileTel#", "%Account%", "%CheckNumber%", "%Title%" }, out Error);
            }
        }
        /// <summary>
        /// Works like SendDueSMS but for section 42, with the code "Check" plus id, so drjft 15
        /// gives "Check15". It has to run after save assigns id.
        /// </summary>
        private void SendCheckSMS()
        {
            if (!ValdaLor.Code.SMS.Enable)
                return;
            string ProcCode = "", Error = "";
            if (Array.Find<ValdaLor.Code.SMSSection>(AppInfo.AppSettings.SmsSections, c => c.ID == 42).AutoSend)
            {
                ProcCode = "Check" + id.ToString();
                Error = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(42, ProcCode, new string[] { "%CheckNo%", "%CheckDate%", "%CheckSerial%", "%CheckAccount%", "#MobileTel#", "%Account%", "%CheckNumber%", "%DueDate%", "%DueAccount%", "%EditUser%" }, out Error);
            }
        }
        private void CancelCmd_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Setting PerformDefault to false replaces the extender's default check with the tests
        /// here for each named control. Any control not named here keeps the default check.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtCheckNo")
            {
                e.PerformDefault = false;
                if (txtCheckNo.Text == "")
                {
                    e.ErrorString = ".  .";
                    e.ValidateOK = false;
                }
            }
            // The txtCheckNo block has no else, so this chain is checked next for every control.
            if (e.Control.Name == "cmbAccount")
            {
                e.PerformDefault = false;
                if (cmbAccount.Text == "")
                {
                    e.ErrorString = ".  .";
                    e.ValidateOK = false;
                    return;
                }
                // cmbAccount accepts free typing, so text that matches no item leaves
                // SelectedIndex at -1 and fails with its own message.
                if (cmbAccount.SelectedIndex == -1)
                {
                    e.ErrorString = "     .       .";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAmount")
            {
                e.PerformDefault = false;
                if (txtAmount.Text == "")
                {
                    e.ErrorString = "مبلغ چک را وارد کنید.";
                    e.ValidateOK = false;
                    return;
                }
                double mab;
                // double.TryParse with the current culture allows group separators, so "1,250.5"
                // passes under a culture that uses comma grouping.
                if (!double.TryParse(txtAmount.Text, out mab))
                {
                    e.ErrorString = "    . ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dtReceiveDate")
            {
                e.PerformDefault = false;
                if (dtReceiveDate.Value == null)
                {
                    e.ErrorString = ".   .";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dtDueDate")
            {
                e.PerformDefault = false;
                if (dtDueDate.Value == null)
                {
                    e.ErrorString = ".   .";
                    e.ValidateOK = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Opens PersonAddForm with 0 and -1. After OK, it adds the newest person (the one just
        /// added) to both Accounts and cmbAccount, which keeps them aligned, then selects that row
        /// by its text.
        /// </summary>
        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            if (new PersonAddForm(0, -1).ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();
                OleDbDataReader rs = new OleDbCommand("SELECT priPersonID AS id, stpName & ' ' & stpFamily AS Name, stpMobile AS MobileTel FROM tblPersons ORDER BY priPersonID DESC", DataAccess.Database.MainConnection).ExecuteReader();
                rs.Read();
                CustomerItem ac = new CustomerItem();
                ac.Id = (int)rs["id"];
                ac.Name = rs["Name"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && rs["MobileTel"].ToString() != "")
                {
                    ac.Name += ValdaLor.Code.Utils.DisplayData.Separator + rs["MobileTel"].ToString();
                }
                Accounts.Add(ac);
                cmbAccount.Items.Add(ac);
                cmbAccount.Text = ac.Name;
                rs.Close();
                DataAccess.Database.MainConnection.Close();
            }
        }
        /// <summary>
        /// Rewrites the amount caption on each change and clears it when the box is empty. With no
        /// currency set, the value is divided by 10 before formatting, so 12500 shows as 1,250;
        /// otherwise the currency name is appended.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            lblAmountText.Text = "";
            if (txtAmount.Text == "") return;
            double Mablaq = txtAmount.GetValue();
            if (ValdaLor.Controls.CurrencyLabel.Currency == "")
            {
                Mablaq /= 10;
                lblAmountText.Text = Converters.DateFormatter.FormatCurrency(Mablaq) + " ";
            }
            else
            {
                lblAmountText.Text = Converters.DateFormatter.FormatCurrency(Mablaq) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
            }
        }
        /// <summary>
        /// Copies the customer text into the subject only when a list item is selected; that text
        /// includes the mobile suffix when ShowMobile is 2.
        /// </summary>
        private void btnCopyAccount_Click(object sender, EventArgs e)
        {
            if (cmbAccount.SelectedIndex > -1)
            {
                txtSubject.Text = cmbAccount.Text;
            }
        }
        /// <summary>
        /// Disposes the designer container, which also owns validatorExtender1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the handlers. It marks the check number, amount, customer
        /// and both dates as required for validatorExtender1, starts chkCreateDue hidden and
        /// disabled, and makes OkCmd and CancelCmd the Enter and Escape buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellCheckAddForm));
            this.OkCmd = new Button();
            this.CancelCmd = new Button();
            this.validatorExtender1 = new ValidatorExtender(this.components);
            this.txtCheckNo = new TextBox();
            this.txtAmount = new NumericTextBox();
            this.cmbAccount = new EasyCompletionComboBox();
            this.dtReceiveDate = new ValdaLor.EasyDateTime();
            this.dtDueDate = new ValdaLor.EasyDateTime();
            this.txtSubject = new TextBox();
            this.groupBox1 = new GroupBox();
            this.btnCopyAccount = new Button();
            this.lblAmountText = new Label();
            this.lblAmountTitle = new Label();
            this.txtReference = new TextBox();
            this.lblReference = new Label();
            this.btnAddAccount = new Button();
            this.lblCurrency = new CurrencyLabel();
            this.txtSerial = new EasyCompletionComboBox();
            this.lblDueDate = new Label();
            this.lblAccount = new Label();
            this.cmbPersonal = new ComboBox();
            this.txtAccountNo = new TextBox();
            this.txtBranch = new TextBox();
            this.lblAccountNo = new Label();
            this.lblBranch = new Label();
            this.lblAmount = new Label();
            this.lblSubject = new Label();
            this.txtDescription = new TextBox();
            this.lblDescription = new Label();
            this.lblReceiveDate = new Label();
            this.lblSerial = new Label();
            this.lblPersonal = new Label();
            this.lblCheckNo = new Label();
            this.lblStrip = new Label();
            this.GoCmd = new Button();
            this.chkCreateDue = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkCmd
            // 
            this.OkCmd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OkCmd.Location = new Point(476, 326);
            this.OkCmd.Name = "OkCmd";
            this.OkCmd.Size = new Size(75, 23);
            this.OkCmd.TabIndex = 2;
            this.OkCmd.Text = "OK";
            this.OkCmd.UseVisualStyleBackColor = true;
            this.OkCmd.Click += new EventHandler(this.OkCmd_Click);
            // 
            // CancelCmd
            // 
            this.CancelCmd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelCmd.DialogResult = DialogResult.Cancel;
            this.CancelCmd.Location = new Point(557, 326);
            this.CancelCmd.Name = "CancelCmd";
            this.CancelCmd.Size = new Size(75, 23);
            this.CancelCmd.TabIndex = 3;
            this.CancelCmd.Text = "Cancel";
            this.CancelCmd.UseVisualStyleBackColor = true;
            this.CancelCmd.Click += new EventHandler(this.CancelCmd_Click);
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.AccessibleName = "Check number";
            this.txtCheckNo.Location = new Point(349, 33);
            this.txtCheckNo.MaxLength = 255;
            this.txtCheckNo.Name = "txtCheckNo";
            this.validatorExtender1.SetRequired(this.txtCheckNo, true);
            this.txtCheckNo.RightToLeft = RightToLeft.No;
            this.txtCheckNo.Size = new Size(165, 21);
            this.txtCheckNo.TabIndex = 0;
            // 
            // txtAmount
            // 
            this.txtAmount.AcceptNegative = false;
            this.txtAmount.AccessibleName = "Amount";
            this.txtAmount.Format = "#,##0.##";
            this.txtAmount.HasDecimal = true;
            this.txtAmount.Location = new Point(71, 87);
            this.txtAmount.MaxLength = 17;
            this.txtAmount.Name = "txtAmount";
            this.validatorExtender1.SetRequired(this.txtAmount, true);
            this.txtAmount.RightToLeft = RightToLeft.No;
            this.txtAmount.Size = new Size(165, 21);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.Text = "0";
            this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
            // 
            // cmbAccount
            // 
            this.cmbAccount.AccessibleName = "Customer";
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.HighlightMatches = false;
            this.cmbAccount.Location = new Point(349, 60);
            this.cmbAccount.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbAccount.Name = "cmbAccount";
            this.validatorExtender1.SetRequired(this.cmbAccount, true);
            this.cmbAccount.Size = new Size(165, 21);
            this.cmbAccount.TabIndex = 1;
            // 
            // dtReceiveDate
            // 
            this.dtReceiveDate.AccessibleName = "Receive date";
            this.dtReceiveDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtReceiveDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtReceiveDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtReceiveDate.Location = new Point(71, 60);
            this.dtReceiveDate.Name = "dtReceiveDate";
            this.validatorExtender1.SetRequired(this.dtReceiveDate, true);
            this.dtReceiveDate.RightToLeft = RightToLeft.No;
            this.dtReceiveDate.Size = new Size(165, 22);
            this.dtReceiveDate.TabIndex = 9;
            this.dtReceiveDate.UsePersianFormat = true;
            // 
            // dtDueDate
            // 
            this.dtDueDate.AccessibleName = "Due date";
            this.dtDueDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtDueDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtDueDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtDueDate.Location = new Point(349, 113);
            this.dtDueDate.Name = "dtDueDate";
            this.validatorExtender1.SetRequired(this.dtDueDate, true);
            this.dtDueDate.RightToLeft = RightToLeft.No;
            this.dtDueDate.Size = new Size(165, 22);
            this.dtDueDate.TabIndex = 5;
            this.dtDueDate.UsePersianFormat = true;
            // 
            // txtSubject
            // 
            this.txtSubject.AccessibleName = "Subject";
            this.txtSubject.Location = new Point(349, 87);
            this.txtSubject.MaxLength = 255;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(165, 21);
            this.txtSubject.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnCopyAccount);
            this.groupBox1.Controls.Add(this.lblAmountText);
            this.groupBox1.Controls.Add(this.lblAmountTitle);
            this.groupBox1.Controls.Add(this.txtReference);
            this.groupBox1.Controls.Add(this.lblReference);
            this.groupBox1.Controls.Add(this.dtDueDate);
            this.groupBox1.Controls.Add(this.dtReceiveDate);
            this.groupBox1.Controls.Add(this.btnAddAccount);
            this.groupBox1.Controls.Add(this.lblCurrency);
            this.groupBox1.Controls.Add(this.txtSerial);
            this.groupBox1.Controls.Add(this.cmbAccount);
            this.groupBox1.Controls.Add(this.lblDueDate);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.lblAccount);
            this.groupBox1.Controls.Add(this.cmbPersonal);
            this.groupBox1.Controls.Add(this.txtAccountNo);
            this.groupBox1.Controls.Add(this.txtBranch);
            this.groupBox1.Controls.Add(this.lblAccountNo);
            this.groupBox1.Controls.Add(this.txtSubject);
            this.groupBox1.Controls.Add(this.lblBranch);
            this.groupBox1.Controls.Add(this.lblAmount);
            this.groupBox1.Controls.Add(this.lblSubject);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.lblReceiveDate);
            this.groupBox1.Controls.Add(this.lblSerial);
            this.groupBox1.Controls.Add(this.txtCheckNo);
            this.groupBox1.Controls.Add(this.lblPersonal);
            this.groupBox1.Controls.Add(this.lblCheckNo);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(620, 308);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Check details";
            // 
            // btnCopyAccount
            // 
            this.btnCopyAccount.Image = LanriTix.Properties.Resources.GetBitmap084();
            this.btnCopyAccount.Location = new Point(322, 87);
            this.btnCopyAccount.Name = "btnCopyAccount";
            this.btnCopyAccount.Size = new Size(21, 21);
            this.btnCopyAccount.TabIndex = 4;
            this.btnCopyAccount.UseVisualStyleBackColor = true;
            this.btnCopyAccount.Click += new EventHandler(this.btnCopyAccount_Click);
            // 
            // lblAmountText
            // 
            this.lblAmountText.Location = new Point(19, 277);
            this.lblAmountText.Name = "lblAmountText";
            this.lblAmountText.Size = new Size(498, 13);
            this.lblAmountText.TabIndex = 65;
            // 
            // lblAmountTitle
            // 
            this.lblAmountTitle.AutoSize = true;
            this.lblAmountTitle.Location = new Point(523, 277);
            this.lblAmountTitle.Name = "lblAmountTitle";
            this.lblAmountTitle.Size = new Size(73, 13);
            this.lblAmountTitle.TabIndex = 66;
            this.lblAmountTitle.Text = "Amount value:";
            // 
            // txtReference
            // 
            this.txtReference.AccessibleName = "Reference";
            this.txtReference.Location = new Point(71, 114);
            this.txtReference.MaxLength = 255;
            this.txtReference.Name = "txtReference";
            this.txtReference.RightToLeft = RightToLeft.No;
            this.txtReference.Size = new Size(165, 21);
            this.txtReference.TabIndex = 11;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new Point(242, 117);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new Size(70, 13);
            this.lblReference.TabIndex = 64;
            this.lblReference.Text = "Reference:";
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Image = LanriTix.Properties.Resources.GetBitmap078();
            this.btnAddAccount.Location = new Point(322, 60);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new Size(21, 21);
            this.btnAddAccount.TabIndex = 2;
            this.btnAddAccount.UseVisualStyleBackColor = true;
            this.btnAddAccount.Click += new EventHandler(this.btnAddAccount_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new Point(10, 90);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(55, 13);
            this.lblCurrency.TabIndex = 62;
            this.lblCurrency.Text = "";
            // 
            // txtSerial
            // 
            this.txtSerial.AccessibleName = "Serial";
            this.txtSerial.FormattingEnabled = true;
            this.txtSerial.HighlightMatches = false;
            this.txtSerial.Location = new Point(349, 141);
            this.txtSerial.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new Size(165, 21);
            this.txtSerial.TabIndex = 6;
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new Point(520, 117);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new Size(65, 13);
            this.lblDueDate.TabIndex = 43;
            this.lblDueDate.Text = "Due date:";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new Point(520, 63);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new Size(71, 13);
            this.lblAccount.TabIndex = 41;
            this.lblAccount.Text = "Customer:";
            // 
            // cmbPersonal
            // 
            this.cmbPersonal.AccessibleName = "Receiving account";
            this.cmbPersonal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPersonal.FormattingEnabled = true;
            this.cmbPersonal.Location = new Point(71, 33);
            this.cmbPersonal.Name = "cmbPersonal";
            this.cmbPersonal.Size = new Size(165, 21);
            this.cmbPersonal.TabIndex = 8;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.AccessibleName = "Account number";
            this.txtAccountNo.Location = new Point(71, 141);
            this.txtAccountNo.MaxLength = 255;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.RightToLeft = RightToLeft.No;
            this.txtAccountNo.Size = new Size(165, 21);
            this.txtAccountNo.TabIndex = 12;
            // 
            // txtBranch
            // 
            this.txtBranch.AccessibleName = "Branch";
            this.txtBranch.Location = new Point(349, 168);
            this.txtBranch.MaxLength = 255;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new Size(165, 21);
            this.txtBranch.TabIndex = 7;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new Point(242, 144);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new Size(96, 13);
            this.lblAccountNo.TabIndex = 38;
            this.lblAccountNo.Text = "Account number:";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new Point(520, 171);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new Size(38, 13);
            this.lblBranch.TabIndex = 38;
            this.lblBranch.Text = "Branch:";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new Point(242, 90);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(52, 13);
            this.lblAmount.TabIndex = 38;
            this.lblAmount.Text = "Amount:";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new Point(520, 90);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(41, 13);
            this.lblSubject.TabIndex = 38;
            this.lblSubject.Text = "Subject:";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = "Description";
            this.txtDescription.Location = new Point(71, 195);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(443, 70);
            this.txtDescription.TabIndex = 13;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(520, 198);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(81, 13);
            this.lblDescription.TabIndex = 40;
            this.lblDescription.Text = "Description:";
            // 
            // lblReceiveDate
            // 
            this.lblReceiveDate.AutoSize = true;
            this.lblReceiveDate.Location = new Point(242, 63);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.lblReceiveDate.Size = new Size(53, 13);
            this.lblReceiveDate.TabIndex = 23;
            this.lblReceiveDate.Text = "Receive date:";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new Point(520, 144);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new Size(47, 13);
            this.lblSerial.TabIndex = 34;
            this.lblSerial.Text = "Serial:";
            // 
            // lblPersonal
            // 
            this.lblPersonal.AutoSize = true;
            this.lblPersonal.Location = new Point(242, 36);
            this.lblPersonal.Name = "lblPersonal";
            this.lblPersonal.Size = new Size(58, 13);
            this.lblPersonal.TabIndex = 34;
            this.lblPersonal.Text = "Receiving account:";
            // 
            // lblCheckNo
            // 
            this.lblCheckNo.AutoSize = true;
            this.lblCheckNo.Location = new Point(520, 36);
            this.lblCheckNo.Name = "lblCheckNo";
            this.lblCheckNo.Size = new Size(62, 13);
            this.lblCheckNo.TabIndex = 29;
            this.lblCheckNo.Text = "Check number:";
            // 
            // lblStrip
            // 
            this.lblStrip.BackColor = Color.FromArgb(128, 255, 128);
            this.lblStrip.Dock = DockStyle.Bottom;
            this.lblStrip.Location = new Point(0, 356);
            this.lblStrip.Name = "lblStrip";
            this.lblStrip.Size = new Size(644, 5);
            this.lblStrip.TabIndex = 16;
            this.lblStrip.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GoCmd
            // 
            this.GoCmd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.GoCmd.Location = new Point(395, 326);
            this.GoCmd.Name = "GoCmd";
            this.GoCmd.Size = new Size(75, 23);
            this.GoCmd.TabIndex = 1;
            this.GoCmd.Text = "Save and New";
            this.GoCmd.UseVisualStyleBackColor = true;
            this.GoCmd.Click += new EventHandler(this.GoCmd_Click);
            // 
            // chkCreateDue
            // 
            this.chkCreateDue.AccessibleName = "Add to due list";
            this.chkCreateDue.AutoSize = true;
            this.chkCreateDue.Enabled = false;
            this.chkCreateDue.Location = new Point(12, 330);
            this.chkCreateDue.Name = "chkCreateDue";
            this.chkCreateDue.Size = new Size(159, 17);
            this.chkCreateDue.TabIndex = 17;
            this.chkCreateDue.Text = "Add to due list";
            this.chkCreateDue.UseVisualStyleBackColor = true;
            this.chkCreateDue.Visible = false;
            // 
            // SellCheckAddForm
            // 
            this.AcceptButton = this.OkCmd;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.CancelCmd;
            this.ClientSize = new Size(644, 361);
            this.Controls.Add(this.chkCreateDue);
            this.Controls.Add(this.GoCmd);
            this.Controls.Add(this.lblStrip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OkCmd);
            this.Controls.Add(this.CancelCmd);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SellCheckAddForm";
            this.Text = "Received Check";
            this.Load += new EventHandler(this.SellCheckAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
