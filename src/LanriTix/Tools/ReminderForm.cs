/*
 * Fills a single list when the form loads, from two queries that share the main connection. The
 * load handler opens that connection, Add runs one query on it and appends its rows, and the
 * handler closes it afterwards. Each row shows the date in Persian form next to its text.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
    /// <summary>
    /// The reminders that are due, which MainForm_Load opens at start when there are any: the
    /// reminders dated today or earlier, and the monthly reminders of today, found as MainForm
    /// finds them.
    /// </summary>
    public class ReminderForm : LocalForm
    {
        private ListView lstReminders;

        public ReminderForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void ReminderForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // @Today is midnight, so a reminder dated today with no time part passes the <= test.
            Add("SELECT ReminderDate, ReminderText FROM Reminder WHERE ReminderDate <= @Today ORDER BY ReminderDate");
            Add("SELECT ReminderMonth, ReminderMonthText FROM ReminderMonth WHERE ReminderMonth = @Today");
            Data.Database.MainConnection.Close();
        }

        private void Add(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Data.Database.MainConnection);
            // OleDb binds the parameter by position, and each query has just this one placeholder.
            cmd.Parameters.AddWithValue("@Today", DateTime.Today);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Column 0 is cast directly to DateTime, so both queries must select a date column
                // first.
                lstReminders.Items.Add(new ListViewItem(new[] { Converters.DateFormatter.ToPersianDate((DateTime)dr[0]), dr[1].ToString() }));
            }
            // The reader is closed before the next Add runs its command on the same connection.
            dr.Close();
        }

        private void InitializeComponent()
        {
            this.lstReminders = new ListView();
            this.SuspendLayout();
            // 
            // lstReminders
            // 
            this.lstReminders.Columns.Add("تاریخ", 90);
            this.lstReminders.Columns.Add("متن", 380);
            this.lstReminders.Dock = DockStyle.Fill;
            this.lstReminders.FullRowSelect = true;
            this.lstReminders.Name = "lstReminders";
            this.lstReminders.View = View.Details;
            // 
            // ReminderForm
            // 
            this.ClientSize = new Size(480, 300);
            this.Controls.Add(this.lstReminders);
            this.Name = "ReminderForm";
            this.Text = "یادآوری ها";
            this.Load += new EventHandler(this.ReminderForm_Load);
            this.ResumeLayout(false);
        }
    }
}
