/*
 * Validates the patient form, builds a KskPatientModel from it and renders XML sections into rich
 * text boxes through XmlHelper. Buoc2_TaoDuLieuKSKAsync is the full path: it runs the XML1 and
 * XML2 validators, then the per-CCCD lookups that fill controls from the Excel DataSet held in
 * _dsExcelFullRAM, then gathers the model once and generates every section from it. The
 * per-section buttons repeat the same lookup, gather and generate order for a single section. The
 * XML11 lookup collects matching rows of sheet "XML11" into the shared _listCacheXml11Current,
 * which is cleared at the start of each search and bound to dgvXML11.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml.Linq;
using ExcelDataReader;
using Newtonsoft.Json;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies the trimmed text of each XML9 text box into the matching model property. A null
        /// control gives "" instead of throwing, so none of these properties is left null by this
        /// method.
        /// </summary>
        private void LayDuLieuXML9TuGiaoDien(KskPatientModel m)
        {
            m.TsgdMacBenh = txtXML9_TSGD_MAC_BENH != null ? txtXML9_TSGD_MAC_BENH.Text.Trim() : "";
            m.TsgdMaBenh = txtTSGD_MA_BENH != null ? txtTSGD_MA_BENH.Text.Trim() : "";
            m.TsbtBenhTrong5NamQua = txtTSBT_BENH_TRONG_5_NAM_QUA != null ? txtTSBT_BENH_TRONG_5_NAM_QUA.Text.Trim() : "";
            m.TsbtBenhThanKinh = txtTSBT_BENH_THAN_KINH != null ? txtTSBT_BENH_THAN_KINH.Text.Trim() : "";
            m.TsbtBenhMat = txtTSBT_BENH_MAT != null ? txtTSBT_BENH_MAT.Text.Trim() : "";
            m.TsbtBenhTai = txtTSBT_BENH_TAI != null ? txtTSBT_BENH_TAI.Text.Trim() : "";
            m.TsbtBenhTim = txtTSBT_BENH_TIM != null ? txtTSBT_BENH_TIM.Text.Trim() : "";
            m.TsbtPhauThuatTim = txtTSBT_PHAU_THUAT_TIM != null ? txtTSBT_PHAU_THUAT_TIM.Text.Trim() : "";
            m.TsbtTangHuyetAp = txtTSBT_TANG_HUYET_AP != null ? txtTSBT_TANG_HUYET_AP.Text.Trim() : "";
            m.TsbtKhoTho = txtTSBT_KHO_THO != null ? txtTSBT_KHO_THO.Text.Trim() : "";
            m.TsbtBenhPhoi = txtTSBT_BENH_PHOI != null ? txtTSBT_BENH_PHOI.Text.Trim() : "";
            m.TsbtBenhThan = txtTSBT_BENH_THAN != null ? txtTSBT_BENH_THAN.Text.Trim() : "";
            m.TsbtNghienRuou = txtTSBT_NGHIEN_RUOU != null ? txtTSBT_NGHIEN_RUOU.Text.Trim() : "";
            m.TsbtDaiThaoDuong = txtTSBT_DAI_THAO_DUONG != null ? txtTSBT_DAI_THAO_DUONG.Text.Trim() : "";
            m.TsbtBenhTamThan = txtTSBT_BENH_TAM_THAN != null ? txtTSBT_BENH_TAM_THAN.Text.Trim() : "";
            m.TsbtMatYThuc = txtTSBT_MAT_Y_THUC != null ? txtTSBT_MAT_Y_THUC.Text.Trim() : "";
            m.TsbtNgat = txtTSBT_NGAT != null ? txtTSBT_NGAT.Text.Trim() : "";
            m.TsbtBenhTieuHoa = txtTSBT_BENH_TIEU_HOA != null ? txtTSBT_BENH_TIEU_HOA.Text.Trim() : "";
            m.TsbtRoiLoanGiacNgu = txtTSBT_ROI_LOAN_GIAC_NGU != null ? txtTSBT_ROI_LOAN_GIAC_NGU.Text.Trim() : "";
            m.TsbtTaiBien = txtTSBT_TAI_BIEN != null ? txtTSBT_TAI_BIEN.Text.Trim() : "";
            m.TsbtBenhCotSong = txtTSBT_BENH_COT_SONG != null ? txtTSBT_BENH_COT_SONG.Text.Trim() : "";
            m.TsbtRuouThuongXuyen = txtTSBT_RUOU_THUONG_XUYEN != null ? txtTSBT_RUOU_THUONG_XUYEN.Text.Trim() : "";
            m.TsbtMaTuy = txtTSBT_MA_TUY != null ? txtTSBT_MA_TUY.Text.Trim() : "";
            m.TsbtBenhKhac = txtTSBT_BENH_KHAC != null ? txtTSBT_BENH_KHAC.Text.Trim() : "";
            m.TsbtMaBenhKhac = txtTSBT_MA_BENH_KHAC != null ? txtTSBT_MA_BENH_KHAC.Text.Trim() : "";
            m.TsbtTenThuocLieuLuong = txtTSBT_TEN_THUOC_LIEU_LUONG != null ? txtTSBT_TEN_THUOC_LIEU_LUONG.Text.Trim() : "";
            m.TsbtThaiSan = txtTSBT_THAI_SAN != null ? txtTSBT_THAI_SAN.Text.Trim() : "";
            m.TsbtMaBenhThaiSan = txtTSBT_MA_BENH_THAI_SAN != null ? txtTSBT_MA_BENH_THAI_SAN.Text.Trim() : "";
            m.TsbtTenThuocThaiSan = txtTSBT_TEN_THUOC_THAI_SAN != null ? txtTSBT_TEN_THUOC_THAI_SAN.Text.Trim() : "";
            m.TsbtDangDieuTriBenh = txtTSBT_DANG_DIEU_TRI_BENH != null ? txtTSBT_DANG_DIEU_TRI_BENH.Text.Trim() : "";
            m.TsbtMaBenh = txtTSBT_MA_BENH != null ? txtTSBT_MA_BENH.Text.Trim() : "";
        }
        /// <summary>
        /// Returns false when either validator fails or anything throws, and true once every
        /// section's text box has been filled. Validation short-circuits: if XML1 fails, XML2 is
        /// never checked, so the user sees at most one warning.
        /// </summary>
        private async Task<bool> Buoc2_TaoDuLieuKSKAsync(DataGridViewRow row)
        {
            try
            {
                // 1. KIỂM TRA LỖI THIẾU TRƯỜNG
                if (!KiemTraLoiXML1() || !KiemTraLoiXML2()) return false;

                // 2. TÌM DỮ LIỆU CÁC XML CÒN LẠI THEO CCCD
                HienThiDuLieuXML3TheoCCCD();
                // The lookups run before LayDuLieuTuGiaoDien so that whatever they place on the
                // form is already there when the model is built.
                HienThiDuLieuXML7TheoCCCD();
                HienThiDuLieuXML9TheoCCCD();
                HienThiDuLieuXML10TheoCCCD();
                HienThiDuLieuXML11TheoCCCD();

                // 3. LẤY DỮ LIỆU TỔNG HỢP TỪ GIAO DIỆN
                KskPatientModel data = LayDuLieuTuGiaoDien();

                // Every generator reads the same model snapshot, so all sections reflect one
                // consistent state of the form.
                richTextBox_XML1.Text = XmlHelper.TaoXML1(data);
                richTextBox_XML2.Text = XmlHelper.TaoXML2(data);
                richTextBox_XML3.Text = XmlHelper.TaoXML3(data);
                richTextBox_XML7.Text = XmlHelper.TaoXML7(data);
                richTextBox_XML9.Text = XmlHelper.TaoXML9(data);
                richTextBox_XML10.Text = XmlHelper.TaoXML10(data);
                richTextBox_XML11.Text = XmlHelper.TaoXML11(data);

                // TẠO XML12 (TỔNG HỢP HỒ SƠ)
                richTextBox_XML12.Text = XmlHelper.TaoXML12(data);

                // This is the only await in the method, so everything above it runs synchronously
                // on the caller's thread. The pause returns control to the message loop briefly
                // before the caller continues.
                await Task.Delay(50);
                return true;
            }
            catch (Exception ex)
            {
                // The exception message goes only to Debug output. The caller learns of the
                // failure only through the false result, unlike the per-section builders, which
                // show a message box.
                Debug.WriteLine("Lỗi Bước 2: " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Checks the XML1 fields in a fixed order and stops at the first blank one. It shows a
        /// warning, moves focus to the related control and returns false. It returns true only when
        /// all eight checks pass.
        /// </summary>
        private bool KiemTraLoiXML1()
        {
            //XML 1
            if (string.IsNullOrWhiteSpace(txtHoTen.Text))
            {
                MessageBox.Show("Vui lòng nhập họ tên", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtHoTen.Focus();
                return false;
            }

            // MaskCompleted is true only when every required mask position is filled, so a
            // partially typed birth date fails here.
            if (!mtxtNgaySinh.MaskCompleted)
            {
                MessageBox.Show("Vui lòng nhập đầy đủ Ngày sinh!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mtxtNgaySinh.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(cbo_GioiTinh.Text))
            {
                MessageBox.Show("Vui lòng chọn giới tính!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbo_GioiTinh.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtLY_DO_VV.Text))
            {
                MessageBox.Show("Vui lòng nhập lý do vào viện!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLY_DO_VV.Focus();
                return false;
            }

            

            // The check reads txtMaTinhCuTru, but focus goes to cbTinhCuTru. The same pattern
            // holds for the ward check below, which reads txtMaXaCuTru and focuses cboXaCuTru.
            if (string.IsNullOrWhiteSpace(txtMaTinhCuTru.Text))
            {
                MessageBox.Show("Vui lòng chọn Tỉnh/Thành phố!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTinhCuTru.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtMaXaCuTru.Text))
            {
                MessageBox.Show("Vui lòng chọn Xã/Phường!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboXaCuTru.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtDiaChi.Text))
            {
                MessageBox.Show("Vui lòng nhập Địa chỉ!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDiaChi.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtSO_CCCD.Text))
            {
                MessageBox.Show("Vui lòng nhập Số CCCD!", "Cảnh báo",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSO_CCCD.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks the XML2 fields in order and stops at the first blank one. For the first three
        /// checks it clicks btn_gui_tu_dong before the warning appears. The sender check
        /// additionally switches tabs and opens the login flow.
        /// </summary>
        private bool KiemTraLoiXML2()
        {
            //XML 2
            if (string.IsNullOrWhiteSpace(txtMaDoiTuong.Text))
            {
                // PerformClick raises btn_gui_tu_dong's Click handler synchronously, so that
                // handler runs before the warning is shown.
                btn_gui_tu_dong.PerformClick();
                MessageBox.Show("Vui lòng nhập đối tượng", "Lỗi XML2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMaDoiTuong.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cbo_NguonChiTra.Text))
            {
                btn_gui_tu_dong.PerformClick();
                MessageBox.Show("Vui lòng chọn nguồn chi trả", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbo_NguonChiTra.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(cboMaLoaiKCB.Text))
            {
                btn_gui_tu_dong.PerformClick();
                MessageBox.Show("Vui lòng chọn mã loại KCB", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboMaLoaiKCB.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtSenderId.Text))
            {
                // Index 5 selects the sixth tab page. After the warning, btnLogin's Click handler
                // is raised and focus goes to txtSenderId.
                tabControlMain.SelectedIndex = 5;
                MessageBox.Show("Vui lòng đăng nhập", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnLogin.PerformClick();
                txtSenderId.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds only XML1, after its own validator passes. On failure it returns silently,
        /// because the validator has already shown the warning.
        /// </summary>
        private void TaoXML1()
        {
            if (!KiemTraLoiXML1()) return;             
            KskPatientModel data = LayDuLieuTuGiaoDien();
            richTextBox_XML1.Text = XmlHelper.TaoXML1(data);
            // Moving the caret to position 0 keeps the box showing the start of the generated XML.
            richTextBox_XML1.SelectionStart = 0;        
        }
        /// <summary>
        /// Rebinds the Excel grid to the chosen sheet from the in-memory DataSet. A name with no
        /// matching table yields null from the Tables indexer, and the grid is then left as it was.
        /// </summary>
        private void cbo_Sheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chỉ chạy khi bộ nhớ đã nạp dữ liệu và người dùng thực sự chọn một Sheet
            if (_dsExcelFullRAM != null && cbo_Sheets.SelectedIndex >= 0)
            {
                string selectedSheetName = cbo_Sheets.SelectedItem.ToString();
                DataTable dt = _dsExcelFullRAM.Tables[selectedSheetName];

                if (dt != null)
                {
                    // Chuyển nguồn dữ liệu của lưới hiển thị sang Sheet mới
                    dataGridView_Excel.DataSource = dt;
                    LogMessage($"[EXCEL]: Đã chuyển sang xem Sheet '{selectedSheetName}' ({dt.Rows.Count} dòng).");
                }
            }
        }
        private void groupBoxXML7Duoi6_Enter(object sender, EventArgs e)
        {

        }
        private void label35_Click(object sender, EventArgs e)
        {

        }

        private void btn_tao_xml7_Click(object sender, EventArgs e)
        {
            TaoXML7();
        }
        /// <summary>
        /// Unlike TaoXML1 and TaoXML2, this runs no validation. Errors from the lookup, the
        /// gathering step or the generator are shown in a message box instead of being returned.
        /// </summary>
        private void TaoXML7()
        {
            try
            {
                // The lookup runs first, so the model is built from what it has just placed on the
                // form.
                HienThiDuLieuXML7TheoCCCD();
                // Lấy dữ liệu từ giao diện
                KskPatientModel data = LayDuLieuTuGiaoDien();
                // Tạo XML
                richTextBox_XML7.Text = XmlHelper.TaoXML7(data);
                richTextBox_XML7.SelectionStart = 0; // Auto scroll to top
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi tạo XML7: {ex.Message}", "Lỗi",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btn_tao_xml9_Click(object sender, EventArgs e)
        {
            TaoXML9();
        }
        /// <summary>
        /// Follows the same lookup, gather and generate order as TaoXML7, for section XML9.
        /// </summary>
        private void TaoXML9()
        {
            try
            {
                HienThiDuLieuXML9TheoCCCD();
                // Lấy dữ liệu từ giao diện
                KskPatientModel data = LayDuLieuTuGiaoDien();
                // Tạo XML
                richTextBox_XML9.Text = XmlHelper.TaoXML9(data);
                richTextBox_XML9.SelectionStart = 0; // Auto scroll to top
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi tạo XML9: {ex.Message}", "Lỗi",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btn_tao_xml10_Click(object sender, EventArgs e)
        {
            TaoXML10();
        }
        /// <summary>
        /// Follows the same lookup, gather and generate order as TaoXML7, for section XML10.
        /// </summary>
        private void TaoXML10()
        {
            try
            {

                HienThiDuLieuXML10TheoCCCD(); // Phải gọi hàm tìm kiếm TRƯỚC       
                // Lấy dữ liệu từ giao diện
                KskPatientModel data = LayDuLieuTuGiaoDien();
                // Tạo XML
                richTextBox_XML10.Text = XmlHelper.TaoXML10(data);
                richTextBox_XML10.SelectionStart = 0; // Auto scroll to top
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi tạo XML10: {ex.Message}", "Lỗi",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds FILEHOSO with LOAIHOSO set to "XML11" and NOIDUNGFILE wrapping
        /// CHI_TIET_CAN_LAM_SANG. A null or empty DanhSachXml11 still produces an empty
        /// CHI_TIET_CAN_LAM_SANG element. The XML11 button handler below calls XmlHelper.TaoXML11,
        /// not this method.
        /// </summary>
        public static string TaoXML11(KskPatientModel model)
        {
            // Khởi tạo element gốc
            XElement danhSachElem = new XElement("CHI_TIET_CAN_LAM_SANG");

            // Items become CHI_SO_CAN_LAM_SANG children in list order; two items give two
            // children. A null string property becomes an empty element, so every child always has
            // all eight fields.
            if (model.DanhSachXml11 != null && model.DanhSachXml11.Count > 0)
            {
                foreach (var item in model.DanhSachXml11)
                {
                    danhSachElem.Add(new XElement("CHI_SO_CAN_LAM_SANG",
                        new XElement("MA_DICH_VU", item.MaDichVu ?? ""),
                        new XElement("MA_CHI_SO", item.MaChiSo ?? ""),
                        new XElement("TEN_CHI_SO", item.TenChiSo ?? ""),
                        new XElement("GIA_TRI", item.GiaTri ?? ""),
                        new XElement("DON_VI_DO", item.DonViDo ?? ""),
                        new XElement("MO_TA", item.MoTa ?? ""),
                        new XElement("KET_LUAN", item.KetLuan ?? ""),
                        new XElement("CKDT_KET_QUA_CLS", item.CkdtKetQuaCls ?? "")
                    ));
                }
            }

            // Bọc vào cấu trúc FILEHOSO
            XDocument xmlDoc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("FILEHOSO",
                    new XElement("LOAIHOSO", "XML11"),
                    new XElement("NOIDUNGFILE", danhSachElem) // Chỉ truyền danhSachElem (CHI_TIET_CAN_LAM_SANG)
                )
            );

            // Declaration handling and indentation of the final string are left to
            // XmlHelper.FormatXmlDocument.
            return XmlHelper.FormatXmlDocument(xmlDoc);
        }

        /// <summary>
        /// Hàm tìm kiếm dữ liệu XML11 theo CCCD, bỏ qua khoảng trắng và dấu nháy đầu
        /// </summary>
        private void HienThiDuLieuXML11TheoCCCD()
        {
            // The outer Trim runs first, so " '001" becomes "'001" and then "001". Only
            // apostrophes at the very start are removed: "' 001" becomes " 001", and that leading
            // space stays. The Excel side gets the same treatment, so both values are compared on
            // equal terms.
            string cccdBenhNhanTrenLuoi = txtSO_CCCD.Text.Trim().TrimStart('\'');

            // Clearing happens before any early return. A blank CCCD, a missing sheet or a missing
            // column therefore leaves the cache and grid empty rather than still showing the
            // previous patient's rows.
            ClearControlsXML11();

            if (string.IsNullOrEmpty(cccdBenhNhanTrenLuoi)) return;

            if (_dsExcelFullRAM == null || _dsExcelFullRAM.Tables.Count == 0)
            {
                LogMessage("[XML11 - LỖI]: _dsExcelFullRAM trống hoặc chưa nạp file Excel.");
                return;
            }

            // 1. Tìm đích danh Sheet tên là "XML11"
            DataTable targetTable = GetTableByName(_dsExcelFullRAM, "XML11");

            // GetTableByName gives null when the DataSet has no sheet it accepts as "XML11". In
            // that case the search stops with only a log entry.
            if (targetTable == null)
            {
                LogMessage("[XML11 - LỖI]: Không tìm thấy Sheet nào tên là 'XML11' trong RAM.");
                return;
            }

            // 2. Tìm tên cột chứa CCCD
            string colCCCD = GetColNameMatching(targetTable, new string[] { "SoCCCD", "SO_CCCD", "CCCD", "MA_DINH_DANH", "SO_CMND" });

            // The CCCD column is whichever candidate name GetColNameMatching finds in the sheet.
            // With none of them present, no row can be matched and the search ends.
            if (string.IsNullOrEmpty(colCCCD))
            {
                LogMessage("[XML11 - LỖI]: Sheet 'XML11' không có các cột tên (SoCCCD, SO_CCCD, CCCD). Hãy kiểm tra lại dòng Header Excel.");
                return;
            }


            // Every row is checked, so several rows for the same CCCD all become separate items,
            // kept in sheet order.
            foreach (DataRow drExcel in targetTable.Rows)
            {
                // Empty cells are skipped, so a row without a CCCD never matches, not even a blank
                // search value (which has already returned earlier anyway).
                if (drExcel[colCCCD] == DBNull.Value) continue;

                string cccdExcel = drExcel[colCCCD].ToString().Trim().TrimStart('\'');

                // The comparison is ordinal and case-insensitive, so values that differ only in
                // letter case still match.
                if (string.Equals(cccdExcel, cccdBenhNhanTrenLuoi, StringComparison.OrdinalIgnoreCase))
                {
                    // Each field is read by GetRowValue from the first of the two alternative
                    // column names it accepts, so sheets using either naming style fill the same
                    // item.
                    var itemXml11 = new KskPatientModel.Xml11ItemModel
                    {
                        MaDichVu = GetRowValue(drExcel, new[] { "MA_DICH_VU", "MaDichVu" }),
                        MaChiSo = GetRowValue(drExcel, new[] { "MA_CHI_SO", "MaChiSo" }),
                        TenChiSo = GetRowValue(drExcel, new[] { "TEN_CHI_SO", "TenChiSo" }),
                        GiaTri = GetRowValue(drExcel, new[] { "GIA_TRI", "GiaTri" }),
                        DonViDo = GetRowValue(drExcel, new[] { "DON_VI_DO", "DonViDo" }),
                        MoTa = GetRowValue(drExcel, new[] { "MO_TA", "MoTa" }),
                        KetLuan = GetRowValue(drExcel, new[] { "KET_LUAN", "KetLuan" }),
                        CkdtKetQuaCls = GetRowValue(drExcel, new[] { "CKDT_KET_QUA_CLS", "CkdtKetQuaCls" })
                    };

                    // Items are appended to the shared cache list, which the grid is bound to and
                    // which the clear step empties at the start of each search.
                    _listCacheXml11Current.Add(itemXml11);
                }
            }

            // 3. Đổ dữ liệu lên lưới DataGridView trên giao diện
            if (dgvXML11 != null)
            {
                // Setting DataSource to null first forces a real rebind. Assigning the same list
                // instance again would not refresh the grid, and a List raises no change
                // notifications of its own.
                dgvXML11.DataSource = null;
                dgvXML11.DataSource = _listCacheXml11Current;
            }


            // The count logged here is the number of matching rows found in this search, since the
            // cache was emptied first.
            if (_listCacheXml11Current.Count > 0)
            {
                LogMessage($"[XML11 - THÀNH CÔNG]: Đã lấy {_listCacheXml11Current.Count} chỉ số XML11 cho CCCD: {cccdBenhNhanTrenLuoi}");
            }
            else
            {
                LogMessage($"[XML11 - KHÔNG THẤY]: Không tìm thấy chỉ số nào cho CCCD = '{cccdBenhNhanTrenLuoi}' trong Sheet XML11.");
            }
        }
        /// <summary>
        /// Empties the shared list in place rather than replacing it, and unbinds the grid so it
        /// does not keep showing rows from a list that is being changed.
        /// </summary>
        private void ClearControlsXML11()
        {
            // Chỉ giải phóng dữ liệu cũ.
            _listCacheXml11Current.Clear();
            if (dgvXML11 != null)
            {
                dgvXML11.DataSource = null;
            }
        }
        /// <summary>
        /// Builds only XML2, after its own validator passes. A failing validator has already warned
        /// the user, possibly clicked buttons or switched tabs, so this simply returns.
        /// </summary>
        private void TaoXML2()
        {
            if (!KiemTraLoiXML2())return;
            KskPatientModel data = LayDuLieuTuGiaoDien();
            richTextBox_XML2.Text = XmlHelper.TaoXML2(data);
            richTextBox_XML2.SelectionStart = 0;
        }

        /// <summary>
        /// The lookup runs before the model is gathered, so the XML11 output reflects the rows just
        /// found for the current CCCD. Errors are reported in a message box.
        /// </summary>
        private void btn_tao_xml11_Click(object sender, EventArgs e)
        {
            try
            {
                HienThiDuLieuXML11TheoCCCD(); // Phải gọi hàm tìm kiếm TRƯỚC
                KskPatientModel data = LayDuLieuTuGiaoDien();
                richTextBox_XML11.Text = XmlHelper.TaoXML11(data);
                richTextBox_XML11.SelectionStart = 0; // Auto scroll to top
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi tạo XML11: {ex.Message}", "Lỗi",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
