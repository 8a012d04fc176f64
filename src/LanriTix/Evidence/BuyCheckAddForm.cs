/*
 * A dialog that inserts or updates one row in a database table and can also write a linked value
 * row, a cash receipt and SMS notices. On load it fills two lookup lists, keeping each list in the
 * same order as its combo box so that a selected index maps straight back to an Id. Then,
 * depending on Mode and the id it was given, it fills the fields from an existing row or copies
 * them from a row of another source. SaveCheck validates the input, writes all rows on one open
 * connection and closes it. Only after that does it close the dialog and send SMS, and only for
 * newly inserted rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor;
using ValdaLor.Forms;
using LanriTix.Framework;
using LanriTix.Properties;
using AppState;
using Data;
using yK9r96aFGciXalOJend;

namespace LanriTix.Evidence
{
	public class BuyCheckAddForm: LocalForm
	{
		/// <summary>
		/// Id of the row being edited. 0 means the next save inserts a new row, and after an insert
		/// it holds the new id. Mode -1 resets it to 0 after copying, so the copy is saved as a new
		/// row.
		/// </summary>
		private int BCID;
		private int Mode;
		/// <summary>
		/// Source row id that Mode -1 copied from. After the copy is inserted, it is appended to a
		/// follow-up command.
		/// </summary>
		private int OFI;
		/// <summary>
		/// Empty unless Mode -1 loaded a source row. It is written into every inserted row as a
		/// parameter.
		/// </summary>
		private string OFM;
		/// <summary>
		/// ToString returns Text, so the combo boxes display Text. Find on a missing Id returns a
		/// default item with Id 0 and null Text.
		/// </summary>
		private struct ComboItem{public int Id;public string Text;public override string ToString(){return Text;}}
		/// <summary>
		/// Parallel to textBoxPC.Items and comboBoxC.Items. Items must always be added to both
		/// together, because SaveCheck indexes these lists with the combo's SelectedIndex.
		/// </summary>
		private List<ComboItem> PCS;private List<ComboItem> BCS;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonOK;
		private ValdaLor.Controls.ValidatorExtender validatorExtender1;
		private System.Windows.Forms.Button buttonUndo;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBoxValueC;
		private System.Windows.Forms.Label labelValueC;
		private System.Windows.Forms.TextBox textBoxRPBC;
		private System.Windows.Forms.Label labelRPBC;
		private System.Windows.Forms.Label labelUB;
		private System.Windows.Forms.TextBox textBoxN;
		private System.Windows.Forms.Label labelC;
		private System.Windows.Forms.Label labelN;
		private System.Windows.Forms.Label labelD;
		private System.Windows.Forms.ComboBox comboBoxC;
		private System.Windows.Forms.Label labelPC;
		private System.Windows.Forms.CheckBox checkBoxPrice;
		private System.Windows.Forms.Label labelValueUnit;
		private System.Windows.Forms.Label labelValue;
		private ValdaLor.Controls.NumericTextBox textBoxD;
		private ValdaLor.Controls.NumericTextBox textBoxValue;
		private System.Windows.Forms.Label labelUE;
		private ValdaLor.Controls.EasyCompletionComboBox textBoxPC;
		private ValdaLor.Controls.CurrencyLabel currencyLabel1;
		private System.Windows.Forms.Button buttonPC;
		private ValdaLor.EasyDateTime dateUE;
		private ValdaLor.EasyDateTime dateUB;
		private System.Windows.Forms.Label labelLine;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.TextBox textBoxRPEBC;
		private System.Windows.Forms.Label labelRPEBC;
		private System.Windows.Forms.Label labelDG;
		private System.Windows.Forms.Label labelDGTitle;
		private System.Windows.Forms.CheckBox checkBoxCash;
		private System.Windows.Forms.Button buttonValueC;
		
		#region Constructor

		/// <summary>
		/// InitializeComponent must run before buttonSave is touched. When an existing id is given,
		/// the save-and-continue button is hidden, so only OK can save an edit.
		/// </summary>
		public BuyCheckAddForm(int mode,int id)
		{
			OFM="";
			PCS=new List<ComboItem>();BCS=new List<ComboItem>();
			InitializeComponent();
			
			BCID=id;Mode=mode;
			if(BCID>0){buttonSave.Visible=false;}
		}

		#endregion

		/// <summary>
		/// Both date pickers start at today. An existing or copied row overwrites them, but only if
		/// its second date column is non-empty.
		/// </summary>
		private void BuyCheckAddForm_Load(object sender, EventArgs e)
		{
			OleDbDataReader DR;
			dateUB.Value=DateTime.Today;dateUE.Value=DateTime.Today;
			if(ValdaLor.Code.Utils.DisplayData.EnterDateLanguage==1){dateUB.UsePersianFormat=false;dateUE.UsePersianFormat=false;}
			
			ValdaLor.Code.Utils.OpenConnection();
			OleDbCommand cm=new OleDbCommand(StringLookup.RbmHx0PjplI(536786),Database.MainConnection);
			DR=cm.ExecuteReader();
			// The person list is built here. When ShowMobile is 2 and the extra column is
			// non-empty, the text becomes the name plus a separator plus that column.
			// buttonPC_Click builds new items the same way.
			while(DR.Read()){
				ComboItem pc=new ComboItem();pc.Id=(int)DR[StringLookup.RbmHx0PjplI(120964)];
				pc.Text=DR[StringLookup.RbmHx0PjplI(175036)].ToString();if(ValdaLor.Code.Utils.DisplayData.ShowMobile==2 && DR[StringLookup.RbmHx0PjplI(158964)].ToString()!=""){pc.Text+=StringLookup.RbmHx0PjplI(68534)+DR[StringLookup.RbmHx0PjplI(158964)].ToString();}
				PCS.Add(pc);this.textBoxPC.Items.Add(pc);
			}DR.Close();
			cm=new OleDbCommand(StringLookup.RbmHx0PjplI(175068),Database.MainConnection);
			DR=cm.ExecuteReader();
			while(DR.Read()){
				ComboItem pc=new ComboItem();pc.Id=(int)DR[StringLookup.RbmHx0PjplI(119210)];pc.Text=DR[StringLookup.RbmHx0PjplI(175218)].ToString();
				BCS.Add(pc);this.comboBoxC.Items.Add(pc);
			}DR.Close();
			// comboBoxC is a DropDownList, so picking index 0 here means SaveCheck always finds a
			// valid BCS index when the list is not empty.
			if(this.comboBoxC.Items.Count>0){comboBoxC.SelectedIndex=0;}
			
			// Mode 0 with an id loads that row for editing. A NULL date column turns into ""
			// through ToString, which is why the second date is tested before the cast.
			if(Mode==0 && BCID!=0){
				ComboItem pc=new ComboItem();
				cm=new OleDbCommand(StringLookup.RbmHx0PjplI(551198)+BCID.ToString(),Database.MainConnection);DR=cm.ExecuteReader();DR.Read();
				textBoxN.Text=DR[StringLookup.RbmHx0PjplI(470842)].ToString();textBoxPC.Text=PCS.Find(delegate(ComboItem p){return p.Id==int.Parse(DR[StringLookup.RbmHx0PjplI(120964)].ToString());}).Text;dateUB.Value=(DateTime)DR[StringLookup.RbmHx0PjplI(112338)];
				pc.Id=int.Parse(DR[StringLookup.RbmHx0PjplI(119210)].ToString());if(comboBoxC.Items.Count>0 && pc.Id>0){this.comboBoxC.Text=BCS.Find(delegate(ComboItem p){return p.Id==pc.Id;}).Text;}
				textBoxValueC.Text=DR[StringLookup.RbmHx0PjplI(417812)].ToString();textBoxD.Text=DR[StringLookup.RbmHx0PjplI(417788)].ToString();
				textBoxRPBC.Text=DR[StringLookup.RbmHx0PjplI(471208)].ToString();textBoxRPEBC.Text=DR[StringLookup.RbmHx0PjplI(471176)].ToString();
				if(DR[StringLookup.RbmHx0PjplI(471230)].ToString()!="")
				{
					dateUE.Value=(DateTime)DR[StringLookup.RbmHx0PjplI(471230)];
				}
				// Outside the Check software, the person picker and its add button are locked when
				// the row's status column differs from a fixed value, so the person cannot be
				// changed.
				if(AppSettings.CurrentSoftware!=Constants.Softwares.Check && DR[StringLookup.RbmHx0PjplI(537274)].ToString()!=StringLookup.RbmHx0PjplI(2364))
				{
					textBoxPC.Enabled=buttonPC.Enabled=false;
				}
				
				DR.Close();
			}else if(Mode==-1 && BCID!=0){
				cm=new OleDbCommand(StringLookup.RbmHx0PjplI(537174)+BCID.ToString(),Database.MainConnection);DR=cm.ExecuteReader();DR.Read();
				textBoxN.Text=DR[StringLookup.RbmHx0PjplI(500886)].ToString();dateUB.Value=(DateTime)DR[StringLookup.RbmHx0PjplI(112338)];
				comboBoxC.Text=DR[StringLookup.RbmHx0PjplI(501036)].ToString();
				textBoxD.Text=DR[StringLookup.RbmHx0PjplI(417788)].ToString();textBoxRPBC.Text=DR[StringLookup.RbmHx0PjplI(471208)].ToString();textBoxValueC.Text=DR[StringLookup.RbmHx0PjplI(417812)].ToString();
				if(DR[StringLookup.RbmHx0PjplI(471230)].ToString()!=""){dateUE.Value=(DateTime)DR[StringLookup.RbmHx0PjplI(471230)];}
				DR.Close();
				OFM=StringLookup.RbmHx0PjplI(473788);OFI=BCID;BCID=0;
			}
			Database.MainConnection.Close();
			
			// The cash-receipt option is offered, and ticked by default, only for new rows outside
			// the Check software. This includes Mode -1 copies, since BCID was reset above.
			if(AppSettings.CurrentSoftware!=Constants.Softwares.Check && BCID==0){checkBoxCash.Enabled=checkBoxCash.Visible=true;checkBoxCash.Checked=true;}
		}
		private void buttonOK_Click(object sender, EventArgs e)
		{
			SaveCheck(true);
		}
		/// <summary>
		/// On success the dialog stays open. BCID is set to 0 and the number box is cleared, so the
		/// next save inserts another row that keeps the other field values.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			if(SaveCheck(false))
			{
				ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(537296),StringLookup.RbmHx0PjplI(2210),MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
				BCID=0;textBoxN.Text="";
			}
		}
		
		/// <summary>
		/// Returns false without writing anything if validation fails, or if the number already
		/// exists on another row and the user answers No. Answering Yes saves the duplicate. The od
		/// argument chooses whether the dialog closes with OK afterwards.
		/// </summary>
		private bool SaveCheck(bool od)
		{
			if(!validatorExtender1.Validate()){return false;}
			if(Database.RecordExists(StringLookup.RbmHx0PjplI(551294),StringLookup.RbmHx0PjplI(470842),textBoxN.Text.Trim(),StringLookup.RbmHx0PjplI(470818),BCID) && ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(537388),StringLookup.RbmHx0PjplI(2210),MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Question)==MBFDialogResult.No){return false;}
			
			ValdaLor.Code.Utils.OpenConnection();
			bool money=false;bool cash=false;int typM=0;int num=0;
			
			// The cash receipt is inserted before the main row so that its number can be stored in
			// that row, with typM set to 1.
			if(BCID==0)
			{
				if(AppSettings.CurrentSoftware!=Constants.Softwares.Check && checkBoxCash.Checked)
				{
					typM=1;num=InsertCashReceipt();cash=true;
				}
				string txt=StringLookup.RbmHx0PjplI(551322);
				OleDbCommand CM=new OleDbCommand(txt,Database.MainConnection);int id=1;
				// The new id is the scalar result plus 1, so a result of 41 gives 42. If the query
				// throws, for example on a NULL result, id stays 1.
				try {id=(int)CM.ExecuteScalar()+1;}
				catch(Exception){}
				
				// OleDb binds parameters by position, not by name. The order of the AddWithValue
				// calls must therefore match the placeholders in whichever query text is chosen
				// here, including the two extra values that are added only outside the Check
				// software.
				if(AppSettings.CurrentSoftware==Constants.Softwares.Check){txt=StringLookup.RbmHx0PjplI(551406);}else{txt=StringLookup.RbmHx0PjplI(552190);}
				CM=new OleDbCommand(txt,Database.MainConnection);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553074),id);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553100),textBoxN.Text);
				// Validation guarantees that textBoxPC.SelectedIndex is not -1 before this line is
				// reached.
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(121576),PCS[textBoxPC.SelectedIndex].Id);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(185528),PCS[textBoxPC.SelectedIndex].Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(119420),BCS[comboBoxC.SelectedIndex].Id);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(419864),BCS[comboBoxC.SelectedIndex].Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539510),textBoxValueC.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539530),dateUB.Value);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539554),textBoxD.GetValue());
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539632),StringLookup.RbmHx0PjplI(2754));
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539660),textBoxRPBC.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539684),dateUE.Value);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553134),OFM);
				if(AppSettings.CurrentSoftware!=Constants.Softwares.Check){CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539710),typM);CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539738),num);}
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553158),textBoxRPEBC.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(189112),ValdaLor.Classes.User.CurrentUser.ID);
				CM.ExecuteNonQuery();BCID=id;
				// In Mode -1 the source row OFI is updated once its copy exists.
				if(Mode==-1){txt=StringLookup.RbmHx0PjplI(553192)+OFI.ToString();CM=new OleDbCommand(txt,Database.MainConnection);CM.ExecuteNonQuery();}
				money=true;
			}else{
				// The update binds BCID last, matching its position in the query's WHERE clause.
				OleDbCommand CM=new OleDbCommand(StringLookup.RbmHx0PjplI(553334),Database.MainConnection);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553100),textBoxN.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(121576),PCS[textBoxPC.SelectedIndex].Id);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(185528),PCS[textBoxPC.SelectedIndex].Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(119420),BCS[comboBoxC.SelectedIndex].Id);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(419864),BCS[comboBoxC.SelectedIndex].Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539510),textBoxValueC.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539530),dateUB.Value);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539554),textBoxD.GetValue());
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539660),textBoxRPBC.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(539684),dateUE.Value);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553158),textBoxRPEBC.Text);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(189112),ValdaLor.Classes.User.CurrentUser.ID);
				CM.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553074),BCID);
				CM.ExecuteNonQuery();
			}
			
			// This runs after both insert and update, keyed by the final BCID.
			OleDbCommand cc=new OleDbCommand(StringLookup.RbmHx0PjplI(554084)+BCID.ToString(),Database.MainConnection);cc.ExecuteNonQuery();
			
			// The ticked box (ticked by default) adds a row to a second table linked to BCID. It
			// uses the same max-plus-one id scheme, text made from a fixed prefix plus the number,
			// and the whole-number value box.
			if(checkBoxPrice.Checked)
			{
				cc=new OleDbCommand(StringLookup.RbmHx0PjplI(422288),Database.MainConnection);int id=1;
				try {id=(int)cc.ExecuteScalar()+1;}
				catch(Exception){}
				
				cc=new OleDbCommand(StringLookup.RbmHx0PjplI(554176),Database.MainConnection);
				cc.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(422738),id);
				cc.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(422764),dateUB.Value);
				cc.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(422794),StringLookup.RbmHx0PjplI(554562)+textBoxN.Text);
				cc.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(422824),textBoxValue.GetValue());
				cc.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(553074),BCID);
				cc.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(189112),ValdaLor.Classes.User.CurrentUser.ID);
				cc.ExecuteNonQuery();
			}
			
			// The connection is closed before the dialog closes and before SMS is sent. Updates
			// never send SMS.
			Database.MainConnection.Close();
			
			if(od){DialogResult=DialogResult.OK;this.Close();}
			if(money){SendCheckSms();}
			if(cash){SendCashSms(num);}
			return true;
		}

		/// <summary>
		/// Expects the connection that SaveCheck opened. The receipt number is the scalar result
		/// plus 1, and 1 if the query throws. It uses the second date and the amount box, and
		/// returns the number for the main row and the SMS.
		/// </summary>
		private int InsertCashReceipt()
		{
			int num=0;
			try {num=(int)Database.ExecuteScalarQuery(StringLookup.RbmHx0PjplI(123558));}
			catch(Exception){}
			
			num++;
			OleDbCommand cm=new OleDbCommand(StringLookup.RbmHx0PjplI(554606),Database.MainConnection);
			cm.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(123952),num);
			cm.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(123968),dateUE.Value);
			cm.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(121576),PCS[textBoxPC.SelectedIndex].Id);
			cm.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(185528),PCS[textBoxPC.SelectedIndex].Text);
			cm.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(123988),textBoxD.GetValue());
			cm.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(189112),ValdaLor.Classes.User.CurrentUser.ID);
			cm.ExecuteNonQuery();
			return num;
		}
		
		/// <summary>
		/// Sends nothing when SMS is disabled or auto-send is off for section 41. The result text
		/// from the send is discarded.
		/// </summary>
		private void SendCashSms(int num)
		{
			if(!ValdaLor.Code.SMS.Enable){return;}
			string N="";
			string ret="";
			// The receipt goes with the received cheque, so it uses that section (41).
			if(Array.Find(AppSettings.SmsSections,delegate(SMSSection c){return c.ID==41;}).AutoSend)
			{
				string[] vars={StringLookup.RbmHx0PjplI(159010),StringLookup.RbmHx0PjplI(159034),StringLookup.RbmHx0PjplI(159090),StringLookup.RbmHx0PjplI(555004),StringLookup.RbmHx0PjplI(555022),StringLookup.RbmHx0PjplI(555042),StringLookup.RbmHx0PjplI(541250),StringLookup.RbmHx0PjplI(175218)};
				N=StringLookup.RbmHx0PjplI(555060)+num.ToString();ret="";
				SMS.SendAutoSectionSMS(41,N,vars,out ret);
			}
		}
		
		/// <summary>
		/// Called only after an insert, so BCID already holds the new id used in the SMS key.
		/// </summary>
		private void SendCheckSms()
		{
			if(!ValdaLor.Code.SMS.Enable){return;}
			string N="";
			string ret="";
			
			if(Array.Find(AppSettings.SmsSections,delegate(SMSSection c){return c.ID==41;}).AutoSend)
			{
				string[] vars={StringLookup.RbmHx0PjplI(159010),StringLookup.RbmHx0PjplI(159034),StringLookup.RbmHx0PjplI(159090),StringLookup.RbmHx0PjplI(417788),StringLookup.RbmHx0PjplI(470842),StringLookup.RbmHx0PjplI(417812),StringLookup.RbmHx0PjplI(112338),StringLookup.RbmHx0PjplI(471230),StringLookup.RbmHx0PjplI(471208),StringLookup.RbmHx0PjplI(541250)};
				N=StringLookup.RbmHx0PjplI(555854)+BCID.ToString();ret="";
				SMS.SendAutoSectionSMS(41,N,vars,out ret);
			}
		}
		
		private void buttonUndo_Click(object sender, EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Each branch matches a control by the Name set in InitializeComponent, so renaming a
		/// control silently disables its check. Setting PerformDefault to false replaces the
		/// extender's own required check with the tests below.
		/// </summary>
		private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
		{
			if(e.Control.Name==StringLookup.RbmHx0PjplI(543030)){
				e.PerformDefault=false;
				if(textBoxN.Text==""){e.ErrorString=StringLookup.RbmHx0PjplI(420022);e.ValidateOK=false;}
			}
			if(e.Control.Name==StringLookup.RbmHx0PjplI(543062)){
				e.PerformDefault=false;
				if(textBoxPC.Text==""){e.ErrorString=StringLookup.RbmHx0PjplI(420022);e.ValidateOK=false;return;}
				if(textBoxPC.SelectedIndex==-1){e.ErrorString=StringLookup.RbmHx0PjplI(423266);e.ValidateOK=false;return;}
			}else if(e.Control.Name==StringLookup.RbmHx0PjplI(421138)){
				e.PerformDefault=false;
				if(textBoxD.Text==""){e.ErrorString=StringLookup.RbmHx0PjplI(420022);e.ValidateOK=false;return;}
				// Only the amount must parse as a double. A NumericTextBox with HasDecimal set
				// accepts fractions.
				double intTest;if(!double.TryParse(textBoxD.Text,out intTest)){e.ErrorString=StringLookup.RbmHx0PjplI(421158);e.ValidateOK=false;return;}
			}else if(e.Control.Name==StringLookup.RbmHx0PjplI(423244)){
				e.PerformDefault=false;
				if(textBoxValue.Text==""){e.ErrorString=StringLookup.RbmHx0PjplI(420022);e.ValidateOK=false;return;}
				// NumberStyles.Number allows thousands separators, so "1,200" passes. A non-zero
				// fraction fails int parsing.
				int intTest;if(!int.TryParse(textBoxValue.Text,System.Globalization.NumberStyles.Number,null,out intTest)){e.ErrorString=StringLookup.RbmHx0PjplI(423266);e.ValidateOK=false;return;}
			}else if(e.Control.Name==StringLookup.RbmHx0PjplI(418228)){
				e.PerformDefault=false;
				if(!dateUB.Value.HasValue){e.ErrorString=StringLookup.RbmHx0PjplI(421224);e.ValidateOK=false;return;}
			}else if(e.Control.Name==StringLookup.RbmHx0PjplI(543092)){
				e.PerformDefault=false;
				if(!dateUE.Value.HasValue){e.ErrorString=StringLookup.RbmHx0PjplI(421224);e.ValidateOK=false;return;}
			}
		}

		/// <summary>
		/// After a new person is saved in PersonAddForm, one row is read and appended to both PCS
		/// and the combo items at the same index, then selected by text.
		/// </summary>
		private void buttonPC_Click(object sender, EventArgs e)
		{
			PersonAddForm mp=new PersonAddForm(0,-1);
			if(mp.ShowDialog()==DialogResult.OK){
				ValdaLor.Code.Utils.OpenConnection();
				OleDbCommand cm=new OleDbCommand(StringLookup.RbmHx0PjplI(543122),Database.MainConnection);
				OleDbDataReader DRR=cm.ExecuteReader();DRR.Read();
				ComboItem pc=new ComboItem();
				pc.Id=(int)DRR[StringLookup.RbmHx0PjplI(120964)];pc.Text=DRR[StringLookup.RbmHx0PjplI(175036)].ToString();if(ValdaLor.Code.Utils.DisplayData.ShowMobile==2 && DRR[StringLookup.RbmHx0PjplI(158964)].ToString()!=""){pc.Text+=StringLookup.RbmHx0PjplI(68534)+DRR[StringLookup.RbmHx0PjplI(158964)].ToString();}
				PCS.Add(pc);this.textBoxPC.Items.Add(pc);
				textBoxPC.Text=pc.Text;
				DRR.Close();
				Database.MainConnection.Close();
			}
		}
		
		/// <summary>
		/// Spells the amount below the box. For the one currency value matched here, the amount is
		/// divided by 10 first with a fixed suffix, so 1500 is spelled as 150. For any other
		/// currency, the currency name is appended.
		/// </summary>
		private void textBoxD_TextChanged(object sender, EventArgs e)
		{
			labelDG.Text="";
			if(textBoxD.Text==""){return;}
			double Gh=textBoxD.GetValue();
			if(CurrencyLabel.Currency==StringLookup.RbmHx0PjplI(62566))
			{
				Gh=Gh/10.0;labelDG.Text=Converters.DateFormatter.SpellNumber(Gh)+StringLookup.RbmHx0PjplI(417884);
			}
			else
			{
				labelDG.Text=Converters.DateFormatter.SpellNumber(Gh)+StringLookup.RbmHx0PjplI(3556)+CurrencyLabel.Currency;
			}
		}
		
		/// <summary>
		/// Copies the chosen person's display text into textBoxValueC, but only when an actual list
		/// item is selected, not free text.
		/// </summary>
		private void secC(object sender, EventArgs e)
		{
			if(textBoxPC.SelectedIndex>-1){textBoxValueC.Text=textBoxPC.Text;}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Name values assigned here are the keys that validatorExtender1_ValidatePro compares
		/// against. The designer starts checkBoxPrice ticked and checkBoxCash hidden and disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyCheckAddForm));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonUndo = new System.Windows.Forms.Button();
			this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.textBoxN = new System.Windows.Forms.TextBox();
			this.textBoxD = new ValdaLor.Controls.NumericTextBox();
			this.textBoxValue = new ValdaLor.Controls.NumericTextBox();
			this.textBoxPC = new ValdaLor.Controls.EasyCompletionComboBox();
			this.dateUB = new ValdaLor.EasyDateTime();
			this.dateUE = new ValdaLor.EasyDateTime();
			this.textBoxValueC = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonValueC = new System.Windows.Forms.Button();
			this.buttonPC = new System.Windows.Forms.Button();
			this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
			this.labelUE = new System.Windows.Forms.Label();
			this.labelValueUnit = new System.Windows.Forms.Label();
			this.labelValue = new System.Windows.Forms.Label();
			this.checkBoxPrice = new System.Windows.Forms.CheckBox();
			this.labelPC = new System.Windows.Forms.Label();
			this.comboBoxC = new System.Windows.Forms.ComboBox();
			this.textBoxRPEBC = new System.Windows.Forms.TextBox();
			this.labelRPEBC = new System.Windows.Forms.Label();
			this.labelD = new System.Windows.Forms.Label();
			this.labelValueC = new System.Windows.Forms.Label();
			this.textBoxRPBC = new System.Windows.Forms.TextBox();
			this.labelRPBC = new System.Windows.Forms.Label();
			this.labelUB = new System.Windows.Forms.Label();
			this.labelC = new System.Windows.Forms.Label();
			this.labelDG = new System.Windows.Forms.Label();
			this.labelDGTitle = new System.Windows.Forms.Label();
			this.labelN = new System.Windows.Forms.Label();
			this.labelLine = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.checkBoxCash = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(476, 296);
			this.buttonOK.Name = StringLookup.RbmHx0PjplI(2994);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = StringLookup.RbmHx0PjplI(27466);
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonUndo
			// 
			this.buttonUndo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonUndo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonUndo.Location = new System.Drawing.Point(557, 296);
			this.buttonUndo.Name = StringLookup.RbmHx0PjplI(27476);
			this.buttonUndo.Size = new System.Drawing.Size(75, 23);
			this.buttonUndo.TabIndex = 3;
			this.buttonUndo.Text = StringLookup.RbmHx0PjplI(27498);
			this.buttonUndo.UseVisualStyleBackColor = true;
			this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
			// 
			// validatorExtender1
			// 
			this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
			// 
			// textBoxN
			// 
			this.textBoxN.AccessibleName = StringLookup.RbmHx0PjplI(372716);
			this.textBoxN.Location = new System.Drawing.Point(349, 33);
			this.textBoxN.MaxLength = 255;
			this.textBoxN.Name = StringLookup.RbmHx0PjplI(543030);
			this.validatorExtender1.SetRequired(this.textBoxN, true);
			this.textBoxN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBoxN.Size = new System.Drawing.Size(165, 21);
			this.textBoxN.TabIndex = 0;
			// 
			// textBoxD
			// 
			this.textBoxD.AcceptNegative = false;
			this.textBoxD.AccessibleName = StringLookup.RbmHx0PjplI(421332);
			this.textBoxD.Format = StringLookup.RbmHx0PjplI(8044);
			this.textBoxD.HasDecimal = true;
			this.textBoxD.Location = new System.Drawing.Point(77, 87);
			this.textBoxD.MaxLength = 17;
			this.textBoxD.Name = StringLookup.RbmHx0PjplI(421138);
			this.validatorExtender1.SetRequired(this.textBoxD, true);
			this.textBoxD.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBoxD.Size = new System.Drawing.Size(165, 21);
			this.textBoxD.TabIndex = 8;
			this.textBoxD.Text = StringLookup.RbmHx0PjplI(2364);
			this.textBoxD.TextChanged += new System.EventHandler(this.textBoxD_TextChanged);
			// 
			// textBoxValue
			// 
			this.textBoxValue.AcceptNegative = false;
			this.textBoxValue.AccessibleName = StringLookup.RbmHx0PjplI(423470);
			this.textBoxValue.Format = StringLookup.RbmHx0PjplI(8044);
			this.textBoxValue.HasDecimal = false;
			this.textBoxValue.Location = new System.Drawing.Point(181, 216);
			this.textBoxValue.MaxLength = 17;
			this.textBoxValue.Name = StringLookup.RbmHx0PjplI(423244);
			this.validatorExtender1.SetRequired(this.textBoxValue, true);
			this.textBoxValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBoxValue.Size = new System.Drawing.Size(61, 21);
			this.textBoxValue.TabIndex = 12;
			this.textBoxValue.Text = StringLookup.RbmHx0PjplI(2578);
			// 
			// textBoxPC
			// 
			this.textBoxPC.AccessibleName = StringLookup.RbmHx0PjplI(473448);
			this.textBoxPC.FormattingEnabled = true;
			this.textBoxPC.HighlightMatches = false;
			this.textBoxPC.Location = new System.Drawing.Point(349, 60);
			this.textBoxPC.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.textBoxPC.Name = StringLookup.RbmHx0PjplI(543062);
			this.validatorExtender1.SetRequired(this.textBoxPC, true);
			this.textBoxPC.Size = new System.Drawing.Size(165, 21);
			this.textBoxPC.TabIndex = 1;
			// 
			// dateUB
			// 
			this.dateUB.AccessibleName = StringLookup.RbmHx0PjplI(372824);
			this.dateUB.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dateUB.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dateUB.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateUB.Location = new System.Drawing.Point(77, 60);
			this.dateUB.Name = StringLookup.RbmHx0PjplI(418228);
			this.validatorExtender1.SetRequired(this.dateUB, true);
			this.dateUB.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dateUB.Size = new System.Drawing.Size(164, 22);
			this.dateUB.TabIndex = 7;
			this.dateUB.UsePersianFormat = true;
			// 
			// dateUE
			// 
			this.dateUE.AccessibleName = StringLookup.RbmHx0PjplI(372844);
			this.dateUE.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dateUE.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dateUE.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateUE.Location = new System.Drawing.Point(350, 113);
			this.dateUE.Name = StringLookup.RbmHx0PjplI(543092);
			this.validatorExtender1.SetRequired(this.dateUE, true);
			this.dateUE.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dateUE.Size = new System.Drawing.Size(164, 22);
			this.dateUE.TabIndex = 5;
			this.dateUE.UsePersianFormat = true;
			// 
			// textBoxValueC
			// 
			this.textBoxValueC.AccessibleName = StringLookup.RbmHx0PjplI(372756);
			this.textBoxValueC.Location = new System.Drawing.Point(349, 87);
			this.textBoxValueC.MaxLength = 255;
			this.textBoxValueC.Name = StringLookup.RbmHx0PjplI(543442);
			this.textBoxValueC.Size = new System.Drawing.Size(165, 21);
			this.textBoxValueC.TabIndex = 3;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.buttonValueC);
			this.groupBox1.Controls.Add(this.dateUE);
			this.groupBox1.Controls.Add(this.dateUB);
			this.groupBox1.Controls.Add(this.buttonPC);
			this.groupBox1.Controls.Add(this.currencyLabel1);
			this.groupBox1.Controls.Add(this.textBoxPC);
			this.groupBox1.Controls.Add(this.labelUE);
			this.groupBox1.Controls.Add(this.textBoxValue);
			this.groupBox1.Controls.Add(this.textBoxD);
			this.groupBox1.Controls.Add(this.labelValueUnit);
			this.groupBox1.Controls.Add(this.labelValue);
			this.groupBox1.Controls.Add(this.checkBoxPrice);
			this.groupBox1.Controls.Add(this.labelPC);
			this.groupBox1.Controls.Add(this.comboBoxC);
			this.groupBox1.Controls.Add(this.textBoxRPEBC);
			this.groupBox1.Controls.Add(this.textBoxValueC);
			this.groupBox1.Controls.Add(this.labelRPEBC);
			this.groupBox1.Controls.Add(this.labelD);
			this.groupBox1.Controls.Add(this.labelValueC);
			this.groupBox1.Controls.Add(this.textBoxRPBC);
			this.groupBox1.Controls.Add(this.labelRPBC);
			this.groupBox1.Controls.Add(this.labelUB);
			this.groupBox1.Controls.Add(this.textBoxN);
			this.groupBox1.Controls.Add(this.labelC);
			this.groupBox1.Controls.Add(this.labelDG);
			this.groupBox1.Controls.Add(this.labelDGTitle);
			this.groupBox1.Controls.Add(this.labelN);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = StringLookup.RbmHx0PjplI(3688);
			this.groupBox1.Size = new System.Drawing.Size(620, 278);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = StringLookup.RbmHx0PjplI(556778);
			// 
			// buttonValueC
			// 
			this.buttonValueC.Image = Properties.Resources.GetBitmap084();
			this.buttonValueC.Location = new System.Drawing.Point(322, 87);
			this.buttonValueC.Name = StringLookup.RbmHx0PjplI(543488);
			this.buttonValueC.Size = new System.Drawing.Size(21, 21);
			this.buttonValueC.TabIndex = 4;
			this.buttonValueC.UseVisualStyleBackColor = true;
			this.buttonValueC.Click += new System.EventHandler(this.secC);
			// 
			// buttonPC
			// 
			this.buttonPC.Image = Properties.Resources.GetBitmap078();
			this.buttonPC.Location = new System.Drawing.Point(322, 59);
			this.buttonPC.Name = StringLookup.RbmHx0PjplI(543570);
			this.buttonPC.Size = new System.Drawing.Size(21, 21);
			this.buttonPC.TabIndex = 2;
			this.buttonPC.UseVisualStyleBackColor = true;
			this.buttonPC.Click += new System.EventHandler(this.buttonPC_Click);
			// 
			// currencyLabel1
			// 
			this.currencyLabel1.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.currencyLabel1.Location = new System.Drawing.Point(16, 90);
			this.currencyLabel1.Name = StringLookup.RbmHx0PjplI(421482);
			this.currencyLabel1.Size = new System.Drawing.Size(55, 13);
			this.currencyLabel1.TabIndex = 62;
			this.currencyLabel1.Text = StringLookup.RbmHx0PjplI(62566);
			// 
			// labelUE
			// 
			this.labelUE.AutoSize = true;
			this.labelUE.Location = new System.Drawing.Point(520, 117);
			this.labelUE.Name = StringLookup.RbmHx0PjplI(2476);
			this.labelUE.Size = new System.Drawing.Size(68, 13);
			this.labelUE.TabIndex = 51;
			this.labelUE.Text = StringLookup.RbmHx0PjplI(556818);
			// 
			// labelValueUnit
			// 
			this.labelValueUnit.AutoSize = true;
			this.labelValueUnit.Location = new System.Drawing.Point(135, 219);
			this.labelValueUnit.Name = StringLookup.RbmHx0PjplI(7858);
			this.labelValueUnit.Size = new System.Drawing.Size(40, 13);
			this.labelValueUnit.TabIndex = 44;
			this.labelValueUnit.Text = StringLookup.RbmHx0PjplI(423524);
			// 
			// labelValue
			// 
			this.labelValue.AutoSize = true;
			this.labelValue.Location = new System.Drawing.Point(248, 219);
			this.labelValue.Name = StringLookup.RbmHx0PjplI(12658);
			this.labelValue.Size = new System.Drawing.Size(85, 13);
			this.labelValue.TabIndex = 43;
			this.labelValue.Text = StringLookup.RbmHx0PjplI(423542);
			// 
			// checkBoxPrice
			// 
			this.checkBoxPrice.AccessibleName = StringLookup.RbmHx0PjplI(556848);
			this.checkBoxPrice.AutoSize = true;
			this.checkBoxPrice.Checked = true;
			this.checkBoxPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxPrice.Location = new System.Drawing.Point(390, 218);
			this.checkBoxPrice.Name = StringLookup.RbmHx0PjplI(556886);
			this.checkBoxPrice.Size = new System.Drawing.Size(124, 17);
			this.checkBoxPrice.TabIndex = 11;
			this.checkBoxPrice.Text = StringLookup.RbmHx0PjplI(556848);
			this.checkBoxPrice.UseVisualStyleBackColor = true;
			// 
			// labelPC
			// 
			this.labelPC.AutoSize = true;
			this.labelPC.Location = new System.Drawing.Point(520, 63);
			this.labelPC.Name = StringLookup.RbmHx0PjplI(2906);
			this.labelPC.Size = new System.Drawing.Size(68, 13);
			this.labelPC.TabIndex = 41;
			this.labelPC.Text = StringLookup.RbmHx0PjplI(556908);
			// 
			// comboBoxC
			// 
			this.comboBoxC.AccessibleName = StringLookup.RbmHx0PjplI(372736);
			this.comboBoxC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxC.FormattingEnabled = true;
			this.comboBoxC.Location = new System.Drawing.Point(76, 33);
			this.comboBoxC.Name = StringLookup.RbmHx0PjplI(543682);
			this.comboBoxC.Size = new System.Drawing.Size(165, 21);
			this.comboBoxC.TabIndex = 6;
			this.validatorExtender1.SetRequired(this.comboBoxC, true);
			// 
			// textBoxRPEBC
			// 
			this.textBoxRPEBC.AccessibleName = StringLookup.RbmHx0PjplI(473476);
			this.textBoxRPEBC.Location = new System.Drawing.Point(76, 114);
			this.textBoxRPEBC.MaxLength = 255;
			this.textBoxRPEBC.Name = StringLookup.RbmHx0PjplI(543522);
			this.textBoxRPEBC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBoxRPEBC.Size = new System.Drawing.Size(165, 21);
			this.textBoxRPEBC.TabIndex = 9;
			// 
			// labelRPEBC
			// 
			this.labelRPEBC.AutoSize = true;
			this.labelRPEBC.Location = new System.Drawing.Point(247, 117);
			this.labelRPEBC.Name = StringLookup.RbmHx0PjplI(56126);
			this.labelRPEBC.Size = new System.Drawing.Size(70, 13);
			this.labelRPEBC.TabIndex = 38;
			this.labelRPEBC.Text = StringLookup.RbmHx0PjplI(543544);
			// 
			// labelD
			// 
			this.labelD.AutoSize = true;
			this.labelD.Location = new System.Drawing.Point(248, 90);
			this.labelD.Name = StringLookup.RbmHx0PjplI(421412);
			this.labelD.Size = new System.Drawing.Size(52, 13);
			this.labelD.TabIndex = 38;
			this.labelD.Text = StringLookup.RbmHx0PjplI(421430);
			// 
			// labelValueC
			// 
			this.labelValueC.AutoSize = true;
			this.labelValueC.Location = new System.Drawing.Point(520, 90);
			this.labelValueC.Name = StringLookup.RbmHx0PjplI(2772);
			this.labelValueC.Size = new System.Drawing.Size(41, 13);
			this.labelValueC.TabIndex = 38;
			this.labelValueC.Text = StringLookup.RbmHx0PjplI(419176);
			// 
			// textBoxRPBC
			// 
			this.textBoxRPBC.AcceptsReturn = true;
			this.textBoxRPBC.AccessibleName = StringLookup.RbmHx0PjplI(543788);
			this.textBoxRPBC.Location = new System.Drawing.Point(77, 141);
			this.textBoxRPBC.Multiline = true;
			this.textBoxRPBC.Name = StringLookup.RbmHx0PjplI(423332);
			this.textBoxRPBC.Size = new System.Drawing.Size(437, 69);
			this.textBoxRPBC.TabIndex = 10;
			// 
			// labelRPBC
			// 
			this.labelRPBC.AutoSize = true;
			this.labelRPBC.Location = new System.Drawing.Point(520, 144);
			this.labelRPBC.Name = StringLookup.RbmHx0PjplI(57408);
			this.labelRPBC.Size = new System.Drawing.Size(81, 13);
			this.labelRPBC.TabIndex = 40;
			this.labelRPBC.Text = StringLookup.RbmHx0PjplI(543820);
			// 
			// labelUB
			// 
			this.labelUB.AutoSize = true;
			this.labelUB.Location = new System.Drawing.Point(248, 63);
			this.labelUB.Name = StringLookup.RbmHx0PjplI(12578);
			this.labelUB.Size = new System.Drawing.Size(53, 13);
			this.labelUB.TabIndex = 23;
			this.labelUB.Text = StringLookup.RbmHx0PjplI(419194);
			// 
			// labelC
			// 
			this.labelC.AutoSize = true;
			this.labelC.Location = new System.Drawing.Point(248, 36);
			this.labelC.Name = StringLookup.RbmHx0PjplI(2822);
			this.labelC.Size = new System.Drawing.Size(58, 13);
			this.labelC.TabIndex = 34;
			this.labelC.Text = StringLookup.RbmHx0PjplI(498246);
			// 
			// labelDG
			// 
			this.labelDG.Location = new System.Drawing.Point(16, 248);
			this.labelDG.Name = StringLookup.RbmHx0PjplI(543502);
			this.labelDG.Size = new System.Drawing.Size(498, 13);
			this.labelDG.TabIndex = 29;
			// 
			// labelDGTitle
			// 
			this.labelDGTitle.AutoSize = true;
			this.labelDGTitle.Location = new System.Drawing.Point(520, 248);
			this.labelDGTitle.Name = StringLookup.RbmHx0PjplI(2584);
			this.labelDGTitle.Size = new System.Drawing.Size(73, 13);
			this.labelDGTitle.TabIndex = 29;
			this.labelDGTitle.Text = StringLookup.RbmHx0PjplI(527780);
			// 
			// labelN
			// 
			this.labelN.AutoSize = true;
			this.labelN.Location = new System.Drawing.Point(520, 36);
			this.labelN.Name = StringLookup.RbmHx0PjplI(2864);
			this.labelN.Size = new System.Drawing.Size(62, 13);
			this.labelN.TabIndex = 29;
			this.labelN.Text = StringLookup.RbmHx0PjplI(543854);
			// 
			// labelLine
			// 
			this.labelLine.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.labelLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelLine.Location = new System.Drawing.Point(0, 326);
			this.labelLine.Name = StringLookup.RbmHx0PjplI(543876);
			this.labelLine.Size = new System.Drawing.Size(644, 5);
			this.labelLine.TabIndex = 17;
			this.labelLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Location = new System.Drawing.Point(395, 296);
			this.buttonSave.Name = StringLookup.RbmHx0PjplI(543898);
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 1;
			this.buttonSave.Text = StringLookup.RbmHx0PjplI(543918);
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// checkBoxCash
			// 
			this.checkBoxCash.AccessibleName = StringLookup.RbmHx0PjplI(556938);
			this.checkBoxCash.AutoSize = true;
			this.checkBoxCash.Enabled = false;
			this.checkBoxCash.Location = new System.Drawing.Point(12, 300);
			this.checkBoxCash.Name = StringLookup.RbmHx0PjplI(498052);
			this.checkBoxCash.Size = new System.Drawing.Size(162, 17);
			this.checkBoxCash.TabIndex = 10;
			this.checkBoxCash.Text = StringLookup.RbmHx0PjplI(556938);
			this.checkBoxCash.UseVisualStyleBackColor = true;
			this.checkBoxCash.Visible = false;
			// 
			// BuyCheckAddForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonUndo;
			this.ClientSize = new System.Drawing.Size(644, 331);
			this.Controls.Add(this.labelLine);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonUndo);
			this.Controls.Add(this.checkBoxCash);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.RbmHx0PjplI(21248))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringLookup.RbmHx0PjplI(556990);
			this.Text = StringLookup.RbmHx0PjplI(557024);
			this.Load += new System.EventHandler(this.BuyCheckAddForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
