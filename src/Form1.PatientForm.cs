/*
 * Moves patient data between a grid row, the HIS database and the form's controls, and from those
 * controls into a KskPatientModel. HienThiThongTinLenForm and NapXML1 fill the same text boxes,
 * masks and combos: the first reads cells of a DataGridViewRow, the second runs a parameterized
 * query keyed by the KCB code. LayDuLieuTuGiaoDien then reads the controls back. GetComboValue
 * turns combo selections into codes, and dates become compact yyyyMMdd or yyyyMMddHHmm text.
 * TextChanged handlers keep the occupation and examinee-type combos matched to the codes typed
 * beside them. XuLyGuiSauNap chains four asynchronous steps for one row and returns a single
 * success flag.
 */
using ExcelDataReader;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using Path = System.IO.Path;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the form from one grid row, reading each cell by column name. A null cell value
        /// becomes an empty string, so every control listed here is overwritten and none keeps text
        /// from an earlier row. Province, ward and other codes go into their text boxes as they
        /// are, and no lists are loaded.
        /// </summary>
        private void HienThiThongTinLenForm(DataGridViewRow row)
        {
            txtHoTen.Text = row.Cells["HoTen"]?.Value?.ToString() ?? "";
            mtxtNgaySinh.Text = row.Cells["NgaySinh"]?.Value?.ToString() ?? "";
            txtSO_CCCD.Text = row.Cells["SoCCCD"]?.Value?.ToString() ?? "";
            mtxtNgayCap.Text = row.Cells["NgayCap"]?.Value?.ToString() ?? "";

            // Xử lý Giới tính
            string gt = row.Cells["gioitinh"]?.Value?.ToString() ?? "";
            // A bit column reads back as "True" or "False", and a numeric one as "1" or "2". Both
            // spellings map to the same labels, and "0" is also taken as female. Any other value,
            // including an empty cell, is written into the combo text as it is.
            if (gt == "1" || gt == "True")
                cbo_GioiTinh.Text = "Nam";
            else if (gt == "2" || gt == "0" || gt == "False")
                cbo_GioiTinh.Text = "Nữ";
            else
                cbo_GioiTinh.Text = gt;

            cboNoiCapCCCD.Text = row.Cells["NoiCap"]?.Value?.ToString() ?? "";
            txtDienThoai.Text = row.Cells["DienThoai"]?.Value?.ToString() ?? "";
            txtDiaChi.Text = row.Cells["SoNha"]?.Value?.ToString() ?? "";
            txtMaDanToc.Text = row.Cells["MaDanToc"]?.Value?.ToString() ?? "";
            txtMaTinhCuTru.Text = row.Cells["MaTinh"]?.Value?.ToString() ?? "";
            txtMaXaCuTru.Text = row.Cells["MaPhuongXa"]?.Value?.ToString() ?? "";
            txtLY_DO_VV.Text = row.Cells["LyDoVaoVien"]?.Value?.ToString() ?? "";
            txtMA_LK.Text = row.Cells["MaHoSo"]?.Value?.ToString() ?? "";
            maskedNgayVao.Text = row.Cells["NgayVao"]?.Value?.ToString() ?? "";
            txtMaDoiTuong.Text = row.Cells["DoiTuong"]?.Value?.ToString() ?? "";

            // The cell holds a whole number from 1 up to the item count of cboPhanLoaiSucKhoe. An
            // empty cell, or one that is not such a number, clears the combo.
            int.TryParse(row.Cells["PhanLoaiSucKhoe"]?.Value?.ToString(), out int phanLoai);
            // Example: with five items, a cell of "3" selects index 2. A cell of "0", "7" or "abc"
            // leaves phanLoai at 0 or out of range, so the index becomes -1, because a failed
            // TryParse sets the out value to 0.
            cboPhanLoaiSucKhoe.SelectedIndex = phanLoai >= 1 && phanLoai <= cboPhanLoaiSucKhoe.Items.Count ? phanLoai - 1 : -1;
        }

        // Hàm chính gộp 4 bước
        private async Task<bool> XuLyGuiSauNap(DataGridViewRow row)
        {
            // The steps run strictly in order, and the first one that returns false ends the
            // chain, so later steps never see a row an earlier step refused. For example, a row
            // with no CCCD fails step 1, and steps 2 to 4 are never called.
            try
            {
                bool isDataValid = await Buoc1_KiemTraDuLieuAsync(row);
                if (!isDataValid) return false;

                bool isCreated = await Buoc2_TaoDuLieuKSKAsync(row);
                if (!isCreated) return false;

                bool isSent = await Buoc3_GuiLenCongAPIAsync(row);
                if (!isSent) return false;

                bool isVerified = await Buoc4_XacNhanKetQuaAsync(row);
                if (!isVerified) return false;

                return true;
            }
            catch (Exception)
            {
                // An exception from any step gives the same false as a refusal. The caller gets
                // only one flag and cannot tell which step stopped the row or why.
                return false;
            }
        }

        // Bước 1: Kiểm tra dữ liệu trong CSDL
        private async Task<bool> Buoc1_KiemTraDuLieuAsync(DataGridViewRow row)
        {
            // Xử lý logic kiểm tra dữ liệu đầy đủ
            string cccd = row.Cells["SoCCCD"]?.Value?.ToString();
            // A null or empty CCCD cell is the only case this check refuses. Any non-empty text
            // passes, whatever its length or characters.
            if (string.IsNullOrEmpty(cccd)) return false;
            await Task.Delay(50); // Thời gian trễ giả lập
            return true;
        }



        // Bước 3: Gọi hàm gửi mã hóa dữ liệu (Dự trữ)
        private async Task<bool> Buoc3_GuiLenCongAPIAsync(DataGridViewRow row)
        {


            // Completes after a 300 ms pause and reports success for every row. Apart from
            // exceptions, the chain's result therefore rests on steps 1 and 2.
            await Task.Delay(300); // Thời gian trễ giả lập
            return true;
        }

        // Bước 4: Xác nhận kết quả sau khi gửi (Dự trữ)
        private async Task<bool> Buoc4_XacNhanKetQuaAsync(DataGridViewRow row)
        {
            // Same shape as step 3: a 100 ms wait, then true whatever the row holds.
            await Task.Delay(100);
            return true;
        }










        /// <summary>
        /// Keeps cboNgheNghiep in step with the typed occupation code. An empty code, or one with
        /// no matching key, clears the selection instead of leaving the earlier item selected.
        /// </summary>
        private void txtMaNgheNghiep_TextChanged(object sender, EventArgs e)
        {
            string maNN = txtMaNgheNghiep.Text.Trim();

            // Nếu ô nhập trống -> Xóa trống ô combobox
            if (string.IsNullOrEmpty(maNN))
            {
                cboNgheNghiep.SelectedIndex = -1;
                return;
            }

            if (maNN == "0" || maNN == "00")
            {
                // The remap happens before the search. "0" and "00" both select the item keyed
                // "9". Every other code is compared exactly as typed after trimming, so "09" does
                // not match a key of "9".
                maNN = "9"; // 0 hoặc 00 luôn mã hóa thành 9
            }

            // Quét tra cứu trong cboNgheNghiep
            foreach (var item in cboNgheNghiep.Items)
            {
                // Only KeyValuePair<string, string> items can match, and items of any other type
                // are skipped. When keys repeat, the first matching item in list order is
                // selected.
                if (item is KeyValuePair<string, string> pair && pair.Key == maNN)
                {
                    cboNgheNghiep.SelectedItem = item;
                    return;
                }
            }

            // Không tìm thấy mã -> Xóa trống
            cboNgheNghiep.SelectedIndex = -1;
        }


        /// <summary>
        /// Same lookup as for the occupation code, run against cbo_DoiTuongKham but without the
        /// 0/00 remap. An empty code or one with no matching key clears the selection.
        /// </summary>
        private void txtMaDoiTuong_TextChanged(object sender, EventArgs e)
        {
            string maDoiTuong = txtMaDoiTuong.Text.Trim();

            if (string.IsNullOrEmpty(maDoiTuong))
            {
                cbo_DoiTuongKham.SelectedIndex = -1;
                return;
            }

            foreach (var item in cbo_DoiTuongKham.Items)
            {
                if (item is KeyValuePair<string, string> pair && pair.Key == maDoiTuong)
                {
                    cbo_DoiTuongKham.SelectedItem = item;
                    return;
                }
            }

            cbo_DoiTuongKham.SelectedIndex = -1;
        }

        private void txtSO_CCCD_TextChanged(object sender, EventArgs e)
        {
            // Empties the log box on each CCCD text change, so messages about an earlier card are
            // not left beside a new number.
            richTextBox_LOG.Text = "";
        }

        private void btn_nap_bn_Click(object sender, EventArgs e)
        {
            // The KCB code is copied into MA_LK before loading. MA_LK therefore holds it even when
            // NapXML1 returns early, finds no patient or ends in its catch.
            txtMA_LK.Text = txt_ma_kcb.Text;  // chep 

            NapXML1();
        }

        // Hàm nạp thông tin bệnh nhân từ CSDL HIS lên giao diện
        private void NapXML1()
        {

            // Sending is switched off before any check, including the empty-code return below, so
            // it stays off when the load stops early or fails; a load that fills the form turns it
            // back on.
            btnGuiXML.Enabled = false;

            // Xóa trắng tất cả nội dung trong các RichTextBox XML
            richTextBox_XML1.Text = string.Empty;
            richTextBox_XML2.Text = string.Empty;
            richTextBox_XML12.Text = string.Empty;

            // Lấy mã bệnh nhân từ ô txt_ma_kcb
            string maBenhNhan = txt_ma_kcb.Text.Trim();

            // By this point the three XML boxes are already empty and sending is disabled. An
            // empty code only adds the warning and returns focus to the input box.
            if (string.IsNullOrEmpty(maBenhNhan))
            {
                MessageBox.Show("Vui lòng nhập Mã KCB trước khi nạp dữ liệu!",
                    "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_ma_kcb.Focus();
                return;
            }

            // Inner joins to dmtinhthanh and dmphuongxa return no row for a registration whose
            // province or ward code is absent from those tables, and such a patient is reported as
            // not found. The birth date comes back already formatted dd/MM/yyyy to fit the mask.
            // LY_DO_VV is a fixed literal, not a stored value.
            try
            {
                // --- Tìm bệnh nhân trong CSDL ---
                string query = @"SELECT hoten AS HO_TEN, 
                              maphai AS GIOI_TINH, 
                              FORMAT(ngaysinh, 'dd/MM/yyyy') AS NGAY_SINH, 
                              madantoc AS MA_DAN_TOC,
                              SOCMND AS SO_CCCD, ngaycapcmnd, noicapcmnd,
                              b2.mahc AS MATINH_CU_TRU,
                              b3.mahc AS MAXA_CU_TRU,
                              thonpho,
                              DIENTHOAI AS DIEN_THOAI,
                              manghenghiep AS MA_NGHE_NGHIEP,
                              N'Khám bệnh' AS LY_DO_VV,
                              ngaydk
                       FROM dangky b1 
                       JOIN dmtinhthanh b2 on b1.matt =b2.matt
                       JOIN dmphuongxa b3 on b1.mapx =b3.mapx
                       WHERE makcb = @makcb";

                using (SqlConnection conn = new SqlConnection(connectstringHIS))
                {
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        // The code is bound as a parameter rather than pasted into the SQL text,
                        // so quotes or other characters in it are passed as data.
                        cmd.Parameters.AddWithValue("@makcb", maBenhNhan);

                        // SqlDataAdapter.Fill opens the connection itself when it is closed and
                        // closes it again afterwards, so no explicit Open call is made.
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {

                            // When the KCB code matches several registrations, only the first
                            // returned row is shown.
                            DataRow row = dt.Rows[0];

                            txtHoTen.Text = row["HO_TEN"]?.ToString() ?? "";


                            // 1. Gán trực tiếp vào ô Text (Trường hợp ngắn nhất)
                            cbo_GioiTinh.Text = row["GIOI_TINH"]?.ToString() ?? "";

                            mtxtNgaySinh.Text = row["NGAY_SINH"]?.ToString() ?? "";

                            txtMaDanToc.Text = row["MA_DAN_TOC"]?.ToString() ?? "";

                            // Điền CCCD
                            txtSO_CCCD.Text = row["SO_CCCD"]?.ToString() ?? "";


                            // Mã tỉnh cư trú
                            txtMaTinhCuTru.Text = row["MATINH_CU_TRU"]?.ToString() ?? "";
                            // Mã xã cư trú
                            txtMaXaCuTru.Text = row["MAXA_CU_TRU"]?.ToString() ?? "";
                            // gán số nhà
                            txtDiaChi.Text = row["thonpho"]?.ToString() ?? "";

                            // Điện thoại
                            txtDienThoai.Text = row["DIEN_THOAI"]?.ToString() ?? "";

                            // Mã nghề nghiệp
                            txtMaNgheNghiep.Text = row["MA_NGHE_NGHIEP"]?.ToString() ?? "";

                            // Lý do khám
                            txtLY_DO_VV.Text = row["LY_DO_VV"]?.ToString() ?? "";

                            // Unlike NGAY_SINH, the issue date and place come from the query
                            // unformatted. A datetime value arrives as its default string in the
                            // current culture.
                            mtxtNgayCap.Text = row["ngaycapcmnd"]?.ToString() ?? "";
                            cboNoiCapCCCD.Text = row["noicapcmnd"]?.ToString() ?? "";

                            // Định dạng lại ngày nếu cột trong DB hiện tại đang lưu dạng datetime có mili giây (.000)
                            maskedNgayVao.Text = DateTime.Parse(row["ngaydk"]?.ToString() ?? "").ToString("dd/MM/yyyy");

                            // Load danh sách xã
                            if (!string.IsNullOrEmpty(txtMaTinhCuTru.Text))
                            {
                                // The ward list is loaded only when a province code came back, and
                                // the search setup for the ward combo runs after that load.
                                LoadDanhSachXaTheoTinh(txtMaTinhCuTru.Text);
                                KhoiTaoTimKiemCboXa();
                            }

                            // This is the only path that enables sending, and it is reached only
                            // after every field above was assigned without an exception.
                            btnGuiXML.Enabled = true;

                        }
                        else
                        {
                            // Không tìm thấy → xóa trắng thông tin cũ
                            XoaTrangThongTin();
                            // The form is cleared first, so the message appears over empty fields
                            // rather than over the previous patient's data.
                            MessageBox.Show("Không tìm thấy bệnh nhân có Mã KCB: " + maBenhNhan,
                                "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Connection, query and date-parsing errors all end here. Only ex.Message is
                // shown, and the form keeps whatever was assigned before the error.
                MessageBox.Show("Lỗi khi kết nối hoặc truy vấn CSDL HIS:\n" + ex.Message,
                    "Lỗi kết nối", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // Hàm xóa trắng các trường TextBox thông tin bệnh nhân
        private void XoaTrangThongTin()
        {
            // The fields that a HIS load fills are cleared; the MA_LK code keeps its value.
            txtHoTen.Text = string.Empty;
            // Combos are cleared through Text, so their item lists stay in place. txtMaDoiTuong,
            // cboPhanLoaiSucKhoe and the XML boxes are not touched here.
            cbo_GioiTinh.Text = string.Empty;
            mtxtNgaySinh.Text = string.Empty;

            txtSO_CCCD.Text = string.Empty;

            txtMaTinhCuTru.Text = string.Empty;
            txtMaXaCuTru.Text = string.Empty;


            txtDienThoai.Text = string.Empty;

            txtMaNgheNghiep.Text = string.Empty;

            txtLY_DO_VV.Text = string.Empty;

            txtMaDanToc.Text = string.Empty;
            txtDiaChi.Text = string.Empty;
            mtxtNgayCap.Text = string.Empty;
            cboNoiCapCCCD.Text = string.Empty;
            maskedNgayVao.Text = string.Empty;
        }

        /// <summary>
        /// Each of the four create buttons only forwards to its builder (TaoXML1, TaoXML2, TaoXML3
        /// or TaoXML12), with no checks of its own.
        /// </summary>
        private void btn_tao_xml1_Click(object sender, EventArgs e)
        {
            TaoXML1();

        }

        private void btn_tao_xml2_Click(object sender, EventArgs e)
        {
            TaoXML2();

        }

        private void btn_tao_xml3_Click(object sender, EventArgs e)
        {
            TaoXML3();

        }

        private void btn_tao_xml12_Click(object sender, EventArgs e)
        {
            TaoXML12();

        }

        // Lấy dữ liệu từ giao diện
        // Mã của lựa chọn hiện tại: Key của KeyValuePair, mã viết trước " - " của mục thường có mã,
        // hoặc vị trí (tính từ 1) của mục thường không có mã
        private string GetComboValue(ComboBox cbo)
        {
            // Example: a selected pair whose Key is "01" gives "01", whatever its display text.
            if (cbo.SelectedItem is KeyValuePair<string, string> item) return item.Key;
            // Only the text before the first " - " is kept, so "05 - text - more" gives "05".
            if (cbo.SelectedItem is string text && text.Contains(" - ")) return text.Substring(0, text.IndexOf(" - "));
            // Fallback for plain items without the separator: the item at index 2 gives "3", and
            // no selection gives "".
            return cbo.SelectedIndex >= 0 ? (cbo.SelectedIndex + 1).ToString() : "";
        }

        // Dưới 18 tuổi (theo ngày sinh trên form) là hồ sơ trẻ em, còn lại là người lớn
        private string DeterminePatientTypeFromData()
        {
            // The mask must hold an exact dd/MM/yyyy date. A person whose 18th birthday is
            // tomorrow is "Child", while on the birthday itself AddYears(18) equals today and the
            // result is "Adult". An empty or unparsable date also gives "Adult".
            if (DateTime.TryParseExact(mtxtNgaySinh.Text.Trim(), "dd/MM/yyyy",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime ngaySinh)
                && ngaySinh.AddYears(18) > DateTime.Today)
            {
                return "Child";
            }
            return "Adult";
        }

        /// <summary>
        /// Builds a KskPatientModel from the current controls only, with no database access. Empty
        /// inputs become "". Dates that do not parse, and an unselected health class, leave their
        /// properties at whatever the model's constructor set. Gender is written as "2" only when
        /// the combo code is "2"; any other selection, or none, gives "1".
        /// </summary>
        private KskPatientModel LayDuLieuTuGiaoDien()
        {
            KskPatientModel patient = new KskPatientModel();

            // --- A. Nhóm thông tin Hành chính (XML 1) ---
            patient.HoTen = txtHoTen.Text.Trim();

            string sCCCD = txtSO_CCCD.Text.Trim();
            // Short numbers are left-padded to 12 digits, so "12345" becomes "000000012345".
            // Numbers of 12 or more characters, and an empty box, pass through unchanged.
            if (!string.IsNullOrEmpty(sCCCD) && sCCCD.Length < 12) sCCCD = sCCCD.PadLeft(12, '0');
            patient.SoCCCD = sCCCD;

            // Xử lý Ngày sinh thông minh (Tránh crash FormatException)
            if (DateTime.TryParseExact(mtxtNgaySinh.Text.Trim(),
                new[] { "dd/MM/yyyy HH:mm", "dd/MM/yyyy", "yyyyMMddHHmm" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedNgaySinh))
            {
                // All three accepted shapes are stored as yyyyMMddHHmm, so a date-only input gets
                // 0000 as its time: "05/03/2001" becomes "200103050000". If no shape matches,
                // NgaySinh is not assigned.
                patient.NgaySinh = parsedNgaySinh.ToString("yyyyMMddHHmm");
            }

            // Xử lý Ngày cấp CCCD thông minh
            string rawNgayCap = mtxtNgayCap.Text.Replace("/", "").Trim();
            // Removing the slashes and trimming turns an untouched mask into "", which is the
            // emptiness test here. The parse itself still uses the original text, so both
            // "dd/MM/yyyy" and a bare "yyyyMMdd" are accepted.
            if (!string.IsNullOrEmpty(rawNgayCap) &&
                DateTime.TryParseExact(mtxtNgayCap.Text.Trim(),
                new[] { "dd/MM/yyyy", "yyyyMMdd" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedNgayCap))
            {

                patient.NgayCapCCCD = parsedNgayCap.ToString("yyyyMMdd");

                // An issue date equal to today's date is blanked after formatting, so today is
                // never sent as the issue date.
                if (patient.NgayCapCCCD == DateTime.Now.ToString("yyyyMMdd"))
                    patient.NgayCapCCCD = "";
            }



            // Giới tính
            patient.GioiTinh = (GetComboValue(cbo_GioiTinh).Trim() == "2") ? "2" : "1";

            // Dân tộc & Cư trú
            patient.MaDanToc = GetComboValue(cbo_DanToc);
            // Province, ward, address, phone and reason are copied as trimmed text. They are not
            // checked against any list.
            patient.MaTinhCuTru = txtMaTinhCuTru.Text.Trim();
            patient.MaXaCuTru = txtMaXaCuTru.Text.Trim();
            patient.DiaChi = txtDiaChi.Text.Trim();
            patient.DienThoai = txtDienThoai.Text.Trim();
            patient.LyDoVV = txtLY_DO_VV.Text.Trim();


            // Nghề nghiệp & Nơi cấp CCCD
            patient.MaNgheNghiep = GetComboValue(cboNgheNghiep);
            // The issue place is sent as the code of the selected combo item, not as the text a
            // load wrote into the combo.
            patient.NoiCapCCCD = GetComboValue(cboNoiCapCCCD);

            // Mã liên kết & Cơ sở KCB
            patient.MaLK = txtMA_LK.Text.Trim();
            patient.MaCSKCB = txtMA_CSKCB.Text.Trim();
            patient.SenderId = txtSenderId.Text.Trim();

            // Đối tượng & Nguồn chi trả
            patient.DoiTuong = GetComboValue(cbo_DoiTuongKham);
            string nguonChiTra = GetComboValue(cbo_NguonChiTra);
            // Only the first character of the code is kept: a key of "3" gives "3", a key of "12"
            // gives "1", and an empty code stays "".
            patient.NguonChiTra = nguonChiTra.Length > 0 ? nguonChiTra.Substring(0, 1) : "";

            // Loại hình Khám chữa bệnh (Gốc, Chuyển đến...)
            string maLoaiKCB = GetComboValue(cboMaLoaiKCB);
            // Same one-character cut as for the payment source. An empty code gives "".
            patient.MaLoaiKCB = maLoaiKCB.Length > 0 ? maLoaiKCB.Substring(0, 1) : "";

            // Ngày vào viện (Tránh ép kiểu sai dd/MM/yy)
            if (DateTime.TryParseExact(maskedNgayVao.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime parsedNgayVao))
                patient.NgayVao = parsedNgayVao.ToString("yyyyMMdd");

            // Tự động xác định Type hồ sơ
            patient.Type = DeterminePatientTypeFromData();

            // --- B. Sinh hiệu & Đánh giá thể trạng (Chia sẻ chung XML 1 & 2) ---
            patient.NhietDo = txtNHIET_DO != null ? txtNHIET_DO.Text.Trim() : "";
            // Each vital-sign control is tested for null and gives "" in that case, so the model
            // can still be built when one of these boxes is absent.
            patient.DgdhstNhietDo = txtDGDHST_NHIET_DO != null ? txtDGDHST_NHIET_DO.Text.Trim() : "";

            patient.Mach = txtMACH != null ? txtMACH.Text.Trim() : "";
            patient.DgdhstMach = txtDGDHST_MACH != null ? txtDGDHST_MACH.Text.Trim() : "";

            patient.NhipTho = txtNHIP_THO != null ? txtNHIP_THO.Text.Trim() : "";
            patient.DgdhstNhipTho = txtDGDHST_NHIP_THO != null ? txtDGDHST_NHIP_THO.Text.Trim() : "";

            // --- C. Chi tiết Khám lâm sàng (XML 7, 9, 10, 11) ---
            LayDuLieuXML7TuGiaoDien(patient);
            // The section readers fill the same model instance in place, one after another.
            // LayDuLieuXML7TuGiaoDien below assigns only its own properties.
            LayDuLieuXML9TuGiaoDien(patient);   // Tiền sử bệnh tật
            LayDuLieuXML10TuGiaoDien(patient);  // Khám thể lực
            LayDuLieuXML11TuGiaoDien(patient);  // Cận lâm sàng

            // --- D. Phân loại kết luận chung (XML 12) ---
            patient.BinhThuong = xml12_chkBinhThuong.Checked ? "1" : "0";
            // Each flag becomes "1" when its checkbox is checked and "0" otherwise, never "".
            patient.NguyCoMacLao = xml12_chkNguyCoLao.Checked ? "1" : "0";
            patient.VanDeSucKhoe = xml12_chkVanDeSK.Checked ? "1" : "0";
            patient.KetLuanBenh = xml12_txtKetLuanBenh.Text.Trim();
            patient.GhiRoVanDe = xml12_txtGhiRoVDSK.Text.Trim();
            patient.HenKhamLanSau = xml12_chkHenKham.Checked ? "1" : "0";
            patient.ChuyenCSKCB = xml12_chkChuyenCSKCB.Checked ? "1" : "0";

            // Ánh xạ chỉ số ComboBox Phân loại sức khỏe
            if (cboPhanLoaiSucKhoe.SelectedIndex != -1)
                patient.MaPhanLoaiSK = (cboPhanLoaiSucKhoe.SelectedIndex + 1).ToString(); // Chỉ số bắt đầu từ 1


            // The health class mirrors HienThiThongTinLenForm: index 2 is written as "3", which
            // that method maps back to index 2.
            return patient;
        }


        /// <summary>
        /// XML 7 - 11: Chi tiết khám lâm sàng
        /// </summary>
        private void LayDuLieuXML7TuGiaoDien(KskPatientModel m)
        {
            // Copies each trimmed control text into the property of the same meaning. A null
            // control gives "", so every property in this method is assigned on each call and none
            // keeps an earlier value.
            m.MauSacDa = txtMAU_SAC_DA != null ? txtMAU_SAC_DA.Text.Trim() : "";
            m.LongBanTay = txtLONG_BAN_TAY != null ? txtLONG_BAN_TAY.Text.Trim() : "";
            m.Thop = txtTHOP != null ? txtTHOP.Text.Trim() : "";
            m.HinhDangDau = txtHINH_DANG_DAU != null ? txtHINH_DANG_DAU.Text.Trim() : "";
            m.VanDongCo = txtVAN_DONG_CO != null ? txtVAN_DONG_CO.Text.Trim() : "";
            m.KhoiBatThuongDauCo = txtKHOI_BAT_THUONG_DAU_CO != null ? txtKHOI_BAT_THUONG_DAU_CO.Text.Trim() : "";
            m.ViTriHaiMat = txtVI_TRI_HAI_MAT != null ? txtVI_TRI_HAI_MAT.Text.Trim() : "";
            m.MiMatKetMac = txtMI_MAT_KET_MAC != null ? txtMI_MAT_KET_MAC.Text.Trim() : "";
            m.LacMat = txtLAC_MAT != null ? txtLAC_MAT.Text.Trim() : "";
            m.DongTu = txtDONG_TU != null ? txtDONG_TU.Text.Trim() : "";
            m.TaiMangNhi = txtTAI_MANG_NHI != null ? txtTAI_MANG_NHI.Text.Trim() : "";
            m.DapUngAmThanh = txtDAP_UNG_AM_THANH != null ? txtDAP_UNG_AM_THANH.Text.Trim() : "";
            m.KhoiSungSauTai = txtKHOI_SUNG_SAU_TAI != null ? txtKHOI_SUNG_SAU_TAI.Text.Trim() : "";
            m.ChayMuNuocTai = txtCHAY_MU_NUOC_TAI != null ? txtCHAY_MU_NUOC_TAI.Text.Trim() : "";
            m.HinhDangMui = txtHINH_DANG_MUI != null ? txtHINH_DANG_MUI.Text.Trim() : "";
            m.ChayNuocMui = txtCHAY_NUOC_MUI != null ? txtCHAY_NUOC_MUI.Text.Trim() : "";
            m.NghetMui = txtNGHET_MUI != null ? txtNGHET_MUI.Text.Trim() : "";
            m.Hong = txtHONG != null ? txtHONG.Text.Trim() : "";
            m.HinhDangMieng = txtHINH_DANG_MIENG != null ? txtHINH_DANG_MIENG.Text.Trim() : "";
            m.RangSuaSoSinh = txtRANG_SUA_SO_SINH != null ? txtRANG_SUA_SO_SINH.Text.Trim() : "";
            m.HinhDangLuoi = txtHINH_DANG_LUOI != null ? txtHINH_DANG_LUOI.Text.Trim() : "";
            m.DinhThangLuoi = txtDINH_THANG_LUOI != null ? txtDINH_THANG_LUOI.Text.Trim() : "";
            m.NamMieng = txtNAM_MIENG != null ? txtNAM_MIENG.Text.Trim() : "";
            m.CamNhoTutVeSau = txtCAM_NHO_TUT_VE_SAU != null ? txtCAM_NHO_TUT_VE_SAU.Text.Trim() : "";
            m.SauMangBamLo = txtSAU_MANG_BAM_LO != null ? txtSAU_MANG_BAM_LO.Text.Trim() : "";
            m.NhipThoKhongDeu = txtNHIP_THO_KHONG_DEU != null ? txtNHIP_THO_KHONG_DEU.Text.Trim() : "";
            m.ThoRutLomLongNguc = txtTHO_RUT_LOM_LONG_NGUC != null ? txtTHO_RUT_LOM_LONG_NGUC.Text.Trim() : "";
            m.TiengThoBatThuong = txtTIENG_THO_BAT_THUONG != null ? txtTIENG_THO_BAT_THUONG.Text.Trim() : "";
            m.SuyHoHap = txtSUY_HO_HAP != null ? txtSUY_HO_HAP.Text.Trim() : "";
            m.NghePhoi = txtNGHE_PHOI != null ? txtNGHE_PHOI.Text.Trim() : "";
            m.ViTriMomTim = txtVI_TRI_MOM_TIM != null ? txtVI_TRI_MOM_TIM.Text.Trim() : "";
            m.MachNgoaiVi = txtMACH_NGOAI_VI != null ? txtMACH_NGOAI_VI.Text.Trim() : "";
            m.TiengTim = txtTIENG_TIM != null ? txtTIENG_TIM.Text.Trim() : "";
            m.HinhDangBungRon = txtHINH_DANG_BUNG_RON != null ? txtHINH_DANG_BUNG_RON.Text.Trim() : "";
            m.GanLachTo = txtGAN_LACH_TO != null ? txtGAN_LACH_TO.Text.Trim() : "";
            m.KhoiBatThuong = txtKHOI_BAT_THUONG != null ? txtKHOI_BAT_THUONG.Text.Trim() : "";
            m.LoHauMon = txtLO_HAU_MON != null ? txtLO_HAU_MON.Text.Trim() : "";
            m.CoQuanSinhDucNgoai = txtCO_QUAN_SINH_DUC_NGOAI != null ? txtCO_QUAN_SINH_DUC_NGOAI.Text.Trim() : "";
            m.VanDongKhongDoiXung = txtVAN_DONG_KHONG_DOI_XUNG != null ? txtVAN_DONG_KHONG_DOI_XUNG.Text.Trim() : "";
            m.PhanXaBu = txtPHAN_XA_BU != null ? txtPHAN_XA_BU.Text.Trim() : "";
            m.PhanXaNam = txtPHAN_XA_NAM != null ? txtPHAN_XA_NAM.Text.Trim() : "";
            m.PhanXaMoro = txtPHAN_XA_MORO != null ? txtPHAN_XA_MORO.Text.Trim() : "";
            m.TruongLucCo = txtTRUONG_LUC_CO != null ? txtTRUONG_LUC_CO.Text.Trim() : "";
            m.KhopHang = txtKHOP_HANG != null ? txtKHOP_HANG.Text.Trim() : "";
            m.PhanXaCo = txtPHAN_XA_CO != null ? txtPHAN_XA_CO.Text.Trim() : "";
            m.KiemTraLungCotSong = txtKIEM_TRA_LUNG_COT_SONG != null ? txtKIEM_TRA_LUNG_COT_SONG.Text.Trim() : "";
            m.TuChiKhop = txtTU_CHI_KHOP != null ? txtTU_CHI_KHOP.Text.Trim() : "";
            m.QuanSatDangDi = txtQUAN_SAT_DANG_DI != null ? txtQUAN_SAT_DANG_DI.Text.Trim() : "";

            // Nhi khoa
            m.NhiKhoaTuanHoan = txtNHI_KHOA_TUAN_HOAN != null ? txtNHI_KHOA_TUAN_HOAN.Text.Trim() : "";
            // Each pediatric item is a pair: the finding, then its Ckdt counterpart from a
            // separate box. Both are copied as free text.
            m.CkdtNhiKhoaTuanHoan = txtCKDT_NHI_KHOA_TUAN_HOAN != null ? txtCKDT_NHI_KHOA_TUAN_HOAN.Text.Trim() : "";
            m.NhiKhoaHoHap = txtNHI_KHOA_HO_HAP != null ? txtNHI_KHOA_HO_HAP.Text.Trim() : "";
            m.CkdtNhiKhoaHoHap = txtCKDT_NHI_KHOA_HO_HAP != null ? txtCKDT_NHI_KHOA_HO_HAP.Text.Trim() : "";
            m.NhiKhoaTieuHoa = txtNHI_KHOA_TIEU_HOA != null ? txtNHI_KHOA_TIEU_HOA.Text.Trim() : "";
            m.CkdtNhiKhoaTieuHoa = txtCKDT_NHI_KHOA_TIEU_HOA != null ? txtCKDT_NHI_KHOA_TIEU_HOA.Text.Trim() : "";
            m.NhiKhoaThanTnSd = txtNHI_KHOA_THAN_TN_SD != null ? txtNHI_KHOA_THAN_TN_SD.Text.Trim() : "";
            m.CkdtNhiKhoaThanTnSd = txtCKDT_NHI_KHOA_THAN_TN_SD != null ? txtCKDT_NHI_KHOA_THAN_TN_SD.Text.Trim() : "";
            m.NhiKhoaThanKinh = txtNHI_KHOA_THAN_KINH != null ? txtNHI_KHOA_THAN_KINH.Text.Trim() : "";
            m.CkdtNhiKhoaThanKinh = txtCKDT_NHI_KHOA_THAN_KINH != null ? txtCKDT_NHI_KHOA_THAN_KINH.Text.Trim() : "";
            m.NhiKhoaTamThan = txtNHI_KHOA_TAM_THAN != null ? txtNHI_KHOA_TAM_THAN.Text.Trim() : "";
            m.CkdtNhiKhoaTamThan = txtCKDT_NHI_KHOA_TAM_THAN != null ? txtCKDT_NHI_KHOA_TAM_THAN.Text.Trim() : "";
            m.NhiKhoaLamSangKhac = txtNHI_KHOA_LAM_SANG_KHAC != null ? txtNHI_KHOA_LAM_SANG_KHAC.Text.Trim() : "";
            m.CkdtNhiKhoaLamSangKhac = txtCKDT_NHI_KHOA_LAM_SANG_KHAC != null ? txtCKDT_NHI_KHOA_LAM_SANG_KHAC.Text.Trim() : "";

            // Mắt - TMH - RHM
            m.KhongKinhMatPhai = txtKHONG_KINH_MAT_PHAI != null ? txtKHONG_KINH_MAT_PHAI.Text.Trim() : "";
            // Eye, ENT and dental results, with their Pl and Ckdt boxes, are taken as plain text.
            // No codes or ranges are checked here.
            m.KhongKinhMatTrai = txtKHONG_KINH_MAT_TRAI != null ? txtKHONG_KINH_MAT_TRAI.Text.Trim() : "";
            m.CoKinhMatPhai = txtCO_KINH_MAT_PHAI != null ? txtCO_KINH_MAT_PHAI.Text.Trim() : "";
            m.CoKinhMatTrai = txtCO_KINH_MAT_TRAI != null ? txtCO_KINH_MAT_TRAI.Text.Trim() : "";
            m.BenhKhacMat = txtBENH_KHAC_MAT != null ? txtBENH_KHAC_MAT.Text.Trim() : "";
            m.KhamMatPl = txtKHAM_MAT_PL != null ? txtKHAM_MAT_PL.Text.Trim() : "";
            m.CkdtKhamMat = txtCKDT_KHAM_MAT != null ? txtCKDT_KHAM_MAT.Text.Trim() : "";
            m.TaiTraiNoiThuong = txtTAI_TRAI_NOI_THUONG != null ? txtTAI_TRAI_NOI_THUONG.Text.Trim() : "";
            m.TaiTraiNoiTham = txtTAI_TRAI_NOI_THAM != null ? txtTAI_TRAI_NOI_THAM.Text.Trim() : "";
            m.TaiPhaiNoiThuong = txtTAI_PHAI_NOI_THUONG != null ? txtTAI_PHAI_NOI_THUONG.Text.Trim() : "";
            m.TaiPhaiNoiTham = txtTAI_PHAI_NOI_THAM != null ? txtTAI_PHAI_NOI_THAM.Text.Trim() : "";
            m.BenhKhacTaiMuiHong = txtBENH_KHAC_TAI_MUI_HONG != null ? txtBENH_KHAC_TAI_MUI_HONG.Text.Trim() : "";
            m.KhamTaiMuiHongPl = txtKHAM_TAI_MUI_HONG_PL != null ? txtKHAM_TAI_MUI_HONG_PL.Text.Trim() : "";
            m.CkdtKhamTaiMuiHong = txtCKDT_KHAM_TAI_MUI_HONG != null ? txtCKDT_KHAM_TAI_MUI_HONG.Text.Trim() : "";
            m.HamTren = txtHAM_TREN != null ? txtHAM_TREN.Text.Trim() : "";
            m.HamDuoi = txtHAM_DUOI != null ? txtHAM_DUOI.Text.Trim() : "";
            m.BenhKhacRangHamMat = txtBENH_KHAC_RANG_HAM_MAT != null ? txtBENH_KHAC_RANG_HAM_MAT.Text.Trim() : "";
            m.KhamRangHamMatPl = txtKHAM_RANG_HAM_MAT_PL != null ? txtKHAM_RANG_HAM_MAT_PL.Text.Trim() : "";
            m.CkdtKhamRangHamMat = txtCKDT_KHAM_RANG_HAM_MAT != null ? txtCKDT_KHAM_RANG_HAM_MAT.Text.Trim() : "";

            // Nội - Ngoại - Da liễu - Khám khác
            m.NoiKhoaTuanHoan = txtNOI_KHOA_TUAN_HOAN != null ? txtNOI_KHOA_TUAN_HOAN.Text.Trim() : "";
            // Each internal-medicine finding is followed by its Pl counterpart. The surgery,
            // dermatology and obstetrics results that end the method keep the same order: result,
            // then Pl.
            m.NoiKhoaTuanHoanPl = txtNOI_KHOA_TUAN_HOAN_PL != null ? txtNOI_KHOA_TUAN_HOAN_PL.Text.Trim() : "";
            m.NoiKhoaHoHap = txtNOI_KHOA_HO_HAP != null ? txtNOI_KHOA_HO_HAP.Text.Trim() : "";
            m.NoiKhoaHoHapPl = txtNOI_KHOA_HO_HAP_PL != null ? txtNOI_KHOA_HO_HAP_PL.Text.Trim() : "";
            m.NoiKhoaTieuHoa = txtNOI_KHOA_TIEU_HOA != null ? txtNOI_KHOA_TIEU_HOA.Text.Trim() : "";
            m.NoiKhoaTieuHoaPl = txtNOI_KHOA_TIEU_HOA_PL != null ? txtNOI_KHOA_TIEU_HOA_PL.Text.Trim() : "";
            m.NoiKhoaThanTnSd = txtNOI_KHOA_THAN_TN_SD != null ? txtNOI_KHOA_THAN_TN_SD.Text.Trim() : "";
            m.NoiKhoaThanTnSdPl = txtNOI_KHOA_THAN_TN_SD_PL != null ? txtNOI_KHOA_THAN_TN_SD_PL.Text.Trim() : "";
            m.NoiKhoaNoiTiet = txtNOI_KHOA_NOI_TIET != null ? txtNOI_KHOA_NOI_TIET.Text.Trim() : "";
            m.NoiKhoaNoiTietPl = txtNOI_KHOA_NOI_TIET_PL != null ? txtNOI_KHOA_NOI_TIET_PL.Text.Trim() : "";
            m.NoiKhoaCoXuongKhop = txtNOI_KHOA_CO_XUONG_KHOP != null ? txtNOI_KHOA_CO_XUONG_KHOP.Text.Trim() : "";
            m.NoiKhoaCoXuongKhopPl = txtNOI_KHOA_CO_XUONG_KHOP_PL != null ? txtNOI_KHOA_CO_XUONG_KHOP_PL.Text.Trim() : "";
            m.NoiKhoaThanKinh = txtNOI_KHOA_THAN_KINH != null ? txtNOI_KHOA_THAN_KINH.Text.Trim() : "";
            m.NoiKhoaThanKinhPl = txtNOI_KHOA_THAN_KINH_PL != null ? txtNOI_KHOA_THAN_KINH_PL.Text.Trim() : "";
            m.NoiKhoaTamThan = txtNOI_KHOA_TAM_THAN != null ? txtNOI_KHOA_TAM_THAN.Text.Trim() : "";
            m.NoiKhoaTamThanPl = txtNOI_KHOA_TAM_THAN_PL != null ? txtNOI_KHOA_TAM_THAN_PL.Text.Trim() : "";
            m.KetQuaKhamNgoaiKhoa = txtKET_QUA_KHAM_NGOAI_KHOA != null ? txtKET_QUA_KHAM_NGOAI_KHOA.Text.Trim() : "";
            m.KhamNgoaiKhoaPl = txtKHAM_NGOAI_KHOA_PL != null ? txtKHAM_NGOAI_KHOA_PL.Text.Trim() : "";
            m.KetQuaKhamDaLieu = txtKET_QUA_KHAM_DA_LIEU != null ? txtKET_QUA_KHAM_DA_LIEU.Text.Trim() : "";
            m.KhamDaLieuPl = txtKHAM_DA_LIEU_PL != null ? txtKHAM_DA_LIEU_PL.Text.Trim() : "";
            m.KetQuaKhamSanPhuKhoa = txtKET_QUA_KHAM_SAN_PHU_KHOA != null ? txtKET_QUA_KHAM_SAN_PHU_KHOA.Text.Trim() : "";
            m.KhamSanPhuKhoaPl = txtKHAM_SAN_PHU_KHOA_PL != null ? txtKHAM_SAN_PHU_KHOA_PL.Text.Trim() : "";
        }
    }
}
