/*
 * Declares the private control fields of the Form1 window: a main TabControl with its tab pages,
 * and on them labels, text boxes, masked text boxes, rich text boxes, combo boxes, check boxes,
 * group boxes, a panel, data grids, buttons and one BackgroundWorker. Most data-entry controls
 * come in label and input pairs whose names share an upper-case key after the lbl or txt prefix.
 * Many keys also carry an XML number that matches the tab page or group box they sit in. Because
 * the class is partial, every part of Form1 shares these fields, and each one stays null until a
 * control is assigned to it.
 */
using Newtonsoft.Json;
using System.CodeDom;
using System.ComponentModel;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;



namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Root container for the tab pages below. A tab page shows in the order it is added to
        /// this control's TabPages collection, not in the order its field is declared here. Like
        /// every field in this class, it is null until assigned, so code that reads it before the
        /// controls are built throws NullReferenceException.
        /// </summary>
        private TabControl tabControlMain;
        /// <summary>
        /// Each page name lists the XML numbers whose controls it carries; tabXML2_XML3, for
        /// example, groups the XML2 and XML3 controls, which grpXML2 and grpXML3 further split.
        /// </summary>
        private TabPage tabXML1;
        private TabPage tabXML2_XML3;
        private TabPage tabXML4_XML5_XML6;
        private TabPage tabXML8_XML9;
        private TabPage tabXML10_XML11_XML12;
        /// <summary>
        /// Label and TextBox fields follow a pairing convention: lblHO_TEN captions txtHoTen,
        /// lblSO_CCCD captions txtSO_CCCD, and so on. The pairing lives only in the names and
        /// placement, so renaming or moving one control does not move its partner.
        /// </summary>
        private Label lblHO_TEN;
        private TextBox txtHoTen;
        /// <summary>
        /// lblNGAY_SINH has no TextBox partner here; its input is the MaskedTextBox mtxtNgaySinh
        /// declared further down.
        /// </summary>
        private Label lblNGAY_SINH;
        private Label lblSO_CCCD;
        private TextBox txtSO_CCCD;
        /// <summary>
        /// lblNGAYCAP_CCCD and lblNOICAP_CCCD caption controls declared much later, mtxtNgayCap and
        /// cboNoiCapCCCD, rather than text boxes placed next to them.
        /// </summary>
        private Label lblNGAYCAP_CCCD;
        private Label lblNOICAP_CCCD;
        private Label lblGIOI_TINH;
        private Label lblMA_DAN_TOC;
        private Label lblNHOM_MAU;
        private Label lblDIEN_THOAI;
        private TextBox txtDienThoai;
        private Label lblMA_NGHE_NGHIEP;
        private Label lblNOI_LAM_VIEC_HOC_TAP;
        private TextBox txtNOI_LAM_VIEC_HOC_TAP;
        private Label lblDIA_CHI;
        private TextBox txtDiaChi;
        /// <summary>
        /// Residence keys exist twice: as text boxes txtMaTinhCuTru and txtMaXaCuTru, and as combo
        /// boxes cbTinhCuTru and cboXaCuTru. No declaration links a text box to its combo box, so
        /// the two can hold different values unless code copies one into the other.
        /// </summary>
        private Label lblMATINH_CU_TRU;
        private TextBox txtMaTinhCuTru;
        private Label lblMAXA_CU_TRU;
        private TextBox txtMaXaCuTru;
        private Label lblTUAN_THAI;
        private TextBox txtTuanThai;
        private Label lblSINH_NON;
        private TextBox txtSINH_NON;
        private Label lblHO_TEN_NGUOI_DI_CUNG;
        private TextBox txtHoTenNguoiDiCung;
        private Label lblSO_CCCD_NGUOI_DI_CUNG;
        private TextBox txtSO_CCCD_NGUOI_DI_CUNG;
        /// <summary>
        /// lblMOI_QUAN_HE_VOI_TRE captions cboMoiQuanHeVoiTre, a ComboBox declared later, so the
        /// value comes from a selection rather than free text.
        /// </summary>
        private Label lblMOI_QUAN_HE_VOI_TRE;
        private Label lblDIEN_THOAI_NGUOI_DI_CUNG;
        private TextBox txtDienThoaiNguoiDiCung;
        private Label lblNGUOI_GIAM_HO;
        private TextBox txtNGUOI_GIAM_HO;
        private Label lblSO_CCCD_NGH;
        private TextBox txtSO_CCCD_NGH;
        private Label lblDIEN_THOAI_NGH;
        private TextBox txtDIEN_THOAI_NGH;
        private Label lblLY_DO_VV;
        private TextBox txtLY_DO_VV;
        /// <summary>
        /// lblTS_TIEP_XUC_LAO is paired with the ComboBox cboTiepXucLao declared further down.
        /// </summary>
        private Label lblTS_TIEP_XUC_LAO;
        /// <summary>
        /// The TSBT and TSGD fields here belong to the XML1 set. The XML9 group has its own
        /// look-alike fields (txtTSBT_... and txtTSGD_MA_BENH), which are separate controls, not
        /// shared values.
        /// </summary>
        private Label lblTSBT_MAC_BENH;
        private TextBox txtTSBT_MAC_BENH;
        private Label lblTSBT_MA_BENH;
        private TextBox txtTSBT_MA_BENH;
        private Label lblTSGD_MAC_BENH;
        private TextBox txtTSGD_MAC_BENH;
        /// <summary>
        /// The text box that follows lblTSGD_MA_BENH is txtTSGDMacBenh. The field named
        /// txtTSGD_MA_BENH is a different control in the XML9 group, so pick controls by field
        /// rather than by matching key text.
        /// </summary>
        private Label lblTSGD_MA_BENH;
        private TextBox txtTSGDMacBenh;
        private GroupBox grpXML2;
        private GroupBox grpXML3;
        /// <summary>
        /// Header fields for the XML2 and XML3 groups. lblMA_GTIN_CSKCB, lblMA_LOAI_KCB and
        /// lblNGAY_VAO have no txt partner; the matching inputs are cboMaLoaiKCB and the
        /// MaskedTextBox maskedNgayVao declared later.
        /// </summary>
        private Label lblMA_CSKCB;
        private TextBox txtMA_CSKCB;
        private Label lblMA_GTIN_CSKCB;
        private Label lblMA_LK;
        private TextBox txtMA_LK;
        private Label lblMA_LOAI_KCB;
        private Label lblNGAY_VAO;
        private Label lblTYPE;
        private TextBox txtTYPE;
        /// <summary>
        /// Each measurement (NHIET_DO, MACH, NHIP_THO) has a value box and a DGDHST_ box beside it,
        /// so four text boxes serve two keys. txtMACH here and txtMACH_XML10 in the XML10 group are
        /// independent controls.
        /// </summary>
        private Label lblNHIET_DO;
        private TextBox txtNHIET_DO;
        private Label lblDGDHST_NHIET_DO;
        private TextBox txtDGDHST_NHIET_DO;
        private Label lblMACH;
        private TextBox txtMACH;
        private Label lblDGDHST_MACH;
        private TextBox txtDGDHST_MACH;
        private Label lblNHIP_THO;
        private TextBox txtNHIP_THO;
        private Label lblDGDHST_NHIP_THO;
        private TextBox txtDGDHST_NHIP_THO;
        /// <summary>
        /// lblVAN_DONG_CO and lblKHOI_BAT_THUONG_DAU_CO pair with txtVAN_DONG_CO and
        /// txtKHOI_BAT_THUONG_DAU_CO, which are declared far below.
        /// </summary>
        private Label lblVAN_DONG_CO;
        private Label lblKHOI_BAT_THUONG_DAU_CO;
        private Label lblCKDT_KHAM_MAT;
        private TextBox txtCKDT_KHAM_MAT;
        private Label lblCKDT_KHAM_TAI_MUI_HONG;
        private TextBox txtCKDT_KHAM_TAI_MUI_HONG;
        private Label lblCKDT_KHAM_RANG_HAM_MAT;
        private TextBox txtCKDT_KHAM_RANG_HAM_MAT;
        /// <summary>
        /// lblNOI_KHOA_THAN_TN_SD pairs with txtNOI_KHOA_THAN_TN_SD, declared further down. The
        /// text box that follows lblNOI_KHOA_TIEU_HOA_PL, however, is txtNOI_KHOA_THAN_TN_SD_PL.
        /// </summary>
        private Label lblNOI_KHOA_THAN_TN_SD;
        private Label lblNOI_KHOA_THAN_TN_SD_PL;
        /// <summary>
        /// A TableLayoutPanel places its children by row and column cells. grpXML8 and grpXML9 only
        /// sit side by side or stacked once they are added to its cells.
        /// </summary>
        private TableLayoutPanel tlpXML8_9;
        /// <summary>
        /// In the XML8 group both labels and text boxes carry the XML8_ prefix, unlike the XML9
        /// group below. The same keys also reappear as XML12 check boxes and text boxes, which are
        /// separate controls.
        /// </summary>
        private GroupBox grpXML8;
        private Label lblXML8_BINH_THUONG;
        private TextBox txtXML8_BINH_THUONG;
        private Label lblXML8_NGUY_CO_MAC_LAO;
        private TextBox txtXML8_NGUY_CO_MAC_LAO;
        private Label lblXML8_VAN_DE_SUC_KHOE;
        private TextBox txtXML8_VAN_DE_SUC_KHOE;
        private Label lblXML8_KET_LUAN_BENH;
        private TextBox txtXML8_KET_LUAN_BENH;
        private Label lblXML8_GHI_RO_VAN_DE_SUC_KHOE;
        private TextBox txtXML8_GHI_RO_VAN_DE_SUC_KHOE;
        private Label lblXML8_HEN_KHAM_LAN_SAU;
        private TextBox txtXML8_HEN_KHAM_LAN_SAU;
        private Label lblXML8_CHUYEN_CSKCB;
        private TextBox txtXML8_CHUYEN_CSKCB;
        /// <summary>
        /// pnlXML9Scroll is a separate Panel inside the XML9 area. Only controls added to its own
        /// Controls collection move with it; anything parented directly to grpXML9 stays fixed.
        /// </summary>
        private GroupBox grpXML9;
        private Panel pnlXML9Scroll;
        /// <summary>
        /// XML9 labels carry the XML9_ prefix while most of their text boxes do not (txtTSBT_...,
        /// txtTSGD_MA_BENH). The exception is txtXML9_TSGD_MAC_BENH, so look up each input by its
        /// exact field name.
        /// </summary>
        private Label lblXML9_TSGD_MAC_BENH;
        private TextBox txtXML9_TSGD_MAC_BENH;
        private Label lblXML9_TSGD_MA_BENH;
        private TextBox txtTSGD_MA_BENH;
        /// <summary>
        /// Each TSBT key has one label and one text box. MA_BENH_KHAC, TEN_THUOC_LIEU_LUONG,
        /// MA_BENH_THAI_SAN and TEN_THUOC_THAI_SAN follow the key whose detail they carry in
        /// declaration order.
        /// </summary>
        private Label lblXML9_TSBT_DANG_DIEU_TRI_BENH;
        private TextBox txtTSBT_DANG_DIEU_TRI_BENH;
        private Label lblXML9_TSBT_BENH_TRONG_5_NAM_QUA;
        private TextBox txtTSBT_BENH_TRONG_5_NAM_QUA;
        private Label lblXML9_TSBT_BENH_THAN_KINH;
        private TextBox txtTSBT_BENH_THAN_KINH;
        private Label lblXML9_TSBT_BENH_MAT;
        private TextBox txtTSBT_BENH_MAT;
        private Label lblXML9_TSBT_BENH_TAI;
        private TextBox txtTSBT_BENH_TAI;
        private Label lblXML9_TSBT_BENH_TIM;
        private TextBox txtTSBT_BENH_TIM;
        private Label lblXML9_TSBT_PHAU_THUAT_TIM;
        private TextBox txtTSBT_PHAU_THUAT_TIM;
        private Label lblXML9_TSBT_TANG_HUYET_AP;
        private TextBox txtTSBT_TANG_HUYET_AP;
        private Label lblXML9_TSBT_KHO_THO;
        private TextBox txtTSBT_KHO_THO;
        private Label lblXML9_TSBT_BENH_PHOI;
        private TextBox txtTSBT_BENH_PHOI;
        private Label lblXML9_TSBT_BENH_THAN;
        private TextBox txtTSBT_BENH_THAN;
        private Label lblXML9_TSBT_NGHIEN_RUOU;
        private TextBox txtTSBT_NGHIEN_RUOU;
        private Label lblXML9_TSBT_DAI_THAO_DUONG;
        private TextBox txtTSBT_DAI_THAO_DUONG;
        private Label lblXML9_TSBT_BENH_TAM_THAN;
        private TextBox txtTSBT_BENH_TAM_THAN;
        private Label lblXML9_TSBT_MAT_Y_THUC;
        private TextBox txtTSBT_MAT_Y_THUC;
        private Label lblXML9_TSBT_NGAT;
        private TextBox txtTSBT_NGAT;
        private Label lblXML9_TSBT_BENH_TIEU_HOA;
        private TextBox txtTSBT_BENH_TIEU_HOA;
        private Label lblXML9_TSBT_ROI_LOAN_GIAC_NGU;
        private TextBox txtTSBT_ROI_LOAN_GIAC_NGU;
        private Label lblXML9_TSBT_TAI_BIEN;
        private TextBox txtTSBT_TAI_BIEN;
        private Label lblXML9_TSBT_BENH_COT_SONG;
        private TextBox txtTSBT_BENH_COT_SONG;
        private Label lblXML9_TSBT_RUOU_THUONG_XUYEN;
        private TextBox txtTSBT_RUOU_THUONG_XUYEN;
        private Label lblXML9_TSBT_MA_TUY;
        private TextBox txtTSBT_MA_TUY;
        private Label lblXML9_TSBT_BENH_KHAC;
        private TextBox txtTSBT_BENH_KHAC;
        private Label lblXML9_TSBT_MA_BENH_KHAC;
        private TextBox txtTSBT_MA_BENH_KHAC;
        private Label lblXML9_TSBT_TEN_THUOC_LIEU_LUONG;
        private TextBox txtTSBT_TEN_THUOC_LIEU_LUONG;
        private Label lblXML9_TSBT_THAI_SAN;
        private TextBox txtTSBT_THAI_SAN;
        private Label lblXML9_TSBT_MA_BENH_THAI_SAN;
        private TextBox txtTSBT_MA_BENH_THAI_SAN;
        private Label lblXML9_TSBT_TEN_THUOC_THAI_SAN;
        private TextBox txtTSBT_TEN_THUOC_THAI_SAN;
        /// <summary>
        /// XML10 fields use an xml10_ prefix on labels and on xml10_txtCanNang, but the other
        /// inputs (txtCHIEU_CAO, txtCHI_SO_BMI, txtMACH_XML10, txtHUYET_AP, txtKHAM_THE_LUC_PL) use
        /// txt plus an upper-case key.
        /// </summary>
        private GroupBox gbXML10;
        private Label xml10_lblChieuCao;
        private TextBox txtCHIEU_CAO;
        private Label xml10_lblCanNang;
        private TextBox xml10_txtCanNang;
        private Label xml10_lblBMI;
        private TextBox txtCHI_SO_BMI;
        private Label xml10_lblMach;
        private TextBox txtMACH_XML10;
        private Label xml10_lblHuyetAp;
        private TextBox txtHUYET_AP;
        private Label xml10_lblPhanLoaiTL;
        private TextBox txtKHAM_THE_LUC_PL;
        private GroupBox gbXML11;
        /// <summary>
        /// Grid holding seven columns: six text columns and one button column. A click on a
        /// DataGridViewButtonColumn cell raises the grid's CellContentClick or CellClick event with
        /// the row and column index; the column itself has no Click event.
        /// </summary>
        private DataGridView dgvXML11;
        private DataGridViewTextBoxColumn xml11_colMaDichVu;
        private DataGridViewTextBoxColumn xml11_colMaChiSo;
        private DataGridViewTextBoxColumn xml11_colGiaTri;
        private DataGridViewTextBoxColumn xml11_colDonViDo;
        private DataGridViewTextBoxColumn xml11_colMoTa;
        private DataGridViewTextBoxColumn xml11_colKetLuan;
        /// <summary>
        /// Button column cells show their Text only when UseColumnTextForButtonValue is true;
        /// otherwise each cell shows its own Value, which is null for new rows.
        /// </summary>
        private DataGridViewButtonColumn xml11_colXemAnh;
        /// <summary>
        /// XML12 mixes five CheckBox fields with text boxes. A CheckBox yields a bool through
        /// Checked, or a CheckState when ThreeState is on, so code that writes the values out must
        /// convert them itself.
        /// </summary>
        private GroupBox gbXML12;
        private CheckBox xml12_chkBinhThuong;
        private CheckBox xml12_chkNguyCoLao;
        private CheckBox xml12_chkVanDeSK;
        private CheckBox xml12_chkHenKham;
        private CheckBox xml12_chkChuyenCSKCB;
        private Label xml12_lblKetLuanBenh;
        private TextBox xml12_txtKetLuanBenh;
        private Label xml12_lblPhanLoaiSK;
        private TextBox xml12_txtPhanLoaiSK;
        private Label xml12_lblGhiRoVDSK;
        private TextBox xml12_txtGhiRoVDSK;
        private Label xml12_lblCacVDSK;
        private TextBox xml12_txtCacVDSK;
        private Label xml12_lblCacBenhTat;
        private TextBox xml12_txtCacBenhTat;
        /// <summary>
        /// XML4 fields follow the value and assessment pattern: a measurement box such as
        /// txtCHIEU_DAI is followed by its _TUOI_SD or DG_ companion box.
        /// </summary>
        private GroupBox grpXML4;
        private Label lblCHIEU_DAI;
        private TextBox txtCHIEU_DAI;
        private Label lblCHIEU_DAI_TUOI_SD;
        private TextBox txtCHIEU_DAI_TUOI_SD;
        private Label lblCAN_NANG;
        private TextBox txtCAN_NANG;
        private Label lblCAN_NANG_TUOI_SD;
        private TextBox txtCAN_NANG_TUOI_SD;
        private Label lblVONG_DAU;
        private TextBox txtVONG_DAU;
        private Label lblDG_VONG_DAU;
        private TextBox txtDG_VONG_DAU;
        private Label lblCHU_VI_VONG_CANH_TAY;
        private TextBox txtCHU_VI_VONG_CANH_TAY;
        private Label lblDGDD_BINH_THUONG;
        private TextBox txtDGDD_BINH_THUONG;
        private Label lblPHU_DINH_DUONG;
        private TextBox txtPHU_DINH_DUONG;
        private Label lblDGDD_THIEU_MAU;
        private TextBox txtDGDD_THIEU_MAU;
        private Label lblDGDD_COI_XUONG;
        private TextBox txtDGDD_COI_XUONG;
        private Label lblSUY_DINH_DUONG;
        private TextBox txtSUY_DINH_DUONG;
        private Label lblTHUA_CAN_BEO_PHI;
        private TextBox txtTHUA_CAN_BEO_PHI;
        private Label lblMAU_SAC_DA;
        private TextBox txtMAU_SAC_DA;
        private Label lblLONG_BAN_TAY;
        private TextBox txtLONG_BAN_TAY;
        private Label lblTHOP;
        private TextBox txtTHOP;
        private Label lblHINH_DANG_DAU;
        private TextBox txtHINH_DANG_DAU;
        private Label lblNHIP_THO_KHONG_DEU;
        private TextBox txtNHIP_THO_KHONG_DEU;
        private Label lblTHO_RUT_LOM_LONG_NGUC;
        private TextBox txtTHO_RUT_LOM_LONG_NGUC;
        private Label lblSUY_HO_HAP;
        private TextBox txtSUY_HO_HAP;
        private Label lblPHAN_XA_BU;
        private TextBox txtPHAN_XA_BU;
        private Label lblPHAN_XA_MORO;
        private TextBox txtPHAN_XA_MORO;
        private Label lblTU_CHI_KHOP;
        private TextBox txtTU_CHI_KHOP;
        /// <summary>
        /// KHONG_KINH_MAT_PHAI and KHONG_KINH_MAT_TRAI have CO_KINH counterparts
        /// (txtCO_KINH_MAT_PHAI, txtCO_KINH_MAT_TRAI) declared inside groupBox3 further down.
        /// </summary>
        private Label lblKHONG_KINH_MAT_PHAI;
        private TextBox txtKHONG_KINH_MAT_PHAI;
        private Label lblKHONG_KINH_MAT_TRAI;
        private TextBox txtKHONG_KINH_MAT_TRAI;
        private Label lblBENH_KHAC_MAT;
        private TextBox txtBENH_KHAC_MAT;
        private Label lblBENH_TAI_MUI_HONG;
        private TextBox txtBENH_KHAC_TAI_MUI_HONG;
        private Label lblBENH_RANG_HAM_MAT;
        private TextBox txtBENH_KHAC_RANG_HAM_MAT;
        /// <summary>
        /// NOI_KHOA keys come in pairs, a result box and a _PL box. The TIEU_HOA pair is split:
        /// txtNOI_KHOA_TIEU_HOA is here, while txtNOI_KHOA_TIEU_HOA_PL is declared near the end.
        /// </summary>
        private Label lblNOI_KHOA_TUAN_HOAN;
        private TextBox txtNOI_KHOA_TUAN_HOAN;
        private Label lblNOI_KHOA_TUAN_HOAN_PL;
        private TextBox txtNOI_KHOA_TUAN_HOAN_PL;
        private Label lblNOI_KHOA_HO_HAP;
        private TextBox txtNOI_KHOA_HO_HAP;
        private Label lblNOI_KHOA_HO_HAP_PL;
        private TextBox txtNOI_KHOA_HO_HAP_PL;
        private Label lblNOI_KHOA_TIEU_HOA;
        private TextBox txtNOI_KHOA_TIEU_HOA;
        private Label lblNOI_KHOA_TIEU_HOA_PL;
        private TextBox txtNOI_KHOA_THAN_TN_SD_PL;
        private Label lblNOI_KHOA_THAN_KINH;
        private TextBox txtNOI_KHOA_THAN_KINH;
        private Label lblNOI_KHOA_THAN_KINH_PL;
        private TextBox txtNOI_KHOA_THAN_KINH_PL;
        private Label lblKET_QUA_KHAM_NGOAI_KHOA;
        private TextBox txtKET_QUA_KHAM_NGOAI_KHOA;
        private Label lblKHAM_NGOAI_KHOA_PL;
        private TextBox txtKHAM_NGOAI_KHOA_PL;
        private Label lblKET_QUA_KHAM_DA_LIEU;
        private TextBox txtKET_QUA_KHAM_DA_LIEU;
        private Label lblKHAM_DA_LIEU_PL;
        private TextBox txtKHAM_DA_LIEU_PL;
        private Label lblKET_QUA_KHAM_SAN_PHU_KHOA;
        private TextBox txtKET_QUA_KHAM_SAN_PHU_KHOA;
        private Label lblKHAM_SAN_PHU_KHOA_PL;
        private TextBox txtKHAM_SAN_PHU_KHOA_PL;
        /// <summary>
        /// label1 and textBox1 keep designer default names; nothing in the declarations tells what
        /// they show.
        /// </summary>
        private Label label1;
        private TextBox textBox1;
        /// <summary>
        /// Fields on the login page. txtMsgId and txtBearerToken are RichTextBox controls despite
        /// the txt prefix; their Text property returns plain text without formatting, while Rtf
        /// returns the marked-up form.
        /// </summary>
        private TabPage tabPage_Login;
        private RichTextBox txtMsgId;
        private RichTextBox txtBearerToken;
        private RichTextBox richTextBox_login_log;
        /// <summary>
        /// For each ComboBox here, SelectedIndex is -1 and SelectedItem is null until a choice is
        /// made. Code that reads them has to handle that case rather than assume the first entry.
        /// </summary>
        private ComboBox cbo_XmlOrJson;
        private ComboBox cbo_P_or_S;
        private Button btnLogin;
        /// <summary>
        /// txtPassword and txtUsername are plain TextBox fields; whether input is hidden depends on
        /// PasswordChar or UseSystemPasswordChar set elsewhere on the control.
        /// </summary>
        private TextBox txtPassword;
        private TextBox txtUsername;
        private Label label2;
        private Label label7;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label4;
        private TabPage tabPage_API;
        /// <summary>
        /// Combo boxes for coded values. Several have a text-box twin (cbo_DanToc with txtMaDanToc,
        /// cboNgheNghiep with txtMaNgheNghiep), so a code can be present in one control and absent
        /// from the other.
        /// </summary>
        private ComboBox cbo_DanToc;
        private ComboBox cbo_GioiTinh;
        private ComboBox cboNoiCapCCCD;
        private ComboBox cbo_NhomMau;
        private ComboBox cboNgheNghiep;
        private ComboBox cbo_LoaiHinhKCB;
        private Label label11;
        /// <summary>
        /// Log page whose single RichTextBox receives text. Appending to it from a worker thread,
        /// including backgroundWorker1's DoWork, must go through Invoke or a BackgroundWorker event
        /// raised on the UI thread.
        /// </summary>
        private TabPage tabPage_Log;
        private RichTextBox richTextBox_LOG;
        private Button btnConvertToBase64;
        private Button btnGuiXML;
        private RichTextBox richTextBox_XMLFull;
        private RichTextBox richTextBox_json_send;
        private RichTextBox txtXmlInput;
        /// <summary>
        /// The key inputs differ in type: the private key sits in a RichTextBox whose MaxLength
        /// defaults to int.MaxValue, while txtPublicKey is a TextBox whose MaxLength defaults to
        /// 32767 characters and which is single-line unless Multiline is set.
        /// </summary>
        private RichTextBox txtPrivateKey;
        private TextBox txtPublicKey;
        private Label label13;
        private Label label14;
        private Button button1;
        /// <summary>
        /// Two parallel connection sets distinguished by the _his and _130 suffixes, each with
        /// server, user name, password and a database ComboBox. Code should read all four values
        /// from the same suffix so that one connection does not mix values from both sets.
        /// </summary>
        private Button btn_ket_noi_thu_his;
        private TextBox txt_password_130;
        private TextBox txt_password_his;
        private TextBox txt_username_130;
        private TextBox txt_username_his;
        private TextBox txt_server_130;
        private TextBox txt_server_his;
        private ComboBox cbo_data_130;
        private ComboBox cbo_data_his;
        private Label label34;
        private Label label19;
        private Label label33;
        private Label label29;
        private Label label32;
        private Label label23;
        private Label label27;
        private Label label17;
        /// <summary>
        /// Buttons named btn_tao_xmlN pair with rich text boxes named richTextBox_XMLN, for N from
        /// 1 to 12. btn_tao_xml_full pairs with richTextBox_XMLFull, giving one output box per
        /// button.
        /// </summary>
        private Button btn_tao_xml1;
        private RichTextBox richTextBox_XML1;
        private Label label15;
        private Button btnSelectXmlFile;
        private ComboBox cboMoiQuanHeVoiTre;
        private ComboBox cboTiepXucLao;
        private RichTextBox richTextBox_XML4;
        private RichTextBox richTextBox_XML3;
        private RichTextBox richTextBox_XML2;
        /// <summary>
        /// cbo_DoiTuongKham and cbo_NguonChiTra sit beside txtMaDoiTuong declared below; as with
        /// the other code combos, the text box and combo are not bound to each other.
        /// </summary>
        private ComboBox cbo_DoiTuongKham;
        private Label label12;
        private ComboBox cbo_NguonChiTra;
        private Label label5;
        private Label lbl_loai;
        private Button btn_tao_xml2;
        private Button btn_tao_xml4;
        private Button btn_tao_xml3;
        private Button btn_tao_xml_full;
        private RichTextBox richTextBox_XML7;
        private RichTextBox richTextBox_XML8;
        private RichTextBox richTextBox_XML9;
        private RichTextBox richTextBox_XML12;
        private RichTextBox richTextBox_XML11;
        private RichTextBox richTextBox_XML10;
        private TextBox txtSenderId;
        private ComboBox cboXaCuTru;
        private ComboBox cbTinhCuTru;
        private TextBox txtMaNgheNghiep;
        /// <summary>
        /// Date inputs are MaskedTextBox fields (mtxtNgaySinh, mtxtNgayCap, maskedNgayVao). Their
        /// Text includes literals or prompt characters depending on TextMaskFormat, and
        /// MaskCompleted is false until every required position is filled, so parse only after
        /// checking it.
        /// </summary>
        private MaskedTextBox mtxtNgaySinh;
        private TextBox txtMaDoiTuong;
        private Button btn_tao_xml12;
        private ComboBox cboPhanLoaiSucKhoe;
        private ComboBox cboMaLoaiKCB;
        private MaskedTextBox mtxtNgayCap;
        private Button btn_nap_bn;
        private Label label16;
        private TextBox txt_ma_kcb;
        private TextBox txtMaDanToc;
        /// <summary>
        /// Import page: a path box, an open button, a sheet ComboBox and a grid. Switching the
        /// selected sheet only changes the grid if code rebinds DataSource on SelectedIndexChanged.
        /// </summary>
        private TabPage tabPage_Inport_Excel;
        private TextBox txt_file_path;
        private Button btn_Open_Excel;
        private DataGridView dataGridView_Excel;
        private MaskedTextBox maskedNgayVao;
        /// <summary>
        /// btn_gui_tu_dong and lbl_status work beside backgroundWorker1. A status label can only be
        /// updated from the UI thread, for example from ProgressChanged or RunWorkerCompleted.
        /// </summary>
        private Button btn_gui_tu_dong;
        private Label lbl_status;
        private Button btn_tao_xml7;
        private Button btn_tao_xml9;
        private Button btn_tao_xml8;
        private Button btn_tao_xml11;
        private Button btn_tao_xml10;
        private ComboBox cbo_Sheets;
        private DataGridView dataGridView1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        /// <summary>
        /// Two group boxes hold XML7 inputs. The text boxes between them are listed by field only;
        /// which group shows a box depends on the Controls collection it is added to, not on its
        /// place in this list.
        /// </summary>
        private GroupBox groupBoxXML7Duoi6;
        private Label label3;
        private TextBox txtVAN_DONG_CO;
        /// <summary>
        /// DoWork runs on a thread-pool thread. ReportProgress throws InvalidOperationException
        /// unless WorkerReportsProgress is true, CancelAsync needs WorkerSupportsCancellation, and
        /// RunWorkerAsync throws if the worker is already busy.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private Label label26;
        private Label label21;
        private TextBox txtDAP_UNG_AM_THANH;
        private TextBox txtMI_MAT_KET_MAC;
        private Label label25;
        private TextBox txtTAI_MANG_NHI;
        private Label label20;
        private Label label24;
        private TextBox txtVI_TRI_HAI_MAT;
        private TextBox txtDONG_TU;
        private Label label18;
        private Label label22;
        private TextBox txtKHOI_BAT_THUONG_DAU_CO;
        private TextBox txtLAC_MAT;
        private Label label39;
        private Label label35;
        private TextBox txtRANG_SUA_SO_SINH;
        private TextBox txtCHAY_NUOC_MUI;
        private Label label38;
        private Label label31;
        private TextBox txtHINH_DANG_MIENG;
        private TextBox txtHINH_DANG_MUI;
        private Label label37;
        private Label label30;
        private TextBox txtHONG;
        private TextBox txtCHAY_MU_NUOC_TAI;
        private Label label36;
        private TextBox txtNGHET_MUI;
        private TextBox txtKHOI_SUNG_SAU_TAI;
        private Label label48;
        private TextBox txtNOI_KHOA_THAN_TN_SD;
        private GroupBox groupBox3;
        private Label label47;
        private Label label41;
        private TextBox txtHAM_DUOI;
        private TextBox txtCO_KINH_MAT_TRAI;
        private Label label45;
        private Label label44;
        private TextBox txtTAI_PHAI_NOI_THAM;
        private TextBox txtTAI_TRAI_NOI_THAM;
        private Label label46;
        private Label label40;
        private Label label43;
        private Label label42;
        private TextBox txtTAI_PHAI_NOI_THUONG;
        private TextBox txtHAM_TREN;
        private TextBox txtCO_KINH_MAT_PHAI;
        private TextBox txtTAI_TRAI_NOI_THUONG;
        /// <summary>
        /// groupBoxXMl7Tren18 is spelled with a lower-case l in XMl, unlike groupBoxXML7Duoi6;
        /// references must use this exact spelling.
        /// </summary>
        private GroupBox groupBoxXMl7Tren18;
        private Button btn_tao_xml5;
        private Button btn_tao_xml6;
        /// <summary>
        /// grpXML6 holds three TIEM_CHUNG pairs, and grpXML5 holds the PT_ and NGUY_CO_TU_KY pairs.
        /// Each group has its own create button, btn_tao_xml6 or btn_tao_xml5, and output box,
        /// richTextBox_XML6 or richTextBox_XML5.
        /// </summary>
        private GroupBox grpXML6;
        private Label lblTIEM_CHUNG_BCG_SS;
        private TextBox txtTIEM_CHUNG_BCG_SS;
        private Label lblTIEM_CHUNG_VGB_SS_MUI1;
        private TextBox txtTIEM_CHUNG_VGB_SS_MUI1;
        private Label lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI;
        private TextBox txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI;
        private RichTextBox richTextBox_XML5;
        private RichTextBox richTextBox_XML6;
        private GroupBox grpXML5;
        private Label lblPT_TTBT_THEO_DO_TUOI;
        private TextBox txtPT_TTBT_THEO_DO_TUOI;
        private Label lblPT_VDBT_THEO_DO_TUOI;
        private TextBox txtPT_VDBT_THEO_DO_TUOI;
        private Label lblNGUY_CO_TU_KY;
        private TextBox txtNGUY_CO_TU_KY;
        private Label label62;
        private TextBox txtQUAN_SAT_DANG_DI;
        private Label label64;
        private Label label61;
        private TextBox txtTIENG_THO_BAT_THUONG;
        private TextBox txtNAM_MIENG;
        private Label label60;
        private TextBox txtTRUONG_LUC_CO;
        private Label label59;
        private TextBox txtSAU_MANG_BAM_LO;
        private Label label58;
        private TextBox txtCAM_NHO_TUT_VE_SAU;
        private Label label57;
        private TextBox txtDINH_THANG_LUOI;
        private Label label56;
        private TextBox txtHINH_DANG_LUOI;
        private Label label54;
        private Label label50;
        /// <summary>
        /// The TAM_THAN, NOI_TIET and CO_XUONG_KHOP keys each have a value box and a _PL box,
        /// declared interleaved rather than in pairs.
        /// </summary>
        private TextBox txtNOI_KHOA_TAM_THAN;
        private TextBox txtNOI_KHOA_NOI_TIET;
        private Label label53;
        private TextBox txtNOI_KHOA_CO_XUONG_KHOP;
        private TextBox txtNOI_KHOA_NOI_TIET_PL;
        private TextBox txtNOI_KHOA_TAM_THAN_PL;
        private TextBox txtNOI_KHOA_CO_XUONG_KHOP_PL;
        private Label label49;
        private Label label51;
        private Label label52;
        private TextBox txtKHAM_MAT_PL;
        private Label label55;
        private Label label67;
        private TextBox txtMACH_NGOAI_VI;
        private Label label66;
        private TextBox txtVI_TRI_MOM_TIM;
        private Label label65;
        private TextBox txtNGHE_PHOI;
        private Label label75;
        private TextBox txtHINH_DANG_BUNG_RON;
        private Label label74;
        private TextBox txtGAN_LACH_TO;
        private Label label73;
        private Label label72;
        private Label label68;
        private TextBox txtPHAN_XA_NAM;
        private TextBox txtTIENG_TIM;
        private TextBox txtVAN_DONG_KHONG_DOI_XUNG;
        private Label label71;
        private Label label70;
        private TextBox txtCO_QUAN_SINH_DUC_NGOAI;
        private TextBox txtKHOI_BAT_THUONG;
        private Label label69;
        private TextBox txtLO_HAU_MON;
        private Label label77;
        private TextBox txtKHOP_HANG;
        private Label label76;
        private TextBox txtPHAN_XA_CO;
        private Label label78;
        private TextBox txtKIEM_TRA_LUNG_COT_SONG;
        private TextBox txtNOI_KHOA_TIEU_HOA_PL;
        private Label label86;
        /// <summary>
        /// Two parallel sets of seven text boxes share the keys HO_HAP, LAM_SANG_KHAC, TAM_THAN,
        /// THAN_KINH, THAN_TN_SD, TIEU_HOA and TUAN_HOAN: one set prefixed NHI_KHOA, the other
        /// CKDT_NHI_KHOA. Code that fills one set leaves the other untouched.
        /// </summary>
        private GroupBox groupBox4;
        private Label label79;
        private TextBox txtNHI_KHOA_HO_HAP;
        private TextBox txtNHI_KHOA_LAM_SANG_KHAC;
        private TextBox txtNHI_KHOA_TAM_THAN;
        private Label label82;
        private Label label81;
        private Label label80;
        private Label label85;
        private TextBox txtNHI_KHOA_THAN_KINH;
        private TextBox txtNHI_KHOA_THAN_TN_SD;
        private TextBox txtNHI_KHOA_TIEU_HOA;
        private TextBox txtNHI_KHOA_TUAN_HOAN;
        private Label label84;
        private Label label83;
        private Label label28;
        private TextBox txtCKDT_NHI_KHOA_HO_HAP;
        private TextBox txtCKDT_NHI_KHOA_LAM_SANG_KHAC;
        private TextBox txtCKDT_NHI_KHOA_TAM_THAN;
        private Label label92;
        private Label label91;
        private Label label90;
        private Label label89;
        private TextBox txtCKDT_NHI_KHOA_THAN_KINH;
        private TextBox txtCKDT_NHI_KHOA_THAN_TN_SD;
        private TextBox txtCKDT_NHI_KHOA_TIEU_HOA;
        private TextBox txtCKDT_NHI_KHOA_TUAN_HOAN;
        private Label label88;
        private Label label87;
        private Label label93;
        /// <summary>
        /// txtKHAM_RANG_HAM_MAT_PL and txtKHAM_TAI_MUI_HONG_PL complete the _PL boxes for the
        /// CKDT_KHAM_ fields, alongside txtKHAM_MAT_PL.
        /// </summary>
        private TextBox txtKHAM_RANG_HAM_MAT_PL;
        private Label label94;
        private TextBox txtKHAM_TAI_MUI_HONG_PL;
        private Label label95;
        private Button btnKiemTra;
        private Button btn_tai_mau;
        private Button btn_gui_thu_1_dong;
        private Button btn_fix;
        private ComboBox cbo_nhom_sua;
        private Button btnUpdate;
        private Label label63;
        /// <summary>
        /// label_ver is the only named label in this tail; the numbered labels around it show
        /// whatever Text they are given and have no fixed link to any input.
        /// </summary>
        private Label label_ver;
        private Label label98;
        private Label label97;
        private Label label96;
        private Label label99;
    }
    
}
