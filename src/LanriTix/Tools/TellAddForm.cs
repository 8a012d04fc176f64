/*
 * When id is nonzero, loads one inquiry's two joined rows into the editor. On OK it writes both
 * rows back with UPDATEs. For id 0 it first takes the next PatNo and uses INSERTs instead. The six
 * count boxes are built in a loop over countFields, and the same array orders the SQL columns and
 * the parameters, so boxes, reads and writes line up by index. Every write sets PatNo and RegOPDID
 * to the same id.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Data;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
    /// <summary>
    /// افزودن و ویرایش استعلام: an IntraOrder row (person in charge, day offset) and its IntradayRT
    /// row (six counts, weekly flag), as the inquiry report sums them. id is the inquiry's PatNo;
    /// 0 adds a new one.
    /// </summary>
    public class TellAddForm : LocalForm
    {
        /// <summary>
        /// This order fixes the column lists in both SQL statements and the reader offsets 2 to 7
        /// in Load. countCaptions must match it index for index.
        /// </summary>
        private static readonly string[] countFields = { "allrt", "beforeoperationrt", "beforeoperationrodrt", "operationrt", "afteroperationrt", "afteroperationrortrt" };
        private static readonly string[] countCaptions = { "تعداد کل:", "پیش از عمل، پذیرفته:", "پیش از عمل، رد شده:", "عمل:", "پس از عمل:", "پس از عمل، رد شده:" };

        /// <summary>
        /// Zero until a new inquiry is saved. After that it holds the new PatNo, so a second save
        /// would update that inquiry instead of inserting again.
        /// </summary>
        private int id;

        private Label lblLeader;
        private TextBox txtLeader;
        private Label lblDays;
        private NumericTextBox numDays;
        private NumericTextBox[] numCounts;
        private CheckBox chkWeek;
        private Button btnOK;
        private Button btnCancel;

        public TellAddForm(int id)
        {
            this.id = id;
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void TellAddForm_Load(object sender, EventArgs e)
        {
            // A new inquiry starts with empty boxes.
            if (id == 0)
                return;
            Utils.OpenConnection();
            // The query filters on PatNo only. If several joined rows match, only the first is
            // shown.
            OleDbCommand cmd = new OleDbCommand("SELECT o.DoctorLeader, o.IntradayRT, r.allrt, r.beforeoperationrt, r.beforeoperationrodrt, r.operationrt, r.afteroperationrt, r.afteroperationrortrt, r.useweek FROM IntraOrder AS o INNER JOIN IntradayRT AS r ON (o.PatNo=r.PatNo AND o.RegOPDID=r.RegOPDID) WHERE o.PatNo=?", Database.MainConnection);
            // OleDb fills the ? by position, so this name is only a label.
            cmd.Parameters.AddWithValue("@PatNo", id);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                txtLeader.Text = reader[0].ToString();
                numDays.Text = reader[1].ToString();
                for (int i = 0; i < numCounts.Length; i++)
                    numCounts[i].Text = reader[2 + i].ToString();
                // Convert.ToInt32 accepts either a number or a boolean from the column, and only 1
                // checks the box.
                chkWeek.Checked = Convert.ToInt32(reader[8]) == 1;
            }
            reader.Close();
            Database.MainConnection.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtLeader.Text.Trim() == "")
            {
                MessageBoxFa.Show("نام مسئول را وارد کنید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.OpenConnection();
            string orderSql = "UPDATE IntraOrder SET DoctorLeader=?, IntradayRT=? WHERE PatNo=? AND RegOPDID=?";
            // Joining with "=?, " and appending "=?" gives allrt=?, …, afteroperationrortrt=?,
            // then useweek, PatNo and RegOPDID.
            string countSql = "UPDATE IntradayRT SET " + string.Join("=?, ", countFields) + "=?, useweek=? WHERE PatNo=? AND RegOPDID=?";
            if (id == 0)
            {
                object max = new OleDbCommand("SELECT Max(PatNo) FROM IntraOrder", Database.MainConnection).ExecuteScalar();
                // Max returns DBNull on an empty table, so the first inquiry gets PatNo 1. A
                // maximum of 41 gives 42.
                id = (max is DBNull ? 0 : (int)max) + 1;
                // Each inquiry is its own registration: RegOPDID repeats PatNo.
                orderSql = "INSERT INTO IntraOrder (DoctorLeader, IntradayRT, PatNo, RegOPDID) VALUES (?, ?, ?, ?)";
                // Nine placeholders: six counts, then useweek, PatNo and RegOPDID, the same order
                // as the UPDATE. The parameters below are added in exactly this order.
                countSql = "INSERT INTO IntradayRT (" + string.Join(", ", countFields) + ", useweek, PatNo, RegOPDID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            }
            OleDbCommand order = new OleDbCommand(orderSql, Database.MainConnection);
            order.Parameters.AddWithValue("@DoctorLeader", txtLeader.Text.Trim());
            // Cast to int before binding. numDays allows negatives, so an offset of -3 is stored
            // as is.
            order.Parameters.AddWithValue("@IntradayRT", (int)numDays.GetValue());
            order.Parameters.AddWithValue("@PatNo", id);
            order.Parameters.AddWithValue("@RegOPDID", id);
            order.ExecuteNonQuery();
            OleDbCommand counts = new OleDbCommand(countSql, Database.MainConnection);
            for (int i = 0; i < numCounts.Length; i++)
                counts.Parameters.AddWithValue("@" + countFields[i], (int)numCounts[i].GetValue());
            counts.Parameters.AddWithValue("@useweek", chkWeek.Checked ? 1 : 0);
            counts.Parameters.AddWithValue("@PatNo", id);
            counts.Parameters.AddWithValue("@RegOPDID", id);
            counts.ExecuteNonQuery();
            Database.MainConnection.Close();
            // OK tells the caller that rows were written. Cancel closes through btnCancel's
            // DialogResult without touching the database.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblLeader = new Label();
            this.txtLeader = new TextBox();
            this.lblDays = new Label();
            this.numDays = new NumericTextBox();
            this.numCounts = new NumericTextBox[countFields.Length];
            this.chkWeek = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // person in charge, day offset (days before or after, so it may be negative)
            // 
            this.lblLeader.Location = new Point(12, 15);
            this.lblLeader.Size = new Size(130, 20);
            this.lblLeader.Text = "مسئول:";
            this.txtLeader.Location = new Point(148, 12);
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new Size(160, 20);
            this.lblDays.Location = new Point(12, 41);
            this.lblDays.Size = new Size(130, 20);
            this.lblDays.Text = "فاصله (روز):";
            this.numDays.AcceptNegative = true;
            this.numDays.Location = new Point(148, 38);
            this.numDays.Name = "numDays";
            this.numDays.Size = new Size(160, 20);
            this.Controls.AddRange(new Control[] { this.lblLeader, this.txtLeader, this.lblDays, this.numDays });
            // 
            // the six counts, in the report's order
            // 
            for (int i = 0; i < countFields.Length; i++)
            {
                this.Controls.Add(new Label { Location = new Point(12, 67 + 26 * i), Size = new Size(130, 20), Text = countCaptions[i] });
                this.numCounts[i] = new NumericTextBox { Location = new Point(148, 64 + 26 * i), Name = "num" + countFields[i], Size = new Size(160, 20) };
                this.Controls.Add(this.numCounts[i]);
            }
            this.chkWeek.Location = new Point(148, 220);
            this.chkWeek.Name = "chkWeek";
            this.chkWeek.Size = new Size(160, 20);
            this.chkWeek.Text = "هفتگی";
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Location = new Point(148, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(233, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "انصراف";
            // 
            // TellAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 290);
            this.Controls.AddRange(new Control[] { this.chkWeek, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
            this.Name = "TellAddForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "استعلام";
            this.Load += new EventHandler(this.TellAddForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
