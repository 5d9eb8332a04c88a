/*
 * Drives the patient-entry form's lookup combos, its owner-drawn tabs and its Excel batch
 * workflow. The residence province, ward, occupation and exam-subject combos are rebuilt on each
 * keystroke by filtering in-memory master lists. Selecting an item copies its code into a matching
 * text box, and changing those text boxes sets off further reloads and focus moves. An Excel
 * workbook is read whole into the DataSet `_dsExcelFullRAM`, one table per sheet, with every cell
 * turned into text. A grid row is then mapped into a KskPatientModel and copied onto the form's
 * controls. Two batch handlers walk the grid row by row, filling the form, building and sending
 * each record, and colouring the row green or red, with short pauses between steps.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using ExcelDataReader;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Rebuilds cboXaCuTru with the wards of one province by reading the XML catalogue from
        /// disk on every call. Each item is the ward code, a space, then the name. The selection
        /// handlers rely on that format when they split the code back out.
        /// </summary>
        private void LoadDanhSachXaTheoTinh(string maTinh)
        {
            try
            {
                // Cleared before anything else, so a missing file or a read error leaves an empty
                // list instead of the wards of the previously chosen province.
                cboXaCuTru.Items.Clear();
                // The path is built from Application.StartupPath, so the XML folder must sit next
                // to the executable whatever the current working directory is.
                string xmlPath = System.IO.Path.Combine(Application.StartupPath, "XML/DanhMucPhuongXa.xml");

                // A missing catalogue only produces a warning and an empty list; nothing is thrown
                // to the caller.
                if (!System.IO.File.Exists(xmlPath))
                {
                    MessageBox.Show("Không tìm thấy file DanhMucPhuongXa.xml!", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The whole document is parsed on each call. Any load or parse error lands in the
                // catch below and is shown in a message box.
                XDocument doc = XDocument.Load(xmlPath);

                // The province match is an exact, case-sensitive string comparison, so codes such
                // as "1" and "01" are different and entries without a MaTinh element never match.
                // Missing MaXa or Ten elements become empty strings rather than null.
                var listPxThuocTinh = doc.Descendants("PhuongXa")
                    .Where(x => x.Element("MaTinh")?.Value == maTinh)
                    .Select(x => new
                    {
                        MaXa = x.Element("MaXa")?.Value ?? "",
                        Ten = x.Element("Ten")?.Value ?? ""
                    });

                // The query is lazy, so the filtering actually runs here, inside the try block.
                foreach (var px in listPxThuocTinh)
                {
                    // Entries without a ward code are dropped, because the code is the first token
                    // that the selection handlers read back.
                    if (!string.IsNullOrEmpty(px.MaXa))
                    {
                        // For example, MaXa "123" and Ten "Ward A" become the item "123 Ward A".
                        cboXaCuTru.Items.Add(px.MaXa + " " + px.Ten);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tải danh sách xã/phường: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every edit of the province code reloads the ward catalogue, resets the ward combo's
        /// search and then focuses it. The text is set by code when a grid row is mapped, so row
        /// mapping sets this off as well.
        /// </summary>
        private void txtMaTinhCuTru_TextChanged(object sender, EventArgs e)
        {
            LoadDanhMucPhuongXa();
            KhoiTaoTimKiemCboXa();
            cboXaCuTru.Focus();
        }
        /// <summary>
        /// Unlike the SelectedIndexChanged handler below, this reads the combo's text rather than
        /// the selected item, so free-typed text is also split into a code.
        /// </summary>
        private void cboXaCuTru_SelectedIndexChanged1(object sender, EventArgs e)
        {
            string selectedText = cboXaCuTru.Text.Trim();
            if (!string.IsNullOrEmpty(selectedText))
            {
                // Takes everything before the first space: "123 Ward A" gives "123". Text without
                // a space is copied whole.
                string maXa = selectedText.Split(' ')[0];
                txtMaXaCuTru.Text = maXa;
            }
            else
            {
                txtMaXaCuTru.Text = string.Empty;
            }
        }
        /// <summary>
        /// Filters the ward list as the user types, rebuilding the items from dsXaGoc each time.
        /// dsXaGoc must already hold the full list in "code name" form for code and name to both be
        /// searchable.
        /// </summary>
        private void cboXaCuTru_TextUpdate(object sender, EventArgs e)
        {
            string filterText = cboXaCuTru.Text;
            // The caret position is saved before Items.Clear, because clearing and refilling the
            // list can change the combo's text and selection.
            int cursorPosition = cboXaCuTru.SelectionStart;
            cboXaCuTru.Items.Clear();

            if (string.IsNullOrWhiteSpace(filterText))
            {
                // Blank or whitespace-only input restores the full list.
                cboXaCuTru.Items.AddRange(dsXaGoc.ToArray());
            }
            else
            {
                // Case-insensitive substring match anywhere in "code name", so part of a code or
                // part of a name both match; "ward" matches "123 Ward A".
                string[] filteredItems = dsXaGoc
                    .Where(x => x.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0)
                    .ToArray();

                cboXaCuTru.Items.AddRange(filteredItems);
            }

            // The typed text and the saved caret are put back so typing continues where it was
            // after the item list was replaced.
            cboXaCuTru.Text = filterText;
            cboXaCuTru.SelectionStart = cursorPosition;
            // The dropdown opens even when no ward matched. The cursor is reset because opening a
            // dropdown from code can leave the mouse pointer hidden.
            cboXaCuTru.DroppedDown = true;
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Works from the selected item. When nothing is selected, it clears the code only if the
        /// combo text is also empty, so unmatched free text leaves the last ward code in place.
        /// </summary>
        private void cboXaCuTru_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboXaCuTru.SelectedItem != null)
            {
                // GetItemText returns the string shown for the item, which is the "code name"
                // entry added above.
                string selectedText = cboXaCuTru.GetItemText(cboXaCuTru.SelectedItem).Trim();
                if (!string.IsNullOrEmpty(selectedText))
                {
                    // Same split as above: only the leading code goes into txtMaXaCuTru.
                    string maXa = selectedText.Split(' ')[0];
                    txtMaXaCuTru.Text = maXa;
                }
            }
            else if (string.IsNullOrEmpty(cboXaCuTru.Text))
            {
                txtMaXaCuTru.Text = string.Empty;
            }
        }

        /// <summary>
        /// Province items are KeyValuePair&lt;string, string&gt; pairs of code and name, and the
        /// Key becomes the code. Any other item type, or no selection, clears the code. Writing the
        /// code sets off txtMaTinhCuTru_TextChanged and so a ward reload.
        /// </summary>
        private void cbTinhCuTru_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTinhCuTru.SelectedItem is KeyValuePair<string, string> selectedItem)
            {
                txtMaTinhCuTru.Text = selectedItem.Key;
            }
            else
            {
                txtMaTinhCuTru.Text = string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the province list from dsTinhGoc on each keystroke, matching against both the
        /// code and the name.
        /// </summary>
        private void cbTinhCuTru_TextUpdate(object sender, EventArgs e)
        {
            string filterText = cbTinhCuTru.Text;

            // BeginUpdate/EndUpdate stop repainting while items are cleared and re-added one at a
            // time.
            cbTinhCuTru.BeginUpdate();

            cbTinhCuTru.Items.Clear();

            if (string.IsNullOrWhiteSpace(filterText))
            {
                foreach (var item in dsTinhGoc)
                {
                    cbTinhCuTru.Items.Add(item);
                }
            }
            else
            {
                // Keeps a province if the filter appears in either its name (Value) or its code
                // (Key), ignoring case; "01" keeps any province whose code or name contains "01".
                var filteredList = dsTinhGoc
                    .Where(x => x.Value.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                x.Key.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0)
                    .ToList();

                foreach (var item in filteredList)
                {
                    cbTinhCuTru.Items.Add(item);
                }
            }

            cbTinhCuTru.EndUpdate();

            // The typed text is restored after EndUpdate, and the caret goes to the end of it
            // instead of its earlier position.
            cbTinhCuTru.Text = filterText;
            cbTinhCuTru.SelectionStart = filterText.Length;

            // Opening the dropdown is posted with BeginInvoke, so it runs after the current
            // TextUpdate processing. It stays closed when nothing matched.
            this.BeginInvoke(new Action(() =>
            {
                if (cbTinhCuTru.Items.Count > 0)
                {
                    cbTinhCuTru.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
            }));
        }
        /// <summary>
        /// Any change to the ward code moves focus to the address box. That includes changes set by
        /// code from the ward combo or from a grid row.
        /// </summary>
        private void txtMaXaCuTru_TextChanged(object sender, EventArgs e)
        {
            txtDiaChi.Focus();
        }

        /// <summary>
        /// Same key/value pattern as the province combo: the selected pair's Key becomes the
        /// occupation code, and anything else clears it.
        /// </summary>
        private void cboNgheNghiep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboNgheNghiep.SelectedItem is KeyValuePair<string, string> selectedItem)
            {
                txtMaNgheNghiep.Text = selectedItem.Key;
            }
            else
            {
                txtMaNgheNghiep.Text = string.Empty;
            }
        }

        /// <summary>
        /// The filter and both sides of the comparison are lowercased before Contains, which makes
        /// the match case-insensitive. An empty filter keeps every entry, because Contains("") is
        /// true.
        /// </summary>
        private void cboNgheNghiep_TextUpdate(object sender, EventArgs e)
        {
            string filter = cboNgheNghiep.Text.Trim().ToLower();

            cboNgheNghiep.Items.Clear();

            var filteredItems = dsNgheNghiepGoc
                .Where(x => x.Value.ToLower().Contains(filter) || x.Key.ToLower().Contains(filter))
                .ToList();

            if (filteredItems.Count > 0)
            {
                // Items are added only when something matched, so no match leaves the list empty.
                cboNgheNghiep.Items.AddRange(filteredItems.Cast<object>().ToArray());
            }
            // The caret goes to the length of the trimmed filter, and the dropdown opens even when
            // the list is empty.
            cboNgheNghiep.SelectionStart = filter.Length;
            cboNgheNghiep.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exam-subject pairs follow the same pattern: the Key becomes the subject code, and no
        /// pair clears it.
        /// </summary>
        private void cbo_DoiTuongKham_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_DoiTuongKham.SelectedItem is KeyValuePair<string, string> selectedItem)
            {
                txtMaDoiTuong.Text = selectedItem.Key;
            }
            else
            {
                txtMaDoiTuong.Text = string.Empty;
            }
        }

        private void cbo_DoiTuongKham_TextUpdate(object sender, EventArgs e)
        {

            // Same trimmed, lowercased code-or-name filter as the occupation combo, applied to
            // dsDoiTuongKhamGoc.
            string filter = cbo_DoiTuongKham.Text.Trim().ToLower();

            cbo_DoiTuongKham.Items.Clear();

            var filteredItems = dsDoiTuongKhamGoc
                .Where(x => x.Value.ToLower().Contains(filter) || x.Key.ToLower().Contains(filter))
                .ToList();

            if (filteredItems.Count > 0)
            {
                cbo_DoiTuongKham.Items.AddRange(filteredItems.Cast<object>().ToArray());
            }
            cbo_DoiTuongKham.SelectionStart = filter.Length;
            cbo_DoiTuongKham.DroppedDown = true;
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Centres label99 horizontally once, when the form loads. Resizing does not re-centre it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CenterControls();
        }
        private void CenterControls()
        {
            CenterControl(label99);
        }

        private void CenterControl(Control ctrl)
        {
            // Integer centring: a client width of 800 and a label width of 200 give Left = 300. A
            // label wider than the client area gets a negative Left.
            ctrl.Left = (this.ClientSize.Width - ctrl.Width) / 2;
        }

        /// <summary>
        /// Paints each tab header itself: a background, a border, an optional icon and the title.
        /// The selected tab is drawn in DodgerBlue with bold white text, and the others in light
        /// grey with regular black text.
        /// </summary>
        private void tabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tc = sender as TabControl;
            // Skips any index that does not match an existing page, so the lookups below cannot go
            // out of range.
            if (tc == null || e.Index < 0 || e.Index >= tc.TabPages.Count) return;

            TabPage page = tc.TabPages[e.Index];
            Rectangle rect = tc.GetTabRect(e.Index);
            bool isSelected = tc.SelectedIndex == e.Index;



            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            using (Brush bg = new SolidBrush(isSelected ? Color.DodgerBlue : Color.LightGray))
                e.Graphics.FillRectangle(bg, rect);

            using (Pen border = new Pen(Color.DarkGray))
                e.Graphics.DrawRectangle(border, rect);

            Rectangle textRect = rect;

            if (tc.ImageList != null)
            {
                Image img = null;
                // A non-empty ImageKey that exists in the ImageList wins. Otherwise a valid
                // ImageIndex is used. With neither, no icon is drawn and the text takes the whole
                // tab.
                if (!string.IsNullOrEmpty(page.ImageKey) && tc.ImageList.Images.ContainsKey(page.ImageKey))
                {
                    img = tc.ImageList.Images[page.ImageKey];
                }
                else if (page.ImageIndex >= 0 && page.ImageIndex < tc.ImageList.Images.Count)
                {
                    img = tc.ImageList.Images[page.ImageIndex];
                }

                if (img != null)
                {
                    int padding = 6;
                    // Centres the icon vertically: a tab height of 24 and an icon height of 16 put
                    // the icon 4 px below the tab's top.
                    int imgY = rect.Y + (rect.Height - img.Height) / 2;
                    int imgX = rect.X + padding;

                    e.Graphics.DrawImage(img, imgX, imgY, img.Width, img.Height);

                    // The text starts 4 px after the icon, and its width is reduced by the icon
                    // width plus both paddings. For a tab at X 0, 120 px wide, with a 16 px icon,
                    // text starts at 26 and is 120 - (16 + 12) = 92 px wide.
                    textRect = new Rectangle(imgX + img.Width + 4, rect.Y, rect.Width - (img.Width + (padding * 2)), rect.Height);
                }
            }

            // A font is derived from the tab control's font on each paint and disposed afterwards.
            // EndEllipsis shortens titles that do not fit with an ellipsis.
            using (Font f = new Font(tc.Font, isSelected ? FontStyle.Bold : FontStyle.Regular))
            {
                TextRenderer.DrawText(
                    e.Graphics,
                    page.Text,
                    f,
                    textRect,
                    isSelected ? Color.White : Color.Black,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter
                );
            }
        }
        #region =========================== ĐỌC EXCEL ===============
        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void tabXML1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick an .xls or .xlsx file and loads every sheet into `_dsExcelFullRAM` in
        /// a single pass.
        /// </summary>
        private void btn_Open_Excel_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel Files|*.xlsx;*.xls";
                ofd.Title = "Chọn file Excel";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txt_file_path.Text = ofd.FileName;

                    try
                    {
                        // FileShare.ReadWrite allows reading a workbook that another program still
                        // has open for writing.
                        using (var stream = File.Open(ofd.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            using (var reader = ExcelReaderFactory.CreateReader(stream))
                            {
                                // UseHeaderRow makes the first row of each sheet the column names,
                                // so each data row's values are reached by those header names.
                                _dsExcelFullRAM = reader.AsDataSet(new ExcelDataSetConfiguration()
                                {
                                    ConfigureDataTable = (_) => new ExcelDataTableConfiguration()
                                    {
                                        UseHeaderRow = true,
                                        TransformValue = (rowReader, columnIndex, value) =>
                                        {
                                            // Every cell becomes text: null stays null, dates
                                            // become dd/MM/yyyy (5 March 1990 gives "05/03/1990"),
                                            // and everything else uses ToString. A CCCD stored as
                                            // a number therefore loses its leading zeros, which
                                            // MapRowToModel pads back.
                                            if (value == null) return null;
                                            if (value is DateTime dt)
                                            {
                                                return dt.ToString("dd/MM/yyyy");
                                            }
                                            return value.ToString();
                                        }
                                    }
                                });
                            }
                        }

                        // A workbook with no sheets is rejected before the sheet combo is touched.
                        if (_dsExcelFullRAM == null || _dsExcelFullRAM.Tables.Count == 0)
                        {
                            MessageBox.Show("File Excel không chứa dữ liệu!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The handler is detached while the sheet list is refilled, so clearing
                        // and adding items does not fire it. It is re-attached before
                        // SelectedIndex = 0, so that last assignment does fire it for the first
                        // sheet.
                        cbo_Sheets.SelectedIndexChanged -= cbo_Sheets_SelectedIndexChanged;
                        cbo_Sheets.Items.Clear();

                        foreach (DataTable dt in _dsExcelFullRAM.Tables)
                        {
                            cbo_Sheets.Items.Add(dt.TableName);
                        }

                        cbo_Sheets.SelectedIndexChanged += cbo_Sheets_SelectedIndexChanged;

                        if (cbo_Sheets.Items.Count > 0)
                        {
                            cbo_Sheets.SelectedIndex = 0;
                        }

                        // Logs how many sheets were loaded once the sheet combo has been filled
                        // and its first sheet selected.
                        LogMessage($"[EXCEL]: Đã nạp thành công {_dsExcelFullRAM.Tables.Count} sheet vào RAM.");
                    }
                    catch (Exception ex)
                    {
                        // Any read or parse error ends the load with a message box. txt_file_path
                        // keeps the chosen path even when loading fails.
                        MessageBox.Show("Lỗi khi đọc file Excel: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the value of the first key, in the order given, that exists and is non-empty.
        /// With keys ("A", "B"), where "A" is empty and "B" is "x", it returns "x". If no key
        /// qualifies, it returns an empty string.
        /// </summary>
        private string GetValFromDict(Dictionary<string, string> dict, params string[] possibleKeys)
        {
            foreach (string key in possibleKeys)
            {
                if (dict.TryGetValue(key, out string val) && !string.IsNullOrEmpty(val))
                    return val;
            }
            return string.Empty;
        }
        // Hàm lấy giá trị an toàn từ DataGridViewRow
        private string GetCellValue(DataGridViewRow row, string colName)
        {
            // A missing column or a null cell both give "". Other values are returned trimmed, so
            // mapping never fails on absent headers.
            if (row.DataGridView.Columns.Contains(colName))
            {
                return row.Cells[colName]?.Value?.ToString()?.Trim() ?? "";
            }
            return "";
        }

        // Hàm map dữ liệu một dòng Excel sang model
        private KskPatientModel MapRowToModel(DataGridViewRow row)
        {
            // Builds the model from fixed header names. A header missing from the sheet leaves its
            // field empty rather than raising an error.
            KskPatientModel model = new KskPatientModel();

            model.HoTen = GetCellValue(row, "HoTen");

            string soCccdGoc = GetCellValue(row, "SoCCCD");
            // Non-empty IDs shorter than 12 characters are left-padded with zeros: "1234567890"
            // becomes "001234567890". Empty or longer values are kept as they are.
            model.SoCCCD = (!string.IsNullOrEmpty(soCccdGoc) && soCccdGoc.Length < 12) ? soCccdGoc.PadLeft(12, '0') : soCccdGoc;


            // 2. Ngày sinh & Giới tính & Số điện thoại & Địa chỉ
            model.NgaySinh = GetCellValue(row, "NgaySinh");
            model.NgayCapCCCD = GetCellValue(row, "NgayCap");
            model.NoiCapCCCD = GetCellValue(row, "NoiCap");
            string gtGoc = GetCellValue(row, "gioitinh");
            // Gender becomes "1" for "1", "True" or "Nam", ignoring case for the last two.
            // Anything else, including an empty cell, becomes "2".
            model.GioiTinh = (gtGoc == "1" || gtGoc.Equals("True", StringComparison.OrdinalIgnoreCase) || gtGoc.Equals("Nam", StringComparison.OrdinalIgnoreCase)) ? "1" : "2";

            model.DienThoai = GetCellValue(row, "DienThoai");

            model.DiaChi = GetCellValue(row, "SoNha");
            model.MaDanToc = GetCellValue(row, "MaDanToc");
            model.MaTinhCuTru = GetCellValue(row, "MaTinh");
            model.MaXaCuTru = GetCellValue(row, "MaPhuongXa");
            model.MaNgheNghiep = GetCellValue(row, "MaNgheNghiep");

            model.LyDoVV = GetCellValue(row, "LyDoVaoVien");
            model.MaLK = GetCellValue(row, "MaHoSo");
            // The facility code and sender ID come from the form's settings boxes, not from the
            // sheet, so every row gets the same values.
            model.MaCSKCB = txtMA_CSKCB.Text.Trim();
            model.SenderId = txtSenderId.Text.Trim();
            model.DoiTuong = GetCellValue(row, "DoiTuong");

            // =========================================================
            // 3. MAPPING 3 CỘT TỪ EXCEL
            // =========================================================

            // A. Mã Loại KCB: lấy ký tự đầu của cột LoaiHinhKCB, mặc định "1"
            string srcLoaiKCB = GetCellValue(row, "LoaiHinhKCB");
            // Only the first character of the cell is kept: "2 - text" gives "2". An empty cell
            // gives "1". NguonChiTra below uses the same rule.
            model.MaLoaiKCB = !string.IsNullOrEmpty(srcLoaiKCB) ? srcLoaiKCB.Substring(0, 1) : "1";

            // B. Nguồn chi trả: lấy ký tự đầu của cột NguonChiTra, mặc định "1"
            string srcNguon = GetCellValue(row, "NguonChiTra");
            model.NguonChiTra = !string.IsNullOrEmpty(srcNguon) ? srcNguon.Substring(0, 1) : "1";

            model.NgayVao = GetCellValue(row, "NgayVao");
            // 4. Các trường mặc định khác

            model.Type = DeterminePatientTypeFromData();
            // C. Phân loại sức khỏe: lấy từ cột PhanLoaiSucKhoe, mặc định "1"
            model.MaPhanLoaiSK = GetCellValue(row, "PhanLoaiSucKhoe");
            // An empty health-classification cell defaults to "1"; non-empty values are taken as
            // they are, not cut to one character.
            if (string.IsNullOrEmpty(model.MaPhanLoaiSK)) model.MaPhanLoaiSK = "1";





            return model;
        }
        private void dataGridView_Excel_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Kiểm tra hợp lệ và lấy dòng
            if (e.RowIndex < 0 || e.RowIndex >= dataGridView_Excel.Rows.Count) return;
            // Clicking a row header fills the whole entry form from that row.
            DataGridViewRow row = dataGridView_Excel.Rows[e.RowIndex];

            // Ánh xạ dữ liệu thô lên UI mà không phân tích chi tiết vùng miền
            KskPatientModel model = MapRowToModel(row);

            // Gán vào UI

            txtHoTen.Text = model.HoTen;
            // Masked boxes get the raw strings, so dates only fit the mask if Excel stored them in
            // a form that became dd/MM/yyyy.
            mtxtNgaySinh.Text = model.NgaySinh;
            txtSO_CCCD.Text = model.SoCCCD;
            mtxtNgayCap.Text = model.NgayCapCCCD;
            cboNoiCapCCCD.Text = model.NoiCapCCCD;
            // Turns the model's "1" back into "Nam"; every other value shows as "Nữ".
            cbo_GioiTinh.Text = (model.GioiTinh == "1") ? "Nam" : "Nữ";
            txtDienThoai.Text = model.DienThoai;
            txtDiaChi.Text = model.DiaChi;
            txtMaDanToc.Text = model.MaDanToc;
            // Setting the province code reloads the ward list. Setting the ward code right after
            // moves focus to the address box.
            txtMaTinhCuTru.Text = model.MaTinhCuTru;
            txtMaXaCuTru.Text = model.MaXaCuTru;
            txtMaNgheNghiep.Text = model.MaNgheNghiep;
            txtLY_DO_VV.Text = model.LyDoVV;
            txtMA_LK.Text = model.MaLK;
            maskedNgayVao.Text = model.NgayVao;

            // Each vital-sign box is written only after a null check on the control field.
            if (txtNHIET_DO != null) txtNHIET_DO.Text = model.NhietDo;
            if (txtDGDHST_NHIET_DO != null) txtDGDHST_NHIET_DO.Text = model.DgdhstNhietDo;
            if (txtMACH != null) txtMACH.Text = model.Mach;
            if (txtDGDHST_MACH != null) txtDGDHST_MACH.Text = model.DgdhstMach;
            if (txtNHIP_THO != null) txtNHIP_THO.Text = model.NhipTho;
            if (txtDGDHST_NHIP_THO != null) txtDGDHST_NHIP_THO.Text = model.DgdhstNhipTho;

            txtMaDoiTuong.Text = model.DoiTuong;
            // Combo selection and the three XML displays run last, after every text box has been
            // filled from the model.
            ChonComboTheoDong(model);
            HienThiDuLieuXML3TheoCCCD();
            HienThiDuLieuXML7TheoCCCD();
            HienThiDuLieuXML9TheoCCCD();
        }

        // Nguồn chi trả, Loại KCB và Phân loại sức khỏe theo dòng Excel
        private void ChonComboTheoDong(KskPatientModel model)
        {
            // Codes act as 1-based positions: "2" selects index 1, and a code beyond the list
            // picks the last item. Zero, negative or non-numeric codes leave the current selection
            // alone. With an empty combo, the clamp gives -1, which clears the selection.
            if (int.TryParse(model.NguonChiTra, out int idxNguon) && idxNguon > 0)
                cbo_NguonChiTra.SelectedIndex = Math.Min(idxNguon - 1, cbo_NguonChiTra.Items.Count - 1);

            if (int.TryParse(model.MaLoaiKCB, out int idxLoai) && idxLoai > 0)
                cboMaLoaiKCB.SelectedIndex = Math.Min(idxLoai - 1, cboMaLoaiKCB.Items.Count - 1);

            if (int.TryParse(model.MaPhanLoaiSK, out int idxSK) && idxSK > 0)
                cboPhanLoaiSucKhoe.SelectedIndex = Math.Min(idxSK - 1, cboPhanLoaiSucKhoe.Items.Count - 1);
        }

        #endregion

        #region =========================== XỬ LÝ TỰ ĐỘNG LUỒNG KSK LUU ĐỘNG ===============
        /// <summary>
        /// Sự kiện gửi tự động các dòng trong bảng dữ liệu theo trình tự từ trên xuống; bấm lần nữa để dừng.
        /// </summary>
        private async void btn_gui_tu_dong_Click(object sender, EventArgs e)
        {
            // A grid whose only row is the new-row placeholder counts as empty.
            if (dataGridView_Excel.Rows.Count == 0 || (dataGridView_Excel.AllowUserToAddRows && dataGridView_Excel.Rows.Count == 1))
            {
                MessageBox.Show("Không có dữ liệu trong bảng Excel để thực hiện gửi tự động!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Đang chạy thì bấm lần nữa để yêu cầu dừng
            if (_isAutoRunning)
            {
                // A second click only clears the flag and disables the button. The running loop
                // checks the flag at the start of the next row, so the row in progress finishes
                // first.
                _isAutoRunning = false;
                btn_gui_tu_dong.Text = "Đang dừng...";
                btn_gui_tu_dong.Enabled = false;
                return;
            }

            // Bật cờ trạng thái tự động, đổi tên nút bấm và khóa nút gửi 1 dòng
            _isAutoRunning = true;
            // While running, the same button acts as the stop button, and single-row sending is
            // locked out until the finally block.
            btn_gui_tu_dong.Text = "⛔ DỪNG GỬI TỰ ĐỘNG";
            btn_gui_thu_1_dong.Enabled = false;

            int tongSoDong = 0;
            int thanhCong = 0;
            int thatBai = 0;

            try
            {
                // Rows are processed top to bottom. Each await hands control back to the UI, which
                // is what lets the stop click run at all.
                foreach (DataGridViewRow row in dataGridView_Excel.Rows)
                {
                    if (row.IsNewRow) continue;
                    if (!_isAutoRunning) break; // Thoát vòng lặp ngay nếu có lệnh dừng
                    tongSoDong++;
                    int rowIndex = row.Index;

                    // Selects the current row and scrolls to it so progress stays visible.
                    dataGridView_Excel.ClearSelection();
                    row.Selected = true;
                    dataGridView_Excel.FirstDisplayedScrollingRowIndex = rowIndex;

                    // 1. Ánh xạ dữ liệu TRỰC TIẾP lên các controls trên màn hình
                    KskPatientModel model = MapRowToModel(row);
                    // The same field copy as the row-header click, but without the XML 3/7/9
                    // display calls.
                    txtHoTen.Text = model.HoTen;
                    mtxtNgaySinh.Text = model.NgaySinh;
                    txtSO_CCCD.Text = model.SoCCCD;
                    mtxtNgayCap.Text = model.NgayCapCCCD;
                    cboNoiCapCCCD.Text = model.NoiCapCCCD;
                    cbo_GioiTinh.Text = (model.GioiTinh == "1") ? "Nam" : "Nữ";
                    txtDienThoai.Text = model.DienThoai;
                    txtDiaChi.Text = model.DiaChi;
                    txtMaDanToc.Text = model.MaDanToc;
                    txtMaTinhCuTru.Text = model.MaTinhCuTru;
                    txtMaXaCuTru.Text = model.MaXaCuTru;
                    txtMaNgheNghiep.Text = model.MaNgheNghiep;
                    txtLY_DO_VV.Text = model.LyDoVV;
                    txtMA_LK.Text = model.MaLK;
                    maskedNgayVao.Text = model.NgayVao;
                    txtMaDoiTuong.Text = model.DoiTuong;
                    ChonComboTheoDong(model);

                    // 2. Tạo dữ liệu các XML thành phần
                    bool taoXmlOk = await Buoc2_TaoDuLieuKSKAsync(row);
                    // A failed component-XML step marks the row red and moves on without building
                    // or sending.
                    if (!taoXmlOk)
                    {
                        LogMessage($"[GỬI TỰ ĐỘNG - LỖI]: Bỏ qua dòng {rowIndex + 1} (CCCD: {txtSO_CCCD.Text}) do lỗi tạo XML thành phần.");
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        thatBai++;
                        continue;
                    }

                    // Calls the full-XML button handler directly with this click's arguments. Its
                    // result is judged only by whether richTextBox_XMLFull has text afterwards.
                    btn_tao_xml_full_Click(sender, e);

                    if (string.IsNullOrWhiteSpace(richTextBox_XMLFull.Text))
                    {
                        LogMessage($"[GỬI TỰ ĐỘNG - LỖI]: Không thể ghép XML Full cho dòng {rowIndex + 1} (CCCD: {txtSO_CCCD.Text}).");
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        thatBai++;
                        continue;
                    }
                    // The push result alone decides whether the row is coloured green or red.
                    bool isSuccess = await ExecuteSyncPushAsync();
                    if (isSuccess)
                    {
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                        thanhCong++;
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        thatBai++;
                    }

                    // The 200 ms pause runs only after a push attempt; rows skipped with continue
                    // go straight to the next row.
                    await Task.Delay(200); // Nghỉ giữa các lượt tránh nghẽn máy chủ
                }

                // If the flag is still true, the loop ran to the end; false means a stop was
                // requested. The message text and the icon are chosen from that.
                string thongBao = _isAutoRunning
                    ? $"Đã hoàn tất gửi toàn bộ dữ liệu!\n\n" +
                      $"- Tổng số dòng: {tongSoDong}\n" +
                      $"- Thành công: {thanhCong}\n" +
                      $"- Thất bại: {thatBai}"
                    : $"Đã dừng tiến trình gửi tự động!\n\n" +
                      $"- Đã xử lý: {tongSoDong} dòng\n" +
                      $"- Thành công: {thanhCong}\n" +
                      $"- Thất bại: {thatBai}";

                MessageBox.Show(thongBao, "Kết quả tiến trình",
                      MessageBoxButtons.OK, _isAutoRunning ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Xảy ra lỗi ngoài dự kiến trong quá trình gửi tự động: " + ex.Message, "Lỗi hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit, including exceptions, so the buttons and the flag always
                // return to their idle state.
                _isAutoRunning = false;
                btn_gui_tu_dong.Text = "Gửi tự động toàn bộ";
                btn_gui_tu_dong.Enabled = true;
                btn_gui_thu_1_dong.Enabled = true; // Mở lại nút 1 dòng
            }
        }
        #endregion




        /// <summary>
        /// Tiến trình gửi tự động liên tục qua các dòng dữ liệu trên DataGridView
        /// </summary>
        private async void btn_gui_tu_dong_Click1(object sender, EventArgs e)
        {
            // 1. Kiểm tra Token trước khi khởi chạy
            if (String.IsNullOrWhiteSpace(txtBearerToken.Text))
            {
                // Needs a non-empty bearer token. Without one, it switches to the first tab and
                // focuses the token box.
                MessageBox.Show("Chưa nhập thực hiện đăng nhập! Vui lòng đăng nhập  trước khi gửi tự động.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlMain.SelectedIndex = 0;
                txtBearerToken.Focus();
                return;
            }

            // 2. Kiểm tra dữ liệu gridview Excel
            if (dataGridView_Excel.Rows.Count == 0 || (dataGridView_Excel.AllowUserToAddRows && dataGridView_Excel.Rows.Count == 1))
            {
                MessageBox.Show("Không có dữ liệu trong bảng Excel!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 3. Khóa nút btn_gui_tu_dong để người dùng không thể bấm lại
            btn_gui_tu_dong.Enabled = false;

            // The count includes the new-row placeholder, which the loop skips with IsNewRow.
            int totalRows = dataGridView_Excel.Rows.Count;
            int successCount = 0;
            int failCount = 0;

            try
            {
                // 4. Vòng lặp duyệt qua toàn bộ danh sách bệnh nhân trong Excel
                for (int i = 0; i < totalRows; i++)
                {
                    // Rows are addressed by position i; the status label below shows i + 1 over
                    // totalRows, so i = 4 of 10 shows "5/10".
                    DataGridViewRow row = dataGridView_Excel.Rows[i];

                    // Bỏ qua dòng trống cuối cùng (nếu có)
                    if (row.IsNewRow) continue;

                    // dungTuDong equal to 1 is this loop's stop signal. It is checked before each
                    // row and ends the loop with a notice.
                    if (dungTuDong == 1)
                    {
                        MessageBox.Show("Đã dừng tiến trình tự động!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break; // Thoát khỏi vòng lặp ngay lập tức
                    }

                    // Cập nhật trạng thái xử lý trên UI
                    lbl_status.Text = $"{i + 1}/{totalRows}";

                    // Bôi đen dòng hiện tại trên Excel để người dùng dễ theo dõi
                    dataGridView_Excel.ClearSelection();
                    // Highlights the current row, and the next line scrolls it into view.
                    row.Selected = true;
                    // Cuộn bảng Excel đến đúng dòng đang xử lý
                    dataGridView_Excel.FirstDisplayedScrollingRowIndex = i;

                    // BƯỚC A: Hiển thị thông tin từ dòng Excel lên các ô textbox hiển thị
                    HienThiThongTinLenForm(row);

                    // BƯỚC B: Xử lý gửi dữ liệu của dòng
                    bool isSuccess = await XuLyGuiSauNap(row);

                    // BƯỚC C: Tô màu nền dòng Excel báo kết quả gửi
                    if (isSuccess)
                    {
                        successCount++;
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        failCount++;
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                    }
                    // After the row is coloured, the loop switches to tab 1, clicks the full-XML
                    // button, logs the CCCD, and clicks the sign-and-send button. PerformClick
                    // runs each handler synchronously until that handler's first await.
                    tabControlMain.SelectedIndex = 1; // Chuyển sang tab upload
                    await Task.Delay(200); //// nghỉ giữa các lượt gửi
                    btn_tao_xml_full.PerformClick(); // tạo hồ sơ giám định
                    await Task.Delay(200); //// nghỉ 1 xíu               
                    
                    // Appends the CCCD currently shown on the form to the local send log.
                    luu_log(txtSO_CCCD.Text);
                    btnGuiXML.PerformClick();// thực hiện ký và gửi giám định
                    // Switches to tab 8 after each send, so its log is on screen.
                    tabControlMain.SelectedIndex = 8; // Sang tab Thiết lập để xem log
                    await Task.Delay(100); //// nghỉ giữa các lượt gửi
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole loop. The summary below still appears, with the
                // counts reached so far.
                MessageBox.Show("Có lỗi xảy ra trong quá trình chạy tự động: " + ex.Message, "Lỗi hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Bật lại nút gửi tự động
                btn_gui_tu_dong.Enabled = true;
            }

            // Thông báo kết thúc tự động hóa
            MessageBox.Show($"Hoàn tất tiến trình tự động!\n- Thành công: {successCount}\n- Thất bại: {failCount}",
                            "Kết quả", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Appends a line in the form "[yyyy-MM-dd HH:mm:ss] text" to send_log.txt. The file is
        /// created on first write. The relative path resolves against the current working
        /// directory, not the application folder.
        /// </summary>
        private void luu_log(string noidung)
        {
            try
            {
                string path = "send_log.txt";
                 
                using (StreamWriter sw = new StreamWriter(path, true)) // Append
                {
                    sw.WriteLine($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {noidung}");
                }
            }
            catch (Exception ex)
            {
                // Write errors go only to the console and never reach the user or the caller.
                Console.WriteLine("Lỗi khi ghi log: " + ex.Message);
            }
        }
    }
}
