/*
 * Edits a row of tblPersons in a form built from the Columns and Captions arrays, with cmbGroup
 * listing the tblPersonType groups. Load fills cmbGroup and groupIds in step. For an existing id
 * it then reads the row into the boxes, the check boxes and the group, and selects that group by
 * id. Save requires a name and writes every column, both flags, the group and intPersonCondition;
 * a new person also gets bitIsEnabled.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Data;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Framework
{
    /// <summary>
    /// Adds a person (id 0) or edits person id in tblPersons, with the fields the person list
    /// shows and the group (tblPersonType) the person is filed under. Returns OK after saving; a
    /// new person takes the next id, so it is the newest person the cheque forms read back.
    /// </summary>
    public class PersonAddForm : LocalForm
    {
        /// <summary>
        /// Columns and Captions pair by index, and boxes[i] holds Columns[i], so a new column needs
        /// a caption at the same index; boxes[1] is the name that save requires.
        /// </summary>
        static readonly string[] Columns = { "stpCode", "stpName", "stpFamily", "stpMobile", "stpPosition", "stpEmail", "stpPersonID", "stpWebSite", "stpAddress", "stpCardCode", "stpDescription" };
        static readonly string[] Captions = { "کد:", "نام:", "نام خانوادگی:", "موبایل:", "سمت:", "ایمیل:", "کد ملی:", "وب سایت:", "آدرس:", "شماره کارت:", "توضیحات:" };

        /// <summary>
        /// 0 means a new person.
        /// </summary>
        int id;
        /// <summary>
        /// The group a new person is filed under; every caller passes -1, no group.
        /// </summary>
        int group;
        /// <summary>
        /// The priPTypeID of each cmbGroup item, in the same order; item 0 is no group.
        /// </summary>
        List<int> groupIds = new List<int> { 0 };

        private TextBox[] boxes = new TextBox[Columns.Length];
        private CheckBox chkCustomer;
        private CheckBox chkSupplier;
        private Label lblGroup;
        private ComboBox cmbGroup;
        private Button btnSave;
        private Button btnCancel;

        public PersonAddForm(int id, int x)
        {
            this.id = id;
            // For an existing person Load replaces this with the stored group.
            this.group = x;
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void PersonAddForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // Items and ids are appended in the same order after item 0, so cmbGroup index i maps
            // to groupIds[i].
            OleDbDataReader read = new OleDbCommand("SELECT priPTypeID, stpName FROM tblPersonType ORDER BY stpName", Database.MainConnection).ExecuteReader();
            while (read.Read())
            {
                groupIds.Add((int)read["priPTypeID"]);
                cmbGroup.Items.Add(read["stpName"].ToString());
            }
            read.Close();
            if (id != 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM tblPersons WHERE priPersonID = ?", Database.MainConnection);
                cmd.Parameters.AddWithValue("@id", id);
                read = cmd.ExecuteReader();
                read.Read();
                for (int i = 0; i < Columns.Length; i++)
                    boxes[i].Text = read[Columns[i]].ToString();
                chkCustomer.Checked = (bool)read["bitIsCustomer"];
                chkSupplier.Checked = (bool)read["bitIsSupplier"];
                // The stored group wins over the one passed in.
                group = (int)read["priPTypeID"];
                read.Close();
            }
            Database.MainConnection.Close();
            // IndexOf gives -1 for a group not in the list, such as the -1 callers pass, and
            // Math.Max turns that into item 0, no group.
            cmbGroup.SelectedIndex = Math.Max(0, groupIds.IndexOf(group));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (boxes[1].Text.Trim() == "")
            {
                MessageBoxFa.Show("نام شخص را وارد کنید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                boxes[1].Focus();
                return;
            }
            // SelectedIndex is set in Load, so this is 0 for no group or a real priPTypeID.
            int groupId = groupIds[cmbGroup.SelectedIndex];
            List<DBQueryField> fields = new List<DBQueryField> { new DBQueryField("priPersonID", id, DBDataType.Integer) };
            for (int i = 0; i < Columns.Length; i++)
                fields.Add(new DBQueryField(Columns[i], boxes[i].Text.Trim(), DBDataType.String));
            fields.Add(new DBQueryField("bitIsCustomer", chkCustomer.Checked, DBDataType.Boolean));
            fields.Add(new DBQueryField("bitIsSupplier", chkSupplier.Checked, DBDataType.Boolean));
            fields.Add(new DBQueryField("priPTypeID", groupId, DBDataType.Integer));
            // The list's group filter asks for intPersonCondition 2 with the group's id.
            fields.Add(new DBQueryField("intPersonCondition", groupId > 0 ? 2 : 1, DBDataType.Integer));
            if (id == 0)
            {
                // Only inserts set bitIsEnabled, so an update does not send it.
                fields.Add(new DBQueryField("bitIsEnabled", true, DBDataType.Boolean));
                Database.InsertWithNextId(fields, "tblPersons");
            }
            else
            {
                Database.UpdateRecord(fields, "tblPersons");
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Controls are laid out down from y: each box adds 26, or 46 for address and description,
        /// and everything below follows y. With nine short and two tall boxes y reaches 12 + 234 +
        /// 92 = 338, so the window is 442 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkCustomer = new CheckBox();
            this.chkSupplier = new CheckBox();
            this.lblGroup = new Label();
            this.cmbGroup = new ComboBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // one label and text box per column, the address and description two lines high
            // 
            int y = 12;
            for (int i = 0; i < Columns.Length; i++)
            {
                bool tall = Columns[i] == "stpAddress" || Columns[i] == "stpDescription";
                this.Controls.Add(new Label { Location = new Point(12, y + 3), Size = new Size(90, 20), Text = Captions[i] });
                this.boxes[i] = new TextBox { Location = new Point(108, y), Name = Columns[i], Size = new Size(260, tall ? 40 : 20), Multiline = tall };
                this.Controls.Add(this.boxes[i]);
                y += tall ? 46 : 26;
            }
            // 
            // chkCustomer, chkSupplier
            // 
            this.chkCustomer.Location = new Point(108, y);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Size = new Size(120, 22);
            this.chkCustomer.Text = "مشتری";
            this.chkSupplier.Location = new Point(234, y);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Size = new Size(120, 22);
            this.chkSupplier.Text = "تامین کننده";
            // 
            // lblGroup, cmbGroup
            // 
            this.lblGroup.Location = new Point(12, y + 31);
            this.lblGroup.Size = new Size(90, 20);
            this.lblGroup.Text = "گروه:";
            this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroup.Items.Add("بدون گروه");
            this.cmbGroup.Location = new Point(108, y + 28);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new Size(260, 21);
            // 
            // btnSave, btnCancel
            // 
            this.btnSave.Location = new Point(194, y + 62);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(84, 30);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(284, y + 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(84, 30);
            this.btnCancel.Text = "انصراف";
            // 
            // PersonAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, y + 104);
            this.Controls.AddRange(new Control[] { this.chkCustomer, this.chkSupplier, this.lblGroup, this.cmbGroup, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonAddForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "مشخصات شخص";
            this.Load += new EventHandler(this.PersonAddForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
