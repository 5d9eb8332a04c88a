/*
 * Works on patient records already loaded in memory: it gathers them from the grid, the CCCD-keyed
 * dictionary or a sheet of the in-memory DataSet, checks them with ExcelValidatorService plus a
 * sixteen-field emptiness check, writes a text report and moves the grid cursor to the first clean
 * row. The date-fix path rewrites one date column of dataGridView_Excel in place and then copies
 * the grid back into _dictDataByCCCD and _dsExcelFullRAM, so later reads from any of the three
 * sources agree. The single-row send fills the form from one grid row, builds the XML and pushes
 * it, then colours the row by outcome. Two download paths fetch a template archive and an updater
 * from the DownloadServer app setting.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        // ===================================================================
        // KIỂM TRA DỮ LIỆU (ĐỌC TỪ RAM - KHÔNG ĐỌC FILE QUA MẠNG)
        // ===================================================================
        private void btnKiemTra_Click(object sender, EventArgs e)
        {
            // Any exception from gathering, validation, report writing or row selection ends in
            // the catch at the bottom as one error box, so a failure partway leaves earlier
            // results, such as a written report, in place.
            try
            {
                // Collects one model per patient from exactly one source: the if/else-if chain
                // takes the first source that has data, so the dictionary and the DataTable are
                // read only when the grid is empty.
                List<KskPatientModel> dsBenhNhanRam = new List<KskPatientModel>();

                // ƯU TIÊN 1: LẤY DỮ LIỆU TỪ BẢNG DATAGRIDVIEW
                if (dataGridView_Excel.Rows.Count > 0 && (!dataGridView_Excel.AllowUserToAddRows || dataGridView_Excel.Rows.Count > 1))
                {
                    // The test above treats a grid whose only row is the placeholder new-entry row
                    // (AllowUserToAddRows true, Rows.Count 1) as empty, so a cleared grid falls
                    // through to the in-memory sources.
                    foreach (DataGridViewRow row in dataGridView_Excel.Rows)
                    {
                        // Skipping the placeholder row keeps it from producing an all-empty model
                        // that would fail every required-field check.
                        if (row.IsNewRow) continue;
                        // Grid rows go through the same mapper the single-row send uses, so both
                        // paths see the same field values.
                        KskPatientModel p = MapRowToModel(row);
                        dsBenhNhanRam.Add(p);
                    }
                }
                // ƯU TIÊN 2: NẾU KHÔNG CÓ GRID, LẤY TỪ TỪ ĐIỂN THEO CCCD
                else if (_dictDataByCCCD != null && _dictDataByCCCD.Count > 0)
                {
                    foreach (var kvp in _dictDataByCCCD)
                    {
                        string soCCCD = kvp.Key;
                        var dict = kvp.Value;

                        // Each field tries several alternative column names, so camel-case and
                        // upper-snake headers fill the same property; the dictionary key itself
                        // becomes SoCCCD unless it is empty.
                        KskPatientModel p = new KskPatientModel
                        {
                            SoCCCD = !string.IsNullOrEmpty(soCCCD) ? soCCCD : GetValFromDict(dict, new[] { "SoCCCD", "SO_CCCD", "CCCD" }),
                            HoTen = GetValFromDict(dict, new[] { "HoTen", "HO_TEN", "Ho va ten" }),
                            NgaySinh = GetValFromDict(dict, new[] { "NgaySinh", "NGAY_SINH" }),
                            GioiTinh = GetValFromDict(dict, new[] { "GioiTinh", "GIOI_TINH" }),
                            NgayCapCCCD = GetValFromDict(dict, new[] { "NgayCap", "NGAYCAP_CCCD", "NGAY_CAP" }),
                            NoiCapCCCD = GetValFromDict(dict, new[] { "NoiCap", "NOICAP_CCCD", "NOI_CAP" }),
                            DienThoai = GetValFromDict(dict, new[] { "DienThoai", "DIEN_THOAI", "SDT" }),
                            MaDanToc = GetValFromDict(dict, new[] { "MaDanToc", "MA_DAN_TOC" }),
                            MaTinhCuTru = GetValFromDict(dict, new[] { "MaTinh", "MATINH_CU_TRU", "MA_TINH", "MA_TINH_CU_TRU" }),
                            MaXaCuTru = GetValFromDict(dict, new[] { "MaPhuongXa", "MAXA_CU_TRU", "MA_XA", "MA_PHUONG_XA", "MA_XA_CU_TRU" }),
                            DiaChi = GetValFromDict(dict, new[] { "SoNha", "DIA_CHI", "SO_NHA", "DIA_CHI_CHI_TIET" }),
                            LyDoVV = GetValFromDict(dict, new[] { "LyDoVaoVien", "LY_DO_VV" }),
                            MaNgheNghiep = GetValFromDict(dict, new[] { "MaNgheNghiep", "MA_NGHE_NGHIEP" }),
                            MaLoaiKCB = GetValFromDict(dict, new[] { "LoaiHinhKCB", "MA_LOAI_KCB" }),
                            MaLK = GetValFromDict(dict, new[] { "MaHoSo", "MA_HOSO", "MA_LK", "MA_LK_HOSO" }),
                            NgayVao = GetValFromDict(dict, new[] { "NgayVao", "NGAY_VAO" }),
                            NguonChiTra = GetValFromDict(dict, new[] { "NguonChiTra", "NGUON_CHI_TRA" }),
                            DoiTuong = GetValFromDict(dict, new[] { "DoiTuong", "DOI_TUONG" }),
                            MaPhanLoaiSK = GetValFromDict(dict, new[] { "PhanLoaiSucKhoe", "PHAN_LOAI_SK", "MA_PHAN_LOAI_SK" })
                        };
                        dsBenhNhanRam.Add(p);
                    }
                }
                // ƯU TIÊN 3: LẤY TỪ DATATABLE DỰ PHÒNG TRONG DataSet
                else if (_dsExcelFullRAM != null && _dsExcelFullRAM.Tables.Count > 0)
                {
                    // Uses the sheet named in cbo_Sheets when the DataSet has a table of that
                    // name, otherwise the first table; DongBoDataGridViewVaoRam picks its table by
                    // the same rule, so both work on one table.
                    DataTable dt = null;
                    if (cbo_Sheets.SelectedItem != null && _dsExcelFullRAM.Tables.Contains(cbo_Sheets.SelectedItem.ToString()))
                    {
                        dt = _dsExcelFullRAM.Tables[cbo_Sheets.SelectedItem.ToString()];
                    }
                    else
                    {
                        dt = _dsExcelFullRAM.Tables[0];
                    }

                    // A table with no rows adds nothing and leads to the no-data warning below.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // The alias lists match the dictionary branch, so the same headers are
                            // recognised whichever source is used; here SoCCCD comes only from a
                            // column.
                            KskPatientModel p = new KskPatientModel
                            {
                                HoTen = GetRowValue(row, new[] { "HoTen", "HO_TEN", "Ho va ten" }),
                                NgaySinh = GetRowValue(row, new[] { "NgaySinh", "NGAY_SINH" }),
                                GioiTinh = GetRowValue(row, new[] { "GioiTinh", "GIOI_TINH" }),
                                SoCCCD = GetRowValue(row, new[] { "SoCCCD", "SO_CCCD", "CCCD" }),
                                NgayCapCCCD = GetRowValue(row, new[] { "NgayCap", "NGAYCAP_CCCD", "NGAY_CAP" }),
                                NoiCapCCCD = GetRowValue(row, new[] { "NoiCap", "NOICAP_CCCD", "NOI_CAP" }),
                                DienThoai = GetRowValue(row, new[] { "DienThoai", "DIEN_THOAI", "SDT" }),
                                MaDanToc = GetRowValue(row, new[] { "MaDanToc", "MA_DAN_TOC" }),
                                MaTinhCuTru = GetRowValue(row, new[] { "MaTinh", "MATINH_CU_TRU", "MA_TINH", "MA_TINH_CU_TRU" }),
                                MaXaCuTru = GetRowValue(row, new[] { "MaPhuongXa", "MAXA_CU_TRU", "MA_XA", "MA_PHUONG_XA", "MA_XA_CU_TRU" }),
                                DiaChi = GetRowValue(row, new[] { "SoNha", "DIA_CHI", "SO_NHA", "DIA_CHI_CHI_TIET" }),
                                LyDoVV = GetRowValue(row, new[] { "LyDoVaoVien", "LY_DO_VV" }),
                                MaNgheNghiep = GetRowValue(row, new[] { "MaNgheNghiep", "MA_NGHE_NGHIEP" }),
                                MaLoaiKCB = GetRowValue(row, new[] { "LoaiHinhKCB", "MA_LOAI_KCB" }),
                                MaLK = GetRowValue(row, new[] { "MaHoSo", "MA_HOSO", "MA_LK", "MA_LK_HOSO" }),
                                NgayVao = GetRowValue(row, new[] { "NgayVao", "NGAY_VAO" }),
                                NguonChiTra = GetRowValue(row, new[] { "NguonChiTra", "NGUON_CHI_TRA" }),
                                DoiTuong = GetRowValue(row, new[] { "DoiTuong", "DOI_TUONG" }),
                                MaPhanLoaiSK = GetRowValue(row, new[] { "PhanLoaiSucKhoe", "PHAN_LOAI_SK", "MA_PHAN_LOAI_SK" })
                            };
                            dsBenhNhanRam.Add(p);
                        }
                    }
                }

                // Reached when all three sources are empty; no validation runs and no report is
                // written in that case.
                if (dsBenhNhanRam.Count == 0)
                {
                    MessageBox.Show("Chưa có dữ liệu trên RAM hoặc DataGridView! Vui lòng mở file dữ liệu trước.",
                                    "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 2. KHỞI TẠO VALIDATOR VÀ CHẠY KIỂM TRA
                string patternsPath = Path.Combine(Application.StartupPath, "XML", "DanhMucNgheNghiep.xml");
                // A new validator is built on every click from the occupation catalogue file in
                // the XML folder beside the executable.
                ExcelValidatorService validatorService = new ExcelValidatorService(patternsPath);
                // The result carries the error list, the row counts and the IsValid flag that the
                // report and the message boxes below read.
                var result = validatorService.ValidatePatientList(dsBenhNhanRam);

                // 3. GOM CÁC DÒNG LỖI
                HashSet<int> errorRowIndices = new HashSet<int>();
                if (result.Errors != null)
                {
                    foreach (var err in result.Errors)
                    {
                        // Validator errors carry 1-based row numbers; subtracting one gives the
                        // 0-based grid position, and entries with RowIndex 0 or less are left out.
                        // Example: RowIndex 4 marks grid row 3.
                        if (err.RowIndex > 0) errorRowIndices.Add(err.RowIndex - 1); // DataGridView index là 0-based
                    }
                }

                // 4. KIỂM TRA BỔ SUNG 16 TRƯỜNG BẮT BUỘC BỊ BỎ TRỐNG
                int stt = 1;
                foreach (KskPatientModel bn in dsBenhNhanRam)
                {
                    // stt counts patients from 1 in list order, so rowIndex is the 0-based list
                    // position; it lines up with grid rows when the list was built from the grid.
                    int rowIndex = stt - 1;
                    // These labels go into every message for this patient, with placeholder text
                    // when CCCD or name is blank.
                    string cccdInfo = string.IsNullOrWhiteSpace(bn.SoCCCD) ? "Chưa có CCCD" : bn.SoCCCD;
                    string hoTenInfo = string.IsNullOrWhiteSpace(bn.HoTen) ? "Chưa có Họ tên" : bn.HoTen;

                    // Captures this iteration's rowIndex and labels; it stores a 1-based RowIndex
                    // as the validator does and marks the row in errorRowIndices even when
                    // result.Errors is null. Example: the third patient missing NgaySinh gets
                    // RowIndex 3, and 2 is added to the set.
                    void ThemLoiThieuTruong(string maTruong, string tenTruong)
                    {
                        if (result.Errors != null)
                        {
                            result.Errors.Add(new ValidationError
                            {
                                RowIndex = rowIndex + 1,
                                FieldName = maTruong,
                                ErrorMessage = $"[{cccdInfo} - {hoTenInfo}] Thiếu trường bắt buộc: {tenTruong}"
                            });
                        }
                        errorRowIndices.Add(rowIndex);
                    }

                    // Sixteen independent checks, so a patient missing several fields gets one
                    // error per field while the HashSet still counts the row once. FieldName holds
                    // column names, not property names, for example MaTinh rather than
                    // MaTinhCuTru.
                    if (string.IsNullOrWhiteSpace(bn.HoTen)) ThemLoiThieuTruong("HoTen", "Họ và tên");
                    if (string.IsNullOrWhiteSpace(bn.NgaySinh)) ThemLoiThieuTruong("NgaySinh", "Ngày sinh");
                    if (string.IsNullOrWhiteSpace(bn.GioiTinh)) ThemLoiThieuTruong("GioiTinh", "Giới tính");
                    if (string.IsNullOrWhiteSpace(bn.SoCCCD)) ThemLoiThieuTruong("SoCCCD", "Số CCCD/CMND");
                    if (string.IsNullOrWhiteSpace(bn.MaDanToc)) ThemLoiThieuTruong("MaDanToc", "Mã dân tộc");
                    if (string.IsNullOrWhiteSpace(bn.MaTinhCuTru)) ThemLoiThieuTruong("MaTinh", "Mã tỉnh cư trú");
                    if (string.IsNullOrWhiteSpace(bn.MaXaCuTru)) ThemLoiThieuTruong("MaPhuongXa", "Mã phường/xã cư trú");
                    if (string.IsNullOrWhiteSpace(bn.DiaChi)) ThemLoiThieuTruong("SoNha", "Số nhà/Địa chỉ chi tiết");
                    if (string.IsNullOrWhiteSpace(bn.LyDoVV)) ThemLoiThieuTruong("LyDoVaoVien", "Lý do vào viện");
                    if (string.IsNullOrWhiteSpace(bn.MaNgheNghiep)) ThemLoiThieuTruong("MaNgheNghiep", "Mã nghề nghiệp");
                    if (string.IsNullOrWhiteSpace(bn.MaLoaiKCB)) ThemLoiThieuTruong("LoaiHinhKCB", "Loại hình KCB");
                    if (string.IsNullOrWhiteSpace(bn.MaLK)) ThemLoiThieuTruong("MaHoSo", "Mã hồ sơ (MA_LK)");
                    if (string.IsNullOrWhiteSpace(bn.NgayVao)) ThemLoiThieuTruong("NgayVao", "Ngày vào viện");
                    if (string.IsNullOrWhiteSpace(bn.NguonChiTra)) ThemLoiThieuTruong("NguonChiTra", "Nguồn chi trả");
                    if (string.IsNullOrWhiteSpace(bn.DoiTuong)) ThemLoiThieuTruong("DoiTuong", "Đối tượng KCB");
                    if (string.IsNullOrWhiteSpace(bn.MaPhanLoaiSK)) ThemLoiThieuTruong("PhanLoaiSucKhoe", "Mã phân loại sức khỏe");

                    stt++;
                }

                // ErrorRowsCount is replaced only when some row failed; the set merges validator
                // rows and missing-field rows, so a row with both counts once. Example: validator
                // rows {0,1} plus missing-field rows {1,4} give a count of 3.
                if (errorRowIndices.Count > 0)
                {
                    result.ErrorRowsCount = errorRowIndices.Count;
                }

                // 5. XUẤT BÁO CÁO CHI TIẾT RA FILE TXT & HIỂN THỊ MESSAGEBOX
                string reportDir = Path.Combine(Application.StartupPath, "BaoCaoLoi");
                // The report folder sits next to the executable and is created on first use.
                if (!Directory.Exists(reportDir)) Directory.CreateDirectory(reportDir);
                // The timestamp down to the second gives runs made in different seconds different
                // file names.
                string reportPath = Path.Combine(reportDir, $"BaoCaoLoi_{DateTime.Now:yyyyMMdd_HHmmss}.txt");

                // The report is written before either message box, so it exists on disk for valid
                // and invalid results alike.
                ReportExporter.ExportReportToTextFile(result, reportPath);

                if (result.IsValid)
                {
                    MessageBox.Show($"Đã kiểm tra {result.TotalRows} bệnh nhân thành công!\nToàn bộ 16 trường dữ liệu bắt buộc HOÀN TOÀN HỢP LỆ.",
                                    "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The error count shown includes the missing-field errors appended above, not
                    // only the validator's own.
                    DialogResult dr = MessageBox.Show(
                        $"Phát hiện {result.Errors.Count} lỗi trên {result.ErrorRowsCount}/{result.TotalRows} bệnh nhân.\n\n" +
                        $"File báo cáo chi tiết được lưu tại:\n{reportPath}\n\n" +
                        "Bạn có muốn mở file báo cáo ngay không?",
                        "Cảnh báo dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                    if (dr == DialogResult.Yes) Process.Start(reportPath);
                }

                // ===================================================================
                // 6. TỰ ĐỘNG DI CHUYỂN CON TRỎ SANG DÒNG HỢP LỆ ĐẦU TIÊN
                // ===================================================================
                int firstValidIndex = -1;
                // Scans the grid, not the patient list, for the first data row whose 0-based index
                // is not in errorRowIndices; when the grid has no data rows nothing is found and
                // the else branch's warning is shown.
                for (int i = 0; i < dataGridView_Excel.Rows.Count; i++)
                {
                    DataGridViewRow row = dataGridView_Excel.Rows[i];
                    if (row.IsNewRow) continue;

                    if (!errorRowIndices.Contains(i))
                    {
                        firstValidIndex = i;
                        break;
                    }
                }

                if (firstValidIndex != -1)
                {
                    // Selection, current cell and scroll position are all set, so
                    // btn_gui_thu_1_dong_Click, which prefers SelectedRows and then CurrentRow,
                    // picks this row next.
                    dataGridView_Excel.ClearSelection();
                    dataGridView_Excel.Rows[firstValidIndex].Selected = true;
                    dataGridView_Excel.CurrentCell = dataGridView_Excel.Rows[firstValidIndex].Cells[0];
                    dataGridView_Excel.FirstDisplayedScrollingRowIndex = firstValidIndex;

                    // Column index -1 is the row-header position; calling the header-click handler
                    // with a synthetic single left click runs for this row whatever a real header
                    // click would run.
                    DataGridViewCellMouseEventArgs e2 = new DataGridViewCellMouseEventArgs(
                        -1, firstValidIndex, 0, 0,
                        new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    dataGridView_Excel_RowHeaderMouseClick(dataGridView_Excel, e2);

                    LogMessage($"[KIỂM TRA]: Đã tự động chọn dòng chuẩn đầu tiên (Dòng {firstValidIndex + 1}) để sẵn sàng test gửi.");
                }
                else
                {
                    MessageBox.Show("Cảnh báo: Toàn bộ các dòng trong bảng Excel đều đang dính lỗi! Vui lòng sửa lỗi trước khi gửi.",
                                    "Không tìm thấy dòng hợp lệ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi trong quá trình kiểm tra: " + ex.Message, "Lỗi hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // ===================================================================
        // HÀM HỖ TRỢ RIÊNG: CHUẨN HÓA ĐỊNH DẠNG NGÀY (ddMMyyyy) - KHÔNG CÓ DẤU CHẤM
        // VD: "09/04/2011" -> "09042011" | "21/8/2017" -> "21082017" | "19.04.2012" -> "19042012"
        // ===================================================================
        private string ChuanHoaNgay_ddMMyyyy(string rawDate)
        {
            // Null, empty or blank input returns an empty string, so a blank cell stays blank
            // after the fix.
            if (string.IsNullOrWhiteSpace(rawDate)) return "";
            string temp = rawDate.Trim();

            // Nhận diện chuỗi có dấu phân cách cũ: / - . (VD: 9/4/2011, 09-04-2011)
            if (temp.Contains("/") || temp.Contains("-") || temp.Contains("."))
            {
                // Splitting on all three separators and dropping empty pieces means '9//4/2011'
                // still yields three parts.
                char[] sep = new char[] { '/', '-', '.' };
                string[] parts = temp.Split(sep, StringSplitOptions.RemoveEmptyEntries);

                // Only a three-part date is rebuilt here; any other count falls through to the
                // digits-only path below.
                if (parts.Length == 3)
                {
                    // Year first (VD: 2011-04-09), as Excel often writes dates as text.
                    if (parts[0].Length == 4) parts = new[] { parts[2], parts[1], parts[0] };
                    // Day and month are padded to two digits. Example: '21/8/2017' gives 21, 08,
                    // 2017 and returns '21082017'; '2011-04-09' is first reversed to 09, 04, 2011.
                    string d = parts[0].PadLeft(2, '0');
                    string m = parts[1].PadLeft(2, '0');
                    string y = parts[2];
                    // A two-digit year is put in the 2000s, so '9/4/11' becomes '09042011'; years
                    // of any other length are kept as written.
                    if (y.Length == 2) y = "20" + y;
                    return d + m + y; // ddMMyyyy
                }
            }

            // Tách sạch mọi ký tự phi số (/, -, ., khoảng trắng) thành chuỗi thuần số (VD: 09042011)
            string digitsOnly = System.Text.RegularExpressions.Regex.Replace(temp, @"[^\d]", "");

            // Xử lý trường hợp số 0 bị mất từ file .xls (7 chữ số => thêm 0 vào đầu)
            if (digitsOnly.Length == 7)
            {
                // Example: '9042011' has seven digits and becomes '09042011'; the zero is always
                // added at the front.
                digitsOnly = "0" + digitsOnly;
            }

            if (digitsOnly.Length == 8) 
            {
                return digitsOnly; // Trả về nguyên bản ddMMyyyy (VD: 09042011)
            }

            // Anything not eight digits after cleaning, such as six digits or plain text, comes
            // back trimmed but otherwise unchanged.
            return temp;
        }

        // ===================================================================
        // HÀM RIÊNG: CHUẨN HÓA NGÀY VÀO (yyyyMMddHHmm) - 12 KÝ TỰ KHÔNG CÓ DẤU
        // VD "09/04/2011" -> "201104090800"
        // ===================================================================
        private string ChuanHoaNgayVao_yyyyMMddHHmm(string rawDate)
        {
            // Blank input maps to an empty string, as in the ddMMyyyy rule.
            if (string.IsNullOrWhiteSpace(rawDate)) return "";
            string temp = rawDate.Trim();

            // Tách sạch ký tự phi số (/, -, ., khoảng trắng)
            string digitsOnly = System.Text.RegularExpressions.Regex.Replace(temp, @"[^\d]", "");

            // Eight digits are always read in day, month, year order, and a fixed time of 0800 is
            // appended. Example: '21.08.2017' cleans to '21082017' and returns '201708210800'.
            if (digitsOnly.Length == 8)
            {
                // Excel file nhập ddMMyyyy (VD: 09042011)
                // => Nội chuyển: 09=Ngày, 04=Tháng, 2011=Năm + 0800 Giờ
                string day = digitsOnly.Substring(0, 2);   // 09
                string month = digitsOnly.Substring(2, 2); // 04
                string year = digitsOnly.Substring(4, 4);  // 2011

                return year + month + day + "0800"; // Trả về yyyyMMddHHmm
            }
            else if (digitsOnly.Length == 12)
            {
                // Twelve digits pass through without reordering, so a value already in
                // yyyyMMddHHmm is left as is; unlike the ddMMyyyy rule, seven digits get no
                // padding here.
                return digitsOnly; // Đã đúng yyyyMMddHHmm
            }

            // Every other length returns the trimmed input.
            return temp;
        }
        // ===================================================================
        // HÀM SỬA CỘT NGÀY SINH (ddMMyyyy)
        // ===================================================================
        private void FixNgaySinhInDataGridView()
        {
            // Keywords are lower case because the core routine lowercases column names and headers
            // before its substring test.
            ThucHienFixCotInDataGridView(
                new[] { "ngaysinh", "ngay_sinh", "ngày sinh" },
                ChuanHoaNgay_ddMMyyyy, // Quy tắc ddMMyyyy không dấu
                "ddMMyyyy"
            );
        }

       
        private void FixNgayCapInDataGridView()
        {
            // Shares the ddMMyyyy rule with the birth-date column; 'ngaycap' also matches a column
            // named NGAYCAP_CCCD once lowercased.
            ThucHienFixCotInDataGridView(
                new[] { "ngaycap", "ngaycap_cccd", "ngay_cap", "ngày cấp" },
                ChuanHoaNgay_ddMMyyyy, // Sử dụng chung quy tắc ddMMyyyy
                "ddMMyyyy"
            );
        }

        private void FixNgayVaoInDataGridView()
        {
            // Uses the admission-date rule, which produces twelve characters instead of eight.
            ThucHienFixCotInDataGridView(
                new[] { "ngayvao", "ngay_vao", "ngày vào" },
                ChuanHoaNgayVao_yyyyMMddHHmm, // Sử dụng quy tắc yyyyMMddHHmm
                "yyyyMMddHHmm"
            );
        }

        // ===================================================================
        // HÀM LÕI DÙNG CHUNG: SỬA MỘT CỘT NGÀY TRÊN BẢNG DATAGRIDVIEW
        // ===================================================================
        private void ThucHienFixCotInDataGridView(string[] matchingKeywords, Func<string, string> convertFunc, string formatTargetName)
        {
            // With AllowUserToAddRows on, the placeholder row makes Rows.Count 1, so an empty grid
            // passes this check and ends with a zero-changes message.
            if (dataGridView_Excel.Rows.Count == 0)
            {
                MessageBox.Show("Không có dữ liệu trên bảng Excel!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 1. Tự động tìm cột phù hợp theo cả TÊN CỘT (Name) và TIÊU ĐỀ (HeaderText)
            string targetColName = "";
            // The first column in collection order whose lowercased Name or HeaderText contains
            // any keyword wins; the test is a substring match, so a longer name that contains the
            // keyword is picked too.
            foreach (DataGridViewColumn col in dataGridView_Excel.Columns)
            {
                string nameLower = col.Name.ToLower();
                string header = col.HeaderText.ToLower();

                foreach (string keyword in matchingKeywords)
                {
                    if ((nameLower.Contains(keyword)) || (header.Contains(keyword)))
                    {
                        targetColName = col.Name;
                        break;
                    }
                }
                // Leaves the outer loop as soon as the inner loop found a column.
                if (!string.IsNullOrEmpty(targetColName)) break;
            }

            if (string.IsNullOrEmpty(targetColName))
            {
                MessageBox.Show("Không tìm thấy cột tương ứng trong bảng DataGridView!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 2. Lặp qua từng dòng để chuyển đổi trên RAM
            int changedCount = 0;
            foreach (DataGridViewRow row in dataGridView_Excel.Rows)
            {
                if (row.IsNewRow) continue; // Bỏ qua dòng nhập mới

                // The cell is addressed by column Name even when the match came from the header
                // text.
                DataGridViewCell cell = row.Cells[targetColName];
                // Null cells are skipped; a DBNull cell turns into an empty string, which both
                // rules return unchanged, so it is not counted.
                if (cell.Value != null)
                {
                    string oldVal = cell.Value.ToString();
                    // convertFunc is whichever date rule the calling wrapper passed in.
                    string newVal = convertFunc(oldVal); // Gọi bộ quy tắc chuyển đổi riêng của nhóm

                    // Nếu kết quả chuyển đổi khác dữ liệu gốc, mới tiến hành thực thi ghi đè
                    if (oldVal != newVal)
                    {
                        // Only cells whose text actually changes are written and counted, so a
                        // second run over already-normalised values reports zero.
                        cell.Value = newVal;
                        changedCount++;
                    }
                }
            }

            // 3. Hiển thị thông báo kết quả
            MessageBox.Show($"Đã chuẩn hóa thành công {changedCount} dòng về dạng {formatTargetName}!", "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        // ========================================================
        // NÚT BẤM TẢI FILE MẪU API
        // ========================================================
        private async void btn_tai_mau_Click(object sender, EventArgs e)
        {
            // Đường link tải file mẫu gốc của bạn
            string fileUrl = System.Configuration.ConfigurationManager.AppSettings["DownloadServer"] + "/tai_lieu/Mau_API.zip";

            // The dialog is disposed when the using block ends, after the download and its
            // messages have finished.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Zip Files (*.zip)|*.zip|All Files (*.*)|*.*";
                saveFileDialog.Title = "Chọn nơi lưu file mẫu";
                saveFileDialog.FileName = "Mau_API.zip";

                // Cancelling the dialog does nothing.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string saveFilePath = saveFileDialog.FileName;

                    // Khóa nút bấm khi đang tải
                    btn_tai_mau.Enabled = false;

                    // The button is disabled before the await and re-enabled in finally, so
                    // another click cannot start a second download while one runs, whether it
                    // succeeds or throws.
                    try
                    {
                        // Gọi hàm tải file
                        await DownloadFileAsync(fileUrl, saveFilePath);

                        MessageBox.Show("Tải file mẫu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Tự động mở thư mục chứa file sau khi tải xong
                        System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + saveFilePath + "\"");
                    }
                    catch (Exception ex)
                    {
                        // Network errors, a non-success status from EnsureSuccessStatusCode and
                        // file errors all arrive here.
                        MessageBox.Show("Lỗi trong quá trình tải file: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        btn_tai_mau.Enabled = true; // Mở khóa lại nút bấm
                    }
                }
            }
        }

        // ========================================================
        // HÀM TẢI FILE VỀ ĐƯỜNG DẪN CHỈ ĐỊNH
        // ========================================================
        private async Task DownloadFileAsync(string downloadUrl, string destinationPath)
        {
            // A new HttpClient per call, disposed at the end; the five-minute Timeout is set
            // before the request is sent.
            using (HttpClient client = new HttpClient())
            {
                // Đặt thời gian chờ tối đa 5 phút để tránh lỗi timeout khi kết nối chậm
                client.Timeout = TimeSpan.FromMinutes(5);

                // Gửi yêu cầu tải kèm HttpCompletionOption để đọc nội dung dạng luồng, tiết kiệm RAM
                using (var response = await client.GetAsync(downloadUrl, HttpCompletionOption.ResponseHeadersRead))
                {
                    // Throws on a non-success status before the FileStream is opened, so an error
                    // response never creates the destination file.
                    response.EnsureSuccessStatusCode();

                    // FileMode.Create overwrites any existing file at the chosen path; the async
                    // FileStream with an 8192-byte buffer lets the copy run without holding the
                    // whole archive in memory.
                    using (var contentStream = await response.Content.ReadAsStreamAsync())
                    using (var stream = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.None, 8192, true))
                    {
                        await contentStream.CopyToAsync(stream);
                    }
                }
            }
        }

        /// <summary>
        /// Sends one grid row as a trial: it picks the row, copies its fields into the form
        /// controls, builds the component XML and then the full XML, pushes it, and colours the row
        /// green on success or coral on failure.
        /// </summary>
        private async void btn_gui_thu_1_dong_Click(object sender, EventArgs e)
        {
            // Same empty-grid rule as btnKiemTra_Click: a grid holding only the placeholder row
            // counts as empty.
            if (dataGridView_Excel.Rows.Count == 0 || (dataGridView_Excel.AllowUserToAddRows && dataGridView_Excel.Rows.Count == 1))
            {
                MessageBox.Show("Không có dữ liệu trong bảng Excel để thử nghiệm!",
                                "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ===================================================================
            // CHỌN DÒNG CẦN GỬI (ƯU TIÊN DÒNG ĐANG CHỌN, SAU ĐÓ DÒNG HIỆN HÀNH)
            // ===================================================================
            DataGridViewRow rowToTest;

            // The order is first selected row, then current row, then row 0, and the first two
            // skip the placeholder; row 0 is always a data row because of the check above. After
            // btnKiemTra_Click the first error-free row is both selected and current, so it is
            // taken here.
            if (dataGridView_Excel.SelectedRows.Count > 0 && !dataGridView_Excel.SelectedRows[0].IsNewRow)
            {
                rowToTest = dataGridView_Excel.SelectedRows[0]; // Chọn dòng đang được bôi đen/tick
            }
            else if (dataGridView_Excel.CurrentRow != null && !dataGridView_Excel.CurrentRow.IsNewRow)
            {
                rowToTest = dataGridView_Excel.CurrentRow;     // Chọn dòng kích hoạt lưới
            }
            else
            {
                rowToTest = dataGridView_Excel.Rows[0];        // Dự phòng dòng đầu tiên
            }

            int rowIndex = rowToTest.Index;
            // Disabled for the whole send; the finally block re-enables it, also after the early
            // returns inside try.
            btn_gui_thu_1_dong.Enabled = false;

            try
            {
                // GHIM CHỌN TRÊN DÒNG ĐANG GỬI
                dataGridView_Excel.ClearSelection();
                rowToTest.Selected = true;
                dataGridView_Excel.FirstDisplayedScrollingRowIndex = rowIndex;

                // 1. TRÍCH XUẤT DỮ LIỆU VÀ ĐỔ LÊN GIAO DIỆN FORM CHÍNH
                KskPatientModel model = MapRowToModel(rowToTest);

                // The model comes from the same MapRowToModel the check uses, so the form shows
                // what was validated.
                txtHoTen.Text = model.HoTen;
                mtxtNgaySinh.Text = model.NgaySinh;
                txtSO_CCCD.Text = model.SoCCCD;
                mtxtNgayCap.Text = model.NgayCapCCCD;
                cboNoiCapCCCD.Text = model.NoiCapCCCD;
                // Only '1' shows Nam; any other value, empty included, shows Nữ.
                cbo_GioiTinh.Text = model.GioiTinh == "1" ? "Nam" : "Nữ";

                // Đổ thêm các trường còn lại lên form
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

                // ===================================================================
                // BƯỚC 1: TẠO DỮ LIỆU XML CHO DÒNG ĐANG CHỌN & GHÉP XML FULL
                // ===================================================================
                bool taoXmlOk = await Buoc2_TaoDuLieuKSKAsync(rowToTest);

                // A false result from the XML step stops here, before the full XML is assembled or
                // anything is sent.
                if (!taoXmlOk)
                {
                    MessageBox.Show($"Lỗi kiểm tra dữ liệu hoặc không thể sinh XML1-XML12 cho CCCD: {txtSO_CCCD.Text}", "Cảnh báo XML", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Runs the full-XML button handler directly with this click's sender and
                // arguments; its output is read back from richTextBox_XMLFull just below.
                btn_tao_xml_full_Click(sender, e); // Ghép thành XML Full


                // An empty full-XML box stops the send before the push.
                if (string.IsNullOrWhiteSpace(richTextBox_XMLFull.Text))
                {
                    MessageBox.Show($"Chưa thể ghép XML Full cho CCCD: {txtSO_CCCD.Text}. Kiểm tra lại các tab XML thành phần!", "Cảnh báo XML", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // ===================================================================
                // BƯỚC 2: GỌI HÀM SEND API SYNC
                // ===================================================================
                bool isSuccess = await ExecuteSyncPushAsync();

                // ĐỔI MÀU NỀN DÒNG SAU KHI GỬI XONG
                rowToTest.DefaultCellStyle.BackColor = isSuccess ? Color.LightGreen : Color.LightCoral;

                // Tự động chuyển tab để bác sĩ soi kết quả trả về
                tabControlMain.SelectedIndex = 8;
            }
            catch (Exception ex)
            {
                // rowIndex was taken before the try, so the message names the 1-based row even
                // when the failure came during the send.
                MessageBox.Show($"Lỗi trong quá trình thử nghiệm dòng {rowIndex + 1}: {ex.Message}",
                                "Lỗi hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btn_gui_thu_1_dong.Enabled = true;
            }
        }
        /// <summary>
        /// Dispatches on the combo text and then always copies the grid back into memory, even when
        /// the text matches no case or the fix found no column.
        /// </summary>
        private void btn_fix_Click(object sender, EventArgs e)
        {
            // LẤY GIÁ TRỊ NHÓM CẦN SỬA TỪ TEXT CỦA COMBOBOX
            string selectedOption = cbo_nhom_sua.Text.Trim();

            // The text is trimmed first, so whitespace alone counts as no choice.
            if (string.IsNullOrEmpty(selectedOption))
            {
                MessageBox.Show("Vui lòng chọn nhóm cần sửa trong danh sách!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // MATCH SANG 3 HÀM NGOÀI (CHỈ TRUYỀN CHUỖI NGẮN GỌN)
            switch (selectedOption)
            {
                // Case labels must match the combo text exactly, including letter case; unmatched
                // text runs no fix.
                case "NgaySinh":
                    FixNgaySinhInDataGridView();
                    break;

                case "NgayCap":
                    FixNgayCapInDataGridView();
                    break;

                case "NgayVao":
                    FixNgayVaoInDataGridView();
                    break;


            }
            // TỰ ĐỘNG ĐỒNG BỘ VÀO RAM ĐỂ SEND KHÔNG BỊ RỖNG
            DongBoDataGridViewVaoRam();
        }
        // ===================================================================
        // HÀM RIÊNG LẺ: ĐỒNG BỘ DỮ LIỆU TỪ GRIDVIEW VÀO BIẾN RAM
        // ===================================================================
        private void DongBoDataGridViewVaoRam()
        {
            // Copies grid values back into both in-memory stores so later reads from them see the
            // edits; a grid with no rows at all leaves them untouched.
            if (dataGridView_Excel.Rows.Count == 0) return;

            // 1. Ghi đè vào từ điển _dictDataByCCCD
            if (_dictDataByCCCD != null && _dictDataByCCCD.Count > 0)
            {
                foreach (DataGridViewRow row in dataGridView_Excel.Rows)
                {
                    if (row.IsNewRow) continue;

                    // Cắt bỏ dấu nháy đơn đầu dòng ' để khớp Key
                    string cccdKey = row.Cells["SoCCCD"]?.Value?.ToString()?.Trim().TrimStart('\'') ?? "";

                    // The CCCD cell is trimmed and a leading apostrophe removed before lookup, so
                    // a value stored with a quote prefix still finds its entry; rows whose key is
                    // blank or absent are skipped.
                    if (!string.IsNullOrEmpty(cccdKey) && _dictDataByCCCD.ContainsKey(cccdKey))
                    {
                        var dict = _dictDataByCCCD[cccdKey];

                        // Only keys already present in the patient's dictionary are overwritten;
                        // grid columns without a matching key are ignored and no keys are added.
                        // Null cells are stored as empty strings.
                        foreach (DataGridViewColumn col in dataGridView_Excel.Columns)
                        {
                            string colName = col.Name;
                            string cellValue = row.Cells[colName].Value?.ToString() ?? "";

                            if (dict.ContainsKey(colName))
                            {
                                dict[colName] = cellValue; // Cập nhật giá trị mới từ GridView
                            }
                        }
                    }
                }
            }

            // 2. Cập nhật vào DataTable trên RAM
            if (_dsExcelFullRAM != null && _dsExcelFullRAM.Tables.Count > 0)
            {
                DataTable dtRam = null;
                // Same sheet rule as the check: the table named in cbo_Sheets if present, else the
                // first table.
                if (cbo_Sheets.SelectedItem != null && _dsExcelFullRAM.Tables.Contains(cbo_Sheets.SelectedItem.ToString()))
                {
                    dtRam = _dsExcelFullRAM.Tables[cbo_Sheets.SelectedItem.ToString()];
                }
                else
                {
                    dtRam = _dsExcelFullRAM.Tables[0]; // Lấy Sheet đầu tiên nếu không chọn Sheet
                }

                if (dtRam != null)
                {
                    // Rows are walked by grid index, and grid rows past the table's row count are
                    // skipped, so rows added only in the grid never reach the table.
                    for (int i = 0; i < dataGridView_Excel.Rows.Count; i++)
                    {
                        DataGridViewRow gridRow = dataGridView_Excel.Rows[i];
                        if (gridRow.IsNewRow) continue;

                        if (i < dtRam.Rows.Count)
                        {
                            // A grid sorted by a column header no longer lists the rows in table
                            // order, so a bound row is written back into its own table row.
                            DataRow dtRow = (gridRow.DataBoundItem as DataRowView)?.Row ?? dtRam.Rows[i];

                            foreach (DataGridViewColumn col in dataGridView_Excel.Columns)
                            {
                                string colName = col.Name;
                                if (dtRam.Columns.Contains(colName))
                                {
                                    // Only columns present in both grid and table are copied; a
                                    // null cell becomes DBNull.
                                    dtRow[colName] = gridRow.Cells[colName].Value ?? DBNull.Value;
                                }
                            }
                        }
                    }
                    // AcceptChanges marks every row Unchanged, so RowState afterwards no longer
                    // shows which values were edited.
                    dtRam.AcceptChanges(); // Chốt nhận diện thay đổi bộ nhớ
                }
            }

            LogMessage($"[ĐỒNG BỘ RAM]: ✅ Đã cập nhật dữ liệu mới nhất từ DataGridView vào RAM thành công!");
        }

        /// <summary>
        /// CapNhat catches the errors of each of its steps itself and reports them in message
        /// boxes.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            CapNhat();
        }

        /// <summary>
        /// Three steps run in order, each stopping on its own error: write Program.txt with the
        /// executable name, download Update.exe only when the application folder lacks it, then
        /// start it and exit.
        /// </summary>
        private async void CapNhat()
        {
            string folderPath = Application.StartupPath; // Lấy thư mục gốc chứa ứng dụng

            // Đường dẫn file Program.txt và Update.exe
            string programFilePath = Path.Combine(folderPath, "Program.txt");
            string updateExePath = Path.Combine(folderPath, "Update.exe");

            // 1. GHI FILE PROGRAM.TXT CHỨA TÊN EXE CẦN CHẠY LIÊN KẾT
            try
            {
                // Program.txt is overwritten on every run with the fixed executable name.
                File.WriteAllText(programFilePath, "KhamSucKhoeLuuDong.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi ghi file cấu hình: {ex.Message}", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 2. TỰ ĐỘNG TẢI UPDATE.EXE TỪ MÁY CHỦ NẾU CHƯA CÓ
            if (!File.Exists(updateExePath))
            {
                try
                {
                    using (HttpClient client = new HttpClient())
                    {
                        string downloadUrl = System.Configuration.ConfigurationManager.AppSettings["DownloadServer"] + "/UPDATE/Update.exe";
                        // The whole file is read into memory and written in one call; an existing
                        // Update.exe is never replaced by this path.
                        byte[] fileBytes = await client.GetByteArrayAsync(downloadUrl);
                        File.WriteAllBytes(updateExePath, fileBytes);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Lỗi khi tải file Update.exe: {ex.Message}", "Lỗi cập nhật", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // 3. KHỞI CHẠY FILE UPDATE.EXE VÀ ĐÓNG ỨNG DỤNG HIỆN TẠI
            try
            {
                // Checked again, so a file that is still missing shows the not-found message
                // instead of a start error.
                if (File.Exists(updateExePath))
                {
                    MessageBox.Show("Thực hiện cập nhật phần mềm",
                                    "Thông báo",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                    // UseShellExecute true starts the file through the Windows shell.
                    ProcessStartInfo psi = new ProcessStartInfo
                    {
                        FileName = updateExePath,
                        UseShellExecute = true
                    };
                    // Application.Exit follows right after the updater starts, without waiting for
                    // it.
                    Process.Start(psi);

                    // Đóng phần mềm hiện tại để Update.exe có thể tự do ghi đè file thực thi
                    Application.Exit();
                }
                else
                {
                    MessageBox.Show("Không tìm thấy file Update.exe!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi chạy file cập nhật: {ex.Message}", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



    }
}
