/*
 * Turns one KskPatientModel into twelve separate XML strings, one per section of a health-check
 * record, each produced by its own TaoXML method. Each method builds an XDocument in memory with a
 * fixed root element and child elements in a fixed order, replacing null model values with empty
 * strings so every element is always present. It then hands the document to FormatXmlDocument,
 * which turns it into indented UTF-8 text. The methods read only their argument and share no
 * state, so a caller may invoke them in any order or build only some sections. Sections 4, 5 and
 * 11 repeat a child block per list item, while 6 and 8 always produce an empty root.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Linq;

namespace KhamSucKhoeLuuDong
{
    /// <summary>
    /// Holds no fields; every method is static and depends only on the model passed in, so nothing
    /// needs initialising before calls and one call cannot affect another.
    /// </summary>
    public static class XmlHelper
    {
        // --- HÀM ĐỊNH DẠNG XML ---
        public static string FormatXmlDocument(XDocument doc)
        {
            // Four-space indentation makes the result multi-line and readable. A UTF8Encoding
            // built with false writes no byte-order mark, so the decoded string does not start
            // with an invisible U+FEFF character. Keeping the declaration means each returned
            // string begins with an <?xml ...?> line.
            var settings = new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "    ",
                OmitXmlDeclaration = false,
                Encoding = new UTF8Encoding(false)
            };

            // The document is written to an in-memory byte stream rather than a StringWriter, so
            // the writer encodes with the UTF-8 settings above instead of the UTF-16 a string
            // writer would report.
            using (var ms = new MemoryStream())
            {
                // The writer must be disposed before the stream's bytes are read: disposal flushes
                // its buffered output into ms. Calling ms.ToArray inside this block could return
                // truncated or empty XML.
                using (var writer = XmlWriter.Create(ms, settings))
                {
                    // Because the document holds an XDeclaration with standalone "yes", the saved
                    // output carries that declaration. Child elements whose content is an empty
                    // string are written as an open/close pair, for example <HO_TEN></HO_TEN>, not
                    // as a self-closing tag.
                    doc.Save(writer);
                }
                // Runs after the writer is disposed, so every byte is already in the stream. The
                // bytes are decoded with the same UTF-8 encoding used to write them, so Vietnamese
                // text survives unchanged.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        // =========================================================================
        // 1. THÔNG TIN HÀNH CHÍNH (Xml 1)
        // =========================================================================
        public static string TaoXML1(KskPatientModel m)
        {
            // Copies the administrative fields into THONG_TIN_HANH_CHINH one to one, in the order
            // listed. No value is validated, trimmed or reformatted. NGAY_SINH and NGAYCAP_CCCD
            // pass through exactly as stored, unlike NGAY_VAO in TaoXML2. A null property becomes
            // an empty element, so a consumer always finds all 24 tags.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("THONG_TIN_HANH_CHINH",
                    new XElement("HO_TEN", m.HoTen ?? ""),
                    new XElement("GIOI_TINH", m.GioiTinh ?? ""),
                    new XElement("NGAY_SINH", m.NgaySinh ?? ""),
                    new XElement("TUAN_THAI", m.TuanThai ?? ""),
                    new XElement("SINH_NON", m.SinhNon ?? ""),
                    new XElement("MA_DAN_TOC", m.MaDanToc ?? ""),
                    new XElement("SO_CCCD", m.SoCCCD ?? ""),
                    new XElement("NGAYCAP_CCCD", m.NgayCapCCCD ?? ""),
                    new XElement("NOICAP_CCCD", m.NoiCapCCCD ?? ""),
                    new XElement("NHOM_MAU", m.NhomMau ?? ""),
                    new XElement("DIA_CHI", m.DiaChi ?? ""),
                    new XElement("MATINH_CU_TRU", m.MaTinhCuTru ?? ""),
                    new XElement("MAXA_CU_TRU", m.MaXaCuTru ?? ""),
                    new XElement("DIEN_THOAI", m.DienThoai ?? ""),
                    new XElement("NGUOI_GIAM_HO", m.NguoiGiamHo ?? ""),
                    new XElement("SO_CCCD_NGH", m.SoCCCDNgh ?? ""),
                    new XElement("DIEN_THOAI_NGH", m.DienThoaiNgh ?? ""),
                    new XElement("HO_TEN_NGUOI_DI_CUNG", m.HoTenNguoiDiCung ?? ""),
                    new XElement("SO_CCCD_NGUOI_DI_CUNG", m.SoCCCDNguoiDiCung ?? ""),
                    new XElement("MOI_QUAN_HE_VOI_TRE", m.MoiQuanHeVoiTre ?? ""),
                    new XElement("DIEN_THOAI_NGUOI_DI_CUNG", m.DienThoaiNguoiDiCung ?? ""),
                    new XElement("MA_NGHE_NGHIEP", m.MaNgheNghiep ?? ""),
                    new XElement("NOI_LAM_VIEC_HOC_TAP", m.NoiLamViecHocTap ?? ""),

                    new XElement("LY_DO_VV", m.LyDoVV ?? "")
                    )
                );
            // The serialised text is the return value; nothing is written to disk here.
            return FormatXmlDocument(doc);
        }

        // 2. THÔNG TIN CHUNG VỀ LẦN KHÁM
        public static string TaoXML2(KskPatientModel m)
        {
            // MA_GTIN_CSKCB takes its value from SenderId, not from a property of the same name.
            // In the NGAY_VAO expression, ?? binds tighter than ?:, so it reads cond ? NgayVao +
            // "0000" : (NgayVao ?? ""). An 8-character value such as "12345678" becomes
            // "123456780000". A 12-character value is not 8 long, so it passes through unchanged.
            // A null NgayVao makes NgayVao?.Length null, the comparison with 8 is false, and the
            // else branch yields "".
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("THONG_TIN_CHUNG_VE_LAN_KHAM",
                    new XElement("MA_LK", m.MaLK ?? ""),
                    new XElement("MA_CSKCB", m.MaCSKCB ?? ""),
                    new XElement("MA_GTIN_CSKCB", m.SenderId ?? ""),
                    new XElement("DOI_TUONG", m.DoiTuong ?? ""),
                    new XElement("NGUON_CHI_TRA", m.NguonChiTra ?? ""),
                    new XElement("MA_LOAI_KCB", m.MaLoaiKCB ?? ""),
                    // Bổ sung giờ phút khi chỉ có ngày
                    new XElement("NGAY_VAO", (m.NgayVao?.Length == 8) ? m.NgayVao + "0000" : m.NgayVao ?? ""),
                    new XElement("TYPE", m.Type ?? "")
                    )
                );
            // Returns the formatted section 2 text built above.
            return FormatXmlDocument(doc);
        }

        // 3. ĐÁNH GIÁ DHST
        public static string TaoXML3(KskPatientModel m)
        {
            // Writes three vital signs, each followed by its DGDHST_ counterpart, which holds the
            // paired assessment value. The pairs must stay adjacent because the element order is
            // fixed by this constructor call.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("DANH_GIA_DAU_HIEU_SINH_TON",
                    new XElement("NHIET_DO", m.NhietDo ?? ""),
                    new XElement("DGDHST_NHIET_DO", m.DgdhstNhietDo ?? ""),
                    new XElement("MACH", m.Mach ?? ""),
                    new XElement("DGDHST_MACH", m.DgdhstMach ?? ""),
                    new XElement("NHIP_THO", m.NhipTho ?? ""),
                    new XElement("DGDHST_NHIP_THO", m.DgdhstNhipTho ?? "")
                )
            );
            // Returns the section 3 text. The MACH value written here is written again by
            // TaoXML10, which reads the same m.Mach.
            return FormatXmlDocument(doc);
        }


        // =================================================================
        // 4. THÔNG TIN KHÁM LÂM SÀNG
        // =================================================================
        public static string TaoXML4(KskPatientModel m)
        {
            // The root is created before the loop so that it exists even when there are no items.
            // With a null or empty list the output is a declaration plus a bare
            // <THONG_TIN_KHAM_LAM_SANG /> element.
            XElement root = new XElement("THONG_TIN_KHAM_LAM_SANG");
            // Guards only against null. An empty list skips the loop naturally and gives the same
            // bare root.
            if (m.DanhSachKhamLamSang != null)
            {
                // One CHI_TIET_KHAM block per list entry, in list order. Duplicate entries are
                // written as duplicate blocks, with no merging or sorting.
                foreach (var item in m.DanhSachKhamLamSang)
                {
                    // Each block always has both children. A null specialty name or conclusion
                    // becomes an empty element rather than being left out.
                    root.Add(new XElement("CHI_TIET_KHAM",
                        new XElement("TEN_CHUYEN_KHOA", item.TenChuyenKhoa ?? ""),
                        new XElement("KET_LUAN", item.KetLuan ?? "")
                    ));
                }
            }

            // Wraps the finished root in a document with the same declaration the other sections
            // use, so all twelve strings share one header format.
            return FormatXmlDocument(new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 root)
             );
        }

        // =================================================================
        // 5. THÔNG TIN CẬN LÂM SÀNG
        // =================================================================
        public static string TaoXML5(KskPatientModel m)
        {
            // Same pattern as TaoXML4, but for paraclinical items. A null list yields an empty
            // THONG_TIN_CAN_LAM_SANG root.
            XElement root = new XElement("THONG_TIN_CAN_LAM_SANG");
            // A null check is enough here too. An empty list produces no children.
            if (m.DanhSachCanLamSang != null)
            {
                // Items are emitted in enumeration order, one CHI_TIET_CLS each.
                foreach (var item in m.DanhSachCanLamSang)
                {
                    // This CHI_TIET_CLS carries only service code, name and result. TaoXML11 uses
                    // the same element name with eight children, so a parser cannot tell the two
                    // sections apart by that tag alone.
                    root.Add(new XElement("CHI_TIET_CLS",
                        new XElement("MA_DICH_VU", item.MaDichVu ?? ""),
                        new XElement("TEN_DICH_VU", item.TenDichVu ?? ""),
                        new XElement("KET_QUA", item.KetQua ?? "")
                    ));
                }
            }
            // Same declaration-plus-root wrapping as section 4.
            return FormatXmlDocument(new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 root)
             );
        }
            

        // =================================================================
        // 6. THÔNG TIN THUỐC
        // =================================================================
        public static string TaoXML6(KskPatientModel m)
        {
            // The output is the same for every model: a declaration and a self-closing
            // <THONG_TIN_THUOC /> root. It is self-closing because no content, not even an empty
            // string, is added to it.
            return FormatXmlDocument(new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("THONG_TIN_THUOC")));
        }

        // =================================================================
        // 7. THÔNG TIN KHÁM
        // =================================================================
        public static string TaoXML7(KskPatientModel m)
        {
            // Builds the largest section, a single flat KHAM_LAM_SANG element. The inline comments
            // group the fields by body system and specialty, but no nesting is created, so every
            // field is a direct child of the root. Paired fields follow one naming pattern. A _PL
            // suffix holds a classification, and a CKDT_ prefix holds the matching value next to
            // its finding. Every value is copied verbatim, and null becomes an empty element.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("KHAM_LAM_SANG",
                    // Ngoài da
                    new XElement("MAU_SAC_DA", m.MauSacDa ?? ""),
                    new XElement("LONG_BAN_TAY", m.LongBanTay ?? ""),
                    new XElement("THOP", m.Thop ?? ""),
                    new XElement("HINH_DANG_DAU", m.HinhDangDau ?? ""),
                    new XElement("VAN_DONG_CO", m.VanDongCo ?? ""),
                    new XElement("KHOI_BAT_THUONG_DAU_CO", m.KhoiBatThuongDauCo ?? ""),

                    // Mắt
                    new XElement("VI_TRI_HAI_MAT", m.ViTriHaiMat ?? ""),
                    new XElement("MI_MAT_KET_MAC", m.MiMatKetMac ?? ""),
                    new XElement("LAC_MAT", m.LacMat ?? ""),
                    new XElement("DONG_TU", m.DongTu ?? ""),

                    // Tai
                    new XElement("TAI_MANG_NHI", m.TaiMangNhi ?? ""),
                    new XElement("DAP_UNG_AM_THANH", m.DapUngAmThanh ?? ""),
                    new XElement("KHOI_SUNG_SAU_TAI", m.KhoiSungSauTai ?? ""),
                    new XElement("CHAY_MU_NUOC_TAI", m.ChayMuNuocTai ?? ""),

                    // Mũi
                    new XElement("HINH_DANG_MUI", m.HinhDangMui ?? ""),
                    new XElement("CHAY_NUOC_MUI", m.ChayNuocMui ?? ""),
                    new XElement("NGHET_MUI", m.NghetMui ?? ""),
                    new XElement("HONG", m.Hong ?? ""),

                    // Miệng
                    new XElement("HINH_DANG_MIENG", m.HinhDangMieng ?? ""),
                    new XElement("RANG_SUA_SO_SINH", m.RangSuaSoSinh ?? ""),

                    // Lưỡi
                    new XElement("HINH_DANG_LUOI", m.HinhDangLuoi ?? ""),
                    new XElement("DINH_THANG_LUOI", m.DinhThangLuoi ?? ""),
                    new XElement("NAM_MIENG", m.NamMieng ?? ""),
                    new XElement("CAM_NHO_TUT_VE_SAU", m.CamNhoTutVeSau ?? ""),
                    new XElement("SAU_MANG_BAM_LO", m.SauMangBamLo ?? ""),

                    // Ngực
                    new XElement("NHIP_THO_KHONG_DEU", m.NhipThoKhongDeu ?? ""),
                    new XElement("THO_RUT_LOM_LONG_NGUC", m.ThoRutLomLongNguc ?? ""),
                    new XElement("TIENG_THO_BAT_THUONG", m.TiengThoBatThuong ?? ""),
                    new XElement("SUY_HO_HAP", m.SuyHoHap ?? ""),
                    new XElement("NGHE_PHOI", m.NghePhoi ?? ""),

                    // Tim
                    new XElement("VI_TRI_MOM_TIM", m.ViTriMomTim ?? ""),
                    new XElement("MACH_NGOAI_VI", m.MachNgoaiVi ?? ""),
                    new XElement("TIENG_TIM", m.TiengTim ?? ""),

                    // Bụng
                    new XElement("HINH_DANG_BUNG_RON", m.HinhDangBungRon ?? ""),
                    new XElement("GAN_LACH_TO", m.GanLachTo ?? ""),
                    new XElement("KHOI_BAT_THUONG", m.KhoiBatThuong ?? ""),
                    new XElement("LO_HAU_MON", m.LoHauMon ?? ""),

                    // Sinh dục
                    new XElement("CO_QUAN_SINH_DUC_NGOAI", m.CoQuanSinhDucNgoai ?? ""),

                    // Cơ xương khớp
                    new XElement("VAN_DONG_KHONG_DOI_XUNG", m.VanDongKhongDoiXung ?? ""),
                    new XElement("PHAN_XA_BU", m.PhanXaBu ?? ""),
                    new XElement("PHAN_XA_NAM", m.PhanXaNam ?? ""),
                    new XElement("PHAN_XA_MORO", m.PhanXaMoro ?? ""),
                    new XElement("TRUONG_LUC_CO", m.TruongLucCo ?? ""),
                    new XElement("KHOP_HANG", m.KhopHang ?? ""),
                    new XElement("PHAN_XA_CO", m.PhanXaCo ?? ""),
                    new XElement("KIEM_TRA_LUNG_COT_SONG", m.KiemTraLungCotSong ?? ""),
                    new XElement("TU_CHI_KHOP", m.TuChiKhop ?? ""),
                    new XElement("QUAN_SAT_DANG_DI", m.QuanSatDangDi ?? ""),

                    // Nhi khoa
                    new XElement("NHI_KHOA_TUAN_HOAN", m.NhiKhoaTuanHoan ?? ""),
                    new XElement("CKDT_NHI_KHOA_TUAN_HOAN", m.CkdtNhiKhoaTuanHoan ?? ""),
                    new XElement("NHI_KHOA_HO_HAP", m.NhiKhoaHoHap ?? ""),
                    new XElement("CKDT_NHI_KHOA_HO_HAP", m.CkdtNhiKhoaHoHap ?? ""),
                    new XElement("NHI_KHOA_TIEU_HOA", m.NhiKhoaTieuHoa ?? ""),
                    new XElement("CKDT_NHI_KHOA_TIEU_HOA", m.CkdtNhiKhoaTieuHoa ?? ""),
                    new XElement("NHI_KHOA_THAN_TN_SD", m.NhiKhoaThanTnSd ?? ""),
                    new XElement("CKDT_NHI_KHOA_THAN_TN_SD", m.CkdtNhiKhoaThanTnSd ?? ""),
                    new XElement("NHI_KHOA_THAN_KINH", m.NhiKhoaThanKinh ?? ""),
                    new XElement("CKDT_NHI_KHOA_THAN_KINH", m.CkdtNhiKhoaThanKinh ?? ""),
                    new XElement("NHI_KHOA_TAM_THAN", m.NhiKhoaTamThan ?? ""),
                    new XElement("CKDT_NHI_KHOA_TAM_THAN", m.CkdtNhiKhoaTamThan ?? ""),
                    new XElement("NHI_KHOA_LAM_SANG_KHAC", m.NhiKhoaLamSangKhac ?? ""),
                    new XElement("CKDT_NHI_KHOA_LAM_SANG_KHAC", m.CkdtNhiKhoaLamSangKhac ?? ""),

                    // Mắt
                    new XElement("KHONG_KINH_MAT_PHAI", m.KhongKinhMatPhai ?? ""),
                    new XElement("KHONG_KINH_MAT_TRAI", m.KhongKinhMatTrai ?? ""),
                    new XElement("CO_KINH_MAT_PHAI", m.CoKinhMatPhai ?? ""),
                    new XElement("CO_KINH_MAT_TRAI", m.CoKinhMatTrai ?? ""),
                    new XElement("BENH_KHAC_MAT", m.BenhKhacMat ?? ""),
                    new XElement("KHAM_MAT_PL", m.KhamMatPl ?? ""),
                    new XElement("CKDT_KHAM_MAT", m.CkdtKhamMat ?? ""),

                    // Tai - Mũi - Họng
                    new XElement("TAI_TRAI_NOI_THUONG", m.TaiTraiNoiThuong ?? ""),
                    new XElement("TAI_TRAI_NOI_THAM", m.TaiTraiNoiTham ?? ""),
                    new XElement("TAI_PHAI_NOI_THUONG", m.TaiPhaiNoiThuong ?? ""),
                    new XElement("TAI_PHAI_NOI_THAM", m.TaiPhaiNoiTham ?? ""),
                    new XElement("BENH_TAI_MUI_HONG", m.BenhTaiMuiHong ?? ""),
                    new XElement("BENH_KHAC_TAI_MUI_HONG", m.BenhKhacTaiMuiHong ?? ""),
                    new XElement("KHAM_TAI_MUI_HONG_PL", m.KhamTaiMuiHongPl ?? ""),
                    new XElement("CKDT_KHAM_TAI_MUI_HONG", m.CkdtKhamTaiMuiHong ?? ""),

                    // Răng - Hàm - Mặt
                    new XElement("HAM_TREN", m.HamTren ?? ""),
                    new XElement("HAM_DUOI", m.HamDuoi ?? ""),
                    new XElement("BENH_RANG_HAM_MAT", m.BenhRangHamMat ?? ""),
                    new XElement("BENH_KHAC_RANG_HAM_MAT", m.BenhKhacRangHamMat ?? ""),
                    new XElement("KHAM_RANG_HAM_MAT_PL", m.KhamRangHamMatPl ?? ""),
                    new XElement("CKDT_KHAM_RANG_HAM_MAT", m.CkdtKhamRangHamMat ?? ""),

                    // Nội khoa
                    new XElement("NOI_KHOA_TUAN_HOAN", m.NoiKhoaTuanHoan ?? ""),
                    new XElement("NOI_KHOA_TUAN_HOAN_PL", m.NoiKhoaTuanHoanPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_TUAN_HOAN", m.CkdtNoiKhoaTuanHoan ?? ""),
                    new XElement("NOI_KHOA_HO_HAP", m.NoiKhoaHoHap ?? ""),
                    new XElement("NOI_KHOA_HO_HAP_PL", m.NoiKhoaHoHapPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_HO_HAP", m.CkdtNoiKhoaHoHap ?? ""),
                    new XElement("NOI_KHOA_TIEU_HOA", m.NoiKhoaTieuHoa ?? ""),
                    new XElement("NOI_KHOA_TIEU_HOA_PL", m.NoiKhoaTieuHoaPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_TIEU_HOA", m.CkdtNoiKhoaTieuHoa ?? ""),
                    new XElement("NOI_KHOA_THAN_TN_SD", m.NoiKhoaThanTnSd ?? ""),
                    new XElement("NOI_KHOA_THAN_TN_SD_PL", m.NoiKhoaThanTnSdPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_THAN_TN_SD", m.CkdtNoiKhoaThanTnSd ?? ""),
                    new XElement("NOI_KHOA_NOI_TIET", m.NoiKhoaNoiTiet ?? ""),
                    new XElement("NOI_KHOA_NOI_TIET_PL", m.NoiKhoaNoiTietPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_NOI_TIET", m.CkdtNoiKhoaNoiTiet ?? ""),
                    new XElement("NOI_KHOA_CO_XUONG_KHOP", m.NoiKhoaCoXuongKhop ?? ""),
                    new XElement("NOI_KHOA_CO_XUONG_KHOP_PL", m.NoiKhoaCoXuongKhopPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_CO_XUONG_KHOP", m.CkdtNoiKhoaCoXuongKhop ?? ""),
                    new XElement("NOI_KHOA_THAN_KINH", m.NoiKhoaThanKinh ?? ""),
                    new XElement("NOI_KHOA_THAN_KINH_PL", m.NoiKhoaThanKinhPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_THAN_KINH", m.CkdtNoiKhoaThanKinh ?? ""),
                    new XElement("NOI_KHOA_TAM_THAN", m.NoiKhoaTamThan ?? ""),
                    new XElement("NOI_KHOA_TAM_THAN_PL", m.NoiKhoaTamThanPl ?? ""),
                    new XElement("CKDT_NOI_KHOA_TAM_THAN", m.CkdtNoiKhoaTamThan ?? ""),

                    // Ngoại khoa
                    new XElement("KET_QUA_KHAM_NGOAI_KHOA", m.KetQuaKhamNgoaiKhoa ?? ""),
                    new XElement("KHAM_NGOAI_KHOA_PL", m.KhamNgoaiKhoaPl ?? ""),
                    new XElement("CKDT_KHAM_NGOAI_KHOA", m.CkdtKhamNgoaiKhoa ?? ""),

                    // Da liễu
                    new XElement("KET_QUA_KHAM_DA_LIEU", m.KetQuaKhamDaLieu ?? ""),
                    new XElement("KHAM_DA_LIEU_PL", m.KhamDaLieuPl ?? ""),
                    new XElement("CKDT_KHAM_DA_LIEU", m.CkdtKhamDaLieu ?? ""),

                    // Sản Phụ khoa
                    new XElement("KET_QUA_KHAM_SAN_PHU_KHOA", m.KetQuaKhamSanPhuKhoa ?? ""),
                    new XElement("KHAM_SAN_PHU_KHOA_PL", m.KhamSanPhuKhoaPl ?? ""),
                    new XElement("CKDT_KHAM_SAN_PHU_KHOA", m.CkdtKhamSanPhuKhoa ?? "")
                )
            );
            // Returns the examination section as indented text. Because the element order is
            // fixed, any new field has to be inserted at the position the consumer expects.
            return FormatXmlDocument(doc);
        }

        // 8. THÔNG TIN TIỀN SỬ (Có thẻ nhưng rỗng)
        public static string TaoXML8(KskPatientModel m)
        {
            // Like section 6, this ignores the model and always returns a declaration plus an
            // empty <THONG_TIN_TIEN_SU /> root, which matches the header comment that the tag
            // exists but is empty.
            return FormatXmlDocument(new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("THONG_TIN_TIEN_SU")));
        }

        // 9. TIỀN SỬ BỆNH TẬT
        public static string TaoXML9(KskPatientModel m)
        {
            // Writes the medical-history flags under TIEN_SU_BENH_TAT. TSGD_ fields come first and
            // are followed by the TSBT_ fields. Several conditions are paired with a code or
            // medication field, such as TSBT_BENH_KHAC with TSBT_MA_BENH_KHAC. These pairs are
            // written independently, so a code can appear without its flag or the other way round.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("TIEN_SU_BENH_TAT",
                    new XElement("TSGD_MAC_BENH", m.TsgdMacBenh ?? ""),
                    new XElement("TSGD_MA_BENH", m.TsgdMaBenh ?? ""),
                    new XElement("TSBT_BENH_TRONG_5_NAM_QUA", m.TsbtBenhTrong5NamQua ?? ""),
                    new XElement("TSBT_BENH_THAN_KINH", m.TsbtBenhThanKinh ?? ""),
                    new XElement("TSBT_BENH_MAT", m.TsbtBenhMat ?? ""),
                    new XElement("TSBT_BENH_TAI", m.TsbtBenhTai ?? ""),
                    new XElement("TSBT_BENH_TIM", m.TsbtBenhTim ?? ""),
                    new XElement("TSBT_PHAU_THUAT_TIM", m.TsbtPhauThuatTim ?? ""),
                    new XElement("TSBT_TANG_HUYET_AP", m.TsbtTangHuyetAp ?? ""),
                    new XElement("TSBT_KHO_THO", m.TsbtKhoTho ?? ""),
                    new XElement("TSBT_BENH_PHOI", m.TsbtBenhPhoi ?? ""),
                    new XElement("TSBT_BENH_THAN", m.TsbtBenhThan ?? ""),
                    new XElement("TSBT_NGHIEN_RUOU", m.TsbtNghienRuou ?? ""),
                    new XElement("TSBT_DAI_THAO_DUONG", m.TsbtDaiThaoDuong ?? ""),
                    new XElement("TSBT_BENH_TAM_THAN", m.TsbtBenhTamThan ?? ""),
                    new XElement("TSBT_MAT_Y_THUC", m.TsbtMatYThuc ?? ""),
                    new XElement("TSBT_NGAT", m.TsbtNgat ?? ""),
                    new XElement("TSBT_BENH_TIEU_HOA", m.TsbtBenhTieuHoa ?? ""),
                    new XElement("TSBT_ROI_LOAN_GIAC_NGU", m.TsbtRoiLoanGiacNgu ?? ""),
                    new XElement("TSBT_TAI_BIEN", m.TsbtTaiBien ?? ""),
                    new XElement("TSBT_BENH_COT_SONG", m.TsbtBenhCotSong ?? ""),
                    new XElement("TSBT_RUOU_THUONG_XUYEN", m.TsbtRuouThuongXuyen ?? ""),
                    new XElement("TSBT_MA_TUY", m.TsbtMaTuy ?? ""),
                    new XElement("TSBT_BENH_KHAC", m.TsbtBenhKhac ?? ""),
                    new XElement("TSBT_MA_BENH_KHAC", m.TsbtMaBenhKhac ?? ""),
                    new XElement("TSBT_TEN_THUOC_LIEU_LUONG", m.TsbtTenThuocLieuLuong ?? ""),
                    new XElement("TSBT_THAI_SAN", m.TsbtThaiSan ?? ""),
                    new XElement("TSBT_MA_BENH_THAI_SAN", m.TsbtMaBenhThaiSan ?? ""),
                    new XElement("TSBT_TEN_THUOC_THAI_SAN", m.TsbtTenThuocThaiSan ?? ""),
                    new XElement("TSBT_DANG_DIEU_TRI_BENH", m.TsbtDangDieuTriBenh ?? ""),
                    new XElement("TSBT_MA_BENH", m.TsbtMaBenh ?? "")
                    )
                );
            // Returns the history section text.
            return FormatXmlDocument(doc);
        }
       // 10. KHÁM THỂ LỰC
public static string TaoXML10(KskPatientModel m)
{
    // CHI_SO_BMI is written exactly as stored and is not computed from CHIEU_CAO and CAN_NANG
    // here, so all three can disagree if the model does. MACH reuses m.Mach, the same property
    // written in section 3.
    XDocument doc = new XDocument(
        new XDeclaration("1.0", "utf-8", "yes"),
        new XElement("KHAM_THE_LUC",
            new XElement("CHIEU_CAO", m.ChieuCao ?? ""),
            new XElement("CAN_NANG", m.CanNang ?? ""),
            new XElement("CHI_SO_BMI", m.ChiSoBmi ?? ""),
            new XElement("MACH", m.Mach ?? ""),
            new XElement("HUYET_AP", m.HuyetAp ?? ""),
            new XElement("KHAM_THE_LUC_PL", m.KhamTheLucPl ?? "")
        )
    );
    // Returns the physical-examination section text.
    return FormatXmlDocument(doc);
}

      // 11. KHÁM CẬN LÂM SÀNG
public static string TaoXML11( KskPatientModel m)
{
        // Unlike sections 4 and 5, the repeating items go into an inner DANH_SACH_CLS list
        // element. That list is then nested inside the KHAM_CAN_LAM_SANG root further down, giving
        // a two-level structure.
        var root = new XElement("DANH_SACH_CLS");
        
        // --- Logic dữ liệu ---
        if (m.DanhSachXml11 != null && m.DanhSachXml11.Count > 0) {
            // One CHI_TIET_CLS per indicator, in list order. A service with several indicators
            // therefore produces several blocks that repeat the same MA_DICH_VU.
            foreach(var item in m.DanhSachXml11) {
                 // Tạo các node XML cho từng chỉ số
                 root.Add(new XElement("CHI_TIET_CLS",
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
        
      // root is added to the outer element only after the loop has filled it, so the outer element
      // receives the complete list. If a caller supplies no items, the outer element still
      // contains the empty inner list.
      var root2=   new XElement("KHAM_CAN_LAM_SANG",
                    root       
                );
     
     // Same declaration as every other section, wrapping the two-level tree.
     var doc =new XDocument(
            new XDeclaration("1.0","utf-8","yes"),
            root2
            
        );
        
        // Returns the paraclinical section text.
        return FormatXmlDocument(doc);
    }
        // 12. KẾT LUẬN VÀ TƯ VẤN
        public static string TaoXML12(KskPatientModel m)
        {
            // Most elements map to their own property, but PHAN_LOAI_SK comes from MaPhanLoaiSK.
            // GhiRoVanDe feeds three elements: GHI_RO_VAN_DE_SUC_KHOE, CAC_VAN_DE_SUC_KHOE and
            // CAC_BENH_TAT_NEU_CO. A single stored text therefore appears three times, and a null
            // GhiRoVanDe leaves all three empty.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("KET_LUAN_VA_TU_VAN",
                    new XElement("BINH_THUONG", m.BinhThuong ?? ""),
                    new XElement("NGUY_CO_MAC_LAO", m.NguyCoMacLao ?? ""),
                    new XElement("VAN_DE_SUC_KHOE", m.VanDeSucKhoe ?? ""),
                    new XElement("KET_LUAN_BENH", m.KetLuanBenh ?? ""),
                    new XElement("GHI_RO_VAN_DE_SUC_KHOE", m.GhiRoVanDe ?? ""),
                    new XElement("HEN_KHAM_LAN_SAU", m.HenKhamLanSau ?? ""),
                    new XElement("CHUYEN_CSKCB", m.ChuyenCSKCB ?? ""),
                    new XElement("PHAN_LOAI_SK", m.MaPhanLoaiSK ?? ""),
                    new XElement("CAC_VAN_DE_SUC_KHOE", m.GhiRoVanDe ?? ""), // Fallback
                    new XElement("CAC_BENH_TAT_NEU_CO", m.GhiRoVanDe ?? "")  // Fallback
                    )
                );
            // Returns the conclusion and advice section, the last of the twelve strings.
            return FormatXmlDocument(doc);
        }
    }
}
