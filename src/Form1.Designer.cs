namespace KhamSucKhoeLuuDong
{
    partial class Form1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabXML1 = new System.Windows.Forms.TabPage();
            this.tabXML2_XML3 = new System.Windows.Forms.TabPage();
            this.tabXML4_XML5_XML6 = new System.Windows.Forms.TabPage();
            this.tabXML8_XML9 = new System.Windows.Forms.TabPage();
            this.tabXML10_XML11_XML12 = new System.Windows.Forms.TabPage();
            this.lblHO_TEN = new System.Windows.Forms.Label();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.lblNGAY_SINH = new System.Windows.Forms.Label();
            this.lblSO_CCCD = new System.Windows.Forms.Label();
            this.txtSO_CCCD = new System.Windows.Forms.TextBox();
            this.lblNGAYCAP_CCCD = new System.Windows.Forms.Label();
            this.lblNOICAP_CCCD = new System.Windows.Forms.Label();
            this.lblGIOI_TINH = new System.Windows.Forms.Label();
            this.lblMA_DAN_TOC = new System.Windows.Forms.Label();
            this.lblNHOM_MAU = new System.Windows.Forms.Label();
            this.lblDIEN_THOAI = new System.Windows.Forms.Label();
            this.txtDienThoai = new System.Windows.Forms.TextBox();
            this.lblMA_NGHE_NGHIEP = new System.Windows.Forms.Label();
            this.lblNOI_LAM_VIEC_HOC_TAP = new System.Windows.Forms.Label();
            this.txtNOI_LAM_VIEC_HOC_TAP = new System.Windows.Forms.TextBox();
            this.lblDIA_CHI = new System.Windows.Forms.Label();
            this.txtDiaChi = new System.Windows.Forms.TextBox();
            this.lblMATINH_CU_TRU = new System.Windows.Forms.Label();
            this.txtMaTinhCuTru = new System.Windows.Forms.TextBox();
            this.lblMAXA_CU_TRU = new System.Windows.Forms.Label();
            this.txtMaXaCuTru = new System.Windows.Forms.TextBox();
            this.lblTUAN_THAI = new System.Windows.Forms.Label();
            this.txtTuanThai = new System.Windows.Forms.TextBox();
            this.lblSINH_NON = new System.Windows.Forms.Label();
            this.txtSINH_NON = new System.Windows.Forms.TextBox();
            this.lblHO_TEN_NGUOI_DI_CUNG = new System.Windows.Forms.Label();
            this.txtHoTenNguoiDiCung = new System.Windows.Forms.TextBox();
            this.lblSO_CCCD_NGUOI_DI_CUNG = new System.Windows.Forms.Label();
            this.txtSO_CCCD_NGUOI_DI_CUNG = new System.Windows.Forms.TextBox();
            this.lblMOI_QUAN_HE_VOI_TRE = new System.Windows.Forms.Label();
            this.lblDIEN_THOAI_NGUOI_DI_CUNG = new System.Windows.Forms.Label();
            this.txtDienThoaiNguoiDiCung = new System.Windows.Forms.TextBox();
            this.lblNGUOI_GIAM_HO = new System.Windows.Forms.Label();
            this.txtNGUOI_GIAM_HO = new System.Windows.Forms.TextBox();
            this.lblSO_CCCD_NGH = new System.Windows.Forms.Label();
            this.txtSO_CCCD_NGH = new System.Windows.Forms.TextBox();
            this.lblDIEN_THOAI_NGH = new System.Windows.Forms.Label();
            this.txtDIEN_THOAI_NGH = new System.Windows.Forms.TextBox();
            this.lblLY_DO_VV = new System.Windows.Forms.Label();
            this.txtLY_DO_VV = new System.Windows.Forms.TextBox();
            this.lblTS_TIEP_XUC_LAO = new System.Windows.Forms.Label();
            this.lblTSBT_MAC_BENH = new System.Windows.Forms.Label();
            this.txtTSBT_MAC_BENH = new System.Windows.Forms.TextBox();
            this.lblTSBT_MA_BENH = new System.Windows.Forms.Label();
            this.txtTSBT_MA_BENH = new System.Windows.Forms.TextBox();
            this.lblTSGD_MAC_BENH = new System.Windows.Forms.Label();
            this.txtTSGD_MAC_BENH = new System.Windows.Forms.TextBox();
            this.lblTSGD_MA_BENH = new System.Windows.Forms.Label();
            this.txtTSGDMacBenh = new System.Windows.Forms.TextBox();
            this.grpXML2 = new System.Windows.Forms.GroupBox();
            this.grpXML3 = new System.Windows.Forms.GroupBox();
            this.lblMA_CSKCB = new System.Windows.Forms.Label();
            this.txtMA_CSKCB = new System.Windows.Forms.TextBox();
            this.lblMA_GTIN_CSKCB = new System.Windows.Forms.Label();
            this.lblMA_LK = new System.Windows.Forms.Label();
            this.txtMA_LK = new System.Windows.Forms.TextBox();
            this.lblMA_LOAI_KCB = new System.Windows.Forms.Label();
            this.lblNGAY_VAO = new System.Windows.Forms.Label();
            this.lblTYPE = new System.Windows.Forms.Label();
            this.txtTYPE = new System.Windows.Forms.TextBox();
            this.lblNHIET_DO = new System.Windows.Forms.Label();
            this.txtNHIET_DO = new System.Windows.Forms.TextBox();
            this.lblDGDHST_NHIET_DO = new System.Windows.Forms.Label();
            this.txtDGDHST_NHIET_DO = new System.Windows.Forms.TextBox();
            this.lblMACH = new System.Windows.Forms.Label();
            this.txtMACH = new System.Windows.Forms.TextBox();
            this.lblDGDHST_MACH = new System.Windows.Forms.Label();
            this.txtDGDHST_MACH = new System.Windows.Forms.TextBox();
            this.lblNHIP_THO = new System.Windows.Forms.Label();
            this.txtNHIP_THO = new System.Windows.Forms.TextBox();
            this.lblDGDHST_NHIP_THO = new System.Windows.Forms.Label();
            this.txtDGDHST_NHIP_THO = new System.Windows.Forms.TextBox();
            this.lblVAN_DONG_CO = new System.Windows.Forms.Label();
            this.lblKHOI_BAT_THUONG_DAU_CO = new System.Windows.Forms.Label();
            this.lblCKDT_KHAM_MAT = new System.Windows.Forms.Label();
            this.txtCKDT_KHAM_MAT = new System.Windows.Forms.TextBox();
            this.lblCKDT_KHAM_TAI_MUI_HONG = new System.Windows.Forms.Label();
            this.txtCKDT_KHAM_TAI_MUI_HONG = new System.Windows.Forms.TextBox();
            this.lblCKDT_KHAM_RANG_HAM_MAT = new System.Windows.Forms.Label();
            this.txtCKDT_KHAM_RANG_HAM_MAT = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_THAN_TN_SD = new System.Windows.Forms.Label();
            this.lblNOI_KHOA_THAN_TN_SD_PL = new System.Windows.Forms.Label();
            this.tlpXML8_9 = new System.Windows.Forms.TableLayoutPanel();
            this.grpXML8 = new System.Windows.Forms.GroupBox();
            this.lblXML8_BINH_THUONG = new System.Windows.Forms.Label();
            this.txtXML8_BINH_THUONG = new System.Windows.Forms.TextBox();
            this.lblXML8_NGUY_CO_MAC_LAO = new System.Windows.Forms.Label();
            this.txtXML8_NGUY_CO_MAC_LAO = new System.Windows.Forms.TextBox();
            this.lblXML8_VAN_DE_SUC_KHOE = new System.Windows.Forms.Label();
            this.txtXML8_VAN_DE_SUC_KHOE = new System.Windows.Forms.TextBox();
            this.lblXML8_KET_LUAN_BENH = new System.Windows.Forms.Label();
            this.txtXML8_KET_LUAN_BENH = new System.Windows.Forms.TextBox();
            this.lblXML8_GHI_RO_VAN_DE_SUC_KHOE = new System.Windows.Forms.Label();
            this.txtXML8_GHI_RO_VAN_DE_SUC_KHOE = new System.Windows.Forms.TextBox();
            this.lblXML8_HEN_KHAM_LAN_SAU = new System.Windows.Forms.Label();
            this.txtXML8_HEN_KHAM_LAN_SAU = new System.Windows.Forms.TextBox();
            this.lblXML8_CHUYEN_CSKCB = new System.Windows.Forms.Label();
            this.txtXML8_CHUYEN_CSKCB = new System.Windows.Forms.TextBox();
            this.grpXML9 = new System.Windows.Forms.GroupBox();
            this.pnlXML9Scroll = new System.Windows.Forms.Panel();
            this.lblXML9_TSGD_MAC_BENH = new System.Windows.Forms.Label();
            this.txtXML9_TSGD_MAC_BENH = new System.Windows.Forms.TextBox();
            this.lblXML9_TSGD_MA_BENH = new System.Windows.Forms.Label();
            this.txtTSGD_MA_BENH = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_DANG_DIEU_TRI_BENH = new System.Windows.Forms.Label();
            this.txtTSBT_DANG_DIEU_TRI_BENH = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_TRONG_5_NAM_QUA = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_TRONG_5_NAM_QUA = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_THAN_KINH = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_THAN_KINH = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_MAT = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_MAT = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_TAI = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_TAI = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_TIM = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_TIM = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_PHAU_THUAT_TIM = new System.Windows.Forms.Label();
            this.txtTSBT_PHAU_THUAT_TIM = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_TANG_HUYET_AP = new System.Windows.Forms.Label();
            this.txtTSBT_TANG_HUYET_AP = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_KHO_THO = new System.Windows.Forms.Label();
            this.txtTSBT_KHO_THO = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_PHOI = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_PHOI = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_THAN = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_THAN = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_NGHIEN_RUOU = new System.Windows.Forms.Label();
            this.txtTSBT_NGHIEN_RUOU = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_DAI_THAO_DUONG = new System.Windows.Forms.Label();
            this.txtTSBT_DAI_THAO_DUONG = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_TAM_THAN = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_TAM_THAN = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_MAT_Y_THUC = new System.Windows.Forms.Label();
            this.txtTSBT_MAT_Y_THUC = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_NGAT = new System.Windows.Forms.Label();
            this.txtTSBT_NGAT = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_TIEU_HOA = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_TIEU_HOA = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU = new System.Windows.Forms.Label();
            this.txtTSBT_ROI_LOAN_GIAC_NGU = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_TAI_BIEN = new System.Windows.Forms.Label();
            this.txtTSBT_TAI_BIEN = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_COT_SONG = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_COT_SONG = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN = new System.Windows.Forms.Label();
            this.txtTSBT_RUOU_THUONG_XUYEN = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_MA_TUY = new System.Windows.Forms.Label();
            this.txtTSBT_MA_TUY = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_BENH_KHAC = new System.Windows.Forms.Label();
            this.txtTSBT_BENH_KHAC = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_MA_BENH_KHAC = new System.Windows.Forms.Label();
            this.txtTSBT_MA_BENH_KHAC = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG = new System.Windows.Forms.Label();
            this.txtTSBT_TEN_THUOC_LIEU_LUONG = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_THAI_SAN = new System.Windows.Forms.Label();
            this.txtTSBT_THAI_SAN = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_MA_BENH_THAI_SAN = new System.Windows.Forms.Label();
            this.txtTSBT_MA_BENH_THAI_SAN = new System.Windows.Forms.TextBox();
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN = new System.Windows.Forms.Label();
            this.txtTSBT_TEN_THUOC_THAI_SAN = new System.Windows.Forms.TextBox();
            this.gbXML10 = new System.Windows.Forms.GroupBox();
            this.xml10_lblChieuCao = new System.Windows.Forms.Label();
            this.txtCHIEU_CAO = new System.Windows.Forms.TextBox();
            this.xml10_lblCanNang = new System.Windows.Forms.Label();
            this.xml10_txtCanNang = new System.Windows.Forms.TextBox();
            this.xml10_lblBMI = new System.Windows.Forms.Label();
            this.txtCHI_SO_BMI = new System.Windows.Forms.TextBox();
            this.xml10_lblMach = new System.Windows.Forms.Label();
            this.txtMACH_XML10 = new System.Windows.Forms.TextBox();
            this.xml10_lblHuyetAp = new System.Windows.Forms.Label();
            this.txtHUYET_AP = new System.Windows.Forms.TextBox();
            this.xml10_lblPhanLoaiTL = new System.Windows.Forms.Label();
            this.txtKHAM_THE_LUC_PL = new System.Windows.Forms.TextBox();
            this.gbXML11 = new System.Windows.Forms.GroupBox();
            this.dgvXML11 = new System.Windows.Forms.DataGridView();
            this.xml11_colMaDichVu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xml11_colMaChiSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xml11_colGiaTri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xml11_colDonViDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xml11_colMoTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xml11_colKetLuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xml11_colXemAnh = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gbXML12 = new System.Windows.Forms.GroupBox();
            this.xml12_chkBinhThuong = new System.Windows.Forms.CheckBox();
            this.xml12_chkNguyCoLao = new System.Windows.Forms.CheckBox();
            this.xml12_chkVanDeSK = new System.Windows.Forms.CheckBox();
            this.xml12_chkHenKham = new System.Windows.Forms.CheckBox();
            this.xml12_chkChuyenCSKCB = new System.Windows.Forms.CheckBox();
            this.xml12_lblKetLuanBenh = new System.Windows.Forms.Label();
            this.xml12_txtKetLuanBenh = new System.Windows.Forms.TextBox();
            this.xml12_lblPhanLoaiSK = new System.Windows.Forms.Label();
            this.xml12_txtPhanLoaiSK = new System.Windows.Forms.TextBox();
            this.xml12_lblGhiRoVDSK = new System.Windows.Forms.Label();
            this.xml12_txtGhiRoVDSK = new System.Windows.Forms.TextBox();
            this.xml12_lblCacVDSK = new System.Windows.Forms.Label();
            this.xml12_txtCacVDSK = new System.Windows.Forms.TextBox();
            this.xml12_lblCacBenhTat = new System.Windows.Forms.Label();
            this.xml12_txtCacBenhTat = new System.Windows.Forms.TextBox();
            this.grpXML4 = new System.Windows.Forms.GroupBox();
            this.lblCHIEU_DAI = new System.Windows.Forms.Label();
            this.txtCHIEU_DAI = new System.Windows.Forms.TextBox();
            this.lblCHIEU_DAI_TUOI_SD = new System.Windows.Forms.Label();
            this.txtCHIEU_DAI_TUOI_SD = new System.Windows.Forms.TextBox();
            this.lblCAN_NANG = new System.Windows.Forms.Label();
            this.txtCAN_NANG = new System.Windows.Forms.TextBox();
            this.lblCAN_NANG_TUOI_SD = new System.Windows.Forms.Label();
            this.txtCAN_NANG_TUOI_SD = new System.Windows.Forms.TextBox();
            this.lblVONG_DAU = new System.Windows.Forms.Label();
            this.txtVONG_DAU = new System.Windows.Forms.TextBox();
            this.lblDG_VONG_DAU = new System.Windows.Forms.Label();
            this.txtDG_VONG_DAU = new System.Windows.Forms.TextBox();
            this.lblCHU_VI_VONG_CANH_TAY = new System.Windows.Forms.Label();
            this.txtCHU_VI_VONG_CANH_TAY = new System.Windows.Forms.TextBox();
            this.lblDGDD_BINH_THUONG = new System.Windows.Forms.Label();
            this.txtDGDD_BINH_THUONG = new System.Windows.Forms.TextBox();
            this.lblPHU_DINH_DUONG = new System.Windows.Forms.Label();
            this.txtPHU_DINH_DUONG = new System.Windows.Forms.TextBox();
            this.lblDGDD_THIEU_MAU = new System.Windows.Forms.Label();
            this.txtDGDD_THIEU_MAU = new System.Windows.Forms.TextBox();
            this.lblDGDD_COI_XUONG = new System.Windows.Forms.Label();
            this.txtDGDD_COI_XUONG = new System.Windows.Forms.TextBox();
            this.lblSUY_DINH_DUONG = new System.Windows.Forms.Label();
            this.txtSUY_DINH_DUONG = new System.Windows.Forms.TextBox();
            this.lblTHUA_CAN_BEO_PHI = new System.Windows.Forms.Label();
            this.txtTHUA_CAN_BEO_PHI = new System.Windows.Forms.TextBox();
            this.lblMAU_SAC_DA = new System.Windows.Forms.Label();
            this.txtMAU_SAC_DA = new System.Windows.Forms.TextBox();
            this.lblLONG_BAN_TAY = new System.Windows.Forms.Label();
            this.txtLONG_BAN_TAY = new System.Windows.Forms.TextBox();
            this.lblTHOP = new System.Windows.Forms.Label();
            this.txtTHOP = new System.Windows.Forms.TextBox();
            this.lblHINH_DANG_DAU = new System.Windows.Forms.Label();
            this.txtHINH_DANG_DAU = new System.Windows.Forms.TextBox();
            this.lblNHIP_THO_KHONG_DEU = new System.Windows.Forms.Label();
            this.txtNHIP_THO_KHONG_DEU = new System.Windows.Forms.TextBox();
            this.lblTHO_RUT_LOM_LONG_NGUC = new System.Windows.Forms.Label();
            this.txtTHO_RUT_LOM_LONG_NGUC = new System.Windows.Forms.TextBox();
            this.lblSUY_HO_HAP = new System.Windows.Forms.Label();
            this.txtSUY_HO_HAP = new System.Windows.Forms.TextBox();
            this.lblPHAN_XA_BU = new System.Windows.Forms.Label();
            this.txtPHAN_XA_BU = new System.Windows.Forms.TextBox();
            this.lblPHAN_XA_MORO = new System.Windows.Forms.Label();
            this.txtPHAN_XA_MORO = new System.Windows.Forms.TextBox();
            this.lblTU_CHI_KHOP = new System.Windows.Forms.Label();
            this.txtTU_CHI_KHOP = new System.Windows.Forms.TextBox();
            this.lblKHONG_KINH_MAT_PHAI = new System.Windows.Forms.Label();
            this.txtKHONG_KINH_MAT_PHAI = new System.Windows.Forms.TextBox();
            this.lblKHONG_KINH_MAT_TRAI = new System.Windows.Forms.Label();
            this.txtKHONG_KINH_MAT_TRAI = new System.Windows.Forms.TextBox();
            this.lblBENH_KHAC_MAT = new System.Windows.Forms.Label();
            this.txtBENH_KHAC_MAT = new System.Windows.Forms.TextBox();
            this.lblBENH_TAI_MUI_HONG = new System.Windows.Forms.Label();
            this.txtBENH_KHAC_TAI_MUI_HONG = new System.Windows.Forms.TextBox();
            this.lblBENH_RANG_HAM_MAT = new System.Windows.Forms.Label();
            this.txtBENH_KHAC_RANG_HAM_MAT = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_TUAN_HOAN = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_TUAN_HOAN = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_TUAN_HOAN_PL = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_TUAN_HOAN_PL = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_HO_HAP = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_HO_HAP = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_HO_HAP_PL = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_HO_HAP_PL = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_TIEU_HOA = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_TIEU_HOA = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_TIEU_HOA_PL = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_THAN_TN_SD_PL = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_THAN_KINH = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_THAN_KINH = new System.Windows.Forms.TextBox();
            this.lblNOI_KHOA_THAN_KINH_PL = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_THAN_KINH_PL = new System.Windows.Forms.TextBox();
            this.lblKET_QUA_KHAM_NGOAI_KHOA = new System.Windows.Forms.Label();
            this.txtKET_QUA_KHAM_NGOAI_KHOA = new System.Windows.Forms.TextBox();
            this.lblKHAM_NGOAI_KHOA_PL = new System.Windows.Forms.Label();
            this.txtKHAM_NGOAI_KHOA_PL = new System.Windows.Forms.TextBox();
            this.lblKET_QUA_KHAM_DA_LIEU = new System.Windows.Forms.Label();
            this.txtKET_QUA_KHAM_DA_LIEU = new System.Windows.Forms.TextBox();
            this.lblKHAM_DA_LIEU_PL = new System.Windows.Forms.Label();
            this.txtKHAM_DA_LIEU_PL = new System.Windows.Forms.TextBox();
            this.lblKET_QUA_KHAM_SAN_PHU_KHOA = new System.Windows.Forms.Label();
            this.txtKET_QUA_KHAM_SAN_PHU_KHOA = new System.Windows.Forms.TextBox();
            this.lblKHAM_SAN_PHU_KHOA_PL = new System.Windows.Forms.Label();
            this.txtKHAM_SAN_PHU_KHOA_PL = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage_Login = new System.Windows.Forms.TabPage();
            this.txtMsgId = new System.Windows.Forms.RichTextBox();
            this.txtBearerToken = new System.Windows.Forms.RichTextBox();
            this.richTextBox_login_log = new System.Windows.Forms.RichTextBox();
            this.cbo_XmlOrJson = new System.Windows.Forms.ComboBox();
            this.cbo_P_or_S = new System.Windows.Forms.ComboBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage_API = new System.Windows.Forms.TabPage();
            this.cbo_DanToc = new System.Windows.Forms.ComboBox();
            this.cbo_GioiTinh = new System.Windows.Forms.ComboBox();
            this.cboNoiCapCCCD = new System.Windows.Forms.ComboBox();
            this.cbo_NhomMau = new System.Windows.Forms.ComboBox();
            this.cboNgheNghiep = new System.Windows.Forms.ComboBox();
            this.cbo_LoaiHinhKCB = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage_Log = new System.Windows.Forms.TabPage();
            this.richTextBox_LOG = new System.Windows.Forms.RichTextBox();
            this.btnConvertToBase64 = new System.Windows.Forms.Button();
            this.btnGuiXML = new System.Windows.Forms.Button();
            this.richTextBox_XMLFull = new System.Windows.Forms.RichTextBox();
            this.richTextBox_json_send = new System.Windows.Forms.RichTextBox();
            this.txtXmlInput = new System.Windows.Forms.RichTextBox();
            this.txtPrivateKey = new System.Windows.Forms.RichTextBox();
            this.txtPublicKey = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_ket_noi_thu_his = new System.Windows.Forms.Button();
            this.txt_password_130 = new System.Windows.Forms.TextBox();
            this.txt_password_his = new System.Windows.Forms.TextBox();
            this.txt_username_130 = new System.Windows.Forms.TextBox();
            this.txt_username_his = new System.Windows.Forms.TextBox();
            this.txt_server_130 = new System.Windows.Forms.TextBox();
            this.txt_server_his = new System.Windows.Forms.TextBox();
            this.cbo_data_130 = new System.Windows.Forms.ComboBox();
            this.cbo_data_his = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_tao_xml1 = new System.Windows.Forms.Button();
            this.richTextBox_XML1 = new System.Windows.Forms.RichTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnSelectXmlFile = new System.Windows.Forms.Button();
            this.cboMoiQuanHeVoiTre = new System.Windows.Forms.ComboBox();
            this.cboTiepXucLao = new System.Windows.Forms.ComboBox();
            this.richTextBox_XML4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML2 = new System.Windows.Forms.RichTextBox();
            this.cbo_DoiTuongKham = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbo_NguonChiTra = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_loai = new System.Windows.Forms.Label();
            this.btn_tao_xml2 = new System.Windows.Forms.Button();
            this.btn_tao_xml4 = new System.Windows.Forms.Button();
            this.btn_tao_xml3 = new System.Windows.Forms.Button();
            this.btn_tao_xml_full = new System.Windows.Forms.Button();
            this.richTextBox_XML7 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML8 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML9 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML12 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML11 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML10 = new System.Windows.Forms.RichTextBox();
            this.txtSenderId = new System.Windows.Forms.TextBox();
            this.cboXaCuTru = new System.Windows.Forms.ComboBox();
            this.cbTinhCuTru = new System.Windows.Forms.ComboBox();
            this.txtMaNgheNghiep = new System.Windows.Forms.TextBox();
            this.mtxtNgaySinh = new System.Windows.Forms.MaskedTextBox();
            this.txtMaDoiTuong = new System.Windows.Forms.TextBox();
            this.btn_tao_xml12 = new System.Windows.Forms.Button();
            this.cboPhanLoaiSucKhoe = new System.Windows.Forms.ComboBox();
            this.cboMaLoaiKCB = new System.Windows.Forms.ComboBox();
            this.mtxtNgayCap = new System.Windows.Forms.MaskedTextBox();
            this.btn_nap_bn = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_ma_kcb = new System.Windows.Forms.TextBox();
            this.txtMaDanToc = new System.Windows.Forms.TextBox();
            this.tabPage_Inport_Excel = new System.Windows.Forms.TabPage();
            this.txt_file_path = new System.Windows.Forms.TextBox();
            this.btn_Open_Excel = new System.Windows.Forms.Button();
            this.dataGridView_Excel = new System.Windows.Forms.DataGridView();
            this.maskedNgayVao = new System.Windows.Forms.MaskedTextBox();
            this.btn_gui_tu_dong = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_tao_xml7 = new System.Windows.Forms.Button();
            this.btn_tao_xml9 = new System.Windows.Forms.Button();
            this.btn_tao_xml8 = new System.Windows.Forms.Button();
            this.btn_tao_xml11 = new System.Windows.Forms.Button();
            this.btn_tao_xml10 = new System.Windows.Forms.Button();
            this.cbo_Sheets = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxXML7Duoi6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVAN_DONG_CO = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDAP_UNG_AM_THANH = new System.Windows.Forms.TextBox();
            this.txtMI_MAT_KET_MAC = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTAI_MANG_NHI = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtVI_TRI_HAI_MAT = new System.Windows.Forms.TextBox();
            this.txtDONG_TU = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtKHOI_BAT_THUONG_DAU_CO = new System.Windows.Forms.TextBox();
            this.txtLAC_MAT = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtRANG_SUA_SO_SINH = new System.Windows.Forms.TextBox();
            this.txtCHAY_NUOC_MUI = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtHINH_DANG_MIENG = new System.Windows.Forms.TextBox();
            this.txtHINH_DANG_MUI = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtHONG = new System.Windows.Forms.TextBox();
            this.txtCHAY_MU_NUOC_TAI = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNGHET_MUI = new System.Windows.Forms.TextBox();
            this.txtKHOI_SUNG_SAU_TAI = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_THAN_TN_SD = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtHAM_DUOI = new System.Windows.Forms.TextBox();
            this.txtCO_KINH_MAT_TRAI = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtTAI_PHAI_NOI_THAM = new System.Windows.Forms.TextBox();
            this.txtTAI_TRAI_NOI_THAM = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txtTAI_PHAI_NOI_THUONG = new System.Windows.Forms.TextBox();
            this.txtHAM_TREN = new System.Windows.Forms.TextBox();
            this.txtCO_KINH_MAT_PHAI = new System.Windows.Forms.TextBox();
            this.txtTAI_TRAI_NOI_THUONG = new System.Windows.Forms.TextBox();
            this.groupBoxXMl7Tren18 = new System.Windows.Forms.GroupBox();
            this.btn_tao_xml5 = new System.Windows.Forms.Button();
            this.btn_tao_xml6 = new System.Windows.Forms.Button();
            this.grpXML6 = new System.Windows.Forms.GroupBox();
            this.lblTIEM_CHUNG_BCG_SS = new System.Windows.Forms.Label();
            this.txtTIEM_CHUNG_BCG_SS = new System.Windows.Forms.TextBox();
            this.lblTIEM_CHUNG_VGB_SS_MUI1 = new System.Windows.Forms.Label();
            this.txtTIEM_CHUNG_VGB_SS_MUI1 = new System.Windows.Forms.TextBox();
            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI = new System.Windows.Forms.Label();
            this.txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI = new System.Windows.Forms.TextBox();
            this.richTextBox_XML5 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XML6 = new System.Windows.Forms.RichTextBox();
            this.grpXML5 = new System.Windows.Forms.GroupBox();
            this.lblPT_TTBT_THEO_DO_TUOI = new System.Windows.Forms.Label();
            this.txtPT_TTBT_THEO_DO_TUOI = new System.Windows.Forms.TextBox();
            this.lblPT_VDBT_THEO_DO_TUOI = new System.Windows.Forms.Label();
            this.txtPT_VDBT_THEO_DO_TUOI = new System.Windows.Forms.TextBox();
            this.lblNGUY_CO_TU_KY = new System.Windows.Forms.Label();
            this.txtNGUY_CO_TU_KY = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtQUAN_SAT_DANG_DI = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtTIENG_THO_BAT_THUONG = new System.Windows.Forms.TextBox();
            this.txtNAM_MIENG = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtTRUONG_LUC_CO = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtSAU_MANG_BAM_LO = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtCAM_NHO_TUT_VE_SAU = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtDINH_THANG_LUOI = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtHINH_DANG_LUOI = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_TAM_THAN = new System.Windows.Forms.TextBox();
            this.txtNOI_KHOA_NOI_TIET = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtNOI_KHOA_CO_XUONG_KHOP = new System.Windows.Forms.TextBox();
            this.txtNOI_KHOA_NOI_TIET_PL = new System.Windows.Forms.TextBox();
            this.txtNOI_KHOA_TAM_THAN_PL = new System.Windows.Forms.TextBox();
            this.txtNOI_KHOA_CO_XUONG_KHOP_PL = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtKHAM_MAT_PL = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtMACH_NGOAI_VI = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtVI_TRI_MOM_TIM = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtNGHE_PHOI = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtHINH_DANG_BUNG_RON = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtGAN_LACH_TO = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.txtPHAN_XA_NAM = new System.Windows.Forms.TextBox();
            this.txtTIENG_TIM = new System.Windows.Forms.TextBox();
            this.txtVAN_DONG_KHONG_DOI_XUNG = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.txtCO_QUAN_SINH_DUC_NGOAI = new System.Windows.Forms.TextBox();
            this.txtKHOI_BAT_THUONG = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtLO_HAU_MON = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtKHOP_HANG = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtPHAN_XA_CO = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtKIEM_TRA_LUNG_COT_SONG = new System.Windows.Forms.TextBox();
            this.txtNOI_KHOA_TIEU_HOA_PL = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtNHI_KHOA_HO_HAP = new System.Windows.Forms.TextBox();
            this.txtNHI_KHOA_LAM_SANG_KHAC = new System.Windows.Forms.TextBox();
            this.txtNHI_KHOA_TAM_THAN = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.txtNHI_KHOA_THAN_KINH = new System.Windows.Forms.TextBox();
            this.txtNHI_KHOA_THAN_TN_SD = new System.Windows.Forms.TextBox();
            this.txtNHI_KHOA_TIEU_HOA = new System.Windows.Forms.TextBox();
            this.txtNHI_KHOA_TUAN_HOAN = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCKDT_NHI_KHOA_HO_HAP = new System.Windows.Forms.TextBox();
            this.txtCKDT_NHI_KHOA_LAM_SANG_KHAC = new System.Windows.Forms.TextBox();
            this.txtCKDT_NHI_KHOA_TAM_THAN = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txtCKDT_NHI_KHOA_THAN_KINH = new System.Windows.Forms.TextBox();
            this.txtCKDT_NHI_KHOA_THAN_TN_SD = new System.Windows.Forms.TextBox();
            this.txtCKDT_NHI_KHOA_TIEU_HOA = new System.Windows.Forms.TextBox();
            this.txtCKDT_NHI_KHOA_TUAN_HOAN = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.txtKHAM_RANG_HAM_MAT_PL = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtKHAM_TAI_MUI_HONG_PL = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.btnKiemTra = new System.Windows.Forms.Button();
            this.btn_tai_mau = new System.Windows.Forms.Button();
            this.btn_gui_thu_1_dong = new System.Windows.Forms.Button();
            this.btn_fix = new System.Windows.Forms.Button();
            this.cbo_nhom_sua = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.label_ver = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXML11)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPage_Login.SuspendLayout();
            this.tabPage_Inport_Excel.SuspendLayout();
            this.tabXML1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabXML2_XML3.SuspendLayout();
            this.grpXML6.SuspendLayout();
            this.grpXML5.SuspendLayout();
            this.grpXML4.SuspendLayout();
            this.grpXML2.SuspendLayout();
            this.grpXML3.SuspendLayout();
            this.tabXML4_XML5_XML6.SuspendLayout();
            this.groupBoxXML7Duoi6.SuspendLayout();
            this.groupBoxXMl7Tren18.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabXML8_XML9.SuspendLayout();
            this.tlpXML8_9.SuspendLayout();
            this.grpXML8.SuspendLayout();
            this.grpXML9.SuspendLayout();
            this.pnlXML9Scroll.SuspendLayout();
            this.tabXML10_XML11_XML12.SuspendLayout();
            this.gbXML12.SuspendLayout();
            this.gbXML11.SuspendLayout();
            this.gbXML10.SuspendLayout();
            this.tabPage_API.SuspendLayout();
            this.tabPage_Log.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage_Login);
            this.tabControlMain.Controls.Add(this.tabPage_Inport_Excel);
            this.tabControlMain.Controls.Add(this.tabXML1);
            this.tabControlMain.Controls.Add(this.tabXML2_XML3);
            this.tabControlMain.Controls.Add(this.tabXML4_XML5_XML6);
            this.tabControlMain.Controls.Add(this.tabXML8_XML9);
            this.tabControlMain.Controls.Add(this.tabXML10_XML11_XML12);
            this.tabControlMain.Controls.Add(this.tabPage_API);
            this.tabControlMain.Controls.Add(this.tabPage_Log);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1433, 748);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlMain_DrawItem);
            // 
            // tabPage_Login
            // 
            this.tabPage_Login.Controls.Add(this.label2);
            this.tabPage_Login.Controls.Add(this.txtUsername);
            this.tabPage_Login.Controls.Add(this.label4);
            this.tabPage_Login.Controls.Add(this.txtPassword);
            this.tabPage_Login.Controls.Add(this.label6);
            this.tabPage_Login.Controls.Add(this.cbo_P_or_S);
            this.tabPage_Login.Controls.Add(this.label7);
            this.tabPage_Login.Controls.Add(this.cbo_XmlOrJson);
            this.tabPage_Login.Controls.Add(this.btnLogin);
            this.tabPage_Login.Controls.Add(this.label8);
            this.tabPage_Login.Controls.Add(this.txtBearerToken);
            this.tabPage_Login.Controls.Add(this.label9);
            this.tabPage_Login.Controls.Add(this.txtMsgId);
            this.tabPage_Login.Controls.Add(this.label10);
            this.tabPage_Login.Controls.Add(this.richTextBox_login_log);
            this.tabPage_Login.Location = new System.Drawing.Point(4, 24);
            this.tabPage_Login.Name = "tabPage_Login";
            this.tabPage_Login.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Login.Size = new System.Drawing.Size(1425, 720);
            this.tabPage_Login.TabIndex = 0;
            this.tabPage_Login.Text = "Đăng nhập";
            this.tabPage_Login.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tên đăng nhập:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(130, 20);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(300, 23);
            this.txtUsername.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Mật khẩu:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 52);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(300, 23);
            this.txtPassword.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Cổng API:";
            // 
            // cbo_P_or_S
            // 
            this.cbo_P_or_S.FormattingEnabled = true;
            this.cbo_P_or_S.Items.AddRange(new object[] { "https://portal.example", "https://portal-test.example" });
            this.cbo_P_or_S.Location = new System.Drawing.Point(130, 84);
            this.cbo_P_or_S.Name = "cbo_P_or_S";
            this.cbo_P_or_S.Size = new System.Drawing.Size(300, 23);
            this.cbo_P_or_S.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 15);
            this.label7.TabIndex = 6;
            this.label7.Text = "Định dạng:";
            // 
            // cbo_XmlOrJson
            // 
            this.cbo_XmlOrJson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_XmlOrJson.FormattingEnabled = true;
            this.cbo_XmlOrJson.Items.AddRange(new object[] { "XML", "JSON" });
            this.cbo_XmlOrJson.Location = new System.Drawing.Point(130, 116);
            this.cbo_XmlOrJson.Name = "cbo_XmlOrJson";
            this.cbo_XmlOrJson.Size = new System.Drawing.Size(120, 23);
            this.cbo_XmlOrJson.TabIndex = 7;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(130, 150);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(120, 27);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.Text = "Đăng nhập";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(460, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 15);
            this.label8.TabIndex = 9;
            this.label8.Text = "Bearer Token:";
            // 
            // txtBearerToken
            // 
            this.txtBearerToken.Location = new System.Drawing.Point(560, 20);
            this.txtBearerToken.Name = "txtBearerToken";
            this.txtBearerToken.Size = new System.Drawing.Size(840, 55);
            this.txtBearerToken.TabIndex = 10;
            this.txtBearerToken.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(460, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "Msg ID:";
            // 
            // txtMsgId
            // 
            this.txtMsgId.Location = new System.Drawing.Point(560, 84);
            this.txtMsgId.Name = "txtMsgId";
            this.txtMsgId.Size = new System.Drawing.Size(840, 30);
            this.txtMsgId.TabIndex = 12;
            this.txtMsgId.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 190);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "Phản hồi:";
            // 
            // richTextBox_login_log
            // 
            this.richTextBox_login_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_login_log.Location = new System.Drawing.Point(20, 210);
            this.richTextBox_login_log.Name = "richTextBox_login_log";
            this.richTextBox_login_log.Size = new System.Drawing.Size(1380, 500);
            this.richTextBox_login_log.TabIndex = 14;
            this.richTextBox_login_log.Text = "";
            // 
            // tabPage_Inport_Excel
            // 
            this.tabPage_Inport_Excel.Controls.Add(this.label99);
            this.tabPage_Inport_Excel.Controls.Add(this.label96);
            this.tabPage_Inport_Excel.Controls.Add(this.txt_file_path);
            this.tabPage_Inport_Excel.Controls.Add(this.btn_Open_Excel);
            this.tabPage_Inport_Excel.Controls.Add(this.label97);
            this.tabPage_Inport_Excel.Controls.Add(this.cbo_Sheets);
            this.tabPage_Inport_Excel.Controls.Add(this.btnKiemTra);
            this.tabPage_Inport_Excel.Controls.Add(this.btn_tai_mau);
            this.tabPage_Inport_Excel.Controls.Add(this.label98);
            this.tabPage_Inport_Excel.Controls.Add(this.cbo_nhom_sua);
            this.tabPage_Inport_Excel.Controls.Add(this.btn_fix);
            this.tabPage_Inport_Excel.Controls.Add(this.btn_gui_tu_dong);
            this.tabPage_Inport_Excel.Controls.Add(this.dataGridView_Excel);
            this.tabPage_Inport_Excel.Controls.Add(this.dataGridView1);
            this.tabPage_Inport_Excel.Location = new System.Drawing.Point(4, 24);
            this.tabPage_Inport_Excel.Name = "tabPage_Inport_Excel";
            this.tabPage_Inport_Excel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Inport_Excel.Size = new System.Drawing.Size(1425, 720);
            this.tabPage_Inport_Excel.TabIndex = 1;
            this.tabPage_Inport_Excel.Text = "Nhập Excel";
            this.tabPage_Inport_Excel.UseVisualStyleBackColor = true;
            // 
            // txt_file_path
            // 
            this.txt_file_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_file_path.Location = new System.Drawing.Point(90, 72);
            this.txt_file_path.Name = "txt_file_path";
            this.txt_file_path.ReadOnly = true;
            this.txt_file_path.Size = new System.Drawing.Size(540, 23);
            this.txt_file_path.TabIndex = 0;
            // 
            // btn_Open_Excel
            // 
            this.btn_Open_Excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Open_Excel.Location = new System.Drawing.Point(636, 71);
            this.btn_Open_Excel.Name = "btn_Open_Excel";
            this.btn_Open_Excel.Size = new System.Drawing.Size(90, 25);
            this.btn_Open_Excel.TabIndex = 1;
            this.btn_Open_Excel.Text = "Mở Excel";
            this.btn_Open_Excel.UseVisualStyleBackColor = true;
            this.btn_Open_Excel.Click += new System.EventHandler(this.btn_Open_Excel_Click);
            // 
            // cbo_Sheets
            // 
            this.cbo_Sheets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_Sheets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Sheets.FormattingEnabled = true;
            this.cbo_Sheets.Location = new System.Drawing.Point(738, 72);
            this.cbo_Sheets.Name = "cbo_Sheets";
            this.cbo_Sheets.Size = new System.Drawing.Size(200, 23);
            this.cbo_Sheets.TabIndex = 2;
            this.cbo_Sheets.SelectedIndexChanged += new System.EventHandler(this.cbo_Sheets_SelectedIndexChanged);
            // 
            // btnKiemTra
            // 
            this.btnKiemTra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKiemTra.Location = new System.Drawing.Point(944, 71);
            this.btnKiemTra.Name = "btnKiemTra";
            this.btnKiemTra.Size = new System.Drawing.Size(120, 25);
            this.btnKiemTra.TabIndex = 3;
            this.btnKiemTra.Text = "Kiểm tra dữ liệu";
            this.btnKiemTra.UseVisualStyleBackColor = true;
            this.btnKiemTra.Click += new System.EventHandler(this.btnKiemTra_Click);
            // 
            // btn_tai_mau
            // 
            this.btn_tai_mau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_tai_mau.Location = new System.Drawing.Point(1070, 71);
            this.btn_tai_mau.Name = "btn_tai_mau";
            this.btn_tai_mau.Size = new System.Drawing.Size(110, 25);
            this.btn_tai_mau.TabIndex = 4;
            this.btn_tai_mau.Text = "Tải file mẫu";
            this.btn_tai_mau.UseVisualStyleBackColor = true;
            this.btn_tai_mau.Click += new System.EventHandler(this.btn_tai_mau_Click);
            // 
            // cbo_nhom_sua
            // 
            this.cbo_nhom_sua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_nhom_sua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_nhom_sua.FormattingEnabled = true;
            this.cbo_nhom_sua.Items.AddRange(new object[] { "NgaySinh", "NgayCap", "NgayVao" });
            this.cbo_nhom_sua.Location = new System.Drawing.Point(1232, 72);
            this.cbo_nhom_sua.Name = "cbo_nhom_sua";
            this.cbo_nhom_sua.Size = new System.Drawing.Size(110, 23);
            this.cbo_nhom_sua.TabIndex = 5;
            // 
            // btn_fix
            // 
            this.btn_fix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_fix.Location = new System.Drawing.Point(1348, 71);
            this.btn_fix.Name = "btn_fix";
            this.btn_fix.Size = new System.Drawing.Size(65, 25);
            this.btn_fix.TabIndex = 6;
            this.btn_fix.Text = "Sửa";
            this.btn_fix.UseVisualStyleBackColor = true;
            this.btn_fix.Click += new System.EventHandler(this.btn_fix_Click);
            // 
            // btn_gui_tu_dong
            // 
            this.btn_gui_tu_dong.Location = new System.Drawing.Point(10, 105);
            this.btn_gui_tu_dong.Name = "btn_gui_tu_dong";
            this.btn_gui_tu_dong.Size = new System.Drawing.Size(160, 27);
            this.btn_gui_tu_dong.TabIndex = 8;
            this.btn_gui_tu_dong.Text = "Gửi tự động toàn bộ";
            this.btn_gui_tu_dong.UseVisualStyleBackColor = true;
            this.btn_gui_tu_dong.Click += new System.EventHandler(this.btn_gui_tu_dong_Click);
            // 
            // dataGridView_Excel
            // 
            this.dataGridView_Excel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Excel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Excel.Location = new System.Drawing.Point(10, 140);
            this.dataGridView_Excel.Name = "dataGridView_Excel";
            this.dataGridView_Excel.Size = new System.Drawing.Size(1403, 470);
            this.dataGridView_Excel.TabIndex = 9;
            this.dataGridView_Excel.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Excel_RowHeaderMouseClick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 616);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1403, 98);
            this.dataGridView1.TabIndex = 10;
            // 
            // tabXML1
            // 
            this.tabXML1.Controls.Add(this.cbo_DanToc);
            this.tabXML1.Controls.Add(this.cboNoiCapCCCD);
            this.tabXML1.Controls.Add(this.btn_tao_xml1);
            this.tabXML1.Controls.Add(this.richTextBox_XML1);
            this.tabXML1.Controls.Add(this.cboXaCuTru);
            this.tabXML1.Controls.Add(this.cbTinhCuTru);
            this.tabXML1.Controls.Add(this.mtxtNgaySinh);
            this.tabXML1.Controls.Add(this.mtxtNgayCap);
            this.tabXML1.Controls.Add(this.btn_nap_bn);
            this.tabXML1.Controls.Add(this.label16);
            this.tabXML1.Controls.Add(this.txt_ma_kcb);
            this.tabXML1.Controls.Add(this.groupBox2);
            this.tabXML1.Controls.Add(this.groupBox1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        private void InitializeComponentPart2()
        {
            this.tabXML1.Controls.Add(this.cbo_NhomMau);
            this.tabXML1.Controls.Add(this.cbo_GioiTinh);
            this.tabXML1.Controls.Add(this.cboNgheNghiep);
            this.tabXML1.Controls.Add(this.cbo_LoaiHinhKCB);
            this.tabXML1.Controls.Add(this.label1);
            this.tabXML1.Controls.Add(this.textBox1);
            this.tabXML1.Controls.Add(this.lbl_loai);
            this.tabXML1.Controls.Add(this.lblHO_TEN);
            this.tabXML1.Controls.Add(this.txtHoTen);
            this.tabXML1.Controls.Add(this.lblNGAY_SINH);
            this.tabXML1.Controls.Add(this.lblSO_CCCD);
            this.tabXML1.Controls.Add(this.txtSO_CCCD);
            this.tabXML1.Controls.Add(this.lblNGAYCAP_CCCD);
            this.tabXML1.Controls.Add(this.lblNOICAP_CCCD);
            this.tabXML1.Controls.Add(this.lblGIOI_TINH);
            this.tabXML1.Controls.Add(this.label11);
            this.tabXML1.Controls.Add(this.lblMA_DAN_TOC);
            this.tabXML1.Controls.Add(this.lblNHOM_MAU);
            this.tabXML1.Controls.Add(this.lblDIEN_THOAI);
            this.tabXML1.Controls.Add(this.txtDienThoai);
            this.tabXML1.Controls.Add(this.lblMA_NGHE_NGHIEP);
            this.tabXML1.Controls.Add(this.lblNOI_LAM_VIEC_HOC_TAP);
            this.tabXML1.Controls.Add(this.txtNOI_LAM_VIEC_HOC_TAP);
            this.tabXML1.Controls.Add(this.lblDIA_CHI);
            this.tabXML1.Controls.Add(this.txtDiaChi);
            this.tabXML1.Controls.Add(this.lblMATINH_CU_TRU);
            this.tabXML1.Controls.Add(this.txtMaDanToc);
            this.tabXML1.Controls.Add(this.txtMaTinhCuTru);
            this.tabXML1.Controls.Add(this.lblMAXA_CU_TRU);
            this.tabXML1.Controls.Add(this.txtMaNgheNghiep);
            this.tabXML1.Controls.Add(this.txtMaXaCuTru);
            this.tabXML1.Controls.Add(this.lblLY_DO_VV);
            this.tabXML1.Controls.Add(this.txtLY_DO_VV);
            this.tabXML1.Controls.Add(this.lblTSBT_MAC_BENH);
            this.tabXML1.Controls.Add(this.txtTSBT_MAC_BENH);
            this.tabXML1.Controls.Add(this.lblTSBT_MA_BENH);
            this.tabXML1.Controls.Add(this.txtTSBT_MA_BENH);
            this.tabXML1.Controls.Add(this.label15);
            this.tabXML1.Controls.Add(this.lblTSGD_MAC_BENH);
            this.tabXML1.Controls.Add(this.txtTSGD_MAC_BENH);
            this.tabXML1.Controls.Add(this.lblTSGD_MA_BENH);
            this.tabXML1.Controls.Add(this.txtTSGDMacBenh);
            this.tabXML1.Location = new System.Drawing.Point(4, 24);
            this.tabXML1.Name = "tabXML1";
            this.tabXML1.Size = new System.Drawing.Size(1425, 720);
            this.tabXML1.TabIndex = 0;
            this.tabXML1.Text = "Hành Chính";
            this.tabXML1.UseVisualStyleBackColor = true;
            this.tabXML1.Click += new System.EventHandler(this.tabXML1_Click);

            // 6 to 18 yo
            this.groupBox2.Controls.Add(this.lblNGUOI_GIAM_HO);
            this.groupBox2.Controls.Add(this.txtSO_CCCD_NGH);
            this.groupBox2.Controls.Add(this.lblSO_CCCD_NGH);
            this.groupBox2.Controls.Add(this.txtNGUOI_GIAM_HO);
            this.groupBox2.Controls.Add(this.lblDIEN_THOAI_NGH);
            this.groupBox2.Controls.Add(this.txtDIEN_THOAI_NGH);
            this.groupBox2.Location = new System.Drawing.Point(1010, 370);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(392, 342);
            this.groupBox2.TabIndex = 70;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "6 đến 18 tuổi";
            this.lblNGUOI_GIAM_HO.AutoSize = true;
            this.lblNGUOI_GIAM_HO.Location = new System.Drawing.Point(10, 33);
            this.lblNGUOI_GIAM_HO.Name = "lblNGUOI_GIAM_HO";
            this.lblNGUOI_GIAM_HO.Size = new System.Drawing.Size(90, 15);
            this.lblNGUOI_GIAM_HO.TabIndex = 40;
            this.lblNGUOI_GIAM_HO.Text = "Người giám hộ:";
            this.txtSO_CCCD_NGH.Location = new System.Drawing.Point(187, 51);
            this.txtSO_CCCD_NGH.Name = "txtSO_CCCD_NGH";
            this.txtSO_CCCD_NGH.Size = new System.Drawing.Size(117, 23);
            this.txtSO_CCCD_NGH.TabIndex = 43;
            this.lblSO_CCCD_NGH.AutoSize = true;
            this.lblSO_CCCD_NGH.Location = new System.Drawing.Point(184, 34);
            this.lblSO_CCCD_NGH.Name = "lblSO_CCCD_NGH";
            this.lblSO_CCCD_NGH.Size = new System.Drawing.Size(120, 15);
            this.lblSO_CCCD_NGH.TabIndex = 42;
            this.lblSO_CCCD_NGH.Text = "CCCD người giám hộ";
            this.txtNGUOI_GIAM_HO.Location = new System.Drawing.Point(11, 51);
            this.txtNGUOI_GIAM_HO.Name = "txtNGUOI_GIAM_HO";
            this.txtNGUOI_GIAM_HO.Size = new System.Drawing.Size(165, 23);
            this.txtNGUOI_GIAM_HO.TabIndex = 41;
            this.lblDIEN_THOAI_NGH.AutoSize = true;
            this.lblDIEN_THOAI_NGH.Location = new System.Drawing.Point(10, 90);
            this.lblDIEN_THOAI_NGH.Name = "lblDIEN_THOAI_NGH";
            this.lblDIEN_THOAI_NGH.Size = new System.Drawing.Size(60, 15);
            this.lblDIEN_THOAI_NGH.TabIndex = 44;
            this.lblDIEN_THOAI_NGH.Text = "SĐT NGH:";
            this.txtDIEN_THOAI_NGH.Location = new System.Drawing.Point(11, 108);
            this.txtDIEN_THOAI_NGH.Name = "txtDIEN_THOAI_NGH";
            this.txtDIEN_THOAI_NGH.Size = new System.Drawing.Size(122, 23);
            this.txtDIEN_THOAI_NGH.TabIndex = 45;

            // under6 yo
            this.groupBox1.Controls.Add(this.lblTUAN_THAI);
            this.groupBox1.Controls.Add(this.txtSINH_NON);
            this.groupBox1.Controls.Add(this.lblSINH_NON);
            this.groupBox1.Controls.Add(this.txtTuanThai);
            this.groupBox1.Controls.Add(this.lblHO_TEN_NGUOI_DI_CUNG);
            this.groupBox1.Controls.Add(this.txtHoTenNguoiDiCung);
            this.groupBox1.Controls.Add(this.lblSO_CCCD_NGUOI_DI_CUNG);
            this.groupBox1.Controls.Add(this.txtSO_CCCD_NGUOI_DI_CUNG);
            this.groupBox1.Controls.Add(this.lblDIEN_THOAI_NGUOI_DI_CUNG);
            this.groupBox1.Controls.Add(this.txtDienThoaiNguoiDiCung);
            this.groupBox1.Controls.Add(this.lblMOI_QUAN_HE_VOI_TRE);
            this.groupBox1.Controls.Add(this.cboMoiQuanHeVoiTre);
            this.groupBox1.Controls.Add(this.cboTiepXucLao);
            this.groupBox1.Controls.Add(this.lblTS_TIEP_XUC_LAO);
            this.groupBox1.Location = new System.Drawing.Point(1010, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 320);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dưới 6 tuổi";
            this.lblTUAN_THAI.AutoSize = true;
            this.lblTUAN_THAI.Location = new System.Drawing.Point(6, 34);
            this.lblTUAN_THAI.Name = "lblTUAN_THAI";
            this.lblTUAN_THAI.Size = new System.Drawing.Size(60, 15);
            this.lblTUAN_THAI.TabIndex = 28;
            this.lblTUAN_THAI.Text = "Tuần thai:";
            this.txtSINH_NON.Location = new System.Drawing.Point(99, 52);
            this.txtSINH_NON.Name = "txtSINH_NON";
            this.txtSINH_NON.Size = new System.Drawing.Size(80, 23);
            this.txtSINH_NON.TabIndex = 31;
            this.lblSINH_NON.AutoSize = true;
            this.lblSINH_NON.Location = new System.Drawing.Point(94, 34);
            this.lblSINH_NON.Name = "lblSINH_NON";
            this.lblSINH_NON.Size = new System.Drawing.Size(85, 15);
            this.lblSINH_NON.TabIndex = 30;
            this.lblSINH_NON.Text = "Sinh non (0/1):";
            this.txtTuanThai.Location = new System.Drawing.Point(6, 52);
            this.txtTuanThai.Name = "txtTuanThai";
            this.txtTuanThai.Size = new System.Drawing.Size(80, 23);
            this.txtTuanThai.TabIndex = 29;
            this.lblHO_TEN_NGUOI_DI_CUNG.AutoSize = true;
            this.lblHO_TEN_NGUOI_DI_CUNG.Location = new System.Drawing.Point(6, 100);
            this.lblHO_TEN_NGUOI_DI_CUNG.Name = "lblHO_TEN_NGUOI_DI_CUNG";
            this.lblHO_TEN_NGUOI_DI_CUNG.Size = new System.Drawing.Size(123, 15);
            this.lblHO_TEN_NGUOI_DI_CUNG.TabIndex = 32;
            this.lblHO_TEN_NGUOI_DI_CUNG.Text = "Họ tên người đi cùng:";
            this.txtHoTenNguoiDiCung.Location = new System.Drawing.Point(5, 118);
            this.txtHoTenNguoiDiCung.Name = "txtHoTenNguoiDiCung";
            this.txtHoTenNguoiDiCung.Size = new System.Drawing.Size(171, 23);
            this.txtHoTenNguoiDiCung.TabIndex = 33;
            this.lblSO_CCCD_NGUOI_DI_CUNG.AutoSize = true;
            this.lblSO_CCCD_NGUOI_DI_CUNG.Location = new System.Drawing.Point(10, 156);
            this.lblSO_CCCD_NGUOI_DI_CUNG.Name = "lblSO_CCCD_NGUOI_DI_CUNG";
            this.lblSO_CCCD_NGUOI_DI_CUNG.Size = new System.Drawing.Size(119, 15);
            this.lblSO_CCCD_NGUOI_DI_CUNG.TabIndex = 34;
            this.lblSO_CCCD_NGUOI_DI_CUNG.Text = "CCCD người đi cùng:";
            this.txtSO_CCCD_NGUOI_DI_CUNG.Location = new System.Drawing.Point(13, 174);
            this.txtSO_CCCD_NGUOI_DI_CUNG.Name = "txtSO_CCCD_NGUOI_DI_CUNG";
            this.txtSO_CCCD_NGUOI_DI_CUNG.Size = new System.Drawing.Size(116, 23);
            this.txtSO_CCCD_NGUOI_DI_CUNG.TabIndex = 35;
            this.lblDIEN_THOAI_NGUOI_DI_CUNG.AutoSize = true;
            this.lblDIEN_THOAI_NGUOI_DI_CUNG.Location = new System.Drawing.Point(226, 100);
            this.lblDIEN_THOAI_NGUOI_DI_CUNG.Name = "lblDIEN_THOAI_NGUOI_DI_CUNG";
            this.lblDIEN_THOAI_NGUOI_DI_CUNG.Size = new System.Drawing.Size(108, 15);
            this.lblDIEN_THOAI_NGUOI_DI_CUNG.TabIndex = 38;
            this.lblDIEN_THOAI_NGUOI_DI_CUNG.Text = "SĐT người đi cùng:";
            this.txtDienThoaiNguoiDiCung.Location = new System.Drawing.Point(229, 118);
            this.txtDienThoaiNguoiDiCung.Name = "txtDienThoaiNguoiDiCung";
            this.txtDienThoaiNguoiDiCung.Size = new System.Drawing.Size(104, 23);
            this.txtDienThoaiNguoiDiCung.TabIndex = 39;
            this.lblMOI_QUAN_HE_VOI_TRE.AutoSize = true;
            this.lblMOI_QUAN_HE_VOI_TRE.Location = new System.Drawing.Point(226, 156);
            this.lblMOI_QUAN_HE_VOI_TRE.Name = "lblMOI_QUAN_HE_VOI_TRE";
            this.lblMOI_QUAN_HE_VOI_TRE.Size = new System.Drawing.Size(88, 15);
            this.lblMOI_QUAN_HE_VOI_TRE.TabIndex = 36;
            this.lblMOI_QUAN_HE_VOI_TRE.Text = "Mối QH với trẻ:";
            this.cboMoiQuanHeVoiTre.FormattingEnabled = true;
            this.cboMoiQuanHeVoiTre.Items.AddRange(new object[] { "Cha", "Mẹ", "Ông/Bà", "Anh/Chị", "Họ hàng", "Khác" });
            this.cboMoiQuanHeVoiTre.Location = new System.Drawing.Point(229, 174);
            this.cboMoiQuanHeVoiTre.Name = "cboMoiQuanHeVoiTre";
            this.cboMoiQuanHeVoiTre.Size = new System.Drawing.Size(85, 23);
            this.cboMoiQuanHeVoiTre.TabIndex = 58;
            this.cboTiepXucLao.FormattingEnabled = true;
            this.cboTiepXucLao.Items.AddRange(new object[] { "Có", "Không" });
            this.cboTiepXucLao.Location = new System.Drawing.Point(13, 234);
            this.cboTiepXucLao.Name = "cboTiepXucLao";
            this.cboTiepXucLao.Size = new System.Drawing.Size(140, 23);
            this.cboTiepXucLao.TabIndex = 58;
            this.lblTS_TIEP_XUC_LAO.AutoSize = true;
            this.lblTS_TIEP_XUC_LAO.Location = new System.Drawing.Point(10, 216);
            this.lblTS_TIEP_XUC_LAO.Name = "lblTS_TIEP_XUC_LAO";
            this.lblTS_TIEP_XUC_LAO.Size = new System.Drawing.Size(89, 15);
            this.lblTS_TIEP_XUC_LAO.TabIndex = 48;
            this.lblTS_TIEP_XUC_LAO.Text = "TS Tiếp xúc lao:";



            // label16 is "Mã liên kết HIS ML 6.0"
            this.btn_nap_bn.Location = new System.Drawing.Point(877, 33);
            this.btn_nap_bn.Name = "btn_nap_bn";
            this.btn_nap_bn.Size = new System.Drawing.Size(103, 23);
            this.btn_nap_bn.TabIndex = 68;
            this.btn_nap_bn.Text = "Nạp bệnh nhân";
            this.btn_nap_bn.UseVisualStyleBackColor = true;
            this.btn_nap_bn.Click += new System.EventHandler(this.btn_nap_bn_Click);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(744, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 15);
            this.label16.TabIndex = 66;
            this.label16.Text = "Mã liên kết HIS ML 6.0";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            this.txt_ma_kcb.Location = new System.Drawing.Point(747, 33);
            this.txt_ma_kcb.Name = "txt_ma_kcb";
            this.txt_ma_kcb.Size = new System.Drawing.Size(121, 23);
            this.txt_ma_kcb.TabIndex = 67;

            this.mtxtNgayCap.Location = new System.Drawing.Point(162, 133);
            this.mtxtNgayCap.Mask = "00/00/0000";
            this.mtxtNgayCap.Name = "mtxtNgayCap";
            this.mtxtNgayCap.Size = new System.Drawing.Size(69, 23);
            this.mtxtNgayCap.TabIndex = 65;
            
            this.mtxtNgaySinh.Location = new System.Drawing.Point(252, 85);
            this.mtxtNgaySinh.Mask = "00/00/0000";
            this.mtxtNgaySinh.Name = "mtxtNgaySinh";
            this.mtxtNgaySinh.Size = new System.Drawing.Size(69, 23);
            this.mtxtNgaySinh.TabIndex = 64;

            // cboXaCuTru
            this.cboXaCuTru.FormattingEnabled = true;
            this.cboXaCuTru.Location = new System.Drawing.Point(418, 181);
            this.cboXaCuTru.Name = "cboXaCuTru";
            this.cboXaCuTru.Size = new System.Drawing.Size(168, 23);
            this.cboXaCuTru.TabIndex = 63;
            this.cboXaCuTru.SelectedIndexChanged += new System.EventHandler(this.cboXaCuTru_SelectedIndexChanged);
            this.cboXaCuTru.TextUpdate += new System.EventHandler(this.cboXaCuTru_TextUpdate);

            // cbTinhCuTru
            this.cbTinhCuTru.FormattingEnabled = true;
            this.cbTinhCuTru.Location = new System.Drawing.Point(224, 181);
            this.cbTinhCuTru.Name = "cbTinhCuTru";
            this.cbTinhCuTru.Size = new System.Drawing.Size(160, 23);
            this.cbTinhCuTru.TabIndex = 63;
            this.cbTinhCuTru.SelectedIndexChanged += new System.EventHandler(this.cbTinhCuTru_SelectedIndexChanged);
            this.cbTinhCuTru.TextUpdate += new System.EventHandler(this.cbTinhCuTru_TextUpdate);

            // btn_tao_xml1
            this.btn_tao_xml1.Location = new System.Drawing.Point(25, 395);
            this.btn_tao_xml1.Name = "btn_tao_xml1";
            this.btn_tao_xml1.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml1.TabIndex = 62;
            this.btn_tao_xml1.Text = "Tạo XML1";
            this.btn_tao_xml1.UseVisualStyleBackColor = true;
            this.btn_tao_xml1.Click += new System.EventHandler(this.btn_tao_xml1_Click);

            // richTextBox_XML1
            this.richTextBox_XML1.Location = new System.Drawing.Point(163, 370);
            this.richTextBox_XML1.Name = "richTextBox_XML1";
            this.richTextBox_XML1.Size = new System.Drawing.Size(817, 342);
            this.richTextBox_XML1.TabIndex = 61;
            this.richTextBox_XML1.Text = "";


            // cboNoiCapCCCD
            this.cboNoiCapCCCD.FormattingEnabled = true;
            this.cboNoiCapCCCD.Location = new System.Drawing.Point(252, 133);
            this.cboNoiCapCCCD.Name = "cboNoiCapCCCD";
            this.cboNoiCapCCCD.Size = new System.Drawing.Size(729, 23);
            this.cboNoiCapCCCD.TabIndex = 58;
            this.cboNoiCapCCCD.SelectedIndexChanged += new System.EventHandler(this.cboNoiCapCCCD_SelectedIndexChanged);

            this.cbo_DanToc.FormattingEnabled = true;
            this.cbo_DanToc.Items.AddRange(new object[] { "Nam", "Nữ" });
            this.cbo_DanToc.Location = new System.Drawing.Point(490, 85);
            this.cbo_DanToc.Name = "cbo_DanToc";
            this.cbo_DanToc.Size = new System.Drawing.Size(107, 23);
            this.cbo_DanToc.TabIndex = 58;

            this.cbo_NhomMau.FormattingEnabled = true;
            this.cbo_NhomMau.Items.AddRange(new object[] { "A", "B", "O", "O+", "AB" });
            this.cbo_NhomMau.Location = new System.Drawing.Point(713, 85);
            this.cbo_NhomMau.Name = "cbo_NhomMau";
            this.cbo_NhomMau.Size = new System.Drawing.Size(68, 23);
            this.cbo_NhomMau.TabIndex = 58;

            this.cbo_GioiTinh.FormattingEnabled = true;
            this.cbo_GioiTinh.Items.AddRange(new object[] { "Nam", "Nữ" });
            this.cbo_GioiTinh.Location = new System.Drawing.Point(645, 85);
            this.cbo_GioiTinh.Name = "cbo_GioiTinh";
            this.cbo_GioiTinh.Size = new System.Drawing.Size(54, 23);
            this.cbo_GioiTinh.TabIndex = 58;

            this.cboNgheNghiep.FormattingEnabled = true;
            this.cboNgheNghiep.Location = new System.Drawing.Point(25, 229);
            this.cboNgheNghiep.Name = "cboNgheNghiep";
            this.cboNgheNghiep.Size = new System.Drawing.Size(493, 23);
            this.cboNgheNghiep.TabIndex = 58;
            this.cboNgheNghiep.SelectedIndexChanged += new System.EventHandler(this.cboNgheNghiep_SelectedIndexChanged);
            this.cboNgheNghiep.TextUpdate += new System.EventHandler(this.cboNgheNghiep_TextUpdate);

            this.cbo_LoaiHinhKCB.FormattingEnabled = true;
            this.cbo_LoaiHinhKCB.Items.AddRange(new object[] { "Ngân sách trung ương", "Ngân sách địa phương", "Quỹ bảo hiểm y tế", "Người sử dụng lao động", "Xã hội hóa", "Chưa xác định" });
            this.cbo_LoaiHinhKCB.Location = new System.Drawing.Point(25, 277);
            this.cbo_LoaiHinhKCB.Name = "cbo_LoaiHinhKCB";
            this.cbo_LoaiHinhKCB.Size = new System.Drawing.Size(955, 23);
            this.cbo_LoaiHinhKCB.TabIndex = 58;
            this.cbo_LoaiHinhKCB.SelectedIndexChanged += new System.EventHandler(this.cbo_LoaiHinhKCB_SelectedIndexChanged);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mã QR CCCD";
            this.textBox1.Location = new System.Drawing.Point(25, 33);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(708, 23);
            this.textBox1.TabIndex = 1;

            this.lbl_loai.AutoSize = true;
            this.lbl_loai.Location = new System.Drawing.Point(162, 67);
            this.lbl_loai.Name = "lbl_loai";
            this.lbl_loai.Size = new System.Drawing.Size(0, 15);
            this.lbl_loai.TabIndex = 0;

            this.lblHO_TEN.AutoSize = true;
            this.lblHO_TEN.Location = new System.Drawing.Point(22, 67);
            this.lblHO_TEN.Name = "lblHO_TEN";
            this.lblHO_TEN.Size = new System.Drawing.Size(63, 15);
            this.lblHO_TEN.TabIndex = 0;
            this.lblHO_TEN.Text = "Họ và tên*";
            this.txtHoTen.Location = new System.Drawing.Point(25, 85);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(200, 23);
            this.txtHoTen.TabIndex = 1;

            this.lblNGAY_SINH.AutoSize = true;
            this.lblNGAY_SINH.Location = new System.Drawing.Point(250, 67);
            this.lblNGAY_SINH.Name = "lblNGAY_SINH";
            this.lblNGAY_SINH.Size = new System.Drawing.Size(68, 15);
            this.lblNGAY_SINH.TabIndex = 2;
            this.lblNGAY_SINH.Text = "Ngày sinh* ";

            this.lblSO_CCCD.AutoSize = true;
            this.lblSO_CCCD.Location = new System.Drawing.Point(25, 115);
            this.lblSO_CCCD.Name = "lblSO_CCCD";
            this.lblSO_CCCD.Size = new System.Drawing.Size(60, 15);
            this.lblSO_CCCD.TabIndex = 4;
            this.lblSO_CCCD.Text = "Số CCCD*";
            this.txtSO_CCCD.Location = new System.Drawing.Point(25, 133);
            this.txtSO_CCCD.Name = "txtSO_CCCD";
            this.txtSO_CCCD.Size = new System.Drawing.Size(124, 23);
            this.txtSO_CCCD.TabIndex = 5;
            this.txtSO_CCCD.TextChanged += new System.EventHandler(this.txtSO_CCCD_TextChanged);

            this.lblNGAYCAP_CCCD.AutoSize = true;
            this.lblNGAYCAP_CCCD.Location = new System.Drawing.Point(159, 115);
            this.lblNGAYCAP_CCCD.Name = "lblNGAYCAP_CCCD";
            this.lblNGAYCAP_CCCD.Size = new System.Drawing.Size(57, 15);
            this.lblNGAYCAP_CCCD.TabIndex = 6;
            this.lblNGAYCAP_CCCD.Text = "Ngày cấp";

            this.lblNOICAP_CCCD.AutoSize = true;
            this.lblNOICAP_CCCD.Location = new System.Drawing.Point(251, 115);
            this.lblNOICAP_CCCD.Name = "lblNOICAP_CCCD";
            this.lblNOICAP_CCCD.Size = new System.Drawing.Size(86, 15);
            this.lblNOICAP_CCCD.TabIndex = 8;
            this.lblNOICAP_CCCD.Text = "Nơi cấp CCCD:";

            this.lblGIOI_TINH.AutoSize = true;
            this.lblGIOI_TINH.Location = new System.Drawing.Point(642, 67);
            this.lblGIOI_TINH.Name = "lblGIOI_TINH";
            this.lblGIOI_TINH.Size = new System.Drawing.Size(55, 15);
            this.lblGIOI_TINH.TabIndex = 10;
            this.lblGIOI_TINH.Text = "Giới tính:";

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 259);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 15);
            this.label11.TabIndex = 12;
            this.label11.Text = "Loại hình KB/Chữa bệnh";

            this.lblMA_DAN_TOC.AutoSize = true;
            this.lblMA_DAN_TOC.Location = new System.Drawing.Point(491, 67);
            this.lblMA_DAN_TOC.Name = "lblMA_DAN_TOC";
            this.lblMA_DAN_TOC.Size = new System.Drawing.Size(51, 15);
            this.lblMA_DAN_TOC.TabIndex = 12;
            this.lblMA_DAN_TOC.Text = "Dân tộc:";

            this.lblNHOM_MAU.AutoSize = true;
            this.lblNHOM_MAU.Location = new System.Drawing.Point(710, 67);
            this.lblNHOM_MAU.Name = "lblNHOM_MAU";
            this.lblNHOM_MAU.Size = new System.Drawing.Size(71, 15);
            this.lblNHOM_MAU.TabIndex = 14;
            this.lblNHOM_MAU.Text = "Nhóm máu:";

            this.lblDIEN_THOAI.AutoSize = true;
            this.lblDIEN_THOAI.Location = new System.Drawing.Point(344, 67);
            this.lblDIEN_THOAI.Name = "lblDIEN_THOAI";
            this.lblDIEN_THOAI.Size = new System.Drawing.Size(64, 15);
            this.lblDIEN_THOAI.TabIndex = 16;
            this.lblDIEN_THOAI.Text = "Điện thoại:";
            this.txtDienThoai.Location = new System.Drawing.Point(347, 85);
            this.txtDienThoai.Name = "txtDienThoai";
            this.txtDienThoai.Size = new System.Drawing.Size(128, 23);
            this.txtDienThoai.TabIndex = 17;

            this.lblMA_NGHE_NGHIEP.AutoSize = true;
            this.lblMA_NGHE_NGHIEP.Location = new System.Drawing.Point(26, 211);
            this.lblMA_NGHE_NGHIEP.Name = "lblMA_NGHE_NGHIEP";
            this.lblMA_NGHE_NGHIEP.Size = new System.Drawing.Size(150, 15);
            this.lblMA_NGHE_NGHIEP.TabIndex = 18;
            this.lblMA_NGHE_NGHIEP.Text = "Nghề nghiệp: (trên 18 tuổi)";

            this.lblNOI_LAM_VIEC_HOC_TAP.AutoSize = true;
            this.lblNOI_LAM_VIEC_HOC_TAP.Location = new System.Drawing.Point(584, 211);
            this.lblNOI_LAM_VIEC_HOC_TAP.Name = "lblNOI_LAM_VIEC_HOC_TAP";
            this.lblNOI_LAM_VIEC_HOC_TAP.Size = new System.Drawing.Size(194, 15);
            this.lblNOI_LAM_VIEC_HOC_TAP.TabIndex = 20;
            this.lblNOI_LAM_VIEC_HOC_TAP.Text = "Nơi làm việc/học tập: (Trên 18 tuổi)";
            this.txtNOI_LAM_VIEC_HOC_TAP.Location = new System.Drawing.Point(588, 229);
            this.txtNOI_LAM_VIEC_HOC_TAP.Name = "txtNOI_LAM_VIEC_HOC_TAP";
            this.txtNOI_LAM_VIEC_HOC_TAP.Size = new System.Drawing.Size(392, 23);
            this.txtNOI_LAM_VIEC_HOC_TAP.TabIndex = 21;

            this.lblDIA_CHI.AutoSize = true;
            this.lblDIA_CHI.Location = new System.Drawing.Point(642, 164);
            this.lblDIA_CHI.Name = "lblDIA_CHI";
            this.lblDIA_CHI.Size = new System.Drawing.Size(80, 15);
            this.lblDIA_CHI.TabIndex = 22;
            this.lblDIA_CHI.Text = "Địa chỉ cư trú:";
            this.txtDiaChi.Location = new System.Drawing.Point(645, 181);
            this.txtDiaChi.Name = "txtDiaChi";
            this.txtDiaChi.Size = new System.Drawing.Size(336, 23);
            this.txtDiaChi.TabIndex = 23;

            this.lblMATINH_CU_TRU.AutoSize = true;
            this.lblMATINH_CU_TRU.Location = new System.Drawing.Point(222, 164);
            this.lblMATINH_CU_TRU.Name = "lblMATINH_CU_TRU";
            this.lblMATINH_CU_TRU.Size = new System.Drawing.Size(94, 15);
            this.lblMATINH_CU_TRU.TabIndex = 24;
            this.lblMATINH_CU_TRU.Text = "Tỉnh/Thành phố";
            this.txtMaDanToc.Location = new System.Drawing.Point(596, 85);
            this.txtMaDanToc.Name = "txtMaDanToc";
            this.txtMaDanToc.ReadOnly = true;
            this.txtMaDanToc.Size = new System.Drawing.Size(26, 23);
            this.txtMaDanToc.TabIndex = 25;
            this.txtMaDanToc.TextChanged += new System.EventHandler(this.txtMaTinhCuTru_TextChanged);
            this.txtMaTinhCuTru.Location = new System.Drawing.Point(383, 181);
            this.txtMaTinhCuTru.Name = "txtMaTinhCuTru";
            this.txtMaTinhCuTru.ReadOnly = true;
            this.txtMaTinhCuTru.Size = new System.Drawing.Size(26, 23);
            this.txtMaTinhCuTru.TabIndex = 25;
            this.txtMaTinhCuTru.TextChanged += new System.EventHandler(this.txtMaTinhCuTru_TextChanged);

            this.lblMAXA_CU_TRU.AutoSize = true;
            this.lblMAXA_CU_TRU.Location = new System.Drawing.Point(418, 164);
            this.lblMAXA_CU_TRU.Name = "lblMAXA_CU_TRU";
            this.lblMAXA_CU_TRU.Size = new System.Drawing.Size(67, 15);
            this.lblMAXA_CU_TRU.TabIndex = 26;
            this.lblMAXA_CU_TRU.Text = "Phường/Xã";
            this.txtMaNgheNghiep.Location = new System.Drawing.Point(517, 229);
            this.txtMaNgheNghiep.Name = "txtMaNgheNghiep";
            this.txtMaNgheNghiep.Size = new System.Drawing.Size(51, 23);
            this.txtMaNgheNghiep.TabIndex = 27;
            this.txtMaNgheNghiep.TextChanged += new System.EventHandler(this.txtMaNgheNghiep_TextChanged);
            this.txtMaXaCuTru.Location = new System.Drawing.Point(585, 181);
            this.txtMaXaCuTru.Name = "txtMaXaCuTru";
            this.txtMaXaCuTru.Size = new System.Drawing.Size(51, 23);
            this.txtMaXaCuTru.TabIndex = 27;
            this.txtMaXaCuTru.TextChanged += new System.EventHandler(this.txtMaXaCuTru_TextChanged);

            this.lblLY_DO_VV.AutoSize = true;
            this.lblLY_DO_VV.Location = new System.Drawing.Point(26, 163);
            this.lblLY_DO_VV.Name = "lblLY_DO_VV";
            this.lblLY_DO_VV.Size = new System.Drawing.Size(85, 15);
            this.lblLY_DO_VV.TabIndex = 46;
            this.lblLY_DO_VV.Text = "Lý do vào viện:";
            this.txtLY_DO_VV.Location = new System.Drawing.Point(25, 181);
            this.txtLY_DO_VV.Name = "txtLY_DO_VV";
            this.txtLY_DO_VV.Size = new System.Drawing.Size(191, 23);
            this.txtLY_DO_VV.TabIndex = 47;
            this.lblTSBT_MAC_BENH.AutoSize = true;
            this.lblTSBT_MAC_BENH.Location = new System.Drawing.Point(22, 312);
            this.lblTSBT_MAC_BENH.Name = "lblTSBT_MAC_BENH";
            this.lblTSBT_MAC_BENH.Size = new System.Drawing.Size(154, 15);
            this.lblTSBT_MAC_BENH.TabIndex = 50;
            this.lblTSBT_MAC_BENH.Text = "Tiền sử bản thân mắc bệnh:";
            this.txtTSBT_MAC_BENH.Location = new System.Drawing.Point(25, 330);
            this.txtTSBT_MAC_BENH.Name = "txtTSBT_MAC_BENH";
            this.txtTSBT_MAC_BENH.Size = new System.Drawing.Size(249, 23);
            this.txtTSBT_MAC_BENH.TabIndex = 51;
            this.lblTSBT_MA_BENH.AutoSize = true;
            this.lblTSBT_MA_BENH.Location = new System.Drawing.Point(277, 312);
            this.lblTSBT_MA_BENH.Name = "lblTSBT_MA_BENH";
            this.lblTSBT_MA_BENH.Size = new System.Drawing.Size(148, 15);
            this.lblTSBT_MA_BENH.TabIndex = 52;
            this.lblTSBT_MA_BENH.Text = "Tiền sử bản thân mã bệnh:";
            this.txtTSBT_MA_BENH.Location = new System.Drawing.Point(280, 330);
            this.txtTSBT_MA_BENH.Name = "txtTSBT_MA_BENH";
            this.txtTSBT_MA_BENH.Size = new System.Drawing.Size(219, 23);
            this.txtTSBT_MA_BENH.TabIndex = 53;

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 370);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 15);
            this.label15.TabIndex = 54;
            this.label15.Text = "XML1 - T.tin hành chính";
            this.lblTSGD_MAC_BENH.AutoSize = true;
            this.lblTSGD_MAC_BENH.Location = new System.Drawing.Point(505, 312);
            this.lblTSGD_MAC_BENH.Name = "lblTSGD_MAC_BENH";
            this.lblTSGD_MAC_BENH.Size = new System.Drawing.Size(150, 15);
            this.lblTSGD_MAC_BENH.TabIndex = 54;
            this.lblTSGD_MAC_BENH.Text = "Tiền sử gia đình mắc bệnh:";
            this.txtTSGD_MAC_BENH.Location = new System.Drawing.Point(508, 330);
            this.txtTSGD_MAC_BENH.Name = "txtTSGD_MAC_BENH";
            this.txtTSGD_MAC_BENH.Size = new System.Drawing.Size(225, 23);
            this.txtTSGD_MAC_BENH.TabIndex = 55;
            this.lblTSGD_MA_BENH.AutoSize = true;
            this.lblTSGD_MA_BENH.Location = new System.Drawing.Point(749, 312);
            this.lblTSGD_MA_BENH.Name = "lblTSGD_MA_BENH";
            this.lblTSGD_MA_BENH.Size = new System.Drawing.Size(144, 15);
            this.lblTSGD_MA_BENH.TabIndex = 56;
            this.lblTSGD_MA_BENH.Text = "Tiền sử gia đình mã bệnh:";
            this.txtTSGDMacBenh.Location = new System.Drawing.Point(752, 330);
            this.txtTSGDMacBenh.Name = "txtTSGDMacBenh";
            this.txtTSGDMacBenh.Size = new System.Drawing.Size(228, 23);
            this.txtTSGDMacBenh.TabIndex = 57;

            // XML2_XML3 Tab
            this.tabXML2_XML3.Controls.Add(this.btn_tao_xml5);
            this.tabXML2_XML3.Controls.Add(this.btn_tao_xml6);
            this.tabXML2_XML3.Controls.Add(this.grpXML6);
            this.tabXML2_XML3.Controls.Add(this.richTextBox_XML5);
            this.tabXML2_XML3.Controls.Add(this.richTextBox_XML6);
            this.tabXML2_XML3.Controls.Add(this.grpXML5);
            this.tabXML2_XML3.Controls.Add(this.btn_tao_xml4);
            this.tabXML2_XML3.Controls.Add(this.btn_tao_xml3);
            this.tabXML2_XML3.Controls.Add(this.btn_tao_xml2);
            this.tabXML2_XML3.Controls.Add(this.richTextBox_XML4);
            this.tabXML2_XML3.Controls.Add(this.richTextBox_XML3);
            this.tabXML2_XML3.Controls.Add(this.richTextBox_XML2);
            this.tabXML2_XML3.Controls.Add(this.grpXML4);
            this.tabXML2_XML3.Controls.Add(this.grpXML2);
            this.tabXML2_XML3.Controls.Add(this.grpXML3);
            this.tabXML2_XML3.Location = new System.Drawing.Point(4, 24);
            this.tabXML2_XML3.Name = "tabXML2_XML3";
            this.tabXML2_XML3.Size = new System.Drawing.Size(1425, 720);
            this.tabXML2_XML3.TabIndex = 1;
            this.tabXML2_XML3.Text = "Thông Tin Chung + Dấu hiệu sinh tồn + Đánh giá dinh dưỡng +  Phát triển tinh thần vận động + Đánh giá tiêm chủng";
            this.tabXML2_XML3.UseVisualStyleBackColor = true;

            // 
            // btn_tao_xml5
            // 
            this.btn_tao_xml5.Location = new System.Drawing.Point(948, 442);
            this.btn_tao_xml5.Name = "btn_tao_xml5";
            this.btn_tao_xml5.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml5.TabIndex = 58;
            this.btn_tao_xml5.Text = "Tạo XML5";
            this.btn_tao_xml5.UseVisualStyleBackColor = true;

            // 
            // btn_tao_xml6
            // 
            this.btn_tao_xml6.Location = new System.Drawing.Point(1191, 442);
            this.btn_tao_xml6.Name = "btn_tao_xml6";
            this.btn_tao_xml6.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml6.TabIndex = 58;
            this.btn_tao_xml6.Text = "Tạo XML6";
            this.btn_tao_xml6.UseVisualStyleBackColor = true;

            //
            // grpXML6
            // 
            this.grpXML6.Controls.Add(this.lblTIEM_CHUNG_BCG_SS);
            this.grpXML6.Controls.Add(this.txtTIEM_CHUNG_BCG_SS);
            this.grpXML6.Controls.Add(this.lblTIEM_CHUNG_VGB_SS_MUI1);
            this.grpXML6.Controls.Add(this.txtTIEM_CHUNG_VGB_SS_MUI1);
            this.grpXML6.Controls.Add(this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI);
            this.grpXML6.Controls.Add(this.txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI);
            this.grpXML6.Location = new System.Drawing.Point(1038, 211);
            this.grpXML6.Name = "grpXML6";
            this.grpXML6.Size = new System.Drawing.Size(379, 217);
            this.grpXML6.TabIndex = 65;
            this.grpXML6.TabStop = false;
            this.grpXML6.Text = "XML6 - Đánh Giá Tiêm Chủng";

            this.lblTIEM_CHUNG_BCG_SS.AutoSize = true;
            this.lblTIEM_CHUNG_BCG_SS.Location = new System.Drawing.Point(20, 18);
            this.lblTIEM_CHUNG_BCG_SS.Name = "lblTIEM_CHUNG_BCG_SS";
            this.lblTIEM_CHUNG_BCG_SS.Size = new System.Drawing.Size(103, 15);
            this.lblTIEM_CHUNG_BCG_SS.TabIndex = 0;
            this.lblTIEM_CHUNG_BCG_SS.Text = "Tiêm BCG sơ sinh:";
            this.txtTIEM_CHUNG_BCG_SS.Location = new System.Drawing.Point(23, 36);
            this.txtTIEM_CHUNG_BCG_SS.Name = "txtTIEM_CHUNG_BCG_SS";
            this.txtTIEM_CHUNG_BCG_SS.Size = new System.Drawing.Size(90, 23);
            this.txtTIEM_CHUNG_BCG_SS.TabIndex = 1;

            this.lblTIEM_CHUNG_VGB_SS_MUI1.AutoSize = true;
            this.lblTIEM_CHUNG_VGB_SS_MUI1.Location = new System.Drawing.Point(20, 79);
            this.lblTIEM_CHUNG_VGB_SS_MUI1.Name = "lblTIEM_CHUNG_VGB_SS_MUI1";
            this.lblTIEM_CHUNG_VGB_SS_MUI1.Size = new System.Drawing.Size(110, 15);
            this.lblTIEM_CHUNG_VGB_SS_MUI1.TabIndex = 2;
            this.lblTIEM_CHUNG_VGB_SS_MUI1.Text = "Tiêm VGB SS Mũi 1:";
            this.txtTIEM_CHUNG_VGB_SS_MUI1.Location = new System.Drawing.Point(23, 97);
            this.txtTIEM_CHUNG_VGB_SS_MUI1.Name = "txtTIEM_CHUNG_VGB_SS_MUI1";
            this.txtTIEM_CHUNG_VGB_SS_MUI1.Size = new System.Drawing.Size(107, 23);
            this.txtTIEM_CHUNG_VGB_SS_MUI1.TabIndex = 3;

            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.AutoSize = true;
            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Location = new System.Drawing.Point(20, 142);
            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Name = "lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI";
            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Size = new System.Drawing.Size(127, 15);
            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.TabIndex = 4;
            this.lblTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Text = "Tiêm đầy đủ theo tuổi:";
            this.txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Location = new System.Drawing.Point(23, 160);
            this.txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Name = "txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI";
            this.txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.Size = new System.Drawing.Size(118, 23);
            this.txtTIEM_CHUNG_DAY_DU_THEO_DO_TUOI.TabIndex = 5;

            // 
            // richTextBox_XML5
            // 
            this.richTextBox_XML5.Location = new System.Drawing.Point(949, 471);
            this.richTextBox_XML5.Name = "richTextBox_XML5";
            this.richTextBox_XML5.Size = new System.Drawing.Size(236, 241);
            this.richTextBox_XML5.TabIndex = 6;
            this.richTextBox_XML5.Text = "";

            // 
            // richTextBox_XML6
            // 
            this.richTextBox_XML6.Location = new System.Drawing.Point(1191, 471);
            this.richTextBox_XML6.Name = "richTextBox_XML6";
            this.richTextBox_XML6.Size = new System.Drawing.Size(226, 241);
            this.richTextBox_XML6.TabIndex = 6;
            this.richTextBox_XML6.Text = "";

            // 
            // grpXML5
            // 
            this.grpXML5.Controls.Add(this.lblPT_TTBT_THEO_DO_TUOI);
            this.grpXML5.Controls.Add(this.txtPT_TTBT_THEO_DO_TUOI);
            this.grpXML5.Controls.Add(this.lblPT_VDBT_THEO_DO_TUOI);
            this.grpXML5.Controls.Add(this.txtPT_VDBT_THEO_DO_TUOI);
            this.grpXML5.Controls.Add(this.lblNGUY_CO_TU_KY);
            this.grpXML5.Controls.Add(this.txtNGUY_CO_TU_KY);
            this.grpXML5.Location = new System.Drawing.Point(1038, 25);
            this.grpXML5.Name = "grpXML5";
            this.grpXML5.Size = new System.Drawing.Size(379, 180);
            this.grpXML5.TabIndex = 64;
            this.grpXML5.TabStop = false;
            this.grpXML5.Text = "XML5 - Phát Triển Tinh Thần & Vận Động";

            this.lblPT_TTBT_THEO_DO_TUOI.AutoSize = true;
            this.lblPT_TTBT_THEO_DO_TUOI.Location = new System.Drawing.Point(20, 22);
            this.lblPT_TTBT_THEO_DO_TUOI.Name = "lblPT_TTBT_THEO_DO_TUOI";
            this.lblPT_TTBT_THEO_DO_TUOI.Size = new System.Drawing.Size(142, 15);
            this.lblPT_TTBT_THEO_DO_TUOI.TabIndex = 0;
            this.lblPT_TTBT_THEO_DO_TUOI.Text = "PT tinh thần BT theo tuổi:";
            this.txtPT_TTBT_THEO_DO_TUOI.Location = new System.Drawing.Point(23, 40);
            this.txtPT_TTBT_THEO_DO_TUOI.Name = "txtPT_TTBT_THEO_DO_TUOI";
            this.txtPT_TTBT_THEO_DO_TUOI.Size = new System.Drawing.Size(139, 23);
            this.txtPT_TTBT_THEO_DO_TUOI.TabIndex = 1;

            this.lblPT_VDBT_THEO_DO_TUOI.AutoSize = true;
            this.lblPT_VDBT_THEO_DO_TUOI.Location = new System.Drawing.Point(20, 75);
            this.lblPT_VDBT_THEO_DO_TUOI.Name = "lblPT_VDBT_THEO_DO_TUOI";
            this.lblPT_VDBT_THEO_DO_TUOI.Size = new System.Drawing.Size(144, 15);
            this.lblPT_VDBT_THEO_DO_TUOI.TabIndex = 2;
            this.lblPT_VDBT_THEO_DO_TUOI.Text = "PT vận động BT theo tuổi:";
            this.txtPT_VDBT_THEO_DO_TUOI.Location = new System.Drawing.Point(23, 93);
            this.txtPT_VDBT_THEO_DO_TUOI.Name = "txtPT_VDBT_THEO_DO_TUOI";
            this.txtPT_VDBT_THEO_DO_TUOI.Size = new System.Drawing.Size(137, 23);
            this.txtPT_VDBT_THEO_DO_TUOI.TabIndex = 3;

            this.lblNGUY_CO_TU_KY.AutoSize = true;
            this.lblNGUY_CO_TU_KY.Location = new System.Drawing.Point(20, 119);
            this.lblNGUY_CO_TU_KY.Name = "lblNGUY_CO_TU_KY";
            this.lblNGUY_CO_TU_KY.Size = new System.Drawing.Size(112, 15);
            this.lblNGUY_CO_TU_KY.TabIndex = 4;
            this.lblNGUY_CO_TU_KY.Text = "Nguy cơ tự kỷ (0/1):";
            this.txtNGUY_CO_TU_KY.Location = new System.Drawing.Point(23, 137);
            this.txtNGUY_CO_TU_KY.Name = "txtNGUY_CO_TU_KY";
            this.txtNGUY_CO_TU_KY.Size = new System.Drawing.Size(100, 23);
            this.txtNGUY_CO_TU_KY.TabIndex = 5;

            // 
            // btn_tao_xml4
            // 
            this.btn_tao_xml4.Location = new System.Drawing.Point(681, 442);
            this.btn_tao_xml4.Name = "btn_tao_xml4";
            this.btn_tao_xml4.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml4.TabIndex = 63;
            this.btn_tao_xml4.Text = "Tạo XML4";
            this.btn_tao_xml4.UseVisualStyleBackColor = true;

            // 
            // btn_tao_xml3
            // 
            this.btn_tao_xml3.Location = new System.Drawing.Point(335, 442);
            this.btn_tao_xml3.Name = "btn_tao_xml3";
            this.btn_tao_xml3.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml3.TabIndex = 63;
            this.btn_tao_xml3.Text = "Tạo XML3";
            this.btn_tao_xml3.UseVisualStyleBackColor = true;
            this.btn_tao_xml3.Click += new System.EventHandler(this.btn_tao_xml3_Click);

            // 
            // btn_tao_xml2
            // 
            this.btn_tao_xml2.Location = new System.Drawing.Point(15, 442);
            this.btn_tao_xml2.Name = "btn_tao_xml2";
            this.btn_tao_xml2.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml2.TabIndex = 63;
            this.btn_tao_xml2.Text = "Tạo XML2";
            this.btn_tao_xml2.UseVisualStyleBackColor = true;
            this.btn_tao_xml2.Click += new System.EventHandler(this.btn_tao_xml2_Click);

            // 
            // richTextBox_XML4
            // 
            this.richTextBox_XML4.Location = new System.Drawing.Point(658, 471);
            this.richTextBox_XML4.Name = "richTextBox_XML4";
            this.richTextBox_XML4.Size = new System.Drawing.Size(285, 241);
            this.richTextBox_XML4.TabIndex = 3;
            this.richTextBox_XML4.Text = "";

            // 
            // richTextBox_XML3
            // 
            this.richTextBox_XML3.Location = new System.Drawing.Point(335, 471);
            this.richTextBox_XML3.Name = "richTextBox_XML3";
            this.richTextBox_XML3.Size = new System.Drawing.Size(310, 241);
            this.richTextBox_XML3.TabIndex = 3;
            this.richTextBox_XML3.Text = "";

            // 
            // richTextBox_XML2
            // 
            this.richTextBox_XML2.Location = new System.Drawing.Point(15, 471);
            this.richTextBox_XML2.Name = "richTextBox_XML2";
            this.richTextBox_XML2.Size = new System.Drawing.Size(297, 241);
            this.richTextBox_XML2.TabIndex = 3;
            this.richTextBox_XML2.Text = "";

            // 
            // grpXML4
            // 
            this.grpXML4.Controls.Add(this.lblCHIEU_DAI);
            this.grpXML4.Controls.Add(this.txtCHIEU_DAI);
            this.grpXML4.Controls.Add(this.lblCHIEU_DAI_TUOI_SD);
            this.grpXML4.Controls.Add(this.txtCHIEU_DAI_TUOI_SD);
            this.grpXML4.Controls.Add(this.lblCAN_NANG);
            this.grpXML4.Controls.Add(this.txtCAN_NANG);
            this.grpXML4.Controls.Add(this.lblCAN_NANG_TUOI_SD);
            this.grpXML4.Controls.Add(this.txtCAN_NANG_TUOI_SD);
            this.grpXML4.Controls.Add(this.lblVONG_DAU);
            this.grpXML4.Controls.Add(this.txtVONG_DAU);
            this.grpXML4.Controls.Add(this.lblDG_VONG_DAU);
            this.grpXML4.Controls.Add(this.txtDG_VONG_DAU);
            this.grpXML4.Controls.Add(this.lblCHU_VI_VONG_CANH_TAY);
            this.grpXML4.Controls.Add(this.txtCHU_VI_VONG_CANH_TAY);
            this.grpXML4.Controls.Add(this.lblDGDD_BINH_THUONG);
            this.grpXML4.Controls.Add(this.txtDGDD_BINH_THUONG);
            this.grpXML4.Controls.Add(this.lblPHU_DINH_DUONG);
            this.grpXML4.Controls.Add(this.txtPHU_DINH_DUONG);
            this.grpXML4.Controls.Add(this.lblDGDD_THIEU_MAU);
            this.grpXML4.Controls.Add(this.txtDGDD_THIEU_MAU);
            this.grpXML4.Controls.Add(this.lblDGDD_COI_XUONG);
            this.grpXML4.Controls.Add(this.txtDGDD_COI_XUONG);
            this.grpXML4.Controls.Add(this.lblSUY_DINH_DUONG);
            this.grpXML4.Controls.Add(this.txtSUY_DINH_DUONG);
            this.grpXML4.Controls.Add(this.lblTHUA_CAN_BEO_PHI);
            this.grpXML4.Controls.Add(this.txtTHUA_CAN_BEO_PHI);
            this.grpXML4.Location = new System.Drawing.Point(9, 279);
            this.grpXML4.Name = "grpXML4";
            this.grpXML4.Size = new System.Drawing.Size(1014, 149);
            this.grpXML4.TabIndex = 2;
            this.grpXML4.TabStop = false;
            this.grpXML4.Text = "XML4 - Đánh Giá Dinh Dưỡng";

            this.lblCHIEU_DAI.AutoSize = true;
            this.lblCHIEU_DAI.Location = new System.Drawing.Point(20, 30);
            this.lblCHIEU_DAI.Name = "lblCHIEU_DAI";
            this.lblCHIEU_DAI.Size = new System.Drawing.Size(88, 15);
            this.lblCHIEU_DAI.TabIndex = 0;
            this.lblCHIEU_DAI.Text = "Chiều dài (cm):";
            this.txtCHIEU_DAI.Location = new System.Drawing.Point(140, 27);
            this.txtCHIEU_DAI.Name = "txtCHIEU_DAI";
            this.txtCHIEU_DAI.Size = new System.Drawing.Size(51, 23);
            this.txtCHIEU_DAI.TabIndex = 1;

            this.lblCHIEU_DAI_TUOI_SD.AutoSize = true;
            this.lblCHIEU_DAI_TUOI_SD.Location = new System.Drawing.Point(213, 30);
            this.lblCHIEU_DAI_TUOI_SD.Name = "lblCHIEU_DAI_TUOI_SD";
            this.lblCHIEU_DAI_TUOI_SD.Size = new System.Drawing.Size(101, 15);
            this.lblCHIEU_DAI_TUOI_SD.TabIndex = 2;
            this.lblCHIEU_DAI_TUOI_SD.Text = "Chiều dài tuổi SD:";
            this.txtCHIEU_DAI_TUOI_SD.Location = new System.Drawing.Point(320, 27);
            this.txtCHIEU_DAI_TUOI_SD.Name = "txtCHIEU_DAI_TUOI_SD";
            this.txtCHIEU_DAI_TUOI_SD.Size = new System.Drawing.Size(60, 23);
            this.txtCHIEU_DAI_TUOI_SD.TabIndex = 3;

            this.lblCAN_NANG.AutoSize = true;
            this.lblCAN_NANG.Location = new System.Drawing.Point(410, 30);
            this.lblCAN_NANG.Name = "lblCAN_NANG";
            this.lblCAN_NANG.Size = new System.Drawing.Size(85, 15);
            this.lblCAN_NANG.TabIndex = 4;
            this.lblCAN_NANG.Text = "Cân nặng (kg):";
            this.txtCAN_NANG.Location = new System.Drawing.Point(500, 27);
            this.txtCAN_NANG.Name = "txtCAN_NANG";
            this.txtCAN_NANG.Size = new System.Drawing.Size(55, 23);
            this.txtCAN_NANG.TabIndex = 5;

            this.lblCAN_NANG_TUOI_SD.AutoSize = true;
            this.lblCAN_NANG_TUOI_SD.Location = new System.Drawing.Point(574, 30);
            this.lblCAN_NANG_TUOI_SD.Name = "lblCAN_NANG_TUOI_SD";
            this.lblCAN_NANG_TUOI_SD.Size = new System.Drawing.Size(102, 15);
            this.lblCAN_NANG_TUOI_SD.TabIndex = 6;
            this.lblCAN_NANG_TUOI_SD.Text = "Cân nặng tuổi SD:";
            this.txtCAN_NANG_TUOI_SD.Location = new System.Drawing.Point(680, 27);
            this.txtCAN_NANG_TUOI_SD.Name = "txtCAN_NANG_TUOI_SD";
            this.txtCAN_NANG_TUOI_SD.Size = new System.Drawing.Size(61, 23);
            this.txtCAN_NANG_TUOI_SD.TabIndex = 7;

            this.lblVONG_DAU.AutoSize = true;
            this.lblVONG_DAU.Location = new System.Drawing.Point(771, 30);
            this.lblVONG_DAU.Name = "lblVONG_DAU";
            this.lblVONG_DAU.Size = new System.Drawing.Size(88, 15);
            this.lblVONG_DAU.TabIndex = 8;
            this.lblVONG_DAU.Text = "Vòng đầu (cm):";
            this.txtVONG_DAU.Location = new System.Drawing.Point(870, 27);
            this.txtVONG_DAU.Name = "txtVONG_DAU";
            this.txtVONG_DAU.Size = new System.Drawing.Size(50, 23);
            this.txtVONG_DAU.TabIndex = 9;

            this.lblDG_VONG_DAU.AutoSize = true;
            this.lblDG_VONG_DAU.Location = new System.Drawing.Point(20, 69);
            this.lblDG_VONG_DAU.Name = "lblDG_VONG_DAU";
            this.lblDG_VONG_DAU.Size = new System.Drawing.Size(110, 15);
            this.lblDG_VONG_DAU.TabIndex = 10;
            this.lblDG_VONG_DAU.Text = "Đánh giá vòng đầu:";
            this.txtDG_VONG_DAU.Location = new System.Drawing.Point(140, 66);
            this.txtDG_VONG_DAU.Name = "txtDG_VONG_DAU";
            this.txtDG_VONG_DAU.Size = new System.Drawing.Size(51, 23);
            this.txtDG_VONG_DAU.TabIndex = 11;

            this.lblCHU_VI_VONG_CANH_TAY.AutoSize = true;
            this.lblCHU_VI_VONG_CANH_TAY.Location = new System.Drawing.Point(258, 69);
            this.lblCHU_VI_VONG_CANH_TAY.Name = "lblCHU_VI_VONG_CANH_TAY";
            this.lblCHU_VI_VONG_CANH_TAY.Size = new System.Drawing.Size(122, 15);
            this.lblCHU_VI_VONG_CANH_TAY.TabIndex = 12;
            this.lblCHU_VI_VONG_CANH_TAY.Text = "Chu vi vòng cánh tay:";
            this.txtCHU_VI_VONG_CANH_TAY.Location = new System.Drawing.Point(395, 66);
            this.txtCHU_VI_VONG_CANH_TAY.Name = "txtCHU_VI_VONG_CANH_TAY";
            this.txtCHU_VI_VONG_CANH_TAY.Size = new System.Drawing.Size(54, 23);
            this.txtCHU_VI_VONG_CANH_TAY.TabIndex = 13;

            this.lblDGDD_BINH_THUONG.AutoSize = true;
            this.lblDGDD_BINH_THUONG.Location = new System.Drawing.Point(519, 66);
            this.lblDGDD_BINH_THUONG.Name = "lblDGDD_BINH_THUONG";
            this.lblDGDD_BINH_THUONG.Size = new System.Drawing.Size(111, 15);
            this.lblDGDD_BINH_THUONG.TabIndex = 14;
            this.lblDGDD_BINH_THUONG.Text = "ĐGDD Bình thường:";
            this.txtDGDD_BINH_THUONG.Location = new System.Drawing.Point(636, 63);
            this.txtDGDD_BINH_THUONG.Name = "txtDGDD_BINH_THUONG";
            this.txtDGDD_BINH_THUONG.Size = new System.Drawing.Size(52, 23);
            this.txtDGDD_BINH_THUONG.TabIndex = 15;

            this.lblPHU_DINH_DUONG.AutoSize = true;
            this.lblPHU_DINH_DUONG.Location = new System.Drawing.Point(748, 69);
            this.lblPHU_DINH_DUONG.Name = "lblPHU_DINH_DUONG";
            this.lblPHU_DINH_DUONG.Size = new System.Drawing.Size(96, 15);
            this.lblPHU_DINH_DUONG.TabIndex = 16;
            this.lblPHU_DINH_DUONG.Text = "Phù dinh dưỡng:";
            this.txtPHU_DINH_DUONG.Location = new System.Drawing.Point(868, 66);
            this.txtPHU_DINH_DUONG.Name = "txtPHU_DINH_DUONG";
            this.txtPHU_DINH_DUONG.Size = new System.Drawing.Size(52, 23);
            this.txtPHU_DINH_DUONG.TabIndex = 17;

            this.lblDGDD_THIEU_MAU.AutoSize = true;
            this.lblDGDD_THIEU_MAU.Location = new System.Drawing.Point(20, 109);
            this.lblDGDD_THIEU_MAU.Name = "lblDGDD_THIEU_MAU";
            this.lblDGDD_THIEU_MAU.Size = new System.Drawing.Size(102, 15);
            this.lblDGDD_THIEU_MAU.TabIndex = 18;
            this.lblDGDD_THIEU_MAU.Text = "ĐGDD Thiếu máu:";
            this.txtDGDD_THIEU_MAU.Location = new System.Drawing.Point(140, 106);
            this.txtDGDD_THIEU_MAU.Name = "txtDGDD_THIEU_MAU";
            this.txtDGDD_THIEU_MAU.Size = new System.Drawing.Size(120, 23);
            this.txtDGDD_THIEU_MAU.TabIndex = 19;

            this.lblDGDD_COI_XUONG.AutoSize = true;
            this.lblDGDD_COI_XUONG.Location = new System.Drawing.Point(280, 109);
            this.lblDGDD_COI_XUONG.Name = "lblDGDD_COI_XUONG";
            this.lblDGDD_COI_XUONG.Size = new System.Drawing.Size(99, 15);
            this.lblDGDD_COI_XUONG.TabIndex = 20;
            this.lblDGDD_COI_XUONG.Text = "ĐGDD Còi xương:";
            this.txtDGDD_COI_XUONG.Location = new System.Drawing.Point(420, 106);
            this.txtDGDD_COI_XUONG.Name = "txtDGDD_COI_XUONG";
            this.txtDGDD_COI_XUONG.Size = new System.Drawing.Size(50, 23);
            this.txtDGDD_COI_XUONG.TabIndex = 21;

            this.lblSUY_DINH_DUONG.AutoSize = true;
            this.lblSUY_DINH_DUONG.Location = new System.Drawing.Point(480, 109);
            this.lblSUY_DINH_DUONG.Name = "lblSUY_DINH_DUONG";
            this.lblSUY_DINH_DUONG.Size = new System.Drawing.Size(94, 15);
            this.lblSUY_DINH_DUONG.TabIndex = 22;
            this.lblSUY_DINH_DUONG.Text = "Suy dinh dưỡng:";
            this.txtSUY_DINH_DUONG.Location = new System.Drawing.Point(580, 106);
            this.txtSUY_DINH_DUONG.Name = "txtSUY_DINH_DUONG";
            this.txtSUY_DINH_DUONG.Size = new System.Drawing.Size(50, 23);
            this.txtSUY_DINH_DUONG.TabIndex = 23;

            this.lblTHUA_CAN_BEO_PHI.AutoSize = true;
            this.lblTHUA_CAN_BEO_PHI.Location = new System.Drawing.Point(646, 109);
            this.lblTHUA_CAN_BEO_PHI.Name = "lblTHUA_CAN_BEO_PHI";
            this.lblTHUA_CAN_BEO_PHI.Size = new System.Drawing.Size(102, 15);
            this.lblTHUA_CAN_BEO_PHI.TabIndex = 24;
            this.lblTHUA_CAN_BEO_PHI.Text = "Thừa cân béo phì:";
            this.txtTHUA_CAN_BEO_PHI.Location = new System.Drawing.Point(760, 106);
            this.txtTHUA_CAN_BEO_PHI.Name = "txtTHUA_CAN_BEO_PHI";
            this.txtTHUA_CAN_BEO_PHI.Size = new System.Drawing.Size(160, 23);
            this.txtTHUA_CAN_BEO_PHI.TabIndex = 25;

            // 
            // grpXML2
            // 
            this.grpXML2.Controls.Add(this.maskedNgayVao);
            this.grpXML2.Controls.Add(this.cboMaLoaiKCB);
            this.grpXML2.Controls.Add(this.txtSenderId);
            this.grpXML2.Controls.Add(this.cbo_DoiTuongKham);
            this.grpXML2.Controls.Add(this.txtMaDoiTuong);
            this.grpXML2.Controls.Add(this.label12);
            this.grpXML2.Controls.Add(this.cbo_NguonChiTra);
            this.grpXML2.Controls.Add(this.label5);
            this.grpXML2.Controls.Add(this.lblMA_CSKCB);
            this.grpXML2.Controls.Add(this.txtMA_CSKCB);
            this.grpXML2.Controls.Add(this.lblMA_GTIN_CSKCB);
            this.grpXML2.Controls.Add(this.lblMA_LK);
            this.grpXML2.Controls.Add(this.txtMA_LK);
            this.grpXML2.Controls.Add(this.lblMA_LOAI_KCB);
            this.grpXML2.Controls.Add(this.lblNGAY_VAO);
            this.grpXML2.Controls.Add(this.lblTYPE);
            this.grpXML2.Controls.Add(this.txtTYPE);
            this.grpXML2.Location = new System.Drawing.Point(9, 15);
            this.grpXML2.Name = "grpXML2";
            this.grpXML2.Size = new System.Drawing.Size(1014, 136);
            this.grpXML2.TabIndex = 0;
            this.grpXML2.TabStop = false;
            this.grpXML2.Text = "XML2 - Thông Tin Chung Về Lần Khám";

            // maskedNgayVao
            this.maskedNgayVao.Location = new System.Drawing.Point(476, 45);
            this.maskedNgayVao.Mask = "00/00/0000";
            this.maskedNgayVao.Name = "maskedNgayVao";
            this.maskedNgayVao.Size = new System.Drawing.Size(69, 23);
            this.maskedNgayVao.TabIndex = 66;

            // cboMaLoaiKCB
            this.cboMaLoaiKCB.FormattingEnabled = true;
            this.cboMaLoaiKCB.Location = new System.Drawing.Point(476, 92);
            this.cboMaLoaiKCB.Name = "cboMaLoaiKCB";
            this.cboMaLoaiKCB.Size = new System.Drawing.Size(532, 23);
            this.cboMaLoaiKCB.TabIndex = 65;

            // txtSenderId
            this.txtSenderId.Location = new System.Drawing.Point(145, 45);
            this.txtSenderId.Name = "txtSenderId";
            this.txtSenderId.Size = new System.Drawing.Size(158, 23);
            this.txtSenderId.TabIndex = 64;

            // cbo_DoiTuongKham
            this.cbo_DoiTuongKham.FormattingEnabled = true;
            this.cbo_DoiTuongKham.Location = new System.Drawing.Point(17, 92);
            this.cbo_DoiTuongKham.Name = "cbo_DoiTuongKham";
            this.cbo_DoiTuongKham.Size = new System.Drawing.Size(421, 23);
            this.cbo_DoiTuongKham.TabIndex = 62;
            this.cbo_DoiTuongKham.SelectedIndexChanged += new System.EventHandler(this.cbo_DoiTuongKham_SelectedIndexChanged);
            this.cbo_DoiTuongKham.TextUpdate += new System.EventHandler(this.cbo_DoiTuongKham_TextUpdate);

            // txtMaDoiTuong
            this.txtMaDoiTuong.Location = new System.Drawing.Point(437, 92);
            this.txtMaDoiTuong.Name = "txtMaDoiTuong";
            this.txtMaDoiTuong.Size = new System.Drawing.Size(32, 23);
            this.txtMaDoiTuong.TabIndex = 3;
            this.txtMaDoiTuong.TextChanged += new System.EventHandler(this.txtMaDoiTuong_TextChanged);

            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 15);
            this.label12.TabIndex = 61;
            this.label12.Text = "Đối tượng khám";

            // cbo_NguonChiTra
            this.cbo_NguonChiTra.FormattingEnabled = true;
            this.cbo_NguonChiTra.Items.AddRange(new object[] { "1 - Ngân sách trung ương", "2 - Ngân sách địa phương", "3 - Quỹ bảo hiểm y tế", "4 - Người sử dụng lao động", "5 - Xã hội hóa", "9 - Chưa xác định" });
            this.cbo_NguonChiTra.Location = new System.Drawing.Point(573, 45);
            this.cbo_NguonChiTra.Name = "cbo_NguonChiTra";
            this.cbo_NguonChiTra.Size = new System.Drawing.Size(189, 23);
            this.cbo_NguonChiTra.TabIndex = 60;

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(570, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 15);
            this.label5.TabIndex = 59;
            this.label5.Text = "Nguồn chi trả*";

            this.lblMA_CSKCB.AutoSize = true;
            this.lblMA_CSKCB.Location = new System.Drawing.Point(13, 27);
            this.lblMA_CSKCB.Name = "lblMA_CSKCB";
            this.lblMA_CSKCB.Size = new System.Drawing.Size(65, 15);
            this.lblMA_CSKCB.TabIndex = 0;
            this.lblMA_CSKCB.Text = "Mã CSKCB:";
            this.txtMA_CSKCB.Location = new System.Drawing.Point(16, 45);
            this.txtMA_CSKCB.Name = "txtMA_CSKCB";
            this.txtMA_CSKCB.Size = new System.Drawing.Size(98, 23);
            this.txtMA_CSKCB.TabIndex = 1;

            this.lblMA_GTIN_CSKCB.AutoSize = true;
            this.lblMA_GTIN_CSKCB.Location = new System.Drawing.Point(142, 27);
            this.lblMA_GTIN_CSKCB.Name = "lblMA_GTIN_CSKCB";
        }
    }
}
