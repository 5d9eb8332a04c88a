/*
 * Holds one record as flat string properties plus four item lists, grouped as the section comments
 * show. Every scalar property is a string with a non-null initial value, so reading an unset
 * property never yields null, and no parsing or range check happens here. Most defaults are empty.
 * GioiTinh, Type, MaPhanLoaiSK and the summary flags start with fixed values instead, so a fresh
 * instance already carries those to whatever code reads it. Callers fill the properties and lists;
 * the class holds no logic apart from the nested item type.
 */
using System;
using System.Collections.Generic;

namespace KhamSucKhoeLuuDong
{
    /// <summary>
    /// Every property is a plain public get/set with no validation, so any string is accepted
    /// as-is, including an empty or malformed date.
    /// </summary>
    public class KskPatientModel
    {
        /// <summary>
        /// Starts as an empty list so callers can Add straight away. The public setter still allows
        /// null, which would make such calls throw.
        /// </summary>
        public List<Xml11ItemModel> DanhSachXml11 { get; set; } = new List<Xml11ItemModel>();

        public string HoTen { get; set; } = "";
        /// <summary>
        /// Kept as a string, so values other than the two codes noted here are not rejected. An
        /// unset instance reports "1".
        /// </summary>
        public string GioiTinh { get; set; } = "1"; // 1: Nam, 2: Nữ
        /// <summary>
        /// Dates are plain text; this class neither parses them nor checks their format.
        /// </summary>
        public string NgaySinh { get; set; } = "";
        public string TuanThai { get; set; } = "";
        public string SinhNon { get; set; } = "";
        public string MaDanToc { get; set; } = "";
        /// <summary>
        /// SoCCCD, SoCCCDNgh and SoCCCDNguoiDiCung are independent strings. Setting one copies
        /// nothing to the others, and none is checked for length or digits.
        /// </summary>
        public string SoCCCD { get; set; } = "";
        public string NgayCapCCCD { get; set; } = "";
        public string NoiCapCCCD { get; set; } = "";
        public string NhomMau { get; set; } = "";
        public string DiaChi { get; set; } = "";
        public string MaTinhCuTru { get; set; } = "";
        public string MaXaCuTru { get; set; } = "";
        public string DienThoai { get; set; } = "";
        public string NguoiGiamHo { get; set; } = "";
        public string SoCCCDNgh { get; set; } = "";
        public string DienThoaiNgh { get; set; } = "";
        public string HoTenNguoiDiCung { get; set; } = "";
        public string SoCCCDNguoiDiCung { get; set; } = "";
        public string MoiQuanHeVoiTre { get; set; } = "";
        public string DienThoaiNguoiDiCung { get; set; } = "";
        public string MaNgheNghiep { get; set; } = "";
        public string NoiLamViecHocTap { get; set; } = "";
        public string LyDoVV { get; set; } = "";

        /// <summary>
        /// These codes start empty, so an instance built without them carries blank identifiers
        /// until a caller assigns them.
        /// </summary>
        public string MaLK { get; set; } = "";
        public string MaCSKCB { get; set; } = "";
        public string SenderId { get; set; } = "";
        public string DoiTuong { get; set; } = "";
        public string NguonChiTra { get; set; } = "";
        public string MaLoaiKCB { get; set; } = "";
        public string NgayVao { get; set; } = "";
        /// <summary>
        /// Nothing in this class limits it to a fixed set. It holds "Adult" unless a caller changes
        /// it, and any other spelling is stored unchanged.
        /// </summary>
        public string Type { get; set; } = "Adult"; // Mặc định phân loại sức khỏe là Người lớn (Adult)

        // XML11 - Sinh hiệu
        public string NhietDo { get; set; } = "";
        /// <summary>
        /// Each reading has a Dgdhst companion: NhietDo/DgdhstNhietDo, Mach/DgdhstMach and
        /// NhipTho/DgdhstNhipTho. The two are set independently, so one can be filled while the
        /// other stays empty.
        /// </summary>
        public string DgdhstNhietDo { get; set; } = "";
        public string Mach { get; set; } = "";
        public string DgdhstMach { get; set; } = "";
        public string NhipTho { get; set; } = "";
        public string DgdhstNhipTho { get; set; } = "";

        // XML3 - Nội dung Bộ phận
        public string MauSacDa { get; set; } = "";
        /// <summary>
        /// This section is one flat run of strings, all defaulting to empty. An absent finding and
        /// an explicitly blank one therefore look the same to a reader of this object.
        /// </summary>
        public string LongBanTay { get; set; } = "";
        public string Thop { get; set; } = "";
        public string HinhDangDau { get; set; } = "";
        public string VanDongCo { get; set; } = "";
        public string KhoiBatThuongDauCo { get; set; } = "";
        public string ViTriHaiMat { get; set; } = "";
        public string MiMatKetMac { get; set; } = "";
        public string LacMat { get; set; } = "";
        public string DongTu { get; set; } = "";
        public string TaiMangNhi { get; set; } = "";
        public string DapUngAmThanh { get; set; } = "";
        public string KhoiSungSauTai { get; set; } = "";
        public string ChayMuNuocTai { get; set; } = "";
        public string HinhDangMui { get; set; } = "";
        public string ChayNuocMui { get; set; } = "";
        public string NghetMui { get; set; } = "";
        public string Hong { get; set; } = "";
        public string HinhDangMieng { get; set; } = "";
        public string RangSuaSoSinh { get; set; } = "";
        public string HinhDangLuoi { get; set; } = "";
        public string DinhThangLuoi { get; set; } = "";
        public string NamMieng { get; set; } = "";
        public string CamNhoTutVeSau { get; set; } = "";
        public string SauMangBamLo { get; set; } = "";
        /// <summary>
        /// This is separate from the NhipTho reading above, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public string NhipThoKhongDeu { get; set; } = "";
        public string ThoRutLomLongNguc { get; set; } = "";
        public string TiengThoBatThuong { get; set; } = "";
        public string SuyHoHap { get; set; } = "";
        public string NghePhoi { get; set; } = "";
        public string ViTriMomTim { get; set; } = "";
        public string MachNgoaiVi { get; set; } = "";
        public string TiengTim { get; set; } = "";
        public string HinhDangBungRon { get; set; } = "";
        public string GanLachTo { get; set; } = "";
        public string KhoiBatThuong { get; set; } = "";
        public string LoHauMon { get; set; } = "";
        public string CoQuanSinhDucNgoai { get; set; } = "";
        public string VanDongKhongDoiXung { get; set; } = "";
        public string PhanXaBu { get; set; } = "";
        public string PhanXaNam { get; set; } = "";
        public string PhanXaMoro { get; set; } = "";
        public string TruongLucCo { get; set; } = "";
        public string KhopHang { get; set; } = "";
        public string PhanXaCo { get; set; } = "";
        public string KiemTraLungCotSong { get; set; } = "";
        public string TuChiKhop { get; set; } = "";
        public string QuanSatDangDi { get; set; } = "";

        // XML3 - Chuyên khoa Nhi (Child)
        public string NhiKhoaTuanHoan { get; set; } = "";
        /// <summary>
        /// Each Nhi section comes as a pair: the value followed by its Ckdt companion, as with
        /// NhiKhoaHoHap and CkdtNhiKhoaHoHap. There are seven pairs in all.
        /// </summary>
        public string CkdtNhiKhoaTuanHoan { get; set; } = "";
        public string NhiKhoaHoHap { get; set; } = "";
        public string CkdtNhiKhoaHoHap { get; set; } = "";
        public string NhiKhoaTieuHoa { get; set; } = "";
        public string CkdtNhiKhoaTieuHoa { get; set; } = "";
        public string NhiKhoaThanTnSd { get; set; } = "";
        public string CkdtNhiKhoaThanTnSd { get; set; } = "";
        public string NhiKhoaThanKinh { get; set; } = "";
        public string CkdtNhiKhoaThanKinh { get; set; } = "";
        public string NhiKhoaTamThan { get; set; } = "";
        public string CkdtNhiKhoaTamThan { get; set; } = "";
        public string NhiKhoaLamSangKhac { get; set; } = "";
        public string CkdtNhiKhoaLamSangKhac { get; set; } = "";

        // XML3 - Chuyên khoa Người lớn (Adult)
        public string KhongKinhMatPhai { get; set; } = "";
        public string KhongKinhMatTrai { get; set; } = "";
        public string CoKinhMatPhai { get; set; } = "";
        public string CoKinhMatTrai { get; set; } = "";
        public string BenhKhacMat { get; set; } = "";
        public string KhamMatPl { get; set; } = "";
        public string CkdtKhamMat { get; set; } = "";
        public string TaiTraiNoiThuong { get; set; } = "";
        public string TaiTraiNoiTham { get; set; } = "";
        public string TaiPhaiNoiThuong { get; set; } = "";
        public string TaiPhaiNoiTham { get; set; } = "";
        public string BenhTaiMuiHong { get; set; } = "";
        public string BenhKhacTaiMuiHong { get; set; } = "";
        public string KhamTaiMuiHongPl { get; set; } = "";
        public string CkdtKhamTaiMuiHong { get; set; } = "";
        public string HamTren { get; set; } = "";
        public string HamDuoi { get; set; } = "";
        public string BenhRangHamMat { get; set; } = "";
        public string BenhKhacRangHamMat { get; set; } = "";
        public string KhamRangHamMatPl { get; set; } = "";
        public string CkdtKhamRangHamMat { get; set; } = "";
        /// <summary>
        /// The NoiKhoa sections follow a triple pattern: the value, a Pl companion and a Ckdt
        /// companion, e.g. NoiKhoaHoHap, NoiKhoaHoHapPl, CkdtNoiKhoaHoHap. Adding a section in the
        /// same style takes all three.
        /// </summary>
        public string NoiKhoaTuanHoan { get; set; } = "";
        public string NoiKhoaTuanHoanPl { get; set; } = "";
        public string CkdtNoiKhoaTuanHoan { get; set; } = "";
        public string NoiKhoaHoHap { get; set; } = "";
        public string NoiKhoaHoHapPl { get; set; } = "";
        public string CkdtNoiKhoaHoHap { get; set; } = "";
        public string NoiKhoaTieuHoa { get; set; } = "";
        public string NoiKhoaTieuHoaPl { get; set; } = "";
        public string CkdtNoiKhoaTieuHoa { get; set; } = "";
        public string NoiKhoaThanTnSd { get; set; } = "";
        public string NoiKhoaThanTnSdPl { get; set; } = "";
        public string CkdtNoiKhoaThanTnSd { get; set; } = "";
        public string NoiKhoaNoiTiet { get; set; } = "";
        public string NoiKhoaNoiTietPl { get; set; } = "";
        public string CkdtNoiKhoaNoiTiet { get; set; } = "";
        public string NoiKhoaCoXuongKhop { get; set; } = "";
        public string NoiKhoaCoXuongKhopPl { get; set; } = "";
        public string CkdtNoiKhoaCoXuongKhop { get; set; } = "";
        public string NoiKhoaThanKinh { get; set; } = "";
        public string NoiKhoaThanKinhPl { get; set; } = "";
        public string CkdtNoiKhoaThanKinh { get; set; } = "";
        public string NoiKhoaTamThan { get; set; } = "";
        public string NoiKhoaTamThanPl { get; set; } = "";
        public string CkdtNoiKhoaTamThan { get; set; } = "";
        /// <summary>
        /// From here the value names start with KetQuaKham instead of NoiKhoa, but each still has
        /// its Pl and Ckdt companions.
        /// </summary>
        public string KetQuaKhamNgoaiKhoa { get; set; } = "";
        public string KhamNgoaiKhoaPl { get; set; } = "";
        public string CkdtKhamNgoaiKhoa { get; set; } = "";
        public string KetQuaKhamDaLieu { get; set; } = "";
        public string KhamDaLieuPl { get; set; } = "";
        public string CkdtKhamDaLieu { get; set; } = "";
        public string KetQuaKhamSanPhuKhoa { get; set; } = "";
        public string KhamSanPhuKhoaPl { get; set; } = "";
        public string CkdtKhamSanPhuKhoa { get; set; } = "";

        // XML3 - Tiền sử bệnh tật
        public string TsgdMacBenh { get; set; } = "";
        public string TsgdMaBenh { get; set; } = "";
        public string TsbtBenhTrong5NamQua { get; set; } = "";
        public string TsbtBenhThanKinh { get; set; } = "";
        public string TsbtBenhMat { get; set; } = "";
        public string TsbtBenhTai { get; set; } = "";
        public string TsbtBenhTim { get; set; } = "";
        public string TsbtPhauThuatTim { get; set; } = "";
        public string TsbtTangHuyetAp { get; set; } = "";
        public string TsbtKhoTho { get; set; } = "";
        public string TsbtBenhPhoi { get; set; } = "";
        public string TsbtBenhThan { get; set; } = "";
        public string TsbtNghienRuou { get; set; } = "";
        public string TsbtDaiThaoDuong { get; set; } = "";
        public string TsbtBenhTamThan { get; set; } = "";
        public string TsbtMatYThuc { get; set; } = "";
        public string TsbtNgat { get; set; } = "";
        public string TsbtBenhTieuHoa { get; set; } = "";
        public string TsbtRoiLoanGiacNgu { get; set; } = "";
        public string TsbtTaiBien { get; set; } = "";
        public string TsbtBenhCotSong { get; set; } = "";
        public string TsbtRuouThuongXuyen { get; set; } = "";
        public string TsbtMaTuy { get; set; } = "";
        public string TsbtBenhKhac { get; set; } = "";
        public string TsbtMaBenhKhac { get; set; } = "";
        public string TsbtTenThuocLieuLuong { get; set; } = "";
        public string TsbtThaiSan { get; set; } = "";
        public string TsbtMaBenhThaiSan { get; set; } = "";
        public string TsbtTenThuocThaiSan { get; set; } = "";
        public string TsbtDangDieuTriBenh { get; set; } = "";
        public string TsbtMaBenh { get; set; } = "";

        // XML3 - Chỉ số thể lực
        public string ChieuCao { get; set; } = "";
        public string CanNang { get; set; } = "";
        /// <summary>
        /// ChiSoBmi is its own stored string. Nothing here derives it from ChieuCao and CanNang, so
        /// editing either of those leaves it unchanged.
        /// </summary>
        public string ChiSoBmi { get; set; } = "";
        public string HuyetAp { get; set; } = "";
        public string KhamTheLucPl { get; set; } = "";

        // XML3 - Tổng kết & Quyết định
        public string BinhThuong { get; set; } = "0";
        public string NguyCoMacLao { get; set; } = "0";
        public string VanDeSucKhoe { get; set; } = "0";
        public string KetLuanBenh { get; set; } = "";
        public string GhiRoVanDe { get; set; } = "";
        public string HenKhamLanSau { get; set; } = "0";
        public string ChuyenCSKCB { get; set; } = "0";
        public string MaPhanLoaiSK { get; set; } = "1";

        // Các lists CLS & Thuốc dùng chung
        public List<Xml4ItemModel> DanhSachKhamLamSang { get; set; } = new List<Xml4ItemModel>();
        public List<Xml5ItemModel> DanhSachCanLamSang { get; set; } = new List<Xml5ItemModel>();
        public List<Xml6ItemModel> DanhSachThuoc { get; set; } = new List<Xml6ItemModel>();

        /// <summary>
        /// Because it is nested in KskPatientModel, outside code names it
        /// KskPatientModel.Xml11ItemModel; its instances fill DanhSachXml11.
        /// </summary>
        public class Xml11ItemModel
        {
            /// <summary>
            /// All fields default to empty strings. GiaTri stays text, so numeric readings keep
            /// whatever formatting the caller supplied.
            /// </summary>
            public string MaDichVu { get; set; } = "";
            public string MaChiSo { get; set; } = "";
            public string TenChiSo { get; set; } = "";
            public string GiaTri { get; set; } = "";
            public string DonViDo { get; set; } = "";
            public string MoTa { get; set; } = "";
            public string KetLuan { get; set; } = "";
            public string CkdtKetQuaCls { get; set; } = "";
        }
    }
}
