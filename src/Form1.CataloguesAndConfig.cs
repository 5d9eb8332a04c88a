/*
 * Fills the form's lookup combo boxes, keeps connection settings in Config.xml and drives the
 * buttons that build, open and send the submission. Ethnic groups come from a list in code. The
 * other catalogues come from XML files in the XML folder beside the executable. Each loader clears
 * its box, adds KeyValuePair items of code and shown text, sets the starting selection and reports
 * a missing or unreadable file in a message box. Some loaders also copy their items into a list
 * ending in Goc. Call order matters: wards follow the province code already in txtMaTinhCuTru, and
 * LoadConfig restores combo-box indexes only among items already loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ExcelDataReader;

namespace KhamSucKhoeLuuDong
{
    /// <summary>
    /// Form chính thực hiện đồng bộ dữ liệu lên cổng BHYT.
    /// </summary>
    public partial class Form1 : Form
    {
        #region Script Excel
        /// <summary>
        /// Load danh mục dân tộc (54 dân tộc - Bộ Y tế Việt Nam)
        /// </summary>
        private void LoadDanhMucDanToc()
        {
            // The box is rebuilt from scratch on every call, so calling this again does not
            // duplicate entries. Codes are the strings "1" to "54", not numbers, and they keep the
            // order shown.
            cbo_DanToc.Items.Clear();

            // Mã từ 1 đến 54 – đúng chuẩn Excel
            List<KeyValuePair<string, string>> dsDanToc = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("1",  "Kinh"),
                new KeyValuePair<string, string>("2",  "Tày"),
                new KeyValuePair<string, string>("3",  "Thái"),
                new KeyValuePair<string, string>("4",  "Hoa"),
                new KeyValuePair<string, string>("5",  "Khmer"),
                new KeyValuePair<string, string>("6",  "Mường"),
                new KeyValuePair<string, string>("7",  "Nùng"),
                new KeyValuePair<string, string>("8",  "H'Mông"),
                new KeyValuePair<string, string>("9",  "Dao"),
                new KeyValuePair<string, string>("10", "Gia Rai"),
                new KeyValuePair<string, string>("11", "Ê Đê"),
                new KeyValuePair<string, string>("12", "Ba Na"),
                new KeyValuePair<string, string>("13", "Sán Chay"),
                new KeyValuePair<string, string>("14", "Chăm"),
                new KeyValuePair<string, string>("15", "Cơ Ho"),
                new KeyValuePair<string, string>("16", "Xơ Đăng"),
                new KeyValuePair<string, string>("17", "Sán Dìu"),
                new KeyValuePair<string, string>("18", "Hrê"),
                new KeyValuePair<string, string>("19", "Ra Glai"),
                new KeyValuePair<string, string>("20", "Mnông"),
                new KeyValuePair<string, string>("21", "Thổ"),
                new KeyValuePair<string, string>("22", "Stiêng"),
                new KeyValuePair<string, string>("23", "Khơ Mú"),
                new KeyValuePair<string, string>("24", "Bru - Vân Kiều"),
                new KeyValuePair<string, string>("25", "Cơ Tu"),
                new KeyValuePair<string, string>("26", "Giáy"),
                new KeyValuePair<string, string>("27", "Tà Ôi"),
                new KeyValuePair<string, string>("28", "Mạ"),
                new KeyValuePair<string, string>("29", "Co"),
                new KeyValuePair<string, string>("30", "Chơ Ro"),
                new KeyValuePair<string, string>("31", "Xinh Mun"),
                new KeyValuePair<string, string>("32", "Hà Nhì"),
                new KeyValuePair<string, string>("33", "Chu Ru"),
                new KeyValuePair<string, string>("34", "Lào"),
                new KeyValuePair<string, string>("35", "Kháng"),
                new KeyValuePair<string, string>("36", "La Chí"),
                new KeyValuePair<string, string>("37", "Phù Lá"),
                new KeyValuePair<string, string>("38", "La Hủ"),
                new KeyValuePair<string, string>("39", "La Ha"),
                new KeyValuePair<string, string>("40", "Pà Thẻn"),
                new KeyValuePair<string, string>("41", "Lự"),
                new KeyValuePair<string, string>("42", "Ngạn"),
                new KeyValuePair<string, string>("43", "Cống"),
                new KeyValuePair<string, string>("44", "Cờ Lao"),
                new KeyValuePair<string, string>("45", "Bố Y"),
                new KeyValuePair<string, string>("46", "Si La"),
                new KeyValuePair<string, string>("47", "Pu Péo"),
                new KeyValuePair<string, string>("48", "Brâu"),
                new KeyValuePair<string, string>("49", "Ơ Đu"),
                new KeyValuePair<string, string>("50", "Rơ Măm"),
                new KeyValuePair<string, string>("51", "Chứt"),
                new KeyValuePair<string, string>("52", "Mảng"),
                new KeyValuePair<string, string>("53", "Gié Triêng"),
                new KeyValuePair<string, string>("54", "Lô Lô")
            };

            // DisplayMember names the Value property of each KeyValuePair, so the box shows the
            // name while the Key carries the code. The XML loaders below use the same pairing.
            cbo_DanToc.DisplayMember = "Value";
            cbo_DanToc.ValueMember = "Key";

            foreach (var item in dsDanToc)
            {
                cbo_DanToc.Items.Add(item);
            }

            // The first entry is selected by default, so a new record starts with code "1" unless
            // the user picks another.
            if (cbo_DanToc.Items.Count > 0)
                cbo_DanToc.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads Item elements with Code and Name attributes from XML/NoiCapCCCD.xml. An item
        /// missing either attribute, or holding only whitespace, is skipped, and the first
        /// remaining item is selected.
        /// </summary>
        private void LoadNoiCapCCCD()
        {
            cboNoiCapCCCD.Items.Clear();

            string xmlPath = Path.Combine(Application.StartupPath, "XML/NoiCapCCCD.xml");
            // A missing file shows an error and leaves the box empty, because it was already
            // cleared just above.
            if (!File.Exists(xmlPath))
            {
                MessageBox.Show(
                    "Không tìm thấy file:\n" + xmlPath,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            try
            {
                // A file that is not well-formed XML, or a document without a root, throws here or
                // in the loop and is reported by the catch below.
                XDocument doc = XDocument.Load(xmlPath);
                XElement root = doc.Root;

                // Tải dữ liệu danh mục Nơi cấp từ XML.
                foreach (XElement node in root.Elements("Item"))
                {
                    string code = (string)node.Attribute("Code");
                    string name = (string)node.Attribute("Name");

                    if (!string.IsNullOrWhiteSpace(code) &&
                        !string.IsNullOrWhiteSpace(name))
                    {
                        cboNoiCapCCCD.Items.Add(new KeyValuePair<string, string>(code, name));
                    }
                }

                cboNoiCapCCCD.DisplayMember = "Value";
                cboNoiCapCCCD.ValueMember = "Key";

                if (cboNoiCapCCCD.Items.Count > 0)
                    cboNoiCapCCCD.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Lỗi đọc XML:\n" + ex.Message,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the other XML loaders, this one does not filter entries. A missing Code or Name
        /// becomes an empty string and the item is still added, so the box and dsNgheNghiepGoc hold
        /// the same items in the same order.
        /// </summary>
        private void LoadDanhMucNgheNghiep()
        {
            cboNgheNghiep.Items.Clear();
            // The filter copy is cleared together with the box so that a repeated load does not
            // leave stale or doubled entries in it.
            dsNgheNghiepGoc.Clear();

            string xmlPath = Path.Combine(Application.StartupPath, "XML/DanhMucNgheNghiep.xml");
            if (!File.Exists(xmlPath))
            {
                MessageBox.Show("Không tìm thấy file:\n" + xmlPath, "Lỗi",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                XDocument doc = XDocument.Load(xmlPath);
                XElement root = doc.Root;
                foreach (XElement node in root.Elements("Item"))
                {
                    string code = (string)node.Attribute("Code") ?? "";
                    string name = (string)node.Attribute("Name") ?? "";
                    KeyValuePair<string, string> item = new KeyValuePair<string, string>(code, name);
                    cboNgheNghiep.Items.Add(item);   // hiển thị đầy đủ
                    dsNgheNghiepGoc.Add(item);       // lưu bản gốc để lọc sau này
                }

                cboNgheNghiep.DisplayMember = "Value";
                cboNgheNghiep.ValueMember = "Key";

                // Cho phép gõ & autocomplete chuẩn Windows
                cboNgheNghiep.DropDownStyle = ComboBoxStyle.DropDown;

                // Selection happens after the style change. The first occupation starts selected,
                // and an empty file leaves nothing selected.
                if (cboNgheNghiep.Items.Count > 0)
                    cboNgheNghiep.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi đọc danh mục nghề nghiệp:\n" + ex.Message, "Lỗi",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same Item/Code/Name format and skips blank entries, but leaves the box with no
        /// selection and no text, so the user must choose a type explicitly.
        /// </summary>
        private void LoadDanhMucLoaiHinhKCB()
        {
            cbo_LoaiHinhKCB.Items.Clear();

            string xmlPath = Path.Combine(Application.StartupPath, "XML/DanhMucLoaiHinhKCB.xml");
            if (!File.Exists(xmlPath))
            {
                MessageBox.Show(
                    "Không tìm thấy file:\n" + xmlPath,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            try
            {
                XDocument doc = XDocument.Load(xmlPath);
                XElement root = doc.Root;

                // Load danh sách Loại hình KCB vào ComboBox (không tự chọn mặc định)
                foreach (XElement node in root.Elements("Item"))
                {
                    string code = (string)node.Attribute("Code") ?? "";
                    string name = (string)node.Attribute("Name") ?? "";

                    if (!string.IsNullOrWhiteSpace(code) && !string.IsNullOrWhiteSpace(name))
                    {
                        cbo_LoaiHinhKCB.Items.Add(new KeyValuePair<string, string>(code, name));
                    }
                }

                cbo_LoaiHinhKCB.DisplayMember = "Value";
                cbo_LoaiHinhKCB.ValueMember = "Key";

                // Reset: không chọn + không gõ
                cbo_LoaiHinhKCB.SelectedIndex = -1;
                // Text is emptied as well as SelectedIndex, so nothing typed earlier stays visible
                // after a reload.
                cbo_LoaiHinhKCB.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Lỗi đọc danh mục loại hình KCB:\n" + ex.Message,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads exam subject types into cbo_DoiTuongKham and mirrors each accepted item into
        /// dsDoiTuongKhamGoc. Blank entries are skipped in both.
        /// </summary>
        private void LoadDanhMucDoiTuongKham()
        {
            cbo_DoiTuongKham.Items.Clear();
            dsDoiTuongKhamGoc.Clear();

            string xmlPath = Path.Combine(Application.StartupPath, "XML/DanhMucDoiTuongKham.xml");
            if (!File.Exists(xmlPath))
            {
                MessageBox.Show(
                    "Không tìm thấy file:\n" + xmlPath,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            try
            {
                XDocument doc = XDocument.Load(xmlPath);
                var root = doc.Root;

                foreach (XElement node in root.Elements("Item"))
                {
                    string code = (string)node.Attribute("Code") ?? "";
                    string name = (string)node.Attribute("Name") ?? "";

                    if (!string.IsNullOrWhiteSpace(code) && !string.IsNullOrWhiteSpace(name))
                    {
                        var item = new KeyValuePair<string, string>(code, name);
                        cbo_DoiTuongKham.Items.Add(item);
                        dsDoiTuongKhamGoc.Add(item);
                    }
                }

                cbo_DoiTuongKham.DisplayMember = "Value";
                cbo_DoiTuongKham.ValueMember = "Key";

                cbo_DoiTuongKham.DropDownStyle = ComboBoxStyle.DropDown;
                cbo_DoiTuongKham.SelectedIndex = -1;
                cbo_DoiTuongKham.Text = string.Empty;
                // The code field is cleared together with the now unselected box, so after a
                // reload it never shows a code for a selection that no longer exists.
                txtMaDoiTuong.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Lỗi đọc danh mục đối tượng khám:\n" + ex.Message,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Province entries are TinhThanh elements with Ma and Ten child elements, not Item
        /// attributes. An element without Ma is skipped, while a missing Ten still yields an entry.
        /// </summary>
        private void LoadDanhMucTinhThanh()
        {
            try
            {
                string xmlPath =
                    Path.Combine(
                        Application.StartupPath,
                        "XML/DanhMucTinhThanh.xml");

                // A missing file is reported as a warning. The current items are kept, because the
                // box is only cleared after the file has been found and parsed.
                if (!File.Exists(xmlPath))
                {
                    MessageBox.Show(
                        "Không tìm thấy file:\r\n" +
                        xmlPath,
                        "Thông báo",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    return;
                }

                XDocument doc =
                    XDocument.Load(xmlPath);

                // Clearing after XDocument.Load means a parse failure leaves the previous list
                // untouched.
                cbTinhCuTru.Items.Clear();

                foreach (
                    XElement node in
                    doc.Root.Elements("TinhThanh"))
                {
                    string ma =
                        node.Element("Ma")?.Value.Trim() ?? "";

                    string ten =
                        node.Element("Ten")?.Value.Trim() ?? "";

                    if (string.IsNullOrEmpty(ma))
                        continue;

                    // The shown text joins code and name, so the user sees the code as well: Ma
                    // "12" with Ten "Abc" is shown as "12 - Abc".
                    cbTinhCuTru.Items.Add(
                        new KeyValuePair<string, string>(
                            ma,
                            ma + " - " + ten));
                }

                cbTinhCuTru.DisplayMember = "Value";
                cbTinhCuTru.ValueMember = "Key";

                cbTinhCuTru.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Lỗi nạp danh mục tỉnh/thành:\r\n\r\n" +
                    ex.Message,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the ward box with the PhuongXa elements whose MaTinh equals the province code in
        /// txtMaTinhCuTru, so that text box must be set before this is called. An empty code leaves
        /// the ward box empty.
        /// </summary>
        private void LoadDanhMucPhuongXa()
        {
            try
            {
                string maTinh = txtMaTinhCuTru.Text.Trim();

                // The ward box is cleared before any early return, so a changed or removed
                // province never leaves the previous province's wards behind.
                cboXaCuTru.Items.Clear();

                if (string.IsNullOrEmpty(maTinh))
                {
                    cboXaCuTru.SelectedIndex = -1;
                    return;
                }

                string xmlPath =
                    Path.Combine(
                        Application.StartupPath,
                        "XML/DanhMucPhuongXa.xml");

                if (!File.Exists(xmlPath))
                {
                    MessageBox.Show(
                        "Không tìm thấy file:\r\n" +
                        xmlPath,
                        "Lỗi",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return;
                }

                XDocument doc =
                    XDocument.Load(xmlPath);

                // MaTinh is compared exactly as stored in the file, without trimming, against the
                // trimmed text box value, so "1" does not match "01" or " 1". A document without a
                // root makes nodes null through the null-conditional, and that case is handled
                // just below.
                List<XElement> nodes =
                    doc.Root?
                    .Elements("PhuongXa")
                    .Where(x =>
                        (string)x.Element("MaTinh") == maTinh)
                    .ToList();

                if (nodes == null || nodes.Count == 0)
                {
                    cboXaCuTru.SelectedIndex = -1;
                    return;
                }

                foreach (XElement node in nodes)
                {
                    string maXa =
                        node.Element("MaXa")?.Value.Trim() ?? "";

                    string ten =
                        node.Element("Ten")?.Value.Trim() ?? "";

                    string loai =
                        node.Element("Loai")?.Value.Trim() ?? "";

                    if (string.IsNullOrEmpty(maXa))
                        continue;

                    // The shown text is code, type and name: MaXa "100", Loai "L" and Ten "N" give
                    // "100 - L N". An empty Loai leaves two spaces before the name.
                    cboXaCuTru.Items.Add(
                        new KeyValuePair<string, string>(
                            maXa,
                            maXa + " - " + loai + " " + ten));
                }

                cboXaCuTru.DisplayMember = "Value";
                cboXaCuTru.ValueMember = "Key";

                cboXaCuTru.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Lỗi nạp danh mục phường/xã:\r\n\r\n" +
                    ex.Message,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads care types into cboMaLoaiKCB with display text "code - name", so Code "1" and Name
        /// "X" are shown as "1 - X". The same pairs are kept in dsLoaiKCBGoc, and the box starts
        /// editable and empty.
        /// </summary>
        private void LoadDanhMucLoaiKCB()
        {
            cboMaLoaiKCB.Items.Clear();
            dsLoaiKCBGoc.Clear();

            string xmlPath = Path.Combine(Application.StartupPath, "XML/DanhMucLoaiKCB.xml");
            if (!File.Exists(xmlPath))
            {
                MessageBox.Show(
                    "Không tìm thấy file:\n" + xmlPath,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }

            try
            {
                XDocument doc = XDocument.Load(xmlPath);
                XElement root = doc.Root;

                foreach (XElement node in root.Elements("Item"))
                {
                    string code = (string)node.Attribute("Code") ?? "";
                    string name = (string)node.Attribute("Name") ?? "";

                    if (!string.IsNullOrWhiteSpace(code) && !string.IsNullOrWhiteSpace(name))
                    {
                        var item = new KeyValuePair<string, string>(code, code + " - " + name);
                        cboMaLoaiKCB.Items.Add(item);
                        dsLoaiKCBGoc.Add(item);
                    }
                }

                cboMaLoaiKCB.DisplayMember = "Value";
                cboMaLoaiKCB.ValueMember = "Key";
                cboMaLoaiKCB.DropDownStyle = ComboBoxStyle.DropDown;    // cho phép gõ & autocomplete
                cboMaLoaiKCB.SelectedIndex = -1;
                cboMaLoaiKCB.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Lỗi đọc danh mục Loại KCB:\n" + ex.Message,
                    "Lỗi",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>Tính và đặt chiều rộng tối ưu cho ComboBox dựa trên text dài nhất</summary>
        private void CapNhatChieuRongDropDown(ComboBox cbo)
        {
            // Starting from the current width means the dropdown is never narrower than the box
            // itself.
            int maxWidth = cbo.Width;
            using (Graphics g = cbo.CreateGraphics())
            {
                foreach (var item in cbo.Items)
                {
                    string text = cbo.GetItemText(item);
                    // Each item's text is measured in the box font, and the vertical scrollbar
                    // width is added so that a scrollbar cannot cover the longest entry. For
                    // example, 180 px of text plus a 17 px scrollbar gives 197, which replaces a
                    // 150 px box width.
                    int w = (int)g.MeasureString(text, cbo.Font).Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
                    if (w > maxWidth) maxWidth = w;
                }
            }
            cbo.DropDownWidth = maxWidth;
        }

        /// <summary>
        /// Fills the settings fields from Config.xml beside the executable. A missing file silently
        /// keeps the form's current values, and each element is applied only when present, so a
        /// partial file changes only the fields it names.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                string configPath = Path.Combine(Application.StartupPath, "Config.xml");
                if (!File.Exists(configPath))
                {
                    return;
                }

                XDocument doc = XDocument.Load(configPath);
                XElement root = doc.Element("Config");
                if (root == null)
                {
                    MessageBox.Show("File Config.xml không đúng định dạng.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var pSVal = root.Element("P_or_S");
                // The stored value is a list index. It is applied only if it parses and falls
                // inside the items now in the box, so these combo boxes must be filled before this
                // runs. A stored -1, which SaveConfig writes when nothing was selected, is
                // ignored.
                if (pSVal != null && int.TryParse(pSVal.Value, out int pSIdx))
                {
                    if (pSIdx >= 0 && pSIdx < cbo_P_or_S.Items.Count)
                        cbo_P_or_S.SelectedIndex = pSIdx;
                }

                var jsonVal = root.Element("XmlOrJson");
                if (jsonVal != null && int.TryParse(jsonVal.Value, out int jsonIdx))
                {
                    if (jsonIdx >= 0 && jsonIdx < cbo_XmlOrJson.Items.Count)
                        cbo_XmlOrJson.SelectedIndex = jsonIdx;
                }

                var usernameVal = root.Element("Username");
                if (usernameVal != null) txtUsername.Text = usernameVal.Value;

                var passwordVal = root.Element("Password");
                // Password and PrivateKey go through MoKhoaCauHinh, which reverses the encryption
                // applied by SaveConfig, or returns the text unchanged if it was never encrypted.
                if (passwordVal != null) txtPassword.Text = MoKhoaCauHinh(passwordVal.Value);

                var senderIdVal = root.Element("SenderId");
                if (senderIdVal != null) txtSenderId.Text = senderIdVal.Value;

                var publicKeyVal = root.Element("PublicKey");
                if (publicKeyVal != null) txtPublicKey.Text = publicKeyVal.Value;

                var privateKeyVal = root.Element("PrivateKey");
                if (privateKeyVal != null) txtPrivateKey.Text = MoKhoaCauHinh(privateKeyVal.Value);

                var maCSKCBVal = root.Element("MA_CSKCB");
                if (maCSKCBVal != null) txtMA_CSKCB.Text = maCSKCBVal.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi nạp cấu hình:\n" + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rewrites Config.xml completely from the current fields, so any other element the file
        /// held is dropped. The two combo boxes are stored by index, not by text.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                string configPath = Path.Combine(Application.StartupPath, "Config.xml");

                // These element names must match the ones LoadConfig reads. Renaming one on only
                // one side makes that setting silently stop loading.
                XElement root = new XElement("Config",
                    new XElement("P_or_S", cbo_P_or_S.SelectedIndex),
                    new XElement("XmlOrJson", cbo_XmlOrJson.SelectedIndex),
                    new XElement("Username", txtUsername.Text),
                    new XElement("Password", KhoaCauHinh(txtPassword.Text)),
                    new XElement("SenderId", txtSenderId.Text),
                    new XElement("PublicKey", txtPublicKey.Text),
                    new XElement("PrivateKey", KhoaCauHinh(txtPrivateKey.Text)),
                    new XElement("MA_CSKCB", txtMA_CSKCB.Text)
                );

                XDocument doc = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    root
                );

                // An error while writing, such as no write permission on the folder, is reported
                // by the catch below instead of propagating to the caller.
                doc.Save(configPath);
                MessageBox.Show("Đã lưu cấu hình thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi lưu cấu hình:\n" + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // The password and the private key are saved encrypted for the current user (DPAPI), so
        // that other accounts with access to the folder cannot read them.
        private static string KhoaCauHinh(string text) =>
            Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));

        // A value that does not decrypt, as in a Config.xml saved in plain text before, is read as it is.
        private static string MoKhoaCauHinh(string saved)
        {
            // Unprotect with CurrentUser succeeds only for the Windows account that encrypted the
            // value. Under another account it throws CryptographicException, and the field shows
            // the stored Base64 text. Plain text that is not valid Base64 fails earlier with
            // FormatException, while plain text that happens to be valid Base64 fails in
            // Unprotect. In every one of these cases the saved value is returned unchanged.
            try { return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser)); }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException) { return saved; }
        }

        private void cboNoiCapCCCD_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cbo_NguonChiTra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cbo_LoaiHinhKCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion
        #region Function
        /// <summary>
        /// The button is disabled before anything else so that a second click cannot start another
        /// send while this one awaits, and turned back on once the push has finished.
        /// </summary>
        private async void btnGuiXML_Click(object sender, EventArgs e)
        {
            btnGuiXML.Enabled = false;

            // An empty token triggers the login button's Click handler first, and the push runs
            // only after that.
            if (txtBearerToken.Text == "")
            {
                btnLogin.PerformClick();
            }

            await ExecuteSyncPushAsync();
            btnGuiXML.Enabled = true;
        }

        // Gộp các XML đã tạo (XML1 ... XML12) thành một hồ sơ HOSO, mỗi phần một FILEHOSO
        private void btn_tao_xml_full_Click(object sender, EventArgs e)
        {
            try
            {
                // The array position fixes the section number: index 0 becomes LOAIHOSO "XML1" and
                // index 11 becomes "XML12". An empty box is skipped without renumbering the rest,
                // so if XML2 is empty the third box still becomes XML3.
                RichTextBox[] sections = { richTextBox_XML1, richTextBox_XML2, richTextBox_XML3, richTextBox_XML4,
                    richTextBox_XML5, richTextBox_XML6, richTextBox_XML7, richTextBox_XML8, richTextBox_XML9,
                    richTextBox_XML10, richTextBox_XML11, richTextBox_XML12 };
                XElement hoSo = new XElement("HOSO");
                for (int i = 0; i < sections.Length; i++)
                {
                    string text = sections[i].Text.Trim();
                    if (string.IsNullOrEmpty(text)) continue;
                    // Each non-empty section must be well-formed XML. Parsing drops its
                    // declaration, and only the root element is nested under NOIDUNGFILE. A
                    // section that fails to parse throws, and the catch below clears the whole
                    // result rather than keeping the sections that did parse.
                    hoSo.Add(new XElement("FILEHOSO",
                        new XElement("LOAIHOSO", "XML" + (i + 1)),
                        new XElement("NOIDUNGFILE", XDocument.Parse(text).Root)));
                }
                // When every box is blank, HOSO has no children and the result is an empty string
                // rather than an empty HOSO document.
                richTextBox_XMLFull.Text = hoSo.HasElements
                    ? XmlHelper.FormatXmlDocument(new XDocument(new XDeclaration("1.0", "utf-8", "yes"), hoSo))
                    : "";
            }
            catch (Exception ex)
            {
                richTextBox_XMLFull.Text = "";
                MessageBox.Show($"Lỗi khi tạo XML: {ex.Message}", "Lỗi",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the chosen file's full text into richTextBox_XMLFull, replacing what was there.
        /// Cancelling the dialog leaves the box unchanged. The text is not parsed or checked, so a
        /// JSON file is shown as it is.
        /// </summary>
        private void btnSelectXmlFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "XML/JSON Files|*.xml;*.json";
                ofd.Title = "Chọn file XML/JSON";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // ReadAllText reads the whole file at once and detects the encoding from a
                    // byte order mark, falling back to UTF-8 when there is none.
                    richTextBox_XMLFull.Text = File.ReadAllText(ofd.FileName);
                }
            }
        }
        #endregion
    }
}
