/*
 * Shows one-off and monthly reminders side by side and edits the row selected in either list.
 * chkMonth decides which table Save and Delete touch. Each row's Tag keeps the database ID and the
 * raw date, and editing and deleting read them back from there. Selecting a row locks chkMonth to
 * that row's list, and New clears both selections and unlocks it. Every save or delete opens the
 * connection, runs one command, closes it and reloads both lists. The reload ends in New, which
 * empties the editor.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
    /// <summary>
    /// یادآورها: adds, edits and deletes reminders (table Reminder, due from their date on) and
    /// monthly reminders (table ReminderMonth, shown in the main window on their day), the rows
    /// MainForm_Load reads at start.
    /// </summary>
    public class ReminderListForm : LocalForm
    {
        private ListView lstReminders;
        private ListView lstMonths;
        private Label lblDate;
        private EasyDateTime dtDate;
        private Label lblText;
        private TextBox txtText;
        private CheckBox chkMonth;
        private Button btnNew;
        private Button btnSave;
        private Button btnDelete;
        private Button btnReport;

        public ReminderListForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void ReminderListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// The table, date column and text column of the kind chkMonth chooses.
        /// </summary>
        private string[] Names()
        {
            // The monthly table's date column has the same name as the table, hence ReminderMonth
            // twice. Save and Delete join these names straight into their SQL text.
            return chkMonth.Checked ? new[] { "ReminderMonth", "ReminderMonth", "ReminderMonthText" } : new[] { "Reminder", "ReminderDate", "ReminderText" };
        }

        private void RefreshList()
        {
            Utils.OpenConnection();
            Fill(lstReminders, "SELECT ID, ReminderDate, ReminderText FROM Reminder ORDER BY ReminderDate");
            Fill(lstMonths, "SELECT ID, ReminderMonth, ReminderMonthText FROM ReminderMonth ORDER BY ReminderMonth");
            Data.Database.MainConnection.Close();
            // btnNew_Click ignores its arguments. Calling it here resets the editor after every
            // load, save and delete.
            btnNew_Click(null, null);
        }

        private static void Fill(ListView list, string sql)
        {
            list.Items.Clear();
            OleDbDataReader dr = new OleDbCommand(sql, Data.Database.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // The visible date is only Persian text, so Tag[1] keeps the DateTime that
                // selection puts back into dtDate, and Tag[0] keeps the ID.
                list.Items.Add(new ListViewItem(new[] { Converters.DateFormatter.ToPersianDate((DateTime)dr[1]), dr[2].ToString() }) { Tag = new[] { dr[0], dr[1] } });
            }
            dr.Close();
        }

        private ListViewItem Selected()
        {
            ListView list = chkMonth.Checked ? lstMonths : lstReminders;
            // Looks only at the list chkMonth points to. Selecting a row locks chkMonth to that
            // list, so this returns the row being edited, and null means Save inserts.
            return list.SelectedItems.Count == 0 ? null : list.SelectedItems[0];
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView list = (ListView)sender;
            if (list.SelectedItems.Count == 0)
                return;
            (list == lstMonths ? lstReminders : lstMonths).SelectedItems.Clear();
            chkMonth.Checked = list == lstMonths;
            // chkMonth is locked so that a selected row's ID can't be saved into the other table.
            chkMonth.Enabled = false;
            dtDate.Value = (DateTime)((object[])list.SelectedItems[0].Tag)[1];
            txtText.Text = list.SelectedItems[0].SubItems[1].Text;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lstReminders.SelectedItems.Clear();
            lstMonths.SelectedItems.Clear();
            chkMonth.Enabled = true;
            dtDate.Value = DateTime.Today;
            txtText.Text = "";
            txtText.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // dtDate.Value is nullable, and it is checked here because the save below reads
            // .Value.Value.
            if (txtText.Text.Trim() == "" || dtDate.Value == null)
            {
                MessageBoxFa.Show("تاریخ و متن یادآوری را وارد کنید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            string[] names = Names();
            ListViewItem item = Selected();
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(item == null
                ? "INSERT INTO " + names[0] + " (" + names[1] + ", " + names[2] + ") VALUES (@Date, @Text)"
                : "UPDATE " + names[0] + " SET " + names[1] + " = @Date, " + names[2] + " = @Text WHERE ID = @ID", Data.Database.MainConnection);
            // .Date drops any time part. A reminder saved as today 14:30 would be later than the
            // midnight @Today in ReminderForm and would not show until the next day.
            cmd.Parameters.AddWithValue("@Date", dtDate.Value.Value.Date);
            cmd.Parameters.AddWithValue("@Text", txtText.Text.Trim());
            if (item != null)
                cmd.Parameters.AddWithValue("@ID", ((object[])item.Tag)[0]);
            cmd.ExecuteNonQuery();
            Data.Database.MainConnection.Close();
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListViewItem item = Selected();
            // Without a selection, or unless the answer is Yes, nothing is deleted.
            if (item == null || MessageBoxFa.Show("یادآوری «" + item.SubItems[1].Text + "» حذف شود؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            // Names() matches the selected row's table, because chkMonth was locked to that list
            // when the row was selected.
            OleDbCommand cmd = new OleDbCommand("DELETE FROM " + Names()[0] + " WHERE ID = @ID", Data.Database.MainConnection);
            cmd.Parameters.AddWithValue("@ID", ((object[])item.Tag)[0]);
            cmd.ExecuteNonQuery();
            Data.Database.MainConnection.Close();
            RefreshList();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Opened as a child of the same MDI parent, not as a modal dialog.
            new Report.ReminderReportForm { MdiParent = MdiParent }.Show();
        }

        private static ListView NewList(string name, string dateCaption, Point location)
        {
            // HideSelection is off, so the edited row stays highlighted while focus is in the
            // editor. MultiSelect is off, so SelectedItems[0] is the only selected row.
            ListView list = new ListView { Name = name, Location = location, Size = new Size(330, 300), View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            list.Columns.Add(dateCaption, 120);
            list.Columns.Add("متن", 190);
            return list;
        }

        private void InitializeComponent()
        {
            this.lstReminders = NewList("lstReminders", "تاریخ یادآوری", new Point(12, 12));
            this.lstMonths = NewList("lstMonths", "روز یادآوری ماهانه", new Point(354, 12));
            this.lblDate = new Label();
            this.dtDate = new EasyDateTime();
            this.lblText = new Label();
            this.txtText = new TextBox();
            this.chkMonth = new CheckBox();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnReport = new Button();
            this.SuspendLayout();
            this.lstReminders.SelectedIndexChanged += new EventHandler(this.List_SelectedIndexChanged);
            this.lstMonths.SelectedIndexChanged += new EventHandler(this.List_SelectedIndexChanged);
            // 
            // lblDate, dtDate, chkMonth
            // 
            this.lblDate.Location = new Point(12, 325);
            this.lblDate.Size = new Size(60, 20);
            this.lblDate.Text = "تاریخ:";
            this.dtDate.Location = new Point(78, 322);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new Size(120, 22);
            this.dtDate.UsePersianFormat = true;
            this.chkMonth.Location = new Point(214, 322);
            this.chkMonth.Name = "chkMonth";
            this.chkMonth.Size = new Size(150, 22);
            this.chkMonth.Text = "یادآوری ماهانه";
            // 
            // lblText, txtText
            // 
            this.lblText.Location = new Point(12, 353);
            this.lblText.Size = new Size(60, 20);
            this.lblText.Text = "متن:";
            this.txtText.Location = new Point(78, 350);
            this.txtText.Name = "txtText";
            this.txtText.Size = new Size(606, 20);
            // 
            // btnNew, btnSave, btnDelete, btnReport
            // 
            this.btnNew.Location = new Point(330, 382);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(82, 30);
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Location = new Point(420, 382);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(82, 30);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new Point(510, 382);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(82, 30);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnReport.Location = new Point(602, 382);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(82, 30);
            this.btnReport.Text = "گزارش";
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            // 
            // ReminderListForm
            // 
            this.ClientSize = new Size(696, 424);
            this.Controls.AddRange(new Control[] { this.lstReminders, this.lstMonths, this.lblDate, this.dtDate, this.chkMonth, this.lblText, this.txtText, this.btnNew, this.btnSave, this.btnDelete, this.btnReport });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ReminderListForm";
            this.Text = "یادآورها";
            this.Load += new EventHandler(this.ReminderListForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
