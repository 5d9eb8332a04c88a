/*
 * Finds one person's row in the XML7 sheet of an in-memory workbook by the ID number typed into
 * txtSO_CCCD, then copies that row's examination columns into the form's text boxes. It reads the
 * DataSet held in the _dsExcelFullRAM field, so that field must already hold the loaded workbook
 * before the method runs. Finding the sheet, the ID column and each value goes through the helpers
 * GetTableByName, GetColNameMatching and GetRowValue, and every value is asked for under an
 * upper-snake spelling and a Pascal-case spelling. Each failure ends early with a log line.
 * ClearControlsXML7 empties the boxes when the sheet, the ID column or the row is missing, but a
 * missing workbook leaves the boxes as they were.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Http;
using ExcelDataReader;
using System.Net.Security;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The method returns nothing: its only effects are the Text of the XML7 boxes and the log.
        /// Outcome by case: an empty ID clears the boxes and writes no log. No workbook writes a
        /// log only. A missing sheet, a missing ID column or no matching row clears the boxes and
        /// writes a log. A match fills the boxes and logs success.
        /// </summary>
        private void HienThiDuLieuXML7TheoCCCD()
        {
            // The typed ID is trimmed of whitespace, then of any leading apostrophes, so "
            // '012345678901 " becomes "012345678901". Trim runs first, so an apostrophe behind a
            // leading space is still removed. A space after the apostrophe, as in "' 0123", would
            // stay.
            string tuKhoaCCCD = txtSO_CCCD.Text.Trim().TrimStart('\'');
            // A blank or whitespace-only entry counts as empty, because the value has already been
            // trimmed. The boxes are cleared so they do not keep showing the previous person's
            // data.
            if (string.IsNullOrEmpty(tuKhoaCCCD)) { ClearControlsXML7(); return; }

            // A DataSet that exists but has no tables is treated the same as no workbook. In both
            // cases the method returns without clearing, so whatever the boxes showed before stays
            // on screen.
            if (_dsExcelFullRAM == null || _dsExcelFullRAM.Tables.Count == 0)
            {
                LogMessage("[XML7 - LỖI]: _dsExcelFullRAM trống hoặc chưa nạp file Excel.");
                return;
            }

            // The sheet is asked for by the name "XML7". A null result is the only signal checked
            // here for a missing sheet.
            DataTable dtXML7 = GetTableByName(_dsExcelFullRAM, "XML7");
            if (dtXML7 == null)
            {
                LogMessage("[XML7 - LỖI]: Không tìm thấy Sheet nào tên là 'XML7' trong RAM.");
                ClearControlsXML7();
                return;
            }

            // Tìm cột khớp nhất cho CCCD
            string colCCCD = GetColNameMatching(dtXML7, "SoCCCD", "SO_CCCD", "CCCD", "MA_DINH_DANH", "SO_CMND");
            // Five header spellings are passed in the order written. GetColNameMatching decides
            // which one is chosen when the sheet has more than one of them. A null or empty result
            // means none matched, and the method stops before reading any row.
            if (string.IsNullOrEmpty(colCCCD))
            {
                LogMessage("[XML7 - LỖI]: Sheet 'XML7' không có các cột tên (SoCCCD, SO_CCCD, CCCD). Hãy kiểm tra lại dòng Header Excel.");
                ClearControlsXML7();
                return;
            }

            // foundRow stays null unless the scan below finds a match, and the null check after
            // the loop picks the branch.
            DataRow foundRow = null;
            // The scan is linear over every row. A sheet of n rows costs up to n string
            // comparisons per lookup, and it runs again each time this method is called.
            foreach (DataRow row in dtXML7.Rows)
            {
                // DBNull cells are skipped, so a row with no ID can never match, not even an empty
                // search key. That case has already returned at the start.
                if (row[colCCCD] != DBNull.Value)
                {
                    // The cell gets the same normalization as the typed key: trim, then drop
                    // leading apostrophes. A cell holding "'012345678901" and a typed
                    // "012345678901" therefore compare equal.
                    string val = row[colCCCD].ToString().Trim().TrimStart('\'');
                    // The comparison is ordinal, with no culture rules, and ignores case. Case
                    // only matters for letters, so an ID of digits alone compares exactly.
                    if (string.Equals(val, tuKhoaCCCD, StringComparison.OrdinalIgnoreCase))
                    {
                        // The first matching row wins, and the break stops the scan. If two rows
                        // share an ID, only the upper one is ever shown.
                        foundRow = row;
                        break;
                    }
                }
            }

            // Each box below has its Text replaced outright, not added to. A column that
            // GetRowValue cannot find is shown as whatever GetRowValue returns for it.
            if (foundRow != null)
            {
                // Gán dữ liệu theo danh sách các cột gốc từ sheet XML7
                if (this.txtMAU_SAC_DA != null) this.txtMAU_SAC_DA.Text = GetRowValue(foundRow, "MAU_SAC_DA", "MauSacDa");
                if (this.txtLONG_BAN_TAY != null) this.txtLONG_BAN_TAY.Text = GetRowValue(foundRow, "LONG_BAN_TAY", "LongBanTay");
                if (this.txtTHOP != null) this.txtTHOP.Text = GetRowValue(foundRow, "THOP", "Thop");
                if (this.txtHINH_DANG_DAU != null) this.txtHINH_DANG_DAU.Text = GetRowValue(foundRow, "HINH_DANG_DAU", "HinhDangDau");
                if (this.txtVAN_DONG_CO != null) this.txtVAN_DONG_CO.Text = GetRowValue(foundRow, "VAN_DONG_CO", "VanDongCo");
                if (this.txtKHOI_BAT_THUONG_DAU_CO != null) this.txtKHOI_BAT_THUONG_DAU_CO.Text = GetRowValue(foundRow, "KHOI_BAT_THUONG_DAU_CO", "KhoiBatThuongDauCo");
                if (this.txtVI_TRI_HAI_MAT != null) this.txtVI_TRI_HAI_MAT.Text = GetRowValue(foundRow, "VI_TRI_HAI_MAT", "ViTriHaiMat");
                if (this.txtMI_MAT_KET_MAC != null) this.txtMI_MAT_KET_MAC.Text = GetRowValue(foundRow, "MI_MAT_KET_MAC", "MiMatKetMac");
                if (this.txtLAC_MAT != null) this.txtLAC_MAT.Text = GetRowValue(foundRow, "LAC_MAT", "LacMat");
                // The lines run in a fixed order, one column per box, except for the two shared
                // boxes further down. Adding a field means adding one more guarded line here with
                // both of its header spellings.
                if (this.txtDONG_TU != null) this.txtDONG_TU.Text = GetRowValue(foundRow, "DONG_TU", "DongTu");
                if (this.txtTAI_MANG_NHI != null) this.txtTAI_MANG_NHI.Text = GetRowValue(foundRow, "TAI_MANG_NHI", "TaiMangNhi");
                if (this.txtDAP_UNG_AM_THANH != null) this.txtDAP_UNG_AM_THANH.Text = GetRowValue(foundRow, "DAP_UNG_AM_THANH", "DapUngAmThanh");
                if (this.txtKHOI_SUNG_SAU_TAI != null) this.txtKHOI_SUNG_SAU_TAI.Text = GetRowValue(foundRow, "KHOI_SUNG_SAU_TAI", "KhoiSungSauTai");
                if (this.txtCHAY_MU_NUOC_TAI != null) this.txtCHAY_MU_NUOC_TAI.Text = GetRowValue(foundRow, "CHAY_MU_NUOC_TAI", "ChayMuNuocTai");
                if (this.txtHINH_DANG_MUI != null) this.txtHINH_DANG_MUI.Text = GetRowValue(foundRow, "HINH_DANG_MUI", "HinhDangMui");
                if (this.txtCHAY_NUOC_MUI != null) this.txtCHAY_NUOC_MUI.Text = GetRowValue(foundRow, "CHAY_NUOC_MUI", "ChayNuocMui");
                if (this.txtNGHET_MUI != null) this.txtNGHET_MUI.Text = GetRowValue(foundRow, "NGHET_MUI", "NghetMui");
                if (this.txtHONG != null) this.txtHONG.Text = GetRowValue(foundRow, "HONG", "Hong");
                if (this.txtHINH_DANG_MIENG != null) this.txtHINH_DANG_MIENG.Text = GetRowValue(foundRow, "HINH_DANG_MIENG", "HinhDangMieng");
                if (this.txtRANG_SUA_SO_SINH != null) this.txtRANG_SUA_SO_SINH.Text = GetRowValue(foundRow, "RANG_SUA_SO_SINH", "RangSuaSoSinh");
                if (this.txtHINH_DANG_LUOI != null) this.txtHINH_DANG_LUOI.Text = GetRowValue(foundRow, "HINH_DANG_LUOI", "HinhDangLuoi");
                if (this.txtDINH_THANG_LUOI != null) this.txtDINH_THANG_LUOI.Text = GetRowValue(foundRow, "DINH_THANG_LUOI", "DinhThangLuoi");
                if (this.txtNAM_MIENG != null) this.txtNAM_MIENG.Text = GetRowValue(foundRow, "NAM_MIENG", "NamMieng");
                if (this.txtCAM_NHO_TUT_VE_SAU != null) this.txtCAM_NHO_TUT_VE_SAU.Text = GetRowValue(foundRow, "CAM_NHO_TUT_VE_SAU", "CamNhoTutVeSau");
                if (this.txtSAU_MANG_BAM_LO != null) this.txtSAU_MANG_BAM_LO.Text = GetRowValue(foundRow, "SAU_MANG_BAM_LO", "SauMangBamLo");
                // These breathing and heart lines follow the same pattern: one column, read under
                // two spellings, into a box of the same name.
                if (this.txtNHIP_THO_KHONG_DEU != null) this.txtNHIP_THO_KHONG_DEU.Text = GetRowValue(foundRow, "NHIP_THO_KHONG_DEU", "NhipThoKhongDeu");
                if (this.txtTHO_RUT_LOM_LONG_NGUC != null) this.txtTHO_RUT_LOM_LONG_NGUC.Text = GetRowValue(foundRow, "THO_RUT_LOM_LONG_NGUC", "ThoRutLomLongNguc");
                if (this.txtTIENG_THO_BAT_THUONG != null) this.txtTIENG_THO_BAT_THUONG.Text = GetRowValue(foundRow, "TIENG_THO_BAT_THUONG", "TiengThoBatThuong");
                if (this.txtSUY_HO_HAP != null) this.txtSUY_HO_HAP.Text = GetRowValue(foundRow, "SUY_HO_HAP", "SuyHoHap");
                if (this.txtNGHE_PHOI != null) this.txtNGHE_PHOI.Text = GetRowValue(foundRow, "NGHE_PHOI", "NghePhoi");
                if (this.txtVI_TRI_MOM_TIM != null) this.txtVI_TRI_MOM_TIM.Text = GetRowValue(foundRow, "VI_TRI_MOM_TIM", "ViTriMomTim");
                if (this.txtMACH_NGOAI_VI != null) this.txtMACH_NGOAI_VI.Text = GetRowValue(foundRow, "MACH_NGOAI_VI", "MachNgoaiVi");
                if (this.txtTIENG_TIM != null) this.txtTIENG_TIM.Text = GetRowValue(foundRow, "TIENG_TIM", "TiengTim");
                if (this.txtHINH_DANG_BUNG_RON != null) this.txtHINH_DANG_BUNG_RON.Text = GetRowValue(foundRow, "HINH_DANG_BUNG_RON", "HinhDangBungRon");
                if (this.txtGAN_LACH_TO != null) this.txtGAN_LACH_TO.Text = GetRowValue(foundRow, "GAN_LACH_TO", "GanLachTo");
                if (this.txtKHOI_BAT_THUONG != null) this.txtKHOI_BAT_THUONG.Text = GetRowValue(foundRow, "KHOI_BAT_THUONG", "KhoiBatThuong");
                if (this.txtLO_HAU_MON != null) this.txtLO_HAU_MON.Text = GetRowValue(foundRow, "LO_HAU_MON", "LoHauMon");
                if (this.txtCO_QUAN_SINH_DUC_NGOAI != null) this.txtCO_QUAN_SINH_DUC_NGOAI.Text = GetRowValue(foundRow, "CO_QUAN_SINH_DUC_NGOAI", "CoQuanSinhDucNgoai");
                if (this.txtVAN_DONG_KHONG_DOI_XUNG != null) this.txtVAN_DONG_KHONG_DOI_XUNG.Text = GetRowValue(foundRow, "VAN_DONG_KHONG_DOI_XUNG", "VanDongKhongDoiXung");
                if (this.txtPHAN_XA_BU != null) this.txtPHAN_XA_BU.Text = GetRowValue(foundRow, "PHAN_XA_BU", "PhanXaBu");
                if (this.txtPHAN_XA_NAM != null) this.txtPHAN_XA_NAM.Text = GetRowValue(foundRow, "PHAN_XA_NAM", "PhanXaNam");
                if (this.txtPHAN_XA_MORO != null) this.txtPHAN_XA_MORO.Text = GetRowValue(foundRow, "PHAN_XA_MORO", "PhanXaMoro");
                // The muscle, joint and walking results are also copied one to one. A header that
                // is spelled some other way in the sheet reaches its box only if GetRowValue
                // resolves that spelling.
                if (this.txtTRUONG_LUC_CO != null) this.txtTRUONG_LUC_CO.Text = GetRowValue(foundRow, "TRUONG_LUC_CO", "TruongLucCo");
                if (this.txtKHOP_HANG != null) this.txtKHOP_HANG.Text = GetRowValue(foundRow, "KHOP_HANG", "KhopHang");
                if (this.txtPHAN_XA_CO != null) this.txtPHAN_XA_CO.Text = GetRowValue(foundRow, "PHAN_XA_CO", "PhanXaCo");
                if (this.txtKIEM_TRA_LUNG_COT_SONG != null) this.txtKIEM_TRA_LUNG_COT_SONG.Text = GetRowValue(foundRow, "KIEM_TRA_LUNG_COT_SONG", "KiemTraLungCotSong");
                if (this.txtTU_CHI_KHOP != null) this.txtTU_CHI_KHOP.Text = GetRowValue(foundRow, "TU_CHI_KHOP", "TuChiKhop");
                if (this.txtQUAN_SAT_DANG_DI != null) this.txtQUAN_SAT_DANG_DI.Text = GetRowValue(foundRow, "QUAN_SAT_DANG_DI", "QuanSatDangDi");
                // Each NHI_KHOA_ column is paired with a CKDT_NHI_KHOA_ column of the same suffix,
                // and each of the pair goes to its own box.
                if (this.txtNHI_KHOA_TUAN_HOAN != null) this.txtNHI_KHOA_TUAN_HOAN.Text = GetRowValue(foundRow, "NHI_KHOA_TUAN_HOAN", "NhiKhoaTuanHoan");
                if (this.txtCKDT_NHI_KHOA_TUAN_HOAN != null) this.txtCKDT_NHI_KHOA_TUAN_HOAN.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_TUAN_HOAN", "CkdtNhiKhoaTuanHoan");
                if (this.txtNHI_KHOA_HO_HAP != null) this.txtNHI_KHOA_HO_HAP.Text = GetRowValue(foundRow, "NHI_KHOA_HO_HAP", "NhiKhoaHoHap");
                if (this.txtCKDT_NHI_KHOA_HO_HAP != null) this.txtCKDT_NHI_KHOA_HO_HAP.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_HO_HAP", "CkdtNhiKhoaHoHap");
                if (this.txtNHI_KHOA_TIEU_HOA != null) this.txtNHI_KHOA_TIEU_HOA.Text = GetRowValue(foundRow, "NHI_KHOA_TIEU_HOA", "NhiKhoaTieuHoa");
                if (this.txtCKDT_NHI_KHOA_TIEU_HOA != null) this.txtCKDT_NHI_KHOA_TIEU_HOA.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_TIEU_HOA", "CkdtNhiKhoaTieuHoa");
                if (this.txtNHI_KHOA_THAN_TN_SD != null) this.txtNHI_KHOA_THAN_TN_SD.Text = GetRowValue(foundRow, "NHI_KHOA_THAN_TN_SD", "NhiKhoaThanTnSd");
                if (this.txtCKDT_NHI_KHOA_THAN_TN_SD != null) this.txtCKDT_NHI_KHOA_THAN_TN_SD.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_THAN_TN_SD", "CkdtNhiKhoaThanTnSd");
                if (this.txtNHI_KHOA_THAN_KINH != null) this.txtNHI_KHOA_THAN_KINH.Text = GetRowValue(foundRow, "NHI_KHOA_THAN_KINH", "NhiKhoaThanKinh");
                if (this.txtCKDT_NHI_KHOA_THAN_KINH != null) this.txtCKDT_NHI_KHOA_THAN_KINH.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_THAN_KINH", "CkdtNhiKhoaThanKinh");
                if (this.txtNHI_KHOA_TAM_THAN != null) this.txtNHI_KHOA_TAM_THAN.Text = GetRowValue(foundRow, "NHI_KHOA_TAM_THAN", "NhiKhoaTamThan");
                if (this.txtCKDT_NHI_KHOA_TAM_THAN != null) this.txtCKDT_NHI_KHOA_TAM_THAN.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_TAM_THAN", "CkdtNhiKhoaTamThan");
                if (this.txtNHI_KHOA_LAM_SANG_KHAC != null) this.txtNHI_KHOA_LAM_SANG_KHAC.Text = GetRowValue(foundRow, "NHI_KHOA_LAM_SANG_KHAC", "NhiKhoaLamSangKhac");
                if (this.txtCKDT_NHI_KHOA_LAM_SANG_KHAC != null) this.txtCKDT_NHI_KHOA_LAM_SANG_KHAC.Text = GetRowValue(foundRow, "CKDT_NHI_KHOA_LAM_SANG_KHAC", "CkdtNhiKhoaLamSangKhac");
                // The four eye columns, without and with glasses for the right and left eye, are
                // kept in separate boxes. The right/left order in the column names must match the
                // box names when new ones are added.
                if (this.txtKHONG_KINH_MAT_PHAI != null) this.txtKHONG_KINH_MAT_PHAI.Text = GetRowValue(foundRow, "KHONG_KINH_MAT_PHAI", "KhongKinhMatPhai");
                if (this.txtKHONG_KINH_MAT_TRAI != null) this.txtKHONG_KINH_MAT_TRAI.Text = GetRowValue(foundRow, "KHONG_KINH_MAT_TRAI", "KhongKinhMatTrai");
                if (this.txtCO_KINH_MAT_PHAI != null) this.txtCO_KINH_MAT_PHAI.Text = GetRowValue(foundRow, "CO_KINH_MAT_PHAI", "CoKinhMatPhai");
                if (this.txtCO_KINH_MAT_TRAI != null) this.txtCO_KINH_MAT_TRAI.Text = GetRowValue(foundRow, "CO_KINH_MAT_TRAI", "CoKinhMatTrai");
                if (this.txtBENH_KHAC_MAT != null) this.txtBENH_KHAC_MAT.Text = GetRowValue(foundRow, "BENH_KHAC_MAT", "BenhKhacMat");
                if (this.txtKHAM_MAT_PL != null) this.txtKHAM_MAT_PL.Text = GetRowValue(foundRow, "KHAM_MAT_PL", "KhamMatPl");
                if (this.txtCKDT_KHAM_MAT != null) this.txtCKDT_KHAM_MAT.Text = GetRowValue(foundRow, "CKDT_KHAM_MAT", "CkdtKhamMat");
                // The ear columns are split by side and by test type, one box for each of the four
                // combinations.
                if (this.txtTAI_TRAI_NOI_THUONG != null) this.txtTAI_TRAI_NOI_THUONG.Text = GetRowValue(foundRow, "TAI_TRAI_NOI_THUONG", "TaiTraiNoiThuong");
                if (this.txtTAI_TRAI_NOI_THAM != null) this.txtTAI_TRAI_NOI_THAM.Text = GetRowValue(foundRow, "TAI_TRAI_NOI_THAM", "TaiTraiNoiTham");
                if (this.txtTAI_PHAI_NOI_THUONG != null) this.txtTAI_PHAI_NOI_THUONG.Text = GetRowValue(foundRow, "TAI_PHAI_NOI_THUONG", "TaiPhaiNoiThuong");
                if (this.txtTAI_PHAI_NOI_THAM != null) this.txtTAI_PHAI_NOI_THAM.Text = GetRowValue(foundRow, "TAI_PHAI_NOI_THAM", "TaiPhaiNoiTham");
                // One box shows both the ENT (and below, the dental) disease columns: the second line
                // falls back to the first column, so a value held only there is not overwritten.
                if (this.txtBENH_KHAC_TAI_MUI_HONG != null) this.txtBENH_KHAC_TAI_MUI_HONG.Text = GetRowValue(foundRow, "BENH_TAI_MUI_HONG", "BenhTaiMuiHong");
                // This line must stay after the one above it. It is the later write to the same
                // box, so its result is what the box finally shows.
                if (this.txtBENH_KHAC_TAI_MUI_HONG != null) this.txtBENH_KHAC_TAI_MUI_HONG.Text = GetRowValue(foundRow, "BENH_KHAC_TAI_MUI_HONG", "BenhKhacTaiMuiHong", "BENH_TAI_MUI_HONG", "BenhTaiMuiHong");
                // The ENT classification and its CKDT_ column go to separate boxes, and neither of
                // them takes part in the shared-box pair above.
                if (this.txtKHAM_TAI_MUI_HONG_PL != null) this.txtKHAM_TAI_MUI_HONG_PL.Text = GetRowValue(foundRow, "KHAM_TAI_MUI_HONG_PL", "KhamTaiMuiHongPl");
                if (this.txtCKDT_KHAM_TAI_MUI_HONG != null) this.txtCKDT_KHAM_TAI_MUI_HONG.Text = GetRowValue(foundRow, "CKDT_KHAM_TAI_MUI_HONG", "CkdtKhamTaiMuiHong");
                // The upper and lower jaw are read one column each, with no fallback spelling
                // beyond the Pascal-case one.
                if (this.txtHAM_TREN != null) this.txtHAM_TREN.Text = GetRowValue(foundRow, "HAM_TREN", "HamTren");
                if (this.txtHAM_DUOI != null) this.txtHAM_DUOI.Text = GetRowValue(foundRow, "HAM_DUOI", "HamDuoi");
                if (this.txtBENH_KHAC_RANG_HAM_MAT != null) this.txtBENH_KHAC_RANG_HAM_MAT.Text = GetRowValue(foundRow, "BENH_RANG_HAM_MAT", "BenhRangHamMat");
                // As with the ENT pair, this second write to txtBENH_KHAC_RANG_HAM_MAT must come
                // after the first one, because the last assignment decides the shown text.
                if (this.txtBENH_KHAC_RANG_HAM_MAT != null) this.txtBENH_KHAC_RANG_HAM_MAT.Text = GetRowValue(foundRow, "BENH_KHAC_RANG_HAM_MAT", "BenhKhacRangHamMat", "BENH_RANG_HAM_MAT", "BenhRangHamMat");
                if (this.txtKHAM_RANG_HAM_MAT_PL != null) this.txtKHAM_RANG_HAM_MAT_PL.Text = GetRowValue(foundRow, "KHAM_RANG_HAM_MAT_PL", "KhamRangHamMatPl");
                if (this.txtCKDT_KHAM_RANG_HAM_MAT != null) this.txtCKDT_KHAM_RANG_HAM_MAT.Text = GetRowValue(foundRow, "CKDT_KHAM_RANG_HAM_MAT", "CkdtKhamRangHamMat");
                // The internal-medicine groups come as pairs: a plain column and a _PL column.
                // Each half is written to its own box, so one can be filled while the other is
                // empty.
                if (this.txtNOI_KHOA_TUAN_HOAN != null) this.txtNOI_KHOA_TUAN_HOAN.Text = GetRowValue(foundRow, "NOI_KHOA_TUAN_HOAN", "NoiKhoaTuanHoan");
                if (this.txtNOI_KHOA_TUAN_HOAN_PL != null) this.txtNOI_KHOA_TUAN_HOAN_PL.Text = GetRowValue(foundRow, "NOI_KHOA_TUAN_HOAN_PL", "NoiKhoaTuanHoanPl");
                if (this.txtNOI_KHOA_HO_HAP != null) this.txtNOI_KHOA_HO_HAP.Text = GetRowValue(foundRow, "NOI_KHOA_HO_HAP", "NoiKhoaHoHap");
                if (this.txtNOI_KHOA_HO_HAP_PL != null) this.txtNOI_KHOA_HO_HAP_PL.Text = GetRowValue(foundRow, "NOI_KHOA_HO_HAP_PL", "NoiKhoaHoHapPl");
                if (this.txtNOI_KHOA_TIEU_HOA != null) this.txtNOI_KHOA_TIEU_HOA.Text = GetRowValue(foundRow, "NOI_KHOA_TIEU_HOA", "NoiKhoaTieuHoa");
                if (this.txtNOI_KHOA_TIEU_HOA_PL != null) this.txtNOI_KHOA_TIEU_HOA_PL.Text = GetRowValue(foundRow, "NOI_KHOA_TIEU_HOA_PL", "NoiKhoaTieuHoaPl");
                if (this.txtNOI_KHOA_THAN_TN_SD != null) this.txtNOI_KHOA_THAN_TN_SD.Text = GetRowValue(foundRow, "NOI_KHOA_THAN_TN_SD", "NoiKhoaThanTnSd");
                if (this.txtNOI_KHOA_THAN_TN_SD_PL != null) this.txtNOI_KHOA_THAN_TN_SD_PL.Text = GetRowValue(foundRow, "NOI_KHOA_THAN_TN_SD_PL", "NoiKhoaThanTnSdPl");
                if (this.txtNOI_KHOA_NOI_TIET != null) this.txtNOI_KHOA_NOI_TIET.Text = GetRowValue(foundRow, "NOI_KHOA_NOI_TIET", "NoiKhoaNoiTiet");
                if (this.txtNOI_KHOA_NOI_TIET_PL != null) this.txtNOI_KHOA_NOI_TIET_PL.Text = GetRowValue(foundRow, "NOI_KHOA_NOI_TIET_PL", "NoiKhoaNoiTietPl");
                if (this.txtNOI_KHOA_CO_XUONG_KHOP != null) this.txtNOI_KHOA_CO_XUONG_KHOP.Text = GetRowValue(foundRow, "NOI_KHOA_CO_XUONG_KHOP", "NoiKhoaCoXuongKhop");
                if (this.txtNOI_KHOA_CO_XUONG_KHOP_PL != null) this.txtNOI_KHOA_CO_XUONG_KHOP_PL.Text = GetRowValue(foundRow, "NOI_KHOA_CO_XUONG_KHOP_PL", "NoiKhoaCoXuongKhopPl");
                if (this.txtNOI_KHOA_THAN_KINH != null) this.txtNOI_KHOA_THAN_KINH.Text = GetRowValue(foundRow, "NOI_KHOA_THAN_KINH", "NoiKhoaThanKinh");
                if (this.txtNOI_KHOA_THAN_KINH_PL != null) this.txtNOI_KHOA_THAN_KINH_PL.Text = GetRowValue(foundRow, "NOI_KHOA_THAN_KINH_PL", "NoiKhoaThanKinhPl");
                if (this.txtNOI_KHOA_TAM_THAN != null) this.txtNOI_KHOA_TAM_THAN.Text = GetRowValue(foundRow, "NOI_KHOA_TAM_THAN", "NoiKhoaTamThan");
                if (this.txtNOI_KHOA_TAM_THAN_PL != null) this.txtNOI_KHOA_TAM_THAN_PL.Text = GetRowValue(foundRow, "NOI_KHOA_TAM_THAN_PL", "NoiKhoaTamThanPl");
                // The surgery, dermatology and obstetrics groups follow the same pair layout, with
                // a KET_QUA_ result column and a _PL column for each.
                if (this.txtKET_QUA_KHAM_NGOAI_KHOA != null) this.txtKET_QUA_KHAM_NGOAI_KHOA.Text = GetRowValue(foundRow, "KET_QUA_KHAM_NGOAI_KHOA", "KetQuaKhamNgoaiKhoa");
                if (this.txtKHAM_NGOAI_KHOA_PL != null) this.txtKHAM_NGOAI_KHOA_PL.Text = GetRowValue(foundRow, "KHAM_NGOAI_KHOA_PL", "KhamNgoaiKhoaPl");
                if (this.txtKET_QUA_KHAM_DA_LIEU != null) this.txtKET_QUA_KHAM_DA_LIEU.Text = GetRowValue(foundRow, "KET_QUA_KHAM_DA_LIEU", "KetQuaKhamDaLieu");
                if (this.txtKHAM_DA_LIEU_PL != null) this.txtKHAM_DA_LIEU_PL.Text = GetRowValue(foundRow, "KHAM_DA_LIEU_PL", "KhamDaLieuPl");
                if (this.txtKET_QUA_KHAM_SAN_PHU_KHOA != null) this.txtKET_QUA_KHAM_SAN_PHU_KHOA.Text = GetRowValue(foundRow, "KET_QUA_KHAM_SAN_PHU_KHOA", "KetQuaKhamSanPhuKhoa");
                if (this.txtKHAM_SAN_PHU_KHOA_PL != null) this.txtKHAM_SAN_PHU_KHOA_PL.Text = GetRowValue(foundRow, "KHAM_SAN_PHU_KHOA_PL", "KhamSanPhuKhoaPl");

                // The success line is logged only after every box has been written, and it records
                // the normalized key rather than the raw text typed by the user.
                LogMessage($"[XML7 - THÀNH CÔNG]: Đã lấy xong XML7 cho CCCD: {tuKhoaCCCD}");
            }
            else
            {
                // A miss clears every XML7 box first, so the previous person's values are not left
                // beside a new ID. The log then records the normalized key that was searched for.
                ClearControlsXML7();
                LogMessage($"[XML7 - KHÔNG THẤY]: Không tìm thấy dòng nào có CCCD = '{tuKhoaCCCD}' trong Sheet XML7.");
            }
        }
    }
}
