/*
 * Imports the rows of an xlsx file's first worksheet into whatever the given ExcelData describes.
 * btnRead_Click reads every row with MiniExcel and takes row one as the column headers. It keeps
 * the non-blank rows below, each with its sheet line number, and proposes a file column for each
 * field in gridMap. btnImport_Click turns each kept row into an ExcelRow, cell by cell through
 * ReadCell, and passes the list to data.Import with the update flag. It then lists each row's
 * AddResult and Desc in gridResult. Row i of gridMap belongs to data.Fields[i], and sheet,
 * lineNumbers and rows are parallel by index, so an import needs a prior successful read;
 * btnImport stays disabled until one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Converters;
using MiniExcelLibs;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>
    /// ورود اطلاعات از اولین برگه یک فایل xlsx: سطر اول عنوان ستون هاست؛ هر فیلد به ستون هم نام خود
    /// (وگرنه به ستون هم جایگاهش) وصل می شود و کاربر می تواند آن را عوض کند. خانه ها به نوع فیلد
    /// تبدیل و سطرها به تابع ثبت داده می شوند، سپس نتیجه هر سطر نشان داده می شود.
    /// </summary>
    public class ExcelImportWizardForm : LocalForm
    {
        /// <summary>
        /// Indexed by the integer value of a row's AddDBResult, so the order of these texts follows
        /// that enum's values.
        /// </summary>
        private static readonly string[] Results = { "افزوده شد", "بروز شد", "موجود بود، رد شد", "ناموفق" };

        private readonly ExcelData data;
        /// <summary>
        /// Data rows only, without the header row and without blank rows; lineNumbers holds each
        /// one's 1-based sheet line at the same index.
        /// </summary>
        private List<object[]> sheet;
        private List<int> lineNumbers;
        private List<ExcelRow> rows;

        private TextBox txtFile;
        private Button btnBrowse, btnRead, btnSample, btnImport, btnClose;
        private DataGridView gridMap, gridResult;
        private DataGridViewComboBoxColumn colColumn;
        private CheckBox chkUpdate;

        public ExcelImportWizardForm(ExcelData data)
        {
            this.data = data;
            InitializeComponent();
            // Required fields are marked with " *". The gridMap row index equals the field index,
            // which btnRead_Click and btnImport_Click both rely on.
            foreach (ExcelField field in data.Fields)
                gridMap.Rows.Add(field.CanBeEmpty ? field.Name : field.Name + " *");
        }

        private void InitializeComponent()
        {
            Text = "ورود اطلاعات از اکسل";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(780, 520);
            MinimizeBox = ShowInTaskbar = false;

            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(4) };
            top.Controls.Add(new Label { Text = "فایل اکسل:", AutoSize = true, Margin = new Padding(3, 7, 3, 0) });
            txtFile = new TextBox { Name = "txtFile", Width = 330 };
            btnBrowse = new Button { Name = "btnBrowse", Text = "...", Width = 30 };
            btnRead = new Button { Name = "btnRead", Text = "خواندن فایل", Width = 90 };
            btnSample = new Button { Name = "btnSample", Text = "ذخیره فایل نمونه", Width = 120 };
            top.Controls.AddRange(new Control[] { txtFile, btnBrowse, btnRead, btnSample });

            gridMap = NewGrid("gridMap");
            gridMap.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "فیلد", ReadOnly = true, Width = 170 });
            colColumn = new DataGridViewComboBoxColumn { HeaderText = "ستون فایل", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton };
            colColumn.Items.Add("");
            gridMap.Columns.Add(colColumn);
            gridResult = NewGrid("gridResult");
            gridResult.ReadOnly = true;
            gridResult.Columns.Add("line", "سطر");
            gridResult.Columns.Add("result", "نتیجه");
            gridResult.Columns.Add("desc", "توضیح");
            gridResult.Columns[0].Width = 50;
            gridResult.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(gridMap);
            split.Panel2.Controls.Add(gridResult);

            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, Padding = new Padding(4) };
            chkUpdate = new CheckBox { Name = "chkUpdate", Text = "بروزرسانی موارد موجود", AutoSize = true, Margin = new Padding(3, 7, 12, 0) };
            btnImport = new Button { Name = "btnImport", Text = "ورود اطلاعات", Width = 100, Enabled = false };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Width = 80, DialogResult = DialogResult.Cancel };
            bottom.Controls.AddRange(new Control[] { chkUpdate, btnImport, btnClose });

            Controls.Add(split);
            Controls.Add(top);
            Controls.Add(bottom);
            split.SplitterDistance = 400;
            CancelButton = btnClose;
            btnBrowse.Click += btnBrowse_Click;
            btnRead.Click += btnRead_Click;
            btnSample.Click += btnSample_Click;
            btnImport.Click += btnImport_Click;
        }

        private static DataGridView NewGrid(string name)
        {
            return new DataGridView { Name = name, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dialog.FileName;
                // Choosing a file reads it at once, so the mapping is proposed without a second
                // click.
                btnRead_Click(sender, e);
            }
        }

        /// <summary>
        /// جدول نمونه (عنوان ستون ها و یک سطر مثال) را در فایلی که کاربر انتخاب می کند می نویسد.
        /// </summary>
        private void btnSample_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", DefaultExt = "xlsx" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            List<string> headers = new List<string>();
            // Sample is read as a two-row table: row 0 holds the headers, row 1 the example
            // values, and its second dimension gives the column count.
            string[] example = new string[data.Sample.GetLength(1)];
            for (int i = 0; i < example.Length; i++)
            {
                headers.Add(data.Sample[0, i]);
                example[i] = data.Sample[1, i];
            }
            Utils.ExportExcel(dialog.FileName, headers, new List<string[]> { example });
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            List<object[]> lines = new List<object[]>();
            try
            {
                // No header row is requested, so lines[0] is the sheet's first row and serves as
                // the headers below.
                foreach (IDictionary<string, object> line in (IEnumerable<object>)MiniExcel.Query(txtFile.Text, excelType: ExcelType.XLSX))
                    lines.Add(line.Values.ToArray());
            }
            catch (Exception ex)
            {
                MessageBoxFa.Show("فایل اکسل خوانده نشد: " + ex.Message, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (lines.Count == 0)
            {
                MessageBoxFa.Show("فایل اکسل خالی است", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // A blank header gets a name from its 1-based position, so a blank third header is
            // listed as column 3 and can still be chosen.
            List<string> columns = lines[0].Select((v, i) => v == null || v.ToString().Trim() == "" ? "ستون " + (i + 1) : v.ToString().Trim()).ToList();
            sheet = new List<object[]>();
            lineNumbers = new List<int>();
            for (int i = 1; i < lines.Count; i++)
                if (lines[i].Any(v => v != null && v.ToString().Trim() != ""))
                {
                    sheet.Add(lines[i]);
                    lineNumbers.Add(i + 1);
                }
            // The empty item stays first and means no column, so file column k sits at Items index
            // k + 1.
            colColumn.Items.Clear();
            colColumn.Items.Add("");
            colColumn.Items.AddRange(columns.ToArray());
            for (int i = 0; i < data.Fields.Count; i++)
            {
                // For example, a field with no header of its name at position 2 takes header 2
                // ("Amount") unless "Amount" is the name of some field.
                int col = columns.IndexOf(data.Fields[i].Name.Trim());
                // بدون ستون هم نام، ستون هم جایگاه؛ اگر آن ستون نام فیلد دیگری را دارد، هیچ کدام
                if (col < 0 && i < columns.Count && !data.Fields.Exists(f => f.Name.Trim() == columns[i]))
                    col = i;
                gridMap.Rows[i].Cells[1].Value = col < 0 ? "" : columns[col];
            }
            gridResult.Rows.Clear();
            btnImport.Enabled = true;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Commits a combo choice that is still being edited; otherwise the last change would
            // not be read below.
            gridMap.EndEdit();
            rows = new List<ExcelRow>();
            foreach (object[] line in sheet)
            {
                ExcelRow row = new ExcelRow();
                for (int i = 0; i < data.Fields.Count; i++)
                {
                    // Subtracting 1 undoes the leading empty item; an unset or empty cell gives
                    // -1. With duplicate header texts, IndexOf finds the first, so both map to the
                    // leftmost column.
                    int col = colColumn.Items.IndexOf(gridMap.Rows[i].Cells[1].Value ?? "") - 1;
                    // A row shorter than the chosen column gives a null cell, which counts as
                    // empty. A value is added for every field, even after a rejection, so Values
                    // stays aligned with Fields.
                    row.Values.Add(ReadCell(data.Fields[i], col >= 0 && col < line.Length ? line[col] : null, row));
                }
                rows.Add(row);
            }
            Cursor = Cursors.WaitCursor;
            data.Import(rows, chkUpdate.Checked);
            Cursor = Cursors.Default;
            gridResult.Rows.Clear();
            for (int i = 0; i < rows.Count; i++)
                gridResult.Rows.Add(lineNumbers[i], Results[(int)rows[i].AddResult], rows[i].Desc);
        }

        /// <summary>
        /// مقدار یک خانه به نوع فیلد: متن، عدد یا تاریخ (تاریخ اکسل یا شمسی مثل 1402/05/12). خانه
        /// خالی مقدار پیش فرض فیلد را می گیرد؛ خانه خالی یک فیلد لازم یا مقدار نادرست، سطر را نامعتبر می کند.
        /// </summary>
        private static object ReadCell(ExcelField field, object cell, ExcelRow row)
        {
            // This text only decides emptiness and feeds Map and String fields. Doubles use the
            // invariant culture, so 3.5 stays "3.5", and date cells become Persian date text; Date
            // fields use the raw cell below.
            string text = cell is DateTime ? DateFormatter.ToPersianDate((DateTime)cell)
                : cell is double ? ((double)cell).ToString(CultureInfo.InvariantCulture) : Convert.ToString(cell).Trim();
            if (text == "")
            {
                if (!field.CanBeEmpty)
                    Reject(row, field);
                return field.Default;
            }
            // Map takes precedence over Type and gets the trimmed text.
            if (field.Map != null)
                return field.Map(text);
            if (field.Type == ExcelDataType.String)
                return text;
            double number;
            DateTime date;
            if (field.Type == ExcelDataType.Double)
            {
                if (double.TryParse(DateFormatter.FarsiToEnglishNo(text), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                    return number;
            }
            else if (cell is DateTime)
                return cell;
            else if (cell is double)
                return DateTime.FromOADate((double)cell);
            else if (TryParseDate(DateFormatter.FarsiToEnglishNo(text), out date))
                return date;
            // Reached when number parsing fails or date text does not parse.
            Reject(row, field);
            return field.Default;
        }

        private static bool TryParseDate(string text, out DateTime date)
        {
            date = DateTime.MinValue;
            string[] parts = text.Split('/', '-', '.');
            int y, m, d;
            // Parts may be split by '/', '-' or '.'. A time after a space in the day part is
            // ignored, so "1402/05/12 10:30" gives d = 12.
            if (parts.Length != 3 || !int.TryParse(parts[0], out y) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2].Split(' ')[0], out d))
                return false;
            try
            {
                // Years below 1700 are taken as Persian: 1402/05/12 becomes 2023-08-03.
                // Out-of-range parts, such as month 13, throw and give false.
                date = y < 1700 ? new PersianCalendar().ToDateTime(y, m, d, 0, 0, 0, 0) : new DateTime(y, m, d);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        private static void Reject(ExcelRow row, ExcelField field)
        {
            // Only the first rejected field's message is kept in Desc; later failures just keep
            // the row invalid. An empty Error falls back to the generic "wrong value" text.
            if (row.IsValid)
                row.Desc = field.Name + ": " + (field.Error != "" ? field.Error : "مقدار نادرست");
            row.IsValid = false;
            row.AddResult = AddDBResult.Fail;
        }
    }
}
