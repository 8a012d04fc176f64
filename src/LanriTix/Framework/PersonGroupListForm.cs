/*
 * Lists the person groups in tblPersonType and lets the user add, rename and delete them.
 * RefreshList runs on Load and again after every save or delete. It rebuilds the list and groupIds
 * together, then clears the editor through btnNew_Click. The selected row maps to its key through
 * groupIds, and SelectedId returns 0 when nothing is selected. Save reads that 0 as "insert a new
 * row" and any other value as "update this row".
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
    /// گروه های پیش فرض اشخاص: lists the groups persons are filed under (tblPersonType) and adds,
    /// renames and deletes them. The person window offers them, and the person list filters by them.
    /// </summary>
    public class PersonGroupListForm : LocalForm
    {
        /// <summary>
        /// The priPTypeID of each lstGroups row, in the same order.
        /// </summary>
        List<int> groupIds = new List<int>();

        private ListView lstGroups;
        private Label lblName;
        private TextBox txtName;
        private Button btnNew;
        private Button btnSave;
        private Button btnDelete;

        public PersonGroupListForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Wired to Load, and also called directly with null arguments. Both collections are filled
        /// in the same loop, so row k of lstGroups always matches groupIds[k].
        /// </summary>
        private void RefreshList(object sender, EventArgs e)
        {
            groupIds.Clear();
            lstGroups.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader read = new OleDbCommand("SELECT priPTypeID, stpName FROM tblPersonType ORDER BY stpName", Database.MainConnection).ExecuteReader();
            while (read.Read())
            {
                groupIds.Add((int)read["priPTypeID"]);
                lstGroups.Items.Add(read["stpName"].ToString());
            }
            // The reader is closed before the shared connection that Utils.OpenConnection opened
            // is closed.
            read.Close();
            Database.MainConnection.Close();
            // Clears the selection and the name box, so a save right after a refresh inserts
            // rather than updates.
            btnNew_Click(null, null);
        }

        private int SelectedId()
        {
            // Returns 0 for "no selection", which btnSave_Click and btnDelete_Click take to mean a
            // new or absent group.
            return lstGroups.SelectedIndices.Count == 0 ? 0 : groupIds[lstGroups.SelectedIndices[0]];
        }

        private void lstGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselecting a row leaves the text box as it was.
            if (lstGroups.SelectedItems.Count > 0)
                txtName.Text = lstGroups.SelectedItems[0].Text;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lstGroups.SelectedItems.Clear();
            txtName.Text = "";
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBoxFa.Show("نام گروه را وارد کنید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // A new group carries priPTypeID 0 here. Which call receives the fields depends on
            // that same SelectedId value.
            List<DBQueryField> fields = new List<DBQueryField> { new DBQueryField("priPTypeID", SelectedId(), DBDataType.Integer), new DBQueryField("stpName", txtName.Text.Trim(), DBDataType.String) };
            if (SelectedId() == 0)
                Database.InsertWithNextId(fields, "tblPersonType");
            else
                Database.UpdateRecord(fields, "tblPersonType");
            RefreshList(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so SelectedItems[0] is read only when a row is selected.
            if (SelectedId() == 0 || MessageBoxFa.Show("گروه " + lstGroups.SelectedItems[0].Text + " حذف شود؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            // The row is matched by priPTypeID alone. The list is then rebuilt so that groupIds no
            // longer holds the deleted key.
            Database.DeleteRecords("tblPersonType", new List<DBQueryField> { new DBQueryField("priPTypeID", SelectedId(), DBDataType.Integer) });
            RefreshList(null, null);
        }

        /// <summary>
        /// Load is wired to RefreshList, which both fills the list and resets the editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstGroups = new ListView();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.SuspendLayout();
            // 
            // lstGroups
            // 
            this.lstGroups.Columns.Add("نام گروه", 240);
            this.lstGroups.FullRowSelect = true;
            this.lstGroups.HideSelection = false;
            this.lstGroups.Location = new Point(12, 12);
            this.lstGroups.MultiSelect = false;
            this.lstGroups.Name = "lstGroups";
            this.lstGroups.Size = new Size(276, 300);
            this.lstGroups.View = View.Details;
            this.lstGroups.SelectedIndexChanged += new EventHandler(this.lstGroups_SelectedIndexChanged);
            // 
            // lblName, txtName
            // 
            this.lblName.Location = new Point(12, 327);
            this.lblName.Size = new Size(60, 20);
            this.lblName.Text = "نام گروه:";
            this.txtName.Location = new Point(78, 324);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(210, 20);
            // 
            // btnNew, btnSave, btnDelete
            // 
            this.btnNew.Location = new Point(12, 356);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(84, 30);
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Location = new Point(108, 356);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(84, 30);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new Point(204, 356);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(84, 30);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // PersonGroupListForm
            // 
            this.ClientSize = new Size(300, 398);
            this.Controls.AddRange(new Control[] { this.lstGroups, this.lblName, this.txtName, this.btnNew, this.btnSave, this.btnDelete });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PersonGroupListForm";
            this.Text = "گروه های پیش فرض اشخاص";
            this.Load += new EventHandler(this.RefreshList);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
