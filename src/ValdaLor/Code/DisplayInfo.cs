/*
 * Loads the program's display, print and backup settings from the tblConfig table into public
 * fields and writes them back. Read walks the table's rows strictly by position, splitting each
 * row's text into parts and parsing them into fonts, colours, flags and counts. Most flags come
 * from one '#'-joined row of 91 integers, also kept raw in ShowValues. Save rebuilds that row from
 * the fields in the same order and updates four rows by name, while SaveValues writes ShowValues
 * back and then reloads through Read. Read must run before SaveValues, and the field order in Read
 * and Save must stay matched.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.OleDb;
using ValdaLor.Controls;
using System.Runtime.CompilerServices;
using Data;

namespace ValdaLor.Code
{
    /// <summary>
    /// One instance holds every setting as a public field; the initialisers give the values in
    /// force until Read replaces them.
    /// </summary>
    public class DisplayInfo
    {
        #region Values

        /// <summary>
        /// Raw parts of the flag row, indexed 0 to 90 by Read. SaveValues writes this array rather
        /// than the int fields, so edits to it take effect only through SaveValues.
        /// </summary>
        public string[] ShowValues;
        public int SearchCount;
        public string TaxText = "";
        public int SoftwareFontIndex;
        public Font SoftwareFont = new Font("Tahoma", 9f, FontStyle.Regular);
        public string NameText = "";
        public string TelText = "";
        public string AddressText = "";
        public string PostalCodeText = "";
        public string NationalCodeText = "";
        public string ShShText = "";
        public string EconomicalCodeText = "";
        public string SellerText = "";
        public int BackgroundIndex;
        public Color BackgroundColor;
        public int BackgroundLayoutIndex;
        /// <summary>
        /// SignCount comes from the first part of the signature row and SignList from the next
        /// eight parts, so that row needs at least nine parts.
        /// </summary>
        public int SignCount = 2;
        public string[] SignList = new string[8];
        public int PaperSize = 2;
        public string FontText = "";
        /// <summary>
        /// Fifteen fonts decoded from FontText; any part that fails to decode becomes Tahoma 10.
        /// </summary>
        public Font[] Fonts = new Font[15];
        public string LogoSizeA4 = "";
        public string LogoSizeA5 = "";
        public string LogoSizeFish = "";
        public string FishWidth = "";
        public string ExtraFontText = "";
        public Font[] ExtraFonts = new Font[3];
        public string RoundText = "";
        /// <summary>
        /// Set by Read from the first two '#' parts of RoundText, for example "1000#500" gives
        /// FormatMoney 1000 and FormatValue 500.
        /// </summary>
        public int FormatMoney = 1000;
        public int FormatValue = 1000;
        public string Currency = "";
        public string ConstDesc = "";
        public string Line = "";
        public string BackColorTitle = "";
        public string BackColorHeader = "";
        public string BackColorOdd = "";
        public string BackColorEven = "";
        public bool BackupAuto;
        public int BackupDays = 1;
        public string BackupPath = "";

        /// <summary>
        /// These int flags start at 2 and are overwritten by Read from fixed positions of the flag
        /// row; Save writes them back in the same order.
        /// </summary>
        public int Logo = 2;
        public int Name = 2;
        public int Tel = 2;
        public int Address = 2;
        public int PrintDate = 2;
        public int AutoUpdate = 2;
        public DateTime LastCheckUpdate;
        public DateTime LastBackup;

        public int FactorNumber = 2;
        public int FactorDate = 2;
        public int FactorTel = 2;
        public int FactorMobile = 2;
        public int FactorAddress = 2;
        public int FactorRow = 2;
        public int FactorProductCode = 2;
        public int FactorUnit = 2;
        public int FactorCount = 2;
        public int FactorAmountFi = 2;
        public int FactorGroup = 2;
        public int FactorSubGroup = 2;
        public int FactorSerial = 2;
        public int FactorAmountLetter = 2;
        public int FactorDebtor = 2;
        public int FactorDebtorLetter = 2;
        public int FactorDesc = 2;
        public int FactorSign = 2;
        public int FactorDeliveryLoc = 2;
        public int FactorEarnest = 2;
        public int FactorEarnestLetter = 2;
        public int FactorUserFullName = 2;
        public int FactorTableName = 2;
        public int FactorTableNo = 2;
        public int FactorStartTime = 2;
        public int FactorEndTime = 2;
        public int FactorDuration = 2;
        public int FactorSelectGroup = 2;
        public int FactorSelectSub = 2;

        public int DocCode = 2;
        public int DocDate = 2;
        public int DocTel = 2;
        public int DocAddress = 2;
        public int DocAccountName = 2;
        public int DocDesc = 2;
        public int DocAmountLetter = 2;
        public int DocSign = 2;

        public int FactorConstDesc = 2;
        public int FactorSignPic = 2;
        public int FactorServiceName = 2;
        public int FactorServiceCount = 2;
        public int FactorServiceFi = 2;

        public int PersonCode = 2;
        public int PersonFatherName = 2;
        public int PersonMelliCode = 2;
        public int PersonShSh = 2;
        public int PersonJob = 2;
        public int PersonPic = 2;
        public int PersonAccount = 2;
        public int PersonCard = 2;
        public int PersonBank = 2;

        public int WorkInc = 2;
        public int WorkDec = 2;
        public int WorkHoliday = 2;
        public int WorkAbsence = 2;
        public int WorkMission = 2;
        public int WorkVacation = 2;
        public int WorkVacationYear = 2;
        public int WorkVacationRemained = 2;
        public int LoanRemained = 2;

        public int NumberLanguage = 2;
        public int DateLanguage = 2;
        public int EnterDateLanguage = 2;
        public int ShowMobile = 2;
        /// <summary>
        /// Stands between a name and its mobile number where ShowMobile is 2.
        /// </summary>
        public string Separator = " - ";
        public int AutoStore = 2;
        public int ShowYourProfit = 2;
        public int DiscountUnit = 2;
        public int ShopPrice = 2;
        public int FactorA4 = 2;
        public int FactorA5 = 2;
        public int FactorRoll = 2;
        public int FactorRasmi = 2;
        public int FactorFinance = 2;
        public int FactorFinanceDebtor = 2;

        public int ProductAmountError = 2;
        public int ShowPercent = 2;
        public int PersonSeparation = 2;
        public int SimilarProduct = 2;
        public int PersonCount = 2;
        public int PreDebtor = 2;
        public int ToolbarImageSize = 2;
        public int MainToolbarImageSize = 2;
        public int PrintDateColor = 2;
        public int AutoSizeList = 2;

        #endregion

        /// <summary>
        /// Fourteen bitmaps built once, when the class is first used, and shared by every instance.
        /// </summary>
        public static Bitmap[] Backgrounds =
        {
            LanriTix.Properties.Resources.GetBitmap003(), LanriTix.Properties.Resources.GetBitmap004(), LanriTix.Properties.Resources.GetBitmap015(), LanriTix.Properties.Resources.GetBitmap016(), LanriTix.Properties.Resources.GetBitmap009(), LanriTix.Properties.Resources.GetBitmap010(), LanriTix.Properties.Resources.GetBitmap007(), LanriTix.Properties.Resources.GetBitmap008(), LanriTix.Properties.Resources.GetBitmap013(), LanriTix.Properties.Resources.GetBitmap014(), LanriTix.Properties.Resources.GetBitmap011(), LanriTix.Properties.Resources.GetBitmap012(),
            LanriTix.Properties.Resources.GetBitmap005(), LanriTix.Properties.Resources.GetBitmap006()
        };

        #region Read Values

        /// <summary>
        /// Reads eighteen rows in turn, so tblConfig must return at least that many. The bool from
        /// each DMReader.Read is not checked, so a missing row makes the indexer throw rather than
        /// leave the field at its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public void Read()
        {
            char[] SepRow = { '#' };
            char[] SepCol = { ' ' };
            Utils.OpenConnection();
            // The query has no WHERE clause, so meaning comes only from each row's place in the
            // result; inserting a row ahead of others shifts every later field.
            OleDbDataReader DMReader = new OleDbCommand("select [Value], [Value2] from [tblConfig]", Database.MainConnection).ExecuteReader();
            #region Values

            DMReader.Read(); NameText = DMReader["Value"].ToString();
            DMReader.Read(); TelText = DMReader["Value"].ToString();
            DMReader.Read(); AddressText = DMReader["Value"].ToString();
            DMReader.Read(); FontText = DMReader["Value"].ToString();
            DMReader.Read();
            // The backup row holds three '#' parts, flag, day count and folder, as in
            // "True#3#folder"; fewer parts or a non-bool first part throws.
            string[] Backup = (DMReader["Value"].ToString()).Split(SepRow);
            BackupAuto = bool.Parse(Backup[0]);
            BackupDays = int.Parse(Backup[1]);
            BackupPath = Backup[2];
            // An empty or DBNull Value2, or text ParseEnglish rejects, falls back to the same
            // fixed default date, so a bad backup timestamp never stops the load.
            try { LastBackup = DMReader["Value2"] == DBNull.Value || string.IsNullOrEmpty(DMReader["Value2"].ToString()) ? new DateTime(2017, 1, 1) : Converters.DateFormatter.ParseEnglish(DMReader["Value2"].ToString()); }
            catch { LastBackup = new DateTime(2017, 1, 1); }
            DMReader.Read(); RoundText = DMReader["Value"].ToString();
            // Also pushes the currency to the static CurrencyLabel.Currency, as Save does.
            DMReader.Read(); Currency = DMReader["Value"].ToString(); CurrencyLabel.Currency = Currency;
            DMReader.Read(); ConstDesc = DMReader["Value"].ToString();
            DMReader.Read();
            // Space-separated; the first three parts are joined with commas into Line, so "0 0 0"
            // becomes "0,0,0". Fewer than three parts throws. Only when seven or more parts exist
            // are the four back colours set.
            string[] Colums = DMReader["Value"].ToString().Split(SepCol);
            Line = Colums[0] + "," + Colums[1] + "," + Colums[2];
            if (Colums.Length >= 7) { BackColorTitle = Colums[3]; BackColorHeader = Colums[4]; BackColorOdd = Colums[5]; BackColorEven = Colums[6]; }
            DMReader.Read();
            string ShowValue = DMReader["Value"].ToString();
            DMReader.Read();
            // Parts 0 to 3 are required; the seller text is optional and stays at its previous
            // value when absent.
            string[] TextValue = DMReader["Value"].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            PostalCodeText = TextValue[0];
            NationalCodeText = TextValue[1];
            ShShText = TextValue[2];
            EconomicalCodeText = TextValue[3];
            if (TextValue.Length > 4) SellerText = TextValue[4];
            DMReader.Read();
            string[] Values = DMReader["Value"].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            // Part 0 is the signature count; parts 1 to 8 fill SignList.
            SignCount = int.Parse(Values[0]); for (int i = 0; i < 8; i++) SignList[i] = Values[i + 1];
            // The background row is "index#R#G#B#layout"; "3#10#20#30#1" gives index 3, colour
            // (10,20,30) at full alpha and layout 1. Any missing part or parse error, including
            // one from the read itself, falls to the catch.
            try
            {
                DMReader.Read();
                string[] values = DMReader["Value"].ToString().Split(SepRow);
                BackgroundIndex = int.Parse(values[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(values[1]), int.Parse(values[2]), int.Parse(values[3]));
                BackgroundLayoutIndex = int.Parse(values[4]);
            }
            catch
            {
                // Defaults for a bad background row: index 0, colour R 255, G 192, B 128, layout
                // 0.
                string[] values = "0#255#192#128#0".Split(SepRow);
                BackgroundIndex = int.Parse(values[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(values[1]), int.Parse(values[2]), int.Parse(values[3]));
                BackgroundLayoutIndex = int.Parse(values[4]);
                if ((int)Database.ExecuteScalarQuery("select ISErr from tblDoc") == 0) Database.ExecuteCommand("alter table tblDoc add column [ISErr] text(50)");
            }
            // Unlike the backup date, this parse has no fallback; bad text throws out of Read.
            DMReader.Read(); LastCheckUpdate = Converters.DateFormatter.ParseEnglish(DMReader["Value"].ToString());
            // The stored number is an index that Utils.GetSoftwareFont turns into the font.
            DMReader.Read(); SoftwareFontIndex = int.Parse(DMReader["Value"].ToString()); SoftwareFont = Utils.GetSoftwareFont(SoftwareFontIndex);
            DMReader.Read(); SearchCount = int.Parse(DMReader["Value"].ToString());
            DMReader.Read(); TaxText = DMReader["Value"].ToString();
            DMReader.Read(); ExtraFontText = DMReader["Value"].ToString();
            // The reader and connection are closed here, before the rest of the parsing, which
            // works only on strings already copied into fields.
            DMReader.Close();
            Database.MainConnection.Close();
            // FontText holds at least nineteen '#' parts: fifteen fonts, then logo sizes for A4,
            // A5 and the fish layout, then the fish width. A missing font part is caught per font,
            // but a missing part 15 to 18 throws.
            string[] FontValues = FontText.Split(SepRow);
            for (int i = 0; i < 15; i++)
            {
                try { Fonts[i] = global::Fonts.FontSerializer.ConvertFont(FontValues[i]); }
                catch { Fonts[i] = new Font("Tahoma", 10); }
            }
            LogoSizeA4 = FontValues[15];
            LogoSizeA5 = FontValues[16];
            LogoSizeFish = FontValues[17];
            FishWidth = FontValues[18];

            // Same pattern as the main fonts, for three extra fonts with the same Tahoma 10
            // fallback.
            string[] ExtraFontValues = ExtraFontText.Split(SepRow);
            for (int i = 0; i < 3; i++)
            {
                try { ExtraFonts[i] = global::Fonts.FontSerializer.ConvertFont(ExtraFontValues[i]); }
                catch { ExtraFonts[i] = new Font("Tahoma", 10); }
            }
            string[] Rounds = RoundText.Split(SepRow);
            FormatMoney = int.Parse(Rounds[0]);
            FormatValue = int.Parse(Rounds[1]);
            // The flag row needs at least 91 parts; any extra parts, such as the padding Save
            // appends, are ignored.
            ShowValues = ShowValue.Split(SepRow);

            // Each position below is fixed. Save concatenates the fields in this exact order, so
            // adding a flag means appending it to both lists at the same new index.
            Logo = int.Parse(ShowValues[0]);
            Name = int.Parse(ShowValues[1]);
            Tel = int.Parse(ShowValues[2]);
            Address = int.Parse(ShowValues[3]);
            FactorGroup = int.Parse(ShowValues[4]);
            FactorSubGroup = int.Parse(ShowValues[5]);
            FactorSerial = int.Parse(ShowValues[6]);
            FactorSign = int.Parse(ShowValues[7]);
            PrintDate = int.Parse(ShowValues[8]);
            FactorProductCode = int.Parse(ShowValues[9]);
            AutoUpdate = int.Parse(ShowValues[10]);
            FactorNumber = int.Parse(ShowValues[11]);
            FactorDate = int.Parse(ShowValues[12]);
            FactorTel = int.Parse(ShowValues[13]);
            FactorAddress = int.Parse(ShowValues[14]);
            FactorRow = int.Parse(ShowValues[15]);
            FactorUnit = int.Parse(ShowValues[16]);
            FactorCount = int.Parse(ShowValues[17]);
            FactorAmountFi = int.Parse(ShowValues[18]);
            FactorAmountLetter = int.Parse(ShowValues[19]);
            FactorDebtor = int.Parse(ShowValues[20]);
            FactorDebtorLetter = int.Parse(ShowValues[21]);
            FactorDesc = int.Parse(ShowValues[22]);
            FactorDeliveryLoc = int.Parse(ShowValues[23]);
            FactorEarnest = int.Parse(ShowValues[24]);
            FactorEarnestLetter = int.Parse(ShowValues[25]);
            FactorUserFullName = int.Parse(ShowValues[26]);
            FactorTableName = int.Parse(ShowValues[27]);
            FactorTableNo = int.Parse(ShowValues[28]);
            FactorStartTime = int.Parse(ShowValues[29]);
            FactorEndTime = int.Parse(ShowValues[30]);
            FactorDuration = int.Parse(ShowValues[31]);
            FactorSelectGroup = int.Parse(ShowValues[32]);
            FactorSelectSub = int.Parse(ShowValues[33]);
            DocCode = int.Parse(ShowValues[34]);
            DocDate = int.Parse(ShowValues[35]);
            DocTel = int.Parse(ShowValues[36]);
            DocAddress = int.Parse(ShowValues[37]);
            DocAccountName = int.Parse(ShowValues[38]);
            DocDesc = int.Parse(ShowValues[39]);
            DocAmountLetter = int.Parse(ShowValues[40]);
            DocSign = int.Parse(ShowValues[41]);
            FactorConstDesc = int.Parse(ShowValues[42]);
            FactorSignPic = int.Parse(ShowValues[43]);
            FactorServiceName = int.Parse(ShowValues[44]);
            FactorServiceCount = int.Parse(ShowValues[45]);
            FactorServiceFi = int.Parse(ShowValues[46]);
            PersonCode = int.Parse(ShowValues[47]);
            PersonFatherName = int.Parse(ShowValues[48]);
            PersonMelliCode = int.Parse(ShowValues[49]);
            PersonShSh = int.Parse(ShowValues[50]);
            PersonJob = int.Parse(ShowValues[51]);
            PersonPic = int.Parse(ShowValues[52]);
            PersonAccount = int.Parse(ShowValues[53]);
            PersonCard = int.Parse(ShowValues[54]);
            PersonBank = int.Parse(ShowValues[55]);
            WorkInc = int.Parse(ShowValues[56]);
            WorkDec = int.Parse(ShowValues[57]);
            WorkHoliday = int.Parse(ShowValues[58]);
            WorkAbsence = int.Parse(ShowValues[59]);
            WorkMission = int.Parse(ShowValues[60]);
            WorkVacation = int.Parse(ShowValues[61]);
            WorkVacationYear = int.Parse(ShowValues[62]);
            WorkVacationRemained = int.Parse(ShowValues[63]);
            LoanRemained = int.Parse(ShowValues[64]);
            NumberLanguage = int.Parse(ShowValues[65]);
            DateLanguage = int.Parse(ShowValues[66]);
            PaperSize = int.Parse(ShowValues[67]);
            ShowMobile = int.Parse(ShowValues[68]);
            AutoStore = int.Parse(ShowValues[69]);
            ShowYourProfit = int.Parse(ShowValues[70]);
            DiscountUnit = int.Parse(ShowValues[71]);
            ShopPrice = int.Parse(ShowValues[72]);
            FactorA4 = int.Parse(ShowValues[73]);
            FactorA5 = int.Parse(ShowValues[74]);
            FactorRoll = int.Parse(ShowValues[75]);
            FactorRasmi = int.Parse(ShowValues[76]);
            ToolbarImageSize = int.Parse(ShowValues[77]);
            MainToolbarImageSize = int.Parse(ShowValues[78]);
            EnterDateLanguage = int.Parse(ShowValues[79]);
            FactorMobile = int.Parse(ShowValues[80]);
            FactorFinance = int.Parse(ShowValues[81]);
            FactorFinanceDebtor = int.Parse(ShowValues[82]);
            ProductAmountError = int.Parse(ShowValues[83]);
            PrintDateColor = int.Parse(ShowValues[84]);
            ShowPercent = int.Parse(ShowValues[85]);
            PersonSeparation = int.Parse(ShowValues[86]);
            SimilarProduct = int.Parse(ShowValues[87]);
            PersonCount = int.Parse(ShowValues[88]);
            PreDebtor = int.Parse(ShowValues[89]);
            AutoSizeList = int.Parse(ShowValues[90]);
            #endregion
        }
        /// <summary>
        /// Reload the settings with Read before calling this, since it iterates ShowValues and a
        /// null array throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public void SaveValues()
        {
            Utils.OpenConnection();
            string s = "";
            // Every part gets a trailing '#', so {"1","2"} becomes "1#2#". The empty last part
            // this adds on split is harmless, as Read never indexes past 90.
            foreach (string sValue in ShowValues) s = s + sValue + "#";
            // Single quotes are doubled so a quote inside a part stays inside the SQL string
            // literal.
            Database.ExecuteCommand("update [tblConfig] set [Value]='" + s.Replace("'", "''") + "' where [Name]='Config32'");
            Database.MainConnection.Close();
            // The reload makes the int fields agree with the ShowValues just written.
            Read();
        }
        /// <summary>
        /// Unlike SaveValues, this neither reloads nor updates ShowValues. ShowValues keeps its old
        /// contents until the next Read. Besides Config32 it writes the rows of the currency,
        /// background, software font and search count, which Read takes from rows of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public void Save()
        {
            // Opens the shared connection that SaveRow also uses, since SaveRow does not open one
            // itself.
            Utils.OpenConnection();
            // The order here must match the indexes in Read: Logo is part 0, Name part 1, and so
            // on through AutoSizeList at part 90.
            string strValues = Logo.ToString() + "#" + Name.ToString() + "#" + Tel.ToString() + "#" + Address.ToString() + "#" + FactorGroup.ToString() + "#" + FactorSubGroup.ToString() + "#" + FactorSerial.ToString() + "#" + FactorSign.ToString() + "#" + PrintDate.ToString() + "#" + FactorProductCode.ToString() + "#" + AutoUpdate.ToString() + "#" + FactorNumber.ToString() + "#" + FactorDate.ToString() + "#" + FactorTel.ToString() + "#" + FactorAddress.ToString() + "#" + FactorRow.ToString() + "#" + FactorUnit.ToString() + "#" + FactorCount.ToString() + "#" + FactorAmountFi.ToString() + "#" + FactorAmountLetter.ToString() + "#" + FactorDebtor.ToString() + "#" + FactorDebtorLetter.ToString() + "#" + FactorDesc.ToString() + "#" + FactorDeliveryLoc.ToString() + "#" + FactorEarnest.ToString() + "#" + FactorEarnestLetter.ToString() + "#" + FactorUserFullName.ToString() + "#" + FactorTableName.ToString() + "#" + FactorTableNo.ToString() + "#" + FactorStartTime.ToString() + "#" + FactorEndTime.ToString() + "#" + FactorDuration.ToString() + "#" + FactorSelectGroup.ToString() + "#" + FactorSelectSub.ToString() + "#" + DocCode.ToString() + "#" + DocDate.ToString() + "#" + DocTel.ToString() + "#" + DocAddress.ToString() + "#" + DocAccountName.ToString() + "#" + DocDesc.ToString() + "#" + DocAmountLetter.ToString() + "#" + DocSign.ToString() + "#" + FactorConstDesc.ToString() + "#" + FactorSignPic.ToString() + "#" + FactorServiceName.ToString() + "#" + FactorServiceCount.ToString() + "#" + FactorServiceFi.ToString() + "#" + PersonCode.ToString() + "#" + PersonFatherName.ToString() + "#" + PersonMelliCode.ToString() + "#" + PersonShSh.ToString() + "#" + PersonJob.ToString() + "#" + PersonPic.ToString() + "#" + PersonAccount.ToString() + "#" + PersonCard.ToString() + "#" + PersonBank.ToString() + "#" + WorkInc.ToString() + "#" + WorkDec.ToString() + "#" + WorkHoliday.ToString() + "#" + WorkAbsence.ToString() + "#" + WorkMission.ToString() + "#" + WorkVacation.ToString() + "#" + WorkVacationYear.ToString() + "#" + WorkVacationRemained.ToString() + "#" + LoanRemained.ToString() + "#" + NumberLanguage.ToString() + "#" + DateLanguage.ToString() + "#" + PaperSize.ToString() + "#" + ShowMobile.ToString() + "#" + AutoStore.ToString() + "#" + ShowYourProfit.ToString() + "#" + DiscountUnit.ToString() + "#" + ShopPrice.ToString() + "#" + FactorA4.ToString() + "#" + FactorA5.ToString() + "#" + FactorRoll.ToString() + "#" + FactorRasmi.ToString() + "#" + ToolbarImageSize.ToString() + "#" + MainToolbarImageSize.ToString() + "#" + EnterDateLanguage.ToString() + "#" + FactorMobile.ToString() + "#" + FactorFinance.ToString() + "#" + FactorFinanceDebtor.ToString() + "#" + ProductAmountError.ToString() + "#" + PrintDateColor.ToString() + "#" + ShowPercent.ToString() + "#" + PersonSeparation.ToString() + "#" + SimilarProduct.ToString() + "#" + PersonCount.ToString() + "#" + PreDebtor.ToString() + "#" + AutoSizeList.ToString();
            // Appends fifty "#0" parts after the 91 real ones; Read ignores them, but they leave
            // spare positions that later flags can take.
            for (int i = 0; i < 50; i++) strValues = strValues + "#0";
            // Only integers are joined into this string, so it is built directly, without the
            // quote doubling that SaveValues applies.
            Database.ExecuteCommand("update [tblConfig] set [Value]='" + strValues + "' where [Name]='Config32'");
            SaveRow("Currency", Currency);
            // Writes the same "index#R#G#B#layout" form Read parses; the colour's alpha is not
            // stored, and Read always restores it as 255.
            SaveRow("Background", BackgroundIndex + "#" + BackgroundColor.R + "#" + BackgroundColor.G + "#" + BackgroundColor.B + "#" + BackgroundLayoutIndex);
            SaveRow("SoftwareFont", SoftwareFontIndex.ToString());
            SaveRow("SearchCount", SearchCount.ToString());
            // Keeps the static label currency in step with the saved value without waiting for a
            // Read.
            CurrencyLabel.Currency = Currency;
            Database.MainConnection.Close();

        }
        /// <summary>
        /// Updates one tblConfig row by its Name. Database.MainConnection must already be open. A
        /// name that matches no row changes nothing, and the returned row count is not checked.
        /// </summary>
        internal static void SaveRow(string name, string value)
        {
            // OleDb binds '?' placeholders by position, not by parameter name, so Value must be
            // added before Name for each to reach the right placeholder.
            OleDbCommand cmd = new OleDbCommand("update [tblConfig] set [Value]=? where [Name]=?", Database.MainConnection);
            cmd.Parameters.AddWithValue("@Value", value);
            cmd.Parameters.AddWithValue("@Name", name);
            cmd.ExecuteNonQuery();
        }
        #endregion
    }
}
