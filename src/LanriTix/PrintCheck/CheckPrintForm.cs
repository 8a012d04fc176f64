/*
 * Lets the user preview and print a cheque. The form loads layout settings from the SettingCheck
 * table and, when given a record id, fills the date, amount, payee and description from a BuyCheck
 * or CheckFaktor record. It then draws those values over a cheque image in a picture box whenever
 * Refresh1 invalidates it. Printing lays the same values out in a rotated frame shifted by
 * WPrint/HPrint, and PaintPrint draws that frame. SaveDB writes the layout choices back as one
 * '#'-separated string, and ReadDB splits that string in the same order. Drawing stays off until a
 * one-shot timer fires after load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using ValdaLor.Code;
using System.Globalization;

namespace LanriTix.PrintCheck
{
    /// <summary>
    /// The preview and the print layout read the font, Type and FillNumber fields rather than the
    /// controls, so handlers that change a control copy its value into the field before calling
    /// SaveDB and Refresh1.
    /// </summary>
    public class CheckPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Record key from the caller; 0 means no record is loaded and the inputs keep their
        /// defaults, with the date set to today.
        /// </summary>
        int Id;
        /// <summary>
        /// Print offsets from SettingCheck.Param1, added to every printed box. They are static, so
        /// every instance shares the values ReadDB read last. They move the print only, not the
        /// preview.
        /// </summary>
        public static float WPrint, HPrint;
        /// <summary>
        /// Constructor defaults, replaced by ReadDB with the fonts from the stored pattern.
        /// </summary>
        private Font TitleFont;
        private Font NumberFont, DatePFont;
        Graphics gr;
        /// <summary>
        /// Index of the amount-in-words style: 0 rial, 1 toman (amount / 10), 2 rial then toman, 3
        /// toman then rial. Any other value leaves the words empty.
        /// </summary>
        private int Type;
        /// <summary>
        /// Drawn in each of the 15 amount slots that no digit uses.
        /// </summary>
        private string FillNumber;
        /// <summary>
        /// BoolDraw stays false until the first timer tick, so Refresh1 does nothing during load.
        /// RefreshCeck is true while rptPcbox_Paint draws, so Refresh1 calls made then are ignored.
        /// </summary>
        bool BoolDraw, RefreshCeck;
        /// <summary>
        /// One-shot timer that switches drawing on after the form has loaded.
        /// </summary>
        Timer tmr;
        private DocTypes DocType;

        //---------------------------------------------------------
        #region ValdaLor Constructors
        public CheckPrintForm(int id,DocTypes docType)
        {
            TitleFont    = new Font("BTraffic", 18, FontStyle.Bold);
            NumberFont   = new Font("Tahoma", 11, FontStyle.Bold);
            DatePFont    = new Font("Tahoma", 7, FontStyle.Bold);
            FillNumber   = "";
            tmr = new Timer();
            DocType = DocTypes.BuyCheck;
            InitializeComponent();
            
            Id = id;
            DocType=docType;
            // Drawing hangs on Invalidated rather than Paint, so it runs each time Refresh1
            // invalidates the box.
            rptPcbox.Invalidated += new InvalidateEventHandler(rptPcbox_Paint);
            
        }
        #endregion
        //---------------------------------------------------------

        #region ValdaLor Controls EventHandler
        // دستوری که در رویداد پایین نوشته می شود,زمانی که عمل لود فرم انجام می شود,اجرا خواهد شد
        private void CheckPrintForm_Load(object s, EventArgs e)
        {
            // در باکس پایین تاریخ امروز قرار می گیرد
			dateTxt.Value=DateTime.Today;
            // When the entry-language setting is 1, the date control shows the Gregorian format
            // instead of the Persian one.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage==1)
            {
                dateTxt.UsePersianFormat = false;
            }
            // Settings load before the record, so the controls already hold the stored layout when
            // the record's values raise their change handlers. Those handlers call Refresh1, which
            // does nothing yet.
            ReadDB();
            if (Id != 0)
            {

                ValdaLor.Code.Utils.OpenConnection();
                string com = "";
                // A received cheque: its due date, amount, the person who gave it, its bank and memo.
                com = "SELECT BuyCheck.ValueDate AS SejamD, BuyCheck.Amount AS Price, tblPersons.stpName & ' ' & tblPersons.stpFamily AS DsAccM, FinancialCompanies.CompanyName AS DsAccD, BuyCheck.Memo AS Description FROM (BuyCheck LEFT JOIN tblPersons ON BuyCheck.Cross_Person = tblPersons.priPersonID) LEFT JOIN FinancialCompanies ON BuyCheck.CrossCompany = FinancialCompanies.ID WHERE BuyCheck.ID=?";
                // A SellCheck record is a paid cheque: its date, amount, payee, account and
                // description.
                if (DocType == ValdaLor.Code.DocTypes.SellCheck)
                {
                    com = "SELECT mDateCheck AS SejamD, mablaghfaktor AS Price, hesab_kol AS DsAccM, hesab_tafsili AS DsAccD, tozih AS Description FROM CheckFaktor WHERE id=?";
               }
                // Both queries alias their columns to the same five names, so one reader block
                // serves either document type.
                OleDbCommand command = new OleDbCommand(com, Data.Database.MainConnection);
                command.Parameters.AddWithValue("@id", Id);
                OleDbDataReader dr = command.ExecuteReader();
                dr.Read();
                // تاریخ موجود در چکی که انتخاب شده
				// A received cheque may have no due date; the date is then left empty and not drawn.
				DateTime? dat = dr["SejamD"] as DateTime?;
                        
                    
                string num = dr["Price"].ToString();
                string wname = dr["DsAccM"].ToString();
                // If the first name column comes back empty, the second column (company or detail
                // account) is used as the payee.
                if (wname == "")
                    wname = dr["DsAccD"].ToString();   
					string desc = dr["Description"].ToString();
                dr.Close();
               
                // The connection is closed before any control is filled, so handlers raised by
                // those assignments can open it again themselves.
                Data.Database.MainConnection.Close();
                dateTxt.Value = dat;
                wnameTxt.Text = wname;
                amountTxt.Text = num;
                descTxt.Text = desc;
            }
            
            // After 300 ms the tick handler enables drawing and paints once.
            tmr.Interval = 300;
            tmr.Tick += new EventHandler(tmr_Tick);
            tmr.Start();
        }





        #endregion
        //---------------------------------------------------------
        private void tmr_Tick(object s, EventArgs e)
        {
            // Stopping after the first tick makes this a one-time switch; every later redraw comes
            // from a Refresh1 call.
            BoolDraw = true;
            Refresh1();
            tmr.Stop();
        }


        /// <summary>
        /// Draws the preview straight onto the picture box with CreateGraphics, in the box's own
        /// pixel coordinates. The control does not keep text drawn this way, so a repaint raised by
        /// anything else shows the bare image until Refresh1 runs again.
        /// </summary>
        private void rptPcbox_Paint(object s, InvalidateEventArgs e)
        {
            RefreshCeck = true;
            // Update paints the pending invalidated area (the cheque image) now. Without it, that
            // paint would come after this handler and wipe the text.
            rptPcbox.Update();
            Graphics g = rptPcbox.CreateGraphics();
            string st;
            RectangleF r = new RectangleF();
            //رسم تاریخ
            if (PrdatgrpBx.Checked)
            {
                if (dateTxt.Value != null)
                {
                    string d = Converters.DateFormatter.FarsiToEnglishNo(Converters.DateFormatter.GetDateDigits(dateTxt.Value.Value));
                    string dw = Converters.DateFormatter.GetDateInWords(dateTxt.Value.Value);
                    // Each date character gets its own 18.8-wide cell starting from x = 500 and is
                    // centred in it; for example, the fourth character (i = 3) starts at 556.4.
                    for (int i = 0; i < d.Length; i++)
                    {
                        
                            r = new RectangleF(500+ ((float)18.8 * i), 45, (float)18.8, 23);
							Draw(d[i].ToString(), TitleFont, r, Brushes.Black, g);
                                                        
                        

                    }
                    // The date in words ends at x = 614, the right edge of its box.
                    r = new RectangleF(436, 72, 178, 30);
                    DrawTextRigth(dw, DatePFont, r, Brushes.Black, g);
                }
            }
            //رسم مبلغ بدون کاما
            st = Converters.DateFormatter.FarsiToEnglishNo(amountTxt.GetValue().ToString("#"));
            for (int i = 0; i < st.Length; i++)
            {
                // Digits are placed from the last one leftward: i = 0 puts the final digit at x =
                // 305.5, and each next digit sits 18.9 further left.
                r = new RectangleF((float)305.5 - ((float)18.90 * i), 248, (float)18.9, 30);
                Draw(st[st.Length - 1 - i].ToString(), TitleFont, r, Brushes.Black, g);
            }
            // Slots st.Length to 14 get FillNumber, so digits plus fill make 15 cells; for 1250000
            // (7 digits), slots 7 to 14 are filled. With 15 or more digits, no fill is drawn.
            for (int i = st.Length; i < 15; i++)
            {
                r = new RectangleF((float)305.5 - ((float)18.90 * i), 248, (float)18.9, 30);
                Draw(FillNumber, TitleFont, r, Brushes.Black, g);
            }
            string c = "";
            switch (Type)
            {
                case 0:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue()) + " ريال";
                    break;
                case 1:
                    // Toman is the amount divided by 10, so 25000 rials are spelled as 2500 toman.
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue() / 10) + " تومان ";
                    break;
                case 2:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue()) + " ريال";
                    c = c + Converters.DateFormatter.SpellNumber(amountTxt.GetValue() / 10) + " تومان ";
                    break;
                case 3:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue() / 10) + " تومان ";
                    c = c + Converters.DateFormatter.SpellNumber(amountTxt.GetValue()) + " ريال";
                    break;
            }
            if (chkSlsh.Checked)
            {
                // The same slash wrapping is applied to the payee below, so the setting affects
                // both lines.
                c = "/ " + c + " /";
            }
            // The words end at x = 540, the right edge of a 470-wide box that starts at x = 70.
            r = new RectangleF(70, 120, 470, 40);
            DrawTextRigth(c, NumberFont, r, Brushes.Black, g);

            string dmon = Converters.DateFormatter.FarsiToEnglishNo(wnameTxt.Text);
            if (chkSlsh.Checked)
            {
                dmon = "/ " + dmon + " /";
            }
            r = new RectangleF(444, 165, 245, 45);
            DrawTextRigth(dmon, NumberFont, r, Brushes.Black, g);
            // The phrase and the description share one box, so the checkbox chooses which one is
            // shown.
            if (chkVice.Checked)
            {
                r = new RectangleF(152, 165, 165, 45);
                Draw("مجری دهنده اسناد بانکی", NumberFont, r, Brushes.Black, g);
            }
            else
            {
                r = new RectangleF(152, 165, 165, 45);
                Draw(Converters.DateFormatter.FarsiToEnglishNo(descTxt.Text), NumberFont, r, Brushes.Black, g);
            }
            // Refresh1 stays blocked until this line is reached.
            g.Dispose();
            RefreshCeck = false;
        }
        //---------------------------------------------------------

        public void ReadDB()
        {

            // Reads the first row of SettingCheck twice, once for Pattern1 and once for Param1,
            // and closes the connection before touching any control.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT * FROM SettingCheck", Data.Database.MainConnection);
            OleDbDataReader dr = command.ExecuteReader();
            dr.Read();
            // Pattern1 holds eight '#'-separated fields in SaveDB's order: title font, number
            // font, date font, unit index, print-date flag, bank-phrase flag, slash flag, fill
            // character.
            string[] dbFont = dr["Pattern1"].ToString().Split('#');
            dr.Close();
            command = new OleDbCommand("SELECT * FROM SettingCheck", Data.Database.MainConnection);
            dr = command.ExecuteReader();
            dr.Read();
            // Param1 holds the print offsets, horizontal first and then vertical.
            string[] dbLoc = dr["Param1"].ToString().Split('#');
            dr.Close();
            Data.Database.MainConnection.Close();


            TitleFont = Fonts.FontSerializer.ConvertFont(dbFont[0]);

            NumberFont = Fonts.FontSerializer.ConvertFont(dbFont[1]);

            DatePFont = Fonts.FontSerializer.ConvertFont(dbFont[2]);

            // Setting a control here raises its change handler when the value differs. For cmbTyp,
            // the three checkboxes and cmbFil, that handler runs SaveDB, which rewrites Pattern1
            // from the controls as they stand. Each later assignment still comes from the parsed
            // array, so once all of them have run, the stored pattern again carries the loaded
            // values.
            Type = cmbTyp.SelectedIndex = int.Parse(dbFont[3]);

            PrdatgrpBx.Checked = bool.Parse(dbFont[4]);

            chkVice.Checked = bool.Parse(dbFont[5]);

            chkSlsh.Checked = bool.Parse(dbFont[6]);

            // The chained assignment gives FillNumber the stored string itself, not what
            // cmbFil.Text reads back.
            FillNumber = cmbFil.Text = dbFont[7];

            // The font buttons show the stored font strings as their captions.
            titleTxt.Text = dbFont[0];

            numberTxt.Text = dbFont[1];

            dateFontTxt.Text = dbFont[2];
            WPrint = float.Parse(dbLoc[0]);
            HPrint = float.Parse(dbLoc[1]);
        }
        //---------------------------------------------------------
        private void butEasyCancel_Click(object s, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //---------------------------------------------------------
        private void butEasyPrint_Click(object s, EventArgs e)
        {
            // A4 in hundredths of an inch, the page unit of PaintPrint's coordinates.
            System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1169);
            
            // A fresh document each time starts from default settings.
            printDialog1.Document = new System.Drawing.Printing.PrintDocument();//پاک کردن تنظیمات قبلی
            // Printing happens only when the dialog returns OK; the page size and zero margins are
            // then set on the dialog's fresh document.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDialog1.Document.DefaultPageSettings.PaperSize = paperSize;
                printDialog1.Document.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                // The printer is a file: PaintPrint draws the page, which is written as an image.
                System.Drawing.Printing.FilePrinter.Print(PaintPrint, paperSize, "Check");

            }
        }

        /// <summary>
        /// Saves the graphics state, clears any transform, rotates about the origin and then, with
        /// Append, shifts by (x, y). A string drawn at (0, 0) therefore starts at (x, y), and at
        /// 90° it runs downward with its glyphs extending to the left of x. Restoring the state
        /// leaves later drawing unaffected.
        /// </summary>
        private void DrawTextRotated90(Graphics g, float angle, string s, float x, float y, Font font, Brush brush)
        {
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();
            g.ResetTransform();
            g.RotateTransform(angle);
            g.TranslateTransform(x, y, System.Drawing.Drawing2D.MatrixOrder.Append);
            g.DrawString(s, font, brush, 0, 0);
            g.Restore(gs);
        }

        private void DrawRotatedTextNewLine(string s, Font font, RectangleF rect, Brush brush, Graphics g)
        {
            // After rotation the text height lies to the left of the anchor, so adding it centres
            // the line across the box, with its left edge at Left + (Width − height) / 2. The run
            // starts at Bottom − width, so the text ends at the bottom edge of the box.
            SizeF textSize = g.MeasureString(s, font);

            float centerX = rect.Left + (rect.Width + textSize.Height) / 2;
            float bottomY = rect.Bottom - textSize.Width;

            DrawTextRotated90(g, 90, s, centerX, bottomY, font, brush);
        }

        private void DrawRotatedTextTop(string s, Font font, RectangleF rect, Brush brush, Graphics g)
        {
            SizeF textSize = g.MeasureString(s, font);

            float centerX = rect.Left + (rect.Width + textSize.Height) / 2;
            // Centres the run along the height of the box.
            float centerY = rect.Top + (rect.Height - textSize.Width) / 2;

            DrawTextRotated90(g, 90, s, centerX, centerY, font, brush);
        }

        /// <summary>
        /// Centres unrotated text in the box by its measured size; the preview uses it for each
        /// date and amount character.
        /// </summary>
        private void Draw(string s, Font font, RectangleF rect, Brush brush, Graphics g)
        {
            SizeF textSize = g.MeasureString(s, font);

            float centerX = rect.Left + (rect.Width - textSize.Width) / 2;
            float centerY = rect.Top + (rect.Height - textSize.Height) / 2;
            g.DrawString(s, font, brush, centerX, centerY);
        }
        /// <summary>
        /// Ends the text at the right edge of the box and centres it vertically; X here holds the y
        /// coordinate.
        /// </summary>
        private void DrawTextRigth(string s, Font font, RectangleF rect, Brush brush, Graphics g)
        {
            SizeF textSize = g.MeasureString(s, font);

            float R = rect.Right - textSize.Width;
            float X = rect.Top + (rect.Height - textSize.Height) / 2;
            g.DrawString(s, font, brush, R, X);

        }

        /// <summary>
        /// Printed counterpart of the preview, in rotated coordinates shifted by WPrint/HPrint.
        /// Date characters step down 16.5 each, and amount digits step up 16.7 each from y = 253.
        /// Each item is a text, its font, its box, and whether it is centred in the box (Top) or
        /// ends at the box's bottom.
        /// </summary>
        internal List<(string Text, Font Font, RectangleF Box, bool Top)> PrintLayout()
        {
            var items = new List<(string Text, Font Font, RectangleF Box, bool Top)>();
            RectangleF rect = new RectangleF();
            if (PrdatgrpBx.Checked)
            {
                if (dateTxt.Value != null)
                {
                    string d = Converters.DateFormatter.FarsiToEnglishNo(Converters.DateFormatter.GetDateDigits(dateTxt.Value.Value));
                    string dw = Converters.DateFormatter.GetDateInWords(dateTxt.Value.Value);
                    for (int i = 0; i < d.Length; i++)
                    {
						// With zero offsets, an eight-character date spans y = 425 to 557.
						rect = new RectangleF(WPrint + 495, HPrint + 425 + (16.5F * i), (float)20, (float)16.5);
						items.Add((d[i].ToString(), TitleFont, rect, true));
                    }
                    rect = new RectangleF(WPrint + 466, HPrint + 364, (float)24, (float)164);
                    items.Add((dw, DatePFont, rect, false));
                }
            }
            string st = Converters.DateFormatter.FarsiToEnglishNo(amountTxt.GetValue().ToString("#"));
            for (int i = 0; i < st.Length; i++)
            {
				// i = 0 is the last digit, at y = HPrint + 253. The 15 slots reach up to y =
				// HPrint + 19.2 (253 − 16.7 × 14), so read from top to bottom the fill comes first
				// and then the digits in order.
				rect = new RectangleF(WPrint + 309, HPrint + 253 - ((float)16.7 * i), (float)25, (float)16.7);
				items.Add((st[st.Length - 1 - i].ToString(), TitleFont, rect, true));
            }
            for (int i = st.Length; i < 15; i++)
            {
				rect = new RectangleF(WPrint + 309, HPrint + 253 - ((float)16.7 * i), (float)25, (float)16.7);
                items.Add((FillNumber, TitleFont, rect, true));
            }

            string c = "";
            switch (Type)
            {
                case 0:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue()) + " ريال";
                    break;
                case 1:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue() / 10) + " تومان ";
                    break;
                case 2:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue()) + " ريال";
                    c = c + Converters.DateFormatter.SpellNumber(amountTxt.GetValue() / 10) + " تومان ";
                    break;
                case 3:
                    c = Converters.DateFormatter.SpellNumber(amountTxt.GetValue() / 10) + " تومان ";
                    c = c + Converters.DateFormatter.SpellNumber(amountTxt.GetValue()) + " ريال";
                    break;
            }
            if (chkSlsh.Checked)
            {
                c = "/ " + c + " /";
            }
			// Not centred: the words end at y = HPrint + 473, the bottom of a 430-tall box that
			// starts at 43.
			rect = new RectangleF(WPrint + 418, HPrint + 43, (float)30, (float)430);
			items.Add((c, NumberFont, rect, false));

            string dmon = Converters.DateFormatter.FarsiToEnglishNo(wnameTxt.Text);
            if (chkSlsh.Checked)
            {
                dmon = "/ " + dmon + " /";
            }
			// The payee ends at y = HPrint + 597.
			rect = new RectangleF(WPrint + 374, HPrint + 362, (float)35, (float)235);
			items.Add((dmon, NumberFont, rect, false));
            if (chkVice.Checked)
            {
				// The phrase and the description share this box, as they do in the preview.
				rect = new RectangleF(WPrint + 374, HPrint + 173, (float)35, (float)45);
				items.Add(("مجری دهنده اسناد بانکی", NumberFont, rect, true));

            }
            else
            {
				rect = new RectangleF(WPrint + 374, HPrint + 173, (float)35, (float)45);
				items.Add((Converters.DateFormatter.FarsiToEnglishNo(descTxt.Text), NumberFont, rect, true));
            }
            return items;
        }

        /// <summary>
        /// Runs for each printed page; each item is drawn rotated, centred when Top is true and
        /// bottom-aligned otherwise.
        /// </summary>
        private void PaintPrint(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            foreach (var item in PrintLayout())
            {
                if (item.Top)
                    DrawRotatedTextTop(item.Text, item.Font, item.Box, Brushes.Black, e.Graphics);
                else
                    DrawRotatedTextNewLine(item.Text, item.Font, item.Box, Brushes.Black, e.Graphics);
            }
        }
        //---------------------------------------------------------

        private void Refresh1()
        {
            // Both guards must pass: the timer has enabled drawing and no drawing is already in
            // progress.
            if ((!RefreshCeck) && (BoolDraw))
            {
                // Invalidate raises Invalidated, which runs rptPcbox_Paint before this call
                // returns.
                rptPcbox.Invalidate(true);//زمان بندی آپدیت پیکچر بوکس

           }
       }

        //طراحی رویداد های کنترل های تغییر فونت
        #region Event Controls of BtnChangeFont
        private void EvtBtnTitleFont_Click(object s, EventArgs e)
        {
            // The dialog opens with the current font. SaveDB and Refresh1 run whether or not a new
            // font was chosen.
            difontTitle.Font = TitleFont;
            //-----------
            if (difontTitle.ShowDialog() == DialogResult.OK)
            {
                FontConverter fc = new FontConverter();
                string H = fc.ConvertToString(difontTitle.Font);
                titleTxt.Text = H;
                TitleFont = difontTitle.Font;
            }
            //-----------
            SaveDB();
            Refresh1();
        }

        private void EvtBtnNumberFont_Click(object s, EventArgs e)
        {
            // Same flow as the title font, for the font of the words, the payee and the
            // description.
            difontTitle.Font = NumberFont;
            if (difontTitle.ShowDialog() == DialogResult.OK)
            {
                FontConverter fc = new FontConverter();
                string H = fc.ConvertToString(difontTitle.Font);
                numberTxt.Text = H;
                NumberFont = difontTitle.Font;
            }
            //-----------
            SaveDB();
            Refresh1();
        }
        
        private void EvtBtnDateFont_Click(object s, EventArgs e)
        {
            // Same flow, for the date-in-words font.
            difontTitle.Font = DatePFont;
            //-----------
            if (difontTitle.ShowDialog() == DialogResult.OK)
            {
                FontConverter fc = new FontConverter();
                string H = fc.ConvertToString(difontTitle.Font);
                dateFontTxt.Text = H;
                DatePFont = difontTitle.Font;
            }
            //-----------
            SaveDB();
            Refresh1();
        }
        #endregion                
        #region Event Controls

        //روال تغییر مبلغ که در تکست باکس آن تایپ می شود

        private void EvtAmount_Change(object s, EventArgs e)
        {
            // Wired to the amount, description and payee boxes; their text is only redrawn, never
            // saved.
            Refresh1();
        }

        //روالی که در کنترل چک باکس تاریخ استفاده می شود.
        private void EvtPrdatgrpBx_Change(object s, EventArgs e)
        {
            // Wired to the three checkboxes. SaveDB and the drawing code read their state from the
            // controls, so no field needs copying.
            SaveDB();
            Refresh1();
        }

        //روالی که برای ذخیره فونت ها و تنظیمات چاپ استفاده می شود
        #endregion
        public void SaveDB()
        {
            // Builds the pattern in the order ReadDB splits it, writing the fonts with the
            // invariant culture. No part may contain '#', or ReadDB's indices shift.
            ValdaLor.Code.Utils.OpenConnection();
            FontConverter fc = new FontConverter();
            string c = "";
            c = c + fc.ConvertToString(null, CultureInfo.InvariantCulture, TitleFont) + "#";
            c = c + fc.ConvertToString(null, CultureInfo.InvariantCulture, NumberFont) + "#";
            c = c + fc.ConvertToString(null, CultureInfo.InvariantCulture, DatePFont) + "#";
            c = c + cmbTyp.SelectedIndex.ToString() + "#";
            c = c + PrdatgrpBx.Checked.ToString() + "#";
            c = c + chkVice.Checked.ToString() + "#";
            c = c + chkSlsh.Checked.ToString() + "#";
            c += cmbFil.Text.ToString();
            // With no WHERE clause, the update writes Pattern1 on every row of SettingCheck.
            // Param1 (the print offsets) is not written here.
            OleDbCommand command = new OleDbCommand("UPDATE SettingCheck set Pattern1=?", Data.Database.MainConnection);
            command.Parameters.AddWithValue("@Pattern1", c);
            command.ExecuteNonQuery();

            Data.Database.MainConnection.Close();
        }
        //---------------------------------------------------------

        private void EvtConvertPrice_Leave(object s, EventArgs e)
        {
            // Wired to cmbTyp.SelectedIndexChanged; it copies the unit index into Type before
            // saving and redrawing.
            Type = cmbTyp.SelectedIndex;
            SaveDB();
            Refresh1();
        }

        private void EvtFillNumber_Leave(object s, EventArgs e)
        {
            // Wired to cmbFil.SelectedIndexChanged despite its name; it copies the chosen
            // character into FillNumber.
            FillNumber = cmbFil.Text;
            SaveDB();
            Refresh1();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh1();
        }
        private void lblHelp_Click(object sender, EventArgs e)
        {
            HelpPrintForm helps = new HelpPrintForm();
            helps.ShowDialog();
            // Reloads the settings after the help dialog closes, reapplying whatever SettingCheck
            // now holds.
            ReadDB();
        }

        private void EvtElement_Leave(object s, EventArgs e)
        {
            Refresh1();
        }

        private void EvtElement_Change(object s, EventArgs e)
        {
            Refresh1();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Wires the controls to the handlers above. The text boxes and the date only redraw on
        /// change, while the unit combo, the fill combo and the checkboxes also save the settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckPrintForm));
            this.grpCheck = new System.Windows.Forms.GroupBox();
            this.dateTxt = new ValdaLor.EasyDateTime();
            this.cmbFil = new System.Windows.Forms.ComboBox();
            this.cmbTyp = new System.Windows.Forms.ComboBox();
            this.lblFill = new System.Windows.Forms.Label();
            this.dateFontTxt = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDateFont = new System.Windows.Forms.Label();
            this.numberTxt = new System.Windows.Forms.Button();
            this.lblNumberFont = new System.Windows.Forms.Label();
            this.titleTxt = new System.Windows.Forms.Button();
            this.lblTitleFont = new System.Windows.Forms.Label();
            this.rptPcbox = new System.Windows.Forms.PictureBox();
            this.chkVice = new System.Windows.Forms.CheckBox();
            this.chkSlsh = new System.Windows.Forms.CheckBox();
            this.PrdatgrpBx = new System.Windows.Forms.CheckBox();
            this.amountTxt = new ValdaLor.Controls.NumericTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.descTxt = new System.Windows.Forms.TextBox();
            this.wnameTxt = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.difontTitle = new System.Windows.Forms.FontDialog();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptPcbox)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCheck
            // 
            this.grpCheck.Controls.Add(this.dateTxt);
            this.grpCheck.Controls.Add(this.cmbFil);
            this.grpCheck.Controls.Add(this.cmbTyp);
            this.grpCheck.Controls.Add(this.lblFill);
            this.grpCheck.Controls.Add(this.dateFontTxt);
            this.grpCheck.Controls.Add(this.lblType);
            this.grpCheck.Controls.Add(this.lblDateFont);
            this.grpCheck.Controls.Add(this.numberTxt);
            this.grpCheck.Controls.Add(this.lblNumberFont);
            this.grpCheck.Controls.Add(this.titleTxt);
            this.grpCheck.Controls.Add(this.lblTitleFont);
            this.grpCheck.Controls.Add(this.rptPcbox);
            this.grpCheck.Controls.Add(this.chkVice);
            this.grpCheck.Controls.Add(this.chkSlsh);
            this.grpCheck.Controls.Add(this.PrdatgrpBx);
            this.grpCheck.Controls.Add(this.amountTxt);
            this.grpCheck.Controls.Add(this.lblAmount);
            this.grpCheck.Controls.Add(this.descTxt);
            this.grpCheck.Controls.Add(this.wnameTxt);
            this.grpCheck.Controls.Add(this.lblDescription);
            this.grpCheck.Controls.Add(this.lblName);
            this.grpCheck.Controls.Add(this.lblDate);
            this.grpCheck.Location = new System.Drawing.Point(12, 12);
            this.grpCheck.Name = "grpCheck";
            this.grpCheck.Size = new System.Drawing.Size(770, 537);
            this.grpCheck.TabIndex = 0;
            this.grpCheck.TabStop = false;
            this.grpCheck.Text = "Check details";
            // 
            // dateTxt
            // 
            this.dateTxt.AccessibleName = "Check date";
            this.dateTxt.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTxt.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateTxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTxt.Location = new System.Drawing.Point(481, 25);
            this.dateTxt.Name = "dateTxt";
            this.dateTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTxt.Size = new System.Drawing.Size(193, 22);
            this.dateTxt.TabIndex = 0;
            this.dateTxt.UsePersianFormat = true;
            this.dateTxt.ValueChanged += new System.EventHandler(this.EvtElement_Change);
            // 
            // cmbFil
            // 
            this.cmbFil.AccessibleName = "Fill character";
            this.cmbFil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFil.FormattingEnabled = true;
            this.cmbFil.Items.AddRange(new object[] {
            "*",
            "-",
            "="});
            this.cmbFil.Location = new System.Drawing.Point(314, 54);
            this.cmbFil.Name = "cmbFil";
            this.cmbFil.Size = new System.Drawing.Size(50, 21);
            this.cmbFil.TabIndex = 6;
            this.cmbFil.SelectedIndexChanged += new System.EventHandler(this.EvtFillNumber_Leave);
            this.cmbFil.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // cmbTyp
            // 
            this.cmbTyp.AccessibleName = "Amount unit";
            this.cmbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTyp.FormattingEnabled = true;
            this.cmbTyp.Items.AddRange(new object[] {
            "Rial",
            "Toman",
            "Rial, Toman",
            "Toman, Rial"});
            this.cmbTyp.Location = new System.Drawing.Point(20, 110);
            this.cmbTyp.Name = "cmbTyp";
            this.cmbTyp.Size = new System.Drawing.Size(103, 21);
            this.cmbTyp.TabIndex = 12;
            this.cmbTyp.SelectedIndexChanged += new System.EventHandler(this.EvtConvertPrice_Leave);
            this.cmbTyp.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // lblFill
            // 
            this.lblFill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFill.AutoSize = true;
            this.lblFill.Location = new System.Drawing.Point(370, 57);
            this.lblFill.Name = "lblFill";
            this.lblFill.Size = new System.Drawing.Size(92, 13);
            this.lblFill.TabIndex = 68;
            this.lblFill.Text = "Fill character:";
            // 
            // dateFontTxt
            // 
            this.dateFontTxt.AccessibleName = "Date font";
            this.dateFontTxt.BackColor = System.Drawing.SystemColors.Info;
            this.dateFontTxt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateFontTxt.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.dateFontTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dateFontTxt.Location = new System.Drawing.Point(20, 24);
            this.dateFontTxt.Name = "dateFontTxt";
            this.dateFontTxt.Size = new System.Drawing.Size(103, 23);
            this.dateFontTxt.TabIndex = 9;
            this.dateFontTxt.Tag = "#";
            this.dateFontTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateFontTxt.UseVisualStyleBackColor = false;
            this.dateFontTxt.Click += new System.EventHandler(this.EvtBtnDateFont_Click);
            // 
            // lblType
            // 
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(129, 113);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(55, 13);
            this.lblType.TabIndex = 68;
            this.lblType.Text = "Amount in:";
            // 
            // lblDateFont
            // 
            this.lblDateFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateFont.AutoSize = true;
            this.lblDateFont.Location = new System.Drawing.Point(129, 29);
            this.lblDateFont.Name = "lblDateFont";
            this.lblDateFont.Size = new System.Drawing.Size(100, 13);
            this.lblDateFont.TabIndex = 68;
            this.lblDateFont.Text = "Date font:";
            // 
            // numberTxt
            // 
            this.numberTxt.AccessibleName = "Number font";
            this.numberTxt.BackColor = System.Drawing.SystemColors.Info;
            this.numberTxt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numberTxt.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.numberTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.numberTxt.Location = new System.Drawing.Point(20, 80);
            this.numberTxt.Name = "numberTxt";
            this.numberTxt.Size = new System.Drawing.Size(103, 23);
            this.numberTxt.TabIndex = 11;
            this.numberTxt.Tag = "#";
            this.numberTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numberTxt.UseVisualStyleBackColor = false;
            this.numberTxt.Click += new System.EventHandler(this.EvtBtnNumberFont_Click);
            // 
            // lblNumberFont
            // 
            this.lblNumberFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumberFont.AutoSize = true;
            this.lblNumberFont.Location = new System.Drawing.Point(129, 85);
            this.lblNumberFont.Name = "lblNumberFont";
            this.lblNumberFont.Size = new System.Drawing.Size(64, 13);
            this.lblNumberFont.TabIndex = 66;
            this.lblNumberFont.Text = "Text font:";
            // 
            // titleTxt
            // 
            this.titleTxt.AccessibleName = "Title font";
            this.titleTxt.BackColor = System.Drawing.SystemColors.Info;
            this.titleTxt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleTxt.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.titleTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titleTxt.Location = new System.Drawing.Point(20, 52);
            this.titleTxt.Name = "titleTxt";
            this.titleTxt.Size = new System.Drawing.Size(103, 23);
            this.titleTxt.TabIndex = 10;
            this.titleTxt.Tag = "#";
            this.titleTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleTxt.UseVisualStyleBackColor = false;
            this.titleTxt.Click += new System.EventHandler(this.EvtBtnTitleFont_Click);
            // 
            // lblTitleFont
            // 
            this.lblTitleFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitleFont.AutoSize = true;
            this.lblTitleFont.Location = new System.Drawing.Point(129, 57);
            this.lblTitleFont.Name = "lblTitleFont";
            this.lblTitleFont.Size = new System.Drawing.Size(61, 13);
            this.lblTitleFont.TabIndex = 64;
            this.lblTitleFont.Text = "Digits font:";
            // 
            // rptPcbox
            // 
            this.rptPcbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rptPcbox.Image = LanriTix.Properties.Resources.GetBitmap092();
            this.rptPcbox.Location = new System.Drawing.Point(6, 145);
            this.rptPcbox.Name = "rptPcbox";
            this.rptPcbox.Size = new System.Drawing.Size(756, 378);
            this.rptPcbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rptPcbox.TabIndex = 63;
            this.rptPcbox.TabStop = false;
            // 
            // chkVice
            // 
            this.chkVice.AccessibleName = "Print collecting bank phrase";
            this.chkVice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVice.AutoSize = true;
            this.chkVice.Checked = true;
            this.chkVice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVice.Location = new System.Drawing.Point(270, 84);
            this.chkVice.Name = "chkVice";
            this.chkVice.Size = new System.Drawing.Size(189, 17);
            this.chkVice.TabIndex = 7;
            this.chkVice.Text = "Print collecting bank phrase";
            this.chkVice.UseVisualStyleBackColor = true;
            this.chkVice.CheckedChanged += new System.EventHandler(this.EvtPrdatgrpBx_Change);
            this.chkVice.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // chkSlsh
            // 
            this.chkSlsh.AccessibleName = "Enclose amount and name in slashes";
            this.chkSlsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSlsh.AutoSize = true;
            this.chkSlsh.Checked = true;
            this.chkSlsh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSlsh.Location = new System.Drawing.Point(252, 112);
            this.chkSlsh.Name = "chkSlsh";
            this.chkSlsh.Size = new System.Drawing.Size(207, 17);
            this.chkSlsh.TabIndex = 8;
            this.chkSlsh.Text = "Enclose amount and name in slashes";
            this.chkSlsh.UseVisualStyleBackColor = true;
            this.chkSlsh.CheckedChanged += new System.EventHandler(this.EvtPrdatgrpBx_Change);
            this.chkSlsh.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // PrdatgrpBx
            // 
            this.PrdatgrpBx.AccessibleName = "Print date";
            this.PrdatgrpBx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrdatgrpBx.AutoSize = true;
            this.PrdatgrpBx.Checked = true;
            this.PrdatgrpBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrdatgrpBx.Location = new System.Drawing.Point(390, 28);
            this.PrdatgrpBx.Name = "PrdatgrpBx";
            this.PrdatgrpBx.Size = new System.Drawing.Size(69, 17);
            this.PrdatgrpBx.TabIndex = 5;
            this.PrdatgrpBx.Text = "Print date";
            this.PrdatgrpBx.UseVisualStyleBackColor = true;
            this.PrdatgrpBx.CheckedChanged += new System.EventHandler(this.EvtPrdatgrpBx_Change);
            this.PrdatgrpBx.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // amountTxt
            // 
            this.amountTxt.AcceptNegative = false;
            this.amountTxt.AccessibleName = "Check amount";
            this.amountTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amountTxt.Format = "#,##0";
            this.amountTxt.HasDecimal = false;
            this.amountTxt.Location = new System.Drawing.Point(481, 54);
            this.amountTxt.MaxLength = 17;
            this.amountTxt.Name = "amountTxt";
            this.amountTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amountTxt.Size = new System.Drawing.Size(193, 21);
            this.amountTxt.TabIndex = 2;
            this.amountTxt.Text = "#";
            this.amountTxt.TextChanged += new System.EventHandler(this.EvtAmount_Change);
            this.amountTxt.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(680, 57);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(80, 13);
            this.lblAmount.TabIndex = 60;
            this.lblAmount.Text = "Amount:";
            // 
            // descTxt
            // 
            this.descTxt.AccessibleName = "Description";
            this.descTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.descTxt.Location = new System.Drawing.Point(481, 82);
            this.descTxt.Name = "descTxt";
            this.descTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.descTxt.Size = new System.Drawing.Size(193, 21);
            this.descTxt.TabIndex = 3;
            this.descTxt.TextChanged += new System.EventHandler(this.EvtAmount_Change);
            this.descTxt.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // wnameTxt
            // 
            this.wnameTxt.AccessibleName = "Payee";
            this.wnameTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wnameTxt.Location = new System.Drawing.Point(481, 110);
            this.wnameTxt.Name = "wnameTxt";
            this.wnameTxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wnameTxt.Size = new System.Drawing.Size(193, 21);
            this.wnameTxt.TabIndex = 4;
            this.wnameTxt.TextChanged += new System.EventHandler(this.EvtAmount_Change);
            this.wnameTxt.Leave += new System.EventHandler(this.EvtElement_Leave);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(680, 85);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(86, 13);
            this.lblDescription.TabIndex = 16;
            this.lblDescription.Text = "Description:";
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(680, 113);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 15;
            this.lblName.Text = "Pay to:";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(680, 29);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(707, 555);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.butEasyCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(626, 555);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.butEasyPrint_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowCurrentPage = true;
            this.printDialog1.AllowSelection = true;
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.ShowHelp = true;
            this.printDialog1.UseEXDialog = true;
            // 
            // difontTitle
            // 
            this.difontTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.difontTitle.ShowEffects = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(531, 555);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(12, 555);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // CheckPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(794, 590);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpCheck);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(810, 628);
            this.Name = "CheckPrintForm";
            this.Text = "Check Print";
            this.Load += new System.EventHandler(this.CheckPrintForm_Load);
            this.grpCheck.ResumeLayout(false);
            this.grpCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptPcbox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpCheck;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox descTxt;
        private System.Windows.Forms.TextBox wnameTxt;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblName;
        private ValdaLor.Controls.NumericTextBox amountTxt;
        private System.Windows.Forms.Label lblAmount;
        /// <summary>
        /// Holds the cheque image; the preview is drawn over it in control pixels.
        /// </summary>
        private System.Windows.Forms.PictureBox rptPcbox;
        private System.Windows.Forms.CheckBox PrdatgrpBx;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button titleTxt;
        private System.Windows.Forms.Label lblTitleFont;
        private System.Windows.Forms.FontDialog difontTitle;
        private System.Windows.Forms.Button numberTxt;
        private System.Windows.Forms.Label lblNumberFont;
        private System.Windows.Forms.Button dateFontTxt;
        private System.Windows.Forms.Label lblDateFont;
        private System.Windows.Forms.ComboBox cmbTyp;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.CheckBox chkSlsh;
        private System.Windows.Forms.CheckBox chkVice;
        private System.Windows.Forms.ComboBox cmbFil;
        private System.Windows.Forms.Label lblFill;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnHelp;
        private ValdaLor.EasyDateTime dateTxt;

    }
}
