namespace KhamSucKhoeLuuDong
{
    /// <summary>
    /// Mô hình dữ liệu Khám Lâm Sàng
    /// </summary>
    public class Xml4ItemModel
    {
        /// <summary>
        /// Fields default to "", so a partly filled item never holds nulls.
        /// </summary>
        public string TenChuyenKhoa { get; set; } = "";
        public string KetLuan { get; set; } = "";
    }

    /// <summary>
    /// Mô hình dữ liệu Cận Lâm Sàng
    /// </summary>
    public class Xml5ItemModel
    {
        public string MaDichVu { get; set; } = "";
        public string TenDichVu { get; set; } = "";
        public string KetQua { get; set; } = "";
    }

    /// <summary>
    /// Mô hình dữ liệu Toa thuốc
    /// </summary>
    public class Xml6ItemModel
    {
        public string MaThuoc { get; set; } = "";
        public string TenThuoc { get; set; } = "";
        /// <summary>
        /// Quantity is text; parse it before doing arithmetic.
        /// </summary>
        public string SoLuong { get; set; } = "";
    }
}
