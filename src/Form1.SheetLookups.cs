/*
 * Looks up one patient by citizen ID in the XML9 and XML10 sheets of an Excel workbook held in
 * _dsExcelFullRAM and copies the matching row's cells into the form's text boxes, clearing those
 * boxes when nothing matches. Each lookup goes through GetTableByName to find the sheet,
 * GetColNameMatching to find the ID column under any of several header spellings, and GetRowValue
 * to read each field. The ClearControls helpers reset the XML3, XML7, XML9 and XML10 box groups,
 * and LayDuLieuXML10TuGiaoDien copies XML10 boxes back into a KskPatientModel. Separate static
 * helpers parse PEM keys and make or check base64 RSA SHA-256 signatures with BouncyCastle.
 */
using ExcelDataReader;
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using System;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace KhamSucKhoeLuuDong
{
public partial class Form1 : Form
{

        /// <summary>
        /// Reads the ID typed in txtSO_CCCD, finds the first XML9 row whose ID column holds the
        /// same value, and fills the medical-history boxes from it; each outcome is written to the
        /// log through LogMessage.
        /// </summary>
        private void HienThiDuLieuXML9TheoCCCD()
        {
            // Trims spaces, then strips every leading apostrophe, the prefix Excel uses to keep a
            // number as text; for example "  '079123 " becomes "079123", so typed and stored IDs
            // compare alike.
            string cccdCanTim = txtSO_CCCD.Text.Trim().TrimStart('\'');
            // An empty ID clears the XML9 boxes so values from a previously shown patient do not
            // stay on screen.
            if (string.IsNullOrEmpty(cccdCanTim))
            {
                ClearControlsXML9();
                return;
            }

            // With no workbook loaded the method logs and returns without clearing, so the boxes
            // keep whatever they held before.
            if (_dsExcelFullRAM == null || _dsExcelFullRAM.Tables.Count == 0)
            {
                LogMessage("[XML9 - LỖI]: _dsExcelFullRAM trống hoặc chưa nạp file Excel.");
                return;
            }

            // The sheet name is matched trimmed and case-insensitively; a null result means the
            // sheet is absent, and the boxes are then cleared.
            DataTable dtXML9 = GetTableByName(_dsExcelFullRAM, "XML9");
            if (dtXML9 == null)
            {
                LogMessage("[XML9 - LỖI]: Không tìm thấy Sheet nào tên là 'XML9' trong RAM.");
                ClearControlsXML9();
                return;
            }

            // Several header spellings are accepted; the winner is the first column in the sheet's
            // own column order that matches any candidate, so a sheet with CCCD before SO_CCCD is
            // searched on CCCD.
            string colCccd = GetColNameMatching(dtXML9, "SoCCCD", "SO_CCCD", "CCCD", "MA_DINH_DANH", "SO_CMND");
            if (string.IsNullOrEmpty(colCccd))
            {
                LogMessage("[XML9 - LỖI]: Sheet 'XML9' không có các cột tên (SoCCCD, SO_CCCD, CCCD). Hãy kiểm tra lại dòng Header Excel.");
                ClearControlsXML9();
                return;
            }

            DataRow foundRow = null;
            // Linear scan that stops at the first matching row, so duplicate IDs resolve to the
            // topmost one; DBNull cells are skipped, and each cell is trimmed and stripped of
            // leading apostrophes the same way as the typed ID before an ordinal, case-insensitive
            // compare.
            foreach (DataRow row in dtXML9.Rows)
            {
                if (row[colCccd] != DBNull.Value)
                {
                    string val = row[colCccd].ToString().Trim().TrimStart('\'');
                    if (string.Equals(val, cccdCanTim, StringComparison.OrdinalIgnoreCase))
                    {
                        foundRow = row;
                        break;
                    }
                }
            }

            // Each box is filled through GetRowValue with an underscored and a PascalCase header;
            // a missing column or DBNull cell yields an empty string, so the box is blanked rather
            // than left holding an older value.
            if (foundRow != null)
            {
                // Bệnh toàn thân
                if (txtXML9_TSGD_MAC_BENH != null) txtXML9_TSGD_MAC_BENH.Text = GetRowValue(foundRow, "TSGD_MAC_BENH", "TsgdMacBenh");
                if (txtTSGD_MA_BENH != null) txtTSGD_MA_BENH.Text = GetRowValue(foundRow, "TSGD_MA_BENH", "TsgdMaBenh");
                if (txtTSBT_BENH_TRONG_5_NAM_QUA != null) txtTSBT_BENH_TRONG_5_NAM_QUA.Text = GetRowValue(foundRow, "TSBT_BENH_TRONG_5_NAM_QUA", "TsbtBenhTrong5NamQua");

                // Mắt tai
                if (txtTSBT_BENH_THAN_KINH != null) txtTSBT_BENH_THAN_KINH.Text = GetRowValue(foundRow, "TSBT_BENH_THAN_KINH", "TsbtBenhThanKinh");
                if (txtTSBT_BENH_MAT != null) txtTSBT_BENH_MAT.Text = GetRowValue(foundRow, "TSBT_BENH_MAT", "TsbtBenhMat");
                if (txtTSBT_BENH_TAI != null) txtTSBT_BENH_TAI.Text = GetRowValue(foundRow, "TSBT_BENH_TAI", "TsbtBenhTai");
                if (txtTSBT_BENH_TIM != null) txtTSBT_BENH_TIM.Text = GetRowValue(foundRow, "TSBT_BENH_TIM", "TsbtBenhTim");
                if (txtTSBT_PHAU_THUAT_TIM != null) txtTSBT_PHAU_THUAT_TIM.Text = GetRowValue(foundRow, "TSBT_PHAU_THUAT_TIM", "TsbtPhauThuatTim");
                if (txtTSBT_TANG_HUYET_AP != null) txtTSBT_TANG_HUYET_AP.Text = GetRowValue(foundRow, "TSBT_TANG_HUYET_AP", "TsbtTangHuyetAp");
                if (txtTSBT_KHO_THO != null) txtTSBT_KHO_THO.Text = GetRowValue(foundRow, "TSBT_KHO_THO", "TsbtKhoTho");
                if (txtTSBT_BENH_PHOI != null) txtTSBT_BENH_PHOI.Text = GetRowValue(foundRow, "TSBT_BENH_PHOI", "TsbtBenhPhoi");
                if (txtTSBT_BENH_THAN != null) txtTSBT_BENH_THAN.Text = GetRowValue(foundRow, "TSBT_BENH_THAN", "TsbtBenhThan");
                if (txtTSBT_NGHIEN_RUOU != null) txtTSBT_NGHIEN_RUOU.Text = GetRowValue(foundRow, "TSBT_NGHIEN_RUOU", "TsbtNghienRuou");
                if (txtTSBT_DAI_THAO_DUONG != null) txtTSBT_DAI_THAO_DUONG.Text = GetRowValue(foundRow, "TSBT_DAI_THAO_DUONG", "TsbtDaiThaoDuong");
                if (txtTSBT_BENH_TAM_THAN != null) txtTSBT_BENH_TAM_THAN.Text = GetRowValue(foundRow, "TSBT_BENH_TAM_THAN", "TsbtBenhTamThan");
                if (txtTSBT_MAT_Y_THUC != null) txtTSBT_MAT_Y_THUC.Text = GetRowValue(foundRow, "TSBT_MAT_Y_THUC", "TsbtMatYThuc");
                if (txtTSBT_NGAT != null) txtTSBT_NGAT.Text = GetRowValue(foundRow, "TSBT_NGAT", "TsbtNgat");
                if (txtTSBT_BENH_TIEU_HOA != null) txtTSBT_BENH_TIEU_HOA.Text = GetRowValue(foundRow, "TSBT_BENH_TIEU_HOA", "TsbtBenhTieuHoa");
                if (txtTSBT_ROI_LOAN_GIAC_NGU != null) txtTSBT_ROI_LOAN_GIAC_NGU.Text = GetRowValue(foundRow, "TSBT_ROI_LOAN_GIAC_NGU", "TsbtRoiLoanGiacNgu");
                if (txtTSBT_TAI_BIEN != null) txtTSBT_TAI_BIEN.Text = GetRowValue(foundRow, "TSBT_TAI_BIEN", "TsbtTaiBien");
                if (txtTSBT_BENH_COT_SONG != null) txtTSBT_BENH_COT_SONG.Text = GetRowValue(foundRow, "TSBT_BENH_COT_SONG", "TsbtBenhCotSong");
                if (txtTSBT_RUOU_THUONG_XUYEN != null) txtTSBT_RUOU_THUONG_XUYEN.Text = GetRowValue(foundRow, "TSBT_RUOU_THUONG_XUYEN", "TsbtRuouThuongXuyen");
                if (txtTSBT_MA_TUY != null) txtTSBT_MA_TUY.Text = GetRowValue(foundRow, "TSBT_MA_TUY", "TsbtMaTuy");
                if (txtTSBT_BENH_KHAC != null) txtTSBT_BENH_KHAC.Text = GetRowValue(foundRow, "TSBT_BENH_KHAC", "TsbtBenhKhac");
                if (txtTSBT_MA_BENH_KHAC != null) txtTSBT_MA_BENH_KHAC.Text = GetRowValue(foundRow, "TSBT_MA_BENH_KHAC", "TsbtMaBenhKhac");
                if (txtTSBT_TEN_THUOC_LIEU_LUONG != null) txtTSBT_TEN_THUOC_LIEU_LUONG.Text = GetRowValue(foundRow, "TSBT_TEN_THUOC_LIEU_LUONG", "TsbtTenThuocLieuLuong");

                // Thai sản
                if (txtTSBT_THAI_SAN != null) txtTSBT_THAI_SAN.Text = GetRowValue(foundRow, "TSBT_THAI_SAN", "TsbtThaiSan");
                if (txtTSBT_MA_BENH_THAI_SAN != null) txtTSBT_MA_BENH_THAI_SAN.Text = GetRowValue(foundRow, "TSBT_MA_BENH_THAI_SAN", "TsbtMaBenhThaiSan");
                if (txtTSBT_TEN_THUOC_THAI_SAN != null) txtTSBT_TEN_THUOC_THAI_SAN.Text = GetRowValue(foundRow, "TSBT_TEN_THUOC_THAI_SAN", "TsbtTenThuocThaiSan");

                // Khác
                if (txtTSBT_DANG_DIEU_TRI_BENH != null) txtTSBT_DANG_DIEU_TRI_BENH.Text = GetRowValue(foundRow, "TSBT_DANG_DIEU_TRI_BENH", "TsbtDangDieuTriBenh");
                if (txtTSBT_MA_BENH != null) txtTSBT_MA_BENH.Text = GetRowValue(foundRow, "TSBT_MA_BENH", "TsbtMaBenh");

                // Success is logged with the searched ID so the log shows which patient was
                // loaded.
                LogMessage("[XML9 - THÀNH CÔNG]: Đã lấy xong XML9 cho CCCD: " + cccdCanTim);
            }
            else
            {
                // No matching row: boxes are cleared before the miss is logged, so the screen
                // never shows another patient's XML9 data.
                ClearControlsXML9();
                LogMessage("[XML9 - KHÔNG THẤY]: Không tìm thấy dòng nào có CCCD = '" + cccdCanTim + "' trong Sheet XML9.");
            }
        }
        /// <summary>
        /// Same lookup flow as the XML9 method, but against the XML10 sheet and filling the height,
        /// weight, BMI, pulse, blood-pressure and fitness-class boxes.
        /// </summary>
        private void HienThiDuLieuXML10TheoCCCD()
        {
            string cccdCanTim = txtSO_CCCD.Text.Trim().TrimStart('\'');
            if (string.IsNullOrEmpty(cccdCanTim))
            {
                ClearControlsXML10();
                return;
            }

            if (_dsExcelFullRAM == null || _dsExcelFullRAM.Tables.Count == 0)
            {
                LogMessage("[XML10 - LỖI]: _dsExcelFullRAM trống hoặc chưa nạp file Excel.");
                return;
            }

            DataTable dtXML10 = GetTableByName(_dsExcelFullRAM, "XML10");
            if (dtXML10 == null)
            {
                LogMessage("[XML10 - LỖI]: Không tìm thấy Sheet nào tên là 'XML10' trong RAM.");
                ClearControlsXML10();
                return;
            }

            // The same five header candidates as XML9 are used, again resolved in the sheet's
            // column order.
            string colCccd = GetColNameMatching(dtXML10, "SoCCCD", "SO_CCCD", "CCCD", "MA_DINH_DANH", "SO_CMND");
            if (string.IsNullOrEmpty(colCccd))
            {
                LogMessage("[XML10 - LỖI]: Sheet 'XML10' không có các cột tên (SoCCCD, SO_CCCD, CCCD). Hãy kiểm tra lại dòng Header Excel.");
                ClearControlsXML10();
                return;
            }

            DataRow foundRow = null;
            foreach (DataRow row in dtXML10.Rows)
            {
                if (row[colCccd] != DBNull.Value)
                {
                    // The cell is normalised exactly like the typed ID, so a sheet value "'079123"
                    // matches "079123".
                    string cccdRow = row[colCccd].ToString().Trim().TrimStart('\'');
                    if (string.Equals(cccdRow, cccdCanTim, StringComparison.OrdinalIgnoreCase))
                    {
                        foundRow = row;
                        break;
                    }
                }
            }

            // The fields below are the same six cleared by ClearControlsXML10 and read back by
            // LayDuLieuXML10TuGiaoDien.
            if (foundRow != null)
            {
                if (txtCHIEU_CAO != null) txtCHIEU_CAO.Text = GetRowValue(foundRow, "CHIEU_CAO", "ChieuCao");
                if (txtCAN_NANG != null) txtCAN_NANG.Text = GetRowValue(foundRow, "CAN_NANG", "CanNang");
                if (txtCHI_SO_BMI != null) txtCHI_SO_BMI.Text = GetRowValue(foundRow, "CHI_SO_BMI", "ChiSoBmi");
                // txtMACH_XML10 is a different box from txtMACH, which ClearControlsXML3 resets.
                if (txtMACH_XML10 != null) txtMACH_XML10.Text = GetRowValue(foundRow, "MACH", "Mach");
                if (txtHUYET_AP != null) txtHUYET_AP.Text = GetRowValue(foundRow, "HUYET_AP", "HuyetAp");
                if (txtKHAM_THE_LUC_PL != null) txtKHAM_THE_LUC_PL.Text = GetRowValue(foundRow, "KHAM_THE_LUC_PL", "KhamTheLucPl");

                // Success is logged with the searched ID.
                LogMessage("[XML10 - THÀNH CÔNG]: Đã lấy xong XML10 cho CCCD: " + cccdCanTim);
            }
            else
            {
                // No matching row: clear first, then log the miss.
                ClearControlsXML10();
                LogMessage("[XML10 - KHÔNG THẤY]: Không tìm thấy dòng nào có CCCD = '" + cccdCanTim + "' trong Sheet XML10.");
            }
        }

        /// <summary>
        /// Empties the six XML10 boxes; each is null-checked, so a box that does not exist is
        /// skipped.
        /// </summary>
        private void ClearControlsXML10()
        {
            if (txtCHIEU_CAO != null) txtCHIEU_CAO.Clear();
            if (txtCAN_NANG != null) txtCAN_NANG.Clear();
            if (txtCHI_SO_BMI != null) txtCHI_SO_BMI.Clear();
            if (txtMACH_XML10 != null) txtMACH_XML10.Clear();
            if (txtHUYET_AP != null) txtHUYET_AP.Clear();
            if (txtKHAM_THE_LUC_PL != null) txtKHAM_THE_LUC_PL.Clear();
        }

        /// <summary>
        /// Copies the XML10 boxes back into the model as trimmed text; a box that is null gives an
        /// empty string.
        /// </summary>
        private void LayDuLieuXML10TuGiaoDien(KskPatientModel m)
        {
            m.ChieuCao = txtCHIEU_CAO != null ? txtCHIEU_CAO.Text.Trim() : "";
            m.CanNang = txtCAN_NANG != null ? txtCAN_NANG.Text.Trim() : "";
            m.ChiSoBmi = txtCHI_SO_BMI != null ? txtCHI_SO_BMI.Text.Trim() : "";
            // Unlike the other fields, Mach is only overwritten when the box holds non-blank text,
            // so any pulse value m already holds is kept when the XML10 pulse box is empty.
            if (txtMACH_XML10 != null && !string.IsNullOrEmpty(txtMACH_XML10.Text.Trim()))
            {
                m.Mach = txtMACH_XML10.Text.Trim();
            }
            m.HuyetAp = txtHUYET_AP != null ? txtHUYET_AP.Text.Trim() : "";
            m.KhamTheLucPl = txtKHAM_THE_LUC_PL != null ? txtKHAM_THE_LUC_PL.Text.Trim() : "";
        }

        /// <summary>
        /// Empties every box filled by HienThiDuLieuXML9TheoCCCD, grouped in the same order, so a
        /// failed or empty lookup leaves no XML9 values showing.
        /// </summary>
        private void ClearControlsXML9()
        {
            // Bệnh toàn thân
            if (txtXML9_TSGD_MAC_BENH != null) txtXML9_TSGD_MAC_BENH.Clear();
            if (txtTSGD_MA_BENH != null) txtTSGD_MA_BENH.Clear();
            if (txtTSBT_BENH_TRONG_5_NAM_QUA != null) txtTSBT_BENH_TRONG_5_NAM_QUA.Clear();

            // Mắt tai
            if (txtTSBT_BENH_THAN_KINH != null) txtTSBT_BENH_THAN_KINH.Clear();
            if (txtTSBT_BENH_MAT != null) txtTSBT_BENH_MAT.Clear();
            if (txtTSBT_BENH_TAI != null) txtTSBT_BENH_TAI.Clear();
            if (txtTSBT_BENH_TIM != null) txtTSBT_BENH_TIM.Clear();
            if (txtTSBT_PHAU_THUAT_TIM != null) txtTSBT_PHAU_THUAT_TIM.Clear();
            if (txtTSBT_TANG_HUYET_AP != null) txtTSBT_TANG_HUYET_AP.Clear();
            if (txtTSBT_KHO_THO != null) txtTSBT_KHO_THO.Clear();
            if (txtTSBT_BENH_PHOI != null) txtTSBT_BENH_PHOI.Clear();
            if (txtTSBT_BENH_THAN != null) txtTSBT_BENH_THAN.Clear();
            if (txtTSBT_NGHIEN_RUOU != null) txtTSBT_NGHIEN_RUOU.Clear();
            if (txtTSBT_DAI_THAO_DUONG != null) txtTSBT_DAI_THAO_DUONG.Clear();
            if (txtTSBT_BENH_TAM_THAN != null) txtTSBT_BENH_TAM_THAN.Clear();
            if (txtTSBT_MAT_Y_THUC != null) txtTSBT_MAT_Y_THUC.Clear();
            if (txtTSBT_NGAT != null) txtTSBT_NGAT.Clear();
            if (txtTSBT_BENH_TIEU_HOA != null) txtTSBT_BENH_TIEU_HOA.Clear();
            if (txtTSBT_ROI_LOAN_GIAC_NGU != null) txtTSBT_ROI_LOAN_GIAC_NGU.Clear();
            if (txtTSBT_TAI_BIEN != null) txtTSBT_TAI_BIEN.Clear();
            if (txtTSBT_BENH_COT_SONG != null) txtTSBT_BENH_COT_SONG.Clear();
            if (txtTSBT_RUOU_THUONG_XUYEN != null) txtTSBT_RUOU_THUONG_XUYEN.Clear();
            if (txtTSBT_MA_TUY != null) txtTSBT_MA_TUY.Clear();
            if (txtTSBT_BENH_KHAC != null) txtTSBT_BENH_KHAC.Clear();
            if (txtTSBT_MA_BENH_KHAC != null) txtTSBT_MA_BENH_KHAC.Clear();
            if (txtTSBT_TEN_THUOC_LIEU_LUONG != null) txtTSBT_TEN_THUOC_LIEU_LUONG.Clear();

            // Thai sản
            if (txtTSBT_THAI_SAN != null) txtTSBT_THAI_SAN.Clear();
            if (txtTSBT_MA_BENH_THAI_SAN != null) txtTSBT_MA_BENH_THAI_SAN.Clear();
            if (txtTSBT_TEN_THUOC_THAI_SAN != null) txtTSBT_TEN_THUOC_THAI_SAN.Clear();

            // Khác
            if (txtTSBT_DANG_DIEU_TRI_BENH != null) txtTSBT_DANG_DIEU_TRI_BENH.Clear();
            if (txtTSBT_MA_BENH != null) txtTSBT_MA_BENH.Clear();
        }
        /// <summary>
        /// Empties the physical-examination boxes grouped by body system, plus the paediatric, eye,
        /// ear-nose-throat, dental, internal-medicine, surgery, dermatology and obstetric result
        /// boxes; every access is null-checked like the other clear helpers.
        /// </summary>
        private void ClearControlsXML7()
        {
            // da
            if (txtMAU_SAC_DA != null) txtMAU_SAC_DA.Clear();


            // Tầm vóc
            if (txtLONG_BAN_TAY != null) txtLONG_BAN_TAY.Clear();

            // Ngoại hình
            if (txtTHOP != null) txtTHOP.Clear();

            // Hình dáng đầu
            if (txtHINH_DANG_DAU != null) txtHINH_DANG_DAU.Clear();

            // dị tật
            if (txtVAN_DONG_CO != null) txtVAN_DONG_CO.Clear();
            if (txtKHOI_BAT_THUONG_DAU_CO != null) txtKHOI_BAT_THUONG_DAU_CO.Clear();

            // Hình ảnh mắt...
            if (txtVI_TRI_HAI_MAT != null) txtVI_TRI_HAI_MAT.Clear();
            if (txtMI_MAT_KET_MAC != null) txtMI_MAT_KET_MAC.Clear();
            if (txtLAC_MAT != null) txtLAC_MAT.Clear();
            if (txtDONG_TU != null) txtDONG_TU.Clear();


            // Hình ảnh tai
            if (txtTAI_MANG_NHI != null) txtTAI_MANG_NHI.Clear();
            if (txtDAP_UNG_AM_THANH != null) txtDAP_UNG_AM_THANH.Clear();
            if (txtKHOI_SUNG_SAU_TAI != null) txtKHOI_SUNG_SAU_TAI.Clear();
            if (txtCHAY_MU_NUOC_TAI != null) txtCHAY_MU_NUOC_TAI.Clear();

            // Hình ảnh mũi
            if (txtHINH_DANG_MUI != null) txtHINH_DANG_MUI.Clear();
            if (txtCHAY_NUOC_MUI != null) txtCHAY_NUOC_MUI.Clear();
            if (txtNGHET_MUI != null) txtNGHET_MUI.Clear();
            if (txtHONG != null) txtHONG.Clear();

            // Hình ảnh miệng...
            if (txtHINH_DANG_MIENG != null) txtHINH_DANG_MIENG.Clear();
            if (txtRANG_SUA_SO_SINH != null) txtRANG_SUA_SO_SINH.Clear();
            if (txtHINH_DANG_LUOI != null) txtHINH_DANG_LUOI.Clear();
            if (txtDINH_THANG_LUOI != null) txtDINH_THANG_LUOI.Clear();
            if (txtNAM_MIENG != null) txtNAM_MIENG.Clear();
            if (txtCAM_NHO_TUT_VE_SAU != null) txtCAM_NHO_TUT_VE_SAU.Clear();
            if (txtSAU_MANG_BAM_LO != null) txtSAU_MANG_BAM_LO.Clear();

            // Hô hấp
            if (txtNHIP_THO_KHONG_DEU != null) txtNHIP_THO_KHONG_DEU.Clear();
            if (txtTHO_RUT_LOM_LONG_NGUC != null) txtTHO_RUT_LOM_LONG_NGUC.Clear();
            if (txtTIENG_THO_BAT_THUONG != null) txtTIENG_THO_BAT_THUONG.Clear();
            if (txtSUY_HO_HAP != null) txtSUY_HO_HAP.Clear();
            if (txtNGHE_PHOI != null) txtNGHE_PHOI.Clear();

            // Tuần hoàn
            if (txtVI_TRI_MOM_TIM != null) txtVI_TRI_MOM_TIM.Clear();
            if (txtMACH_NGOAI_VI != null) txtMACH_NGOAI_VI.Clear();
            if (txtTIENG_TIM != null) txtTIENG_TIM.Clear();

            // Bụng
            if (txtHINH_DANG_BUNG_RON != null) txtHINH_DANG_BUNG_RON.Clear();
            if (txtGAN_LACH_TO != null) txtGAN_LACH_TO.Clear();
            if (txtKHOI_BAT_THUONG != null) txtKHOI_BAT_THUONG.Clear();
            if (txtLO_HAU_MON != null) txtLO_HAU_MON.Clear();

            // Sinh dục
            if (txtCO_QUAN_SINH_DUC_NGOAI != null) txtCO_QUAN_SINH_DUC_NGOAI.Clear();

            // Thần kinh
            if (txtVAN_DONG_KHONG_DOI_XUNG != null) txtVAN_DONG_KHONG_DOI_XUNG.Clear();

            if (txtPHAN_XA_BU != null) txtPHAN_XA_BU.Clear();
            if (txtPHAN_XA_NAM != null) txtPHAN_XA_NAM.Clear();
            if (txtPHAN_XA_MORO != null) txtPHAN_XA_MORO.Clear();
            if (txtTRUONG_LUC_CO != null) txtTRUONG_LUC_CO.Clear();
            if (txtKHOP_HANG != null) txtKHOP_HANG.Clear();
            if (txtPHAN_XA_CO != null) txtPHAN_XA_CO.Clear();
            if (txtKIEM_TRA_LUNG_COT_SONG != null) txtKIEM_TRA_LUNG_COT_SONG.Clear();
            if (txtTU_CHI_KHOP != null) txtTU_CHI_KHOP.Clear();
            if (txtQUAN_SAT_DANG_DI != null) txtQUAN_SAT_DANG_DI.Clear();

            // Nhi
            if (txtNHI_KHOA_TUAN_HOAN != null) txtNHI_KHOA_TUAN_HOAN.Clear();
            if (txtCKDT_NHI_KHOA_TUAN_HOAN != null) txtCKDT_NHI_KHOA_TUAN_HOAN.Clear();
            if (txtNHI_KHOA_HO_HAP != null) txtNHI_KHOA_HO_HAP.Clear();
            if (txtCKDT_NHI_KHOA_HO_HAP != null) txtCKDT_NHI_KHOA_HO_HAP.Clear();
            if (txtNHI_KHOA_TIEU_HOA != null) txtNHI_KHOA_TIEU_HOA.Clear();
            if (txtCKDT_NHI_KHOA_TIEU_HOA != null) txtCKDT_NHI_KHOA_TIEU_HOA.Clear();
            if (txtNHI_KHOA_THAN_TN_SD != null) txtNHI_KHOA_THAN_TN_SD.Clear();
            if (txtCKDT_NHI_KHOA_THAN_TN_SD != null) txtCKDT_NHI_KHOA_THAN_TN_SD.Clear();
            if (txtNHI_KHOA_THAN_KINH != null) txtNHI_KHOA_THAN_KINH.Clear();
            if (txtCKDT_NHI_KHOA_THAN_KINH != null) txtCKDT_NHI_KHOA_THAN_KINH.Clear();
            if (txtNHI_KHOA_TAM_THAN != null) txtNHI_KHOA_TAM_THAN.Clear();
            if (txtCKDT_NHI_KHOA_TAM_THAN != null) txtCKDT_NHI_KHOA_TAM_THAN.Clear();
            if (txtNHI_KHOA_LAM_SANG_KHAC != null) txtNHI_KHOA_LAM_SANG_KHAC.Clear();
            if (txtCKDT_NHI_KHOA_LAM_SANG_KHAC != null) txtCKDT_NHI_KHOA_LAM_SANG_KHAC.Clear();

            // Mắt 
            if (txtKHONG_KINH_MAT_PHAI != null) txtKHONG_KINH_MAT_PHAI.Clear();
            if (txtKHONG_KINH_MAT_TRAI != null) txtKHONG_KINH_MAT_TRAI.Clear();
            if (txtCO_KINH_MAT_PHAI != null) txtCO_KINH_MAT_PHAI.Clear();
            if (txtCO_KINH_MAT_TRAI != null) txtCO_KINH_MAT_TRAI.Clear();
            if (txtBENH_KHAC_MAT != null) txtBENH_KHAC_MAT.Clear();
            if (txtKHAM_MAT_PL != null) txtKHAM_MAT_PL.Clear();
            if (txtCKDT_KHAM_MAT != null) txtCKDT_KHAM_MAT.Clear();

            // Tai mũi họng 
            if (txtTAI_TRAI_NOI_THUONG != null) txtTAI_TRAI_NOI_THUONG.Clear();
            if (txtTAI_TRAI_NOI_THAM != null) txtTAI_TRAI_NOI_THAM.Clear();
            if (txtTAI_PHAI_NOI_THUONG != null) txtTAI_PHAI_NOI_THUONG.Clear();
            if (txtTAI_PHAI_NOI_THAM != null) txtTAI_PHAI_NOI_THAM.Clear();
            if (txtBENH_KHAC_TAI_MUI_HONG != null) txtBENH_KHAC_TAI_MUI_HONG.Clear();
            if (txtBENH_KHAC_TAI_MUI_HONG != null) txtBENH_KHAC_TAI_MUI_HONG.Clear();
            if (txtKHAM_TAI_MUI_HONG_PL != null) txtKHAM_TAI_MUI_HONG_PL.Clear();
            if (txtCKDT_KHAM_TAI_MUI_HONG != null) txtCKDT_KHAM_TAI_MUI_HONG.Clear();

            // Rang hàm mặt
            if (txtHAM_TREN != null) txtHAM_TREN.Clear();
            if (txtHAM_DUOI != null) txtHAM_DUOI.Clear();
            if (txtBENH_KHAC_RANG_HAM_MAT != null) txtBENH_KHAC_RANG_HAM_MAT.Clear();
            if (txtBENH_KHAC_RANG_HAM_MAT != null) txtBENH_KHAC_RANG_HAM_MAT.Clear();
            if (txtKHAM_RANG_HAM_MAT_PL != null) txtKHAM_RANG_HAM_MAT_PL.Clear();
            if (txtCKDT_KHAM_RANG_HAM_MAT != null) txtCKDT_KHAM_RANG_HAM_MAT.Clear();

            // Each internal-medicine box is cleared together with its _PL companion.
            if (txtNOI_KHOA_TUAN_HOAN != null) txtNOI_KHOA_TUAN_HOAN.Clear();
            if (txtNOI_KHOA_TUAN_HOAN_PL != null) txtNOI_KHOA_TUAN_HOAN_PL.Clear();
            if (txtNOI_KHOA_HO_HAP != null) txtNOI_KHOA_HO_HAP.Clear();
            if (txtNOI_KHOA_HO_HAP_PL != null) txtNOI_KHOA_HO_HAP_PL.Clear();
            if (txtNOI_KHOA_TIEU_HOA != null) txtNOI_KHOA_TIEU_HOA.Clear();
            if (txtNOI_KHOA_TIEU_HOA_PL != null) txtNOI_KHOA_TIEU_HOA_PL.Clear();
            if (txtNOI_KHOA_THAN_TN_SD != null) txtNOI_KHOA_THAN_TN_SD.Clear();
            if (txtNOI_KHOA_THAN_TN_SD_PL != null) txtNOI_KHOA_THAN_TN_SD_PL.Clear();
            if (txtNOI_KHOA_NOI_TIET != null) txtNOI_KHOA_NOI_TIET.Clear();
            if (txtNOI_KHOA_NOI_TIET_PL != null) txtNOI_KHOA_NOI_TIET_PL.Clear();
            if (txtNOI_KHOA_CO_XUONG_KHOP != null) txtNOI_KHOA_CO_XUONG_KHOP.Clear();
            if (txtNOI_KHOA_CO_XUONG_KHOP_PL != null) txtNOI_KHOA_CO_XUONG_KHOP_PL.Clear();
            if (txtNOI_KHOA_THAN_KINH != null) txtNOI_KHOA_THAN_KINH.Clear();
            if (txtNOI_KHOA_THAN_KINH_PL != null) txtNOI_KHOA_THAN_KINH_PL.Clear();
            if (txtNOI_KHOA_TAM_THAN != null) txtNOI_KHOA_TAM_THAN.Clear();
            if (txtNOI_KHOA_TAM_THAN_PL != null) txtNOI_KHOA_TAM_THAN_PL.Clear();


            if (txtKET_QUA_KHAM_NGOAI_KHOA != null) txtKET_QUA_KHAM_NGOAI_KHOA.Clear();
            if (txtKHAM_NGOAI_KHOA_PL != null) txtKHAM_NGOAI_KHOA_PL.Clear();
            if (txtKET_QUA_KHAM_DA_LIEU != null) txtKET_QUA_KHAM_DA_LIEU.Clear();
            if (txtKHAM_DA_LIEU_PL != null) txtKHAM_DA_LIEU_PL.Clear();

            // Sản Phụ khoa
            if (txtKET_QUA_KHAM_SAN_PHU_KHOA != null) txtKET_QUA_KHAM_SAN_PHU_KHOA.Clear();
            if (txtKHAM_SAN_PHU_KHOA_PL != null) txtKHAM_SAN_PHU_KHOA_PL.Clear();
        }
        // Tìm DataTable trong DataSet theo tên Sheet (trả về null nếu không có)
        private DataTable GetTableByName(DataSet ds, string targetSheetName)
        {
            // A null DataSet yields null rather than an exception, which callers treat the same as
            // a missing sheet.
            if (ds == null) return null;
            foreach (DataTable dt in ds.Tables)
            {
                if (string.Equals(dt.TableName.Trim(), targetSheetName.Trim(), StringComparison.OrdinalIgnoreCase))
                    return dt;
            }
            return null; // RẤT QUAN TRỌNG: Trả về null thay vì Tables[0] để ngăn lỗi nếu Sheet rỗng/không tồn tại
        }

        // Dò cột linh hoạt chống lỗi trang trí Excel
        private string GetColNameMatching(DataTable dt, params string[] possibleNames)
        {
            // Columns form the outer loop and candidates the inner one, so column order decides
            // which match wins; the column's own untrimmed name is returned so it can index the
            // row directly.
            foreach (DataColumn col in dt.Columns)
            {
                string colName = col.ColumnName.Trim();
                foreach (string name in possibleNames)
                {
                    // Both the header and the candidate are trimmed and compared ignoring case, so
                    // a header "So_Cccd " matches "SO_CCCD".
                    if (string.Equals(colName, name.Trim(), StringComparison.OrdinalIgnoreCase))
                        return col.ColumnName;
                }
            }
            // Null when no header matches; callers test with IsNullOrEmpty.
            return null;
        }

        // Đọc khóa PEM dán trên tab Thiết lập ("RSA PRIVATE KEY", "PRIVATE KEY" hoặc "PUBLIC KEY")
        private static Org.BouncyCastle.Crypto.AsymmetricKeyParameter DocKhoaPem(string pem)
        {
            // Reads only the first PEM object in the text; a traditional RSA private key block
            // comes back as a key pair, while PKCS#8 private keys and public keys come back as a
            // single key parameter.
            object obj = new Org.BouncyCastle.OpenSsl.PemReader(new System.IO.StringReader(pem)).ReadObject();
            // A key pair yields its private half, so the same helper can feed both signing and
            // verification.
            if (obj is Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair pair) return pair.Private;
            // Any other object, or null when the text holds no PEM block, raises
            // ArgumentException.
            return obj as Org.BouncyCastle.Crypto.AsymmetricKeyParameter ?? throw new ArgumentException("Khóa PEM không hợp lệ");
        }

        // Base64 của chữ ký RSA PKCS#1 v1.5 SHA-256 trên dữ liệu UTF-8
        private static string SignRsaSha256(string data, string privateKeyPem)
        {
            // The algorithm name selects PKCS#1 v1.5 padding over a SHA-256 digest; Init with true
            // puts the signer in signing mode, so the PEM must hold a private key.
            var signer = SignerUtilities.GetSigner("SHA256WITHRSA");
            signer.Init(true, DocKhoaPem(privateKeyPem));
            // Data is hashed as UTF-8 bytes, so Vietnamese text with diacritics gives multi-byte
            // sequences; the verifier must encode the same string the same way for the signature
            // to match.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data);
            signer.BlockUpdate(bytes, 0, bytes.Length);
            // The raw signature bytes are returned as base64, the form VerifyRsaSha256 expects.
            return Convert.ToBase64String(signer.GenerateSignature());
        }

        /// <summary>
        /// Checks a base64 signature over the UTF-8 bytes of data against a public key parsed by
        /// DocKhoaPem; returns false on mismatch, while malformed base64 makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        private static bool VerifyRsaSha256(string data, string signatureBase64, string publicKeyPem)
        {
            var signer = SignerUtilities.GetSigner("SHA256WITHRSA");
            // Init with false puts the signer in verification mode.
            signer.Init(false, DocKhoaPem(publicKeyPem));
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data);
            signer.BlockUpdate(bytes, 0, bytes.Length);
            return signer.VerifySignature(Convert.FromBase64String(signatureBase64));
        }

        // Lấy giá trị từ DataRow an toàn (chống null reference và DBNull)
        private string GetRowValue(DataRow row, params string[] possibleColNames)
        {
            // Candidate names are tried in the order given, and the first one that names an
            // existing column with a non-DBNull cell wins; for example, with TSGD_MA_BENH holding
            // DBNull and TsgdMaBenh holding "A01", the result is "A01".
            foreach (string name in possibleColNames)
            {
                // Matching is case-insensitive, so the PascalCase candidate only matters when the
                // header has no underscores.
                string actualCol = GetColNameMatching(row.Table, name);
                if (!string.IsNullOrEmpty(actualCol) && row[actualCol] != DBNull.Value)
                {
                    // The cell is converted with ToString and trimmed, so numbers and dates arrive
                    // in their default string form.
                    return row[actualCol].ToString().Trim();
                }
            }
            // Empty string when no candidate column exists or every matching cell is DBNull, which
            // lets callers assign the result straight to a text box.
            return string.Empty;
        }
        /// <summary>
        /// Empties the temperature, pulse and respiration boxes together with their DGDHST
        /// companions.
        /// </summary>
        private void ClearControlsXML3()
        {
            if (txtNHIET_DO != null) txtNHIET_DO.Clear();
            if (txtDGDHST_NHIET_DO != null) txtDGDHST_NHIET_DO.Clear();
            if (txtMACH != null) txtMACH.Clear();
            if (txtDGDHST_MACH != null) txtDGDHST_MACH.Clear();
            if (txtNHIP_THO != null) txtNHIP_THO.Clear();
            if (txtDGDHST_NHIP_THO != null) txtDGDHST_NHIP_THO.Clear();
        }

}
}
