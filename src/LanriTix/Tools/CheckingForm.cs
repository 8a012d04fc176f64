/*
 * Shows, for the person picked in a drop-down, the cheques received from them and the cheques paid
 * to them, each list with its own total. On load the combo box is filled with every person ordered
 * by family and given name, and each ID is kept in personIds at the same index. Choosing a person
 * opens the connection once, fills both lists through Fill with that ID, and then closes the
 * connection. Fill runs its query with the ID and builds the rows and the total caption.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
    /// <summary>
    /// چک مشتریان: the cheques of one chosen person, those received from them (BuyCheck) and those
    /// paid to them (CheckFaktor), each with its state and the total of each list.
    /// </summary>
    public class CheckingForm : LocalForm
    {
        /// <summary>
        /// The priPersonID of each cmbPerson item, in the same order.
        /// </summary>
        List<int> personIds = new List<int>();

        private Label lblPerson;
        private ComboBox cmbPerson;
        private Label lblReceived;
        private ListView lstReceived;
        private Label lblReceivedSum;
        private Label lblPaid;
        private ListView lstPaid;
        private Label lblPaidSum;

        public CheckingForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void CheckingForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT priPersonID, stpName, stpFamily FROM tblPersons ORDER BY stpFamily, stpName", Data.Database.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                personIds.Add((int)dr[0]);
                cmbPerson.Items.Add((dr[1] + " " + dr[2]).Trim());
            }
            dr.Close();
            Data.Database.MainConnection.Close();
        }

        private void cmbPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index lines up with personIds because both were filled in the same loop.
            int id = personIds[cmbPerson.SelectedIndex];
            Utils.OpenConnection();
            // Received cheques match on Cross_Person and paid cheques on TankhahFa. Both queries
            // must select number, date, amount and state in that order, because Fill reads the
            // columns by position.
            lblReceivedSum.Text = Fill(lstReceived, "SELECT CheckNumber, ValueDate, Amount, IsFinished FROM BuyCheck WHERE Cross_Person = @Person ORDER BY ValueDate", id);
            lblPaidSum.Text = Fill(lstPaid, "SELECT chshsab, mDateCheck, mablaghfaktor, VaziatCheck FROM CheckFaktor WHERE TankhahFa = @Person ORDER BY mDateCheck", id);
            Data.Database.MainConnection.Close();
        }

        /// <summary>
        /// Lists the cheques (number, due date, amount, state) and returns the caption of their
        /// total. A received cheque's state is shown by its name; a paid cheque's as stored.
        /// </summary>
        private static string Fill(ListView list, string sql, int personId)
        {
            // A state value is used as an index: 0 maps to NotFinished, 1 to Finished, 2 to
            // NotPassed and 3 to NotReceived.
            string[] states = { Constants.NotFinished, Constants.Finished, Constants.NotPassed, Constants.NotReceived };
            list.Items.Clear();
            double sum = 0;
            OleDbCommand cmd = new OleDbCommand(sql, Data.Database.MainConnection);
            cmd.Parameters.AddWithValue("@Person", personId);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // A NULL amount counts as 0, both in the row and in the total.
                double amount = dr[2] is DBNull ? 0 : Convert.ToDouble(dr[2]);
                sum += amount;
                // Only an int state from 0 to 3 is translated. Any other value, such as 4 or a
                // non-int column, is shown through ToString, and a NULL shows empty. Example: 2
                // shows Constants.NotPassed.
                object state = dr[3];
                list.Items.Add(new ListViewItem(new[] {
                    dr[0].ToString(),
                    dr[1] is DBNull ? "" : Converters.DateFormatter.ToPersianDate((DateTime)dr[1]),
                    Utils.ToNumberString(amount, true),
                    state is int && (int)state >= 0 && (int)state < states.Length ? states[(int)state] : state.ToString() }));
            }
            dr.Close();
            // The caption is returned rather than set here, so the caller decides which label
            // shows it.
            return Constants.SumAmountColon + Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;
        }

        /// <summary>
        /// Both lists share this layout, so the column order here must match the four values Fill
        /// adds for each row.
        /// </summary>
        private static ListView NewList(string name, Point location)
        {
            ListView list = new ListView { Name = name, Location = location, Size = new Size(560, 180), View = View.Details, FullRowSelect = true };
            list.Columns.Add("شماره چک", 130);
            list.Columns.Add("تاریخ سررسید", 110);
            list.Columns.Add("مبلغ", 160);
            list.Columns.Add("وضعیت", 130);
            return list;
        }

        private static Label NewLabel(string name, string text, Point location)
        {
            return new Label { Name = name, Text = text, Location = location, Size = new Size(300, 20) };
        }

        private void InitializeComponent()
        {
            this.lblPerson = NewLabel("lblPerson", "شخص:", new Point(12, 15));
            this.lblPerson.Width = 60;
            this.cmbPerson = new ComboBox { Name = "cmbPerson", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(78, 12), Size = new Size(250, 21) };
            this.cmbPerson.SelectedIndexChanged += new EventHandler(this.cmbPerson_SelectedIndexChanged);
            this.lblReceived = NewLabel("lblReceived", "چک های دریافتی از این شخص", new Point(12, 45));
            this.lstReceived = NewList("lstReceived", new Point(12, 67));
            this.lblReceivedSum = NewLabel("lblReceivedSum", "", new Point(12, 250));
            this.lblPaid = NewLabel("lblPaid", "چک های پرداختی به این شخص", new Point(12, 280));
            this.lstPaid = NewList("lstPaid", new Point(12, 302));
            this.lblPaidSum = NewLabel("lblPaidSum", "", new Point(12, 485));
            this.SuspendLayout();
            // 
            // CheckingForm
            // 
            this.ClientSize = new Size(584, 515);
            this.Controls.AddRange(new Control[] { this.lblPerson, this.cmbPerson, this.lblReceived, this.lstReceived, this.lblReceivedSum, this.lblPaid, this.lstPaid, this.lblPaidSum });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckingForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "چک مشتریان";
            this.Load += new EventHandler(this.CheckingForm_Load);
            this.ResumeLayout(false);
        }
    }
}
