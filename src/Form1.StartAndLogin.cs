/*
 * Sets up the main form and its sign-in flow. When the form is first shown, it checks the update
 * server, fills the lookup combo boxes, calls LoadConfig and reads the HIS database entry from
 * connect.sys into the connection fields. Login posts the typed credentials as JSON to the address
 * chosen in cbo_P_or_S. On success it keeps the token in _bearerToken, fills the token, sender ID
 * and message ID boxes, and calls SaveConfig. LogMessage is the shared log sink and can be called
 * from any thread. The XML3 lookup searches the workbook held in _dsExcelFullRAM, so nothing is
 * shown until that workbook is present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Data.SqlClient;
using ExcelDataReader;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        // Biến lưu trữ Bearer Token dùng chung cho nhiều hàm
        private string _bearerToken = string.Empty;
        private string _currentVersion = "1.0.6";
        private string _currentReceiverId = "TTYQG";
        private string _currentTxnType = "sync_checkup";
        private string _currentMsgType = "101";
        private List<KeyValuePair<string, string>> dsLoaiKCBGoc = new List<KeyValuePair<string, string>>();
        private List<KeyValuePair<string, string>> dsTinhGoc = new List<KeyValuePair<string, string>>();
        private List<KeyValuePair<string, string>> dsNgheNghiepGoc = new List<KeyValuePair<string, string>>();
        private List<KeyValuePair<string, string>> dsDoiTuongKhamGoc = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Null until a workbook is placed here. The lookups treat null and a DataSet with zero
        /// tables the same way: they log and return.
        /// </summary>
        private DataSet _dsExcelFullRAM = null;
        /// <summary>
        /// Set back to 0 after each successful login.
        /// </summary>
        private int dungTuDong = 0;
        private bool _isAutoRunning = false;
        private List<KskPatientModel.Xml11ItemModel> _listCacheXml11Current = new List<KskPatientModel.Xml11ItemModel>();
        private System.ComponentModel.IContainer components = null;
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keys are compared ordinally and ignore case, so IDs that differ only in letter case
        /// share one entry.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> _dictDataByCCCD = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Decodes the Base64 input and runs it through a DES decryptor. It returns the UTF-8 text.
        /// The key is the given key with fixed padding appended, cut to its first 8 characters,
        /// because DES takes an 8-byte key.
        /// </summary>
        public static string GiaiMa(string mStr, string mKey)
        {
            try
            {
                byte[] inputByteArray = new byte[mStr.Length + 1];
                key = Encoding.UTF8.GetBytes((mKey + "PAD_PLACEHOLDER").Substring(0, 8));

                var des = new DESCryptoServiceProvider();
                // This replaces the buffer allocated above. Input that is not valid Base64 throws
                // here and ends up in the catch.
                inputByteArray = Convert.FromBase64String(mStr);

                var ms = new MemoryStream();
                var cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock processes the last block and removes its padding. Without it,
                // the tail of the plaintext would be missing from ms.
                cs.FlushFinalBlock();

                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception ex)
            {
                // On any failure the exception text is returned in place of the plaintext. Callers
                // cannot tell the two apart, so that text lands in the text boxes as the value.
                return ex.Message;
            }
        }
        /// <summary>
        /// Filled by LoadDB1ToTextbox. It stays empty when connect.sys does not exist.
        /// </summary>
        string connectstringHIS = "";
        string serverHIS = "", userHIS = "", passwordHIS = "", databaseHIS = "";
        public void LoadDB1ToTextbox()
        {
            string filePath = "connect.sys";
            string key = "KEY_PLACEHOLDER";

            // With no file, the method returns before touching any HIS text box, so whatever they
            // already hold stays.
            if (!File.Exists(filePath)) return;

            bool isDB1Section = false;

            foreach (string rawLine in File.ReadAllLines(filePath))
            {
                string line = rawLine.Trim();
                if (line == "") continue;

                if (line == "[DB1]")
                {
                    isDB1Section = true;
                    continue;
                }

                // Any [DB...] header other than [DB1] stops the scan, even before [DB1] has been
                // seen. The [DB1] section therefore has to come before every other [DB...]
                // section, or nothing is read.
                if (line.StartsWith("[DB") && line != "[DB1]")
                    break;

                if (isDB1Section)
                {
                    // Each entry is three characters ("A1=" and so on) followed by encrypted text.
                    // When a key appears more than once in the section, the last one wins.
                    if (line.StartsWith("A1=")) serverHIS = GiaiMa(line.Substring(3), key);
                    if (line.StartsWith("A2=")) userHIS = GiaiMa(line.Substring(3), key);
                    if (line.StartsWith("A3=")) passwordHIS = GiaiMa(line.Substring(3), key);
                    if (line.StartsWith("A4=")) databaseHIS = GiaiMa(line.Substring(3), key);
                }
            }

            txt_server_his.Text = serverHIS;
            txt_username_his.Text = userHIS;
            txt_password_his.Text = passwordHIS;
            cbo_data_his.Text = databaseHIS;
            // Built from cbo_data_his.Text, which was set to databaseHIS on the line above. Edits
            // made to the box later do not rebuild this string.
            connectstringHIS = "Data Source=" + serverHIS + ";Initial Catalog=" + cbo_data_his.Text + ";User ID=" + userHIS + ";Password=" + passwordHIS + ";";
        }

        // Lấy đường dẫn API động dựa vào lựa chọn trên ComboBox
        private string LOGIN_API_URL => cbo_P_or_S.Text + "/api/auth/login";
        /// <summary>
        /// The combo text is used as the base address and the path is appended directly. A trailing
        /// slash in the combo text would therefore give a double slash.
        /// </summary>
        private string PUSH_DATA_API_URL => cbo_P_or_S.Text + "/api/platform/data-sync/push";

        // Hàm mô phỏng Console.WriteLine, ghi log ra TextBox và cuộn xuống cuối tự động
        private void LogMessage(string message)
        {
            // Called from a worker thread, the call is marshalled to the UI thread and re-enters
            // this method there, which then takes the else branch.
            if (richTextBox_LOG.InvokeRequired)
            {
                richTextBox_LOG.Invoke(new Action(() => LogMessage(message)));
            }
            else
            {
                richTextBox_LOG.AppendText($"[{DateTime.Now:HH:mm:ss}] {message}\r\n");
                // Moving the caret to the end before ScrollToCaret keeps the newest line in view.
                richTextBox_LOG.SelectionStart = richTextBox_LOG.Text.Length;
                richTextBox_LOG.ScrollToCaret();
            }
        }
        private async void btnLogin_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second login from starting while this one is awaited.
            // The finally block turns it back on on every path, including the early return for
            // empty input.
            btnLogin.Enabled = false;
            LogMessage("========== BẮT ĐẦU GỬI REQUEST ĐĂNG NHẬP ==========");

            try
            {
                string username = txtUsername.Text.Trim();
                string password = txtPassword.Text.Trim();

                if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                {
                    MessageBox.Show("Vui lòng nhập đầy đủ Username và Password!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Đóng gói payload request JSON
                var payload = new
                {
                    username = username,
                    password = password
                };

                string jsonBody = JsonConvert.SerializeObject(payload, Formatting.Indented);
                string jsonBodyLog = JsonConvert.SerializeObject(new { username = username, password = "***" }, Formatting.Indented);
                LogMessage("[REQUEST BODY]:\n" + jsonBodyLog + "\n");

                using (var content = new StringContent(jsonBody, Encoding.UTF8, "application/json"))
                {
                    HttpResponseMessage response = await httpClient.PostAsync(LOGIN_API_URL, content);
                    string responseContent = await response.Content.ReadAsStringAsync();

                    LogMessage($"[HTTP STATUS CODE]: {(int)response.StatusCode} {response.StatusCode}");
                    // The masked request is shown first. It is replaced by the formatted response
                    // when the response parses as JSON.
                    richTextBox_login_log.Text = jsonBodyLog;
                    try
                    {
                        dynamic formattedJson = JsonConvert.DeserializeObject(responseContent);
                        LogMessage($"[RESPONSE BODY]:\n{JsonConvert.SerializeObject(formattedJson, Formatting.Indented)}");
                        string prettyResponse = JsonConvert.SerializeObject(formattedJson, Formatting.Indented);
                        LogMessage("[RESPONSE BODY]:\n" + prettyResponse);

                        richTextBox_login_log.Text = prettyResponse;
                        // Read from data.token in the response. It is overwritten on every
                        // attempt, so a failed login leaves _bearerToken null or empty rather than
                        // keeping an older token.
                        _bearerToken = (string)formattedJson?.data?.token;
                        // Both conditions are needed: a 2xx status with no token counts as a
                        // failed login.
                        if (response.IsSuccessStatusCode && !string.IsNullOrEmpty(_bearerToken))
                        {
                            dungTuDong = 0; // Đăng nhập thành công ~ bỏ cờ dừng gửi tự động
                            LogMessage("\n==================================================");
                            LogMessage("===> ĐĂNG NHẬP THÀNH CÔNG (HTTP 200 OK) <===");
                            LogMessage("===> BEARER TOKEN: " + _bearerToken);
                            LogMessage("==================================================");

                            // *** LƯU THÔNG TIN CẤU HÌNH KHI ĐĂNG NHẬP THÀNH CÔNG ***
                            SaveConfig();

                            // Gán Token vào txtBearerToken
                            txtBearerToken.Text = _bearerToken;

                            // Phân tích Username (senderId) để gán vào txtSenderId
                            string senderId = username.Contains("_") ? username.Split('_')[0] : username;
                            // Only the part before the first underscore is kept. For example
                            // "ABC_user" gives "ABC", and a name with no underscore is used whole.
                            txtSenderId.Text = senderId;

                            // Sinh txtMsgId từ senderId + ngày + UUID
                            string dateStr = DateTime.Now.ToString("yyMMdd");
                            string uuid = Guid.NewGuid().ToString("N");
                            // The message ID is the sender ID, then a six-digit yyMMdd date, then
                            // 32 hex digits from a GUID with no dashes. For sender "ABC" that is
                            // 41 characters.
                            string msgId = senderId + dateStr + uuid;
                            txtMsgId.Text = msgId;

                            LogMessage("[--> Tách Token thành công -> txtBearerToken]");
                            LogMessage($"[--> Tách Sender ID ({senderId}) -> txtSenderId]");
                            LogMessage($"[--> Sinh Msg ID ({msgId}) -> txtMsgId]");

                            LogMessage($"[--> Gọi ExecuteSyncPushAsync thực hiện bước 5.2");
                        }
                        else
                        {
                            // Uses header.res_msg when the server sends it. Otherwise a generic
                            // failure text is shown.
                            string errMsg = formattedJson?.header?.res_msg ?? "Đăng nhập không thành công.";
                            LogMessage("\n[LỖI API]: " + errMsg);
                            MessageBox.Show("Đăng nhập thất bại: " + errMsg, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch
                    {
                        // Reached when the body is not JSON. Any exception thrown inside the
                        // success branch above, including one from SaveConfig, also lands here and
                        // only logs the raw body, with no message box.
                        LogMessage("[RESPONSE RAW]:\n" + responseContent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the request itself, such as an unreachable host or a
                // timeout, and reports them to the user.
                LogMessage("[EXCEPTION KẾT NỐI]: " + ex.Message);
                MessageBox.Show("Lỗi hệ thống: " + ex.Message, "Lỗi Exception E1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnLogin.Enabled = true;
            }
        }
        private List<string> dsXaGoc = new List<string>();
        private void KhoiTaoTimKiemCboXa()
        {
            // Lưu trữ lại danh sách xã vừa nạp (chữ hiển thị) để cboXaCuTru_TextUpdate lọc
            dsXaGoc.Clear();
            // Stores the display text of each item, not the item object, so the filter works on
            // strings.
            foreach (var item in cboXaCuTru.Items)
            {
                dsXaGoc.Add(cboXaCuTru.GetItemText(item));
            }

            // Cấu hình cho phép chỉnh sửa Text
            cboXaCuTru.DropDownStyle = ComboBoxStyle.DropDown;
        }

        private void KhoiTaoTimKiemCbTinh()
        {
            // Lưu trữ lại danh sách tỉnh gốc để cbTinhCuTru_TextUpdate lọc
            dsTinhGoc.Clear();
            foreach (var item in cbTinhCuTru.Items)
            {
                // Only items that are KeyValuePair<string, string> are kept. Items of any other
                // type are silently left out of the saved list.
                if (item is KeyValuePair<string, string> tinh) dsTinhGoc.Add(tinh);
            }

            // Cấu hình cho phép chỉnh sửa Text
            cbTinhCuTru.DropDownStyle = ComboBoxStyle.DropDown;
        }

        private async void Form1_Shown(object sender, EventArgs e)
        {
            // The version check is awaited before any combo is filled, so its message boxes appear
            // while the lists are still empty.
            await check_verAsync();

            // Setting index 0 assumes these two combos already hold items when the form is shown.
            // With no items it throws.
            cbo_P_or_S.SelectedIndex = 0;
            cbo_XmlOrJson.SelectedIndex = 0;
            LoadNoiCapCCCD();
            LoadDanhMucDanToc();
            LoadDanhMucNgheNghiep();
            LoadDanhMucLoaiHinhKCB();
            LoadDanhMucDoiTuongKham();
            LoadDanhMucTinhThanh();          // <--- Gọi nạp tỉnh
            // Has to run after LoadDanhMucTinhThanh, because it copies whatever items cbTinhCuTru
            // holds at that moment.
            KhoiTaoTimKiemCbTinh();    // <--- Nạp tính năng tìm kiếm
            LoadDanhMucLoaiKCB();
            CapNhatChieuRongDropDown(cboMaLoaiKCB);

            LoadConfig();
            // Runs last, so when connect.sys exists its values are what the HIS boxes finally
            // show.
            LoadDB1ToTextbox();
        }
        public async Task check_verAsync()
        {
            // 1. Đọc thông tin Version của App đang chạy
            string currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            label_ver.Text = "Ver: " + currentVersion;

            // 2. Gọi hàm trợ năng để lấy thông tin Version mới nhất từ Server
            string latestVersion = await GetLatestVersionAsync();

            // GetLatestVersionAsync returns an empty string both on errors and when success is
            // false. After an exception the user therefore sees its error box first and then this
            // one.
            if (string.IsNullOrEmpty(latestVersion))
            {
                MessageBox.Show("Lỗi khi kiểm tra thông tin cập nhật", "Lỗi API cập nhật");
                return;
            }

            // This is a plain string inequality, not a version comparison. Any difference,
            // including a server version older than the local one, brings up the update prompt.
            if (latestVersion != currentVersion)
            {
                DialogResult updateRs = MessageBox.Show(
                                        "Có phiên bản mới " + latestVersion + " \r\n" +
                                        "Hãy truy cập https://updates.example để tải cập nhật", "Cập nhật phần mềm", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (updateRs == DialogResult.OK) CapNhat();
            }
        }
        public static async Task<string> GetLatestVersionAsync()
        {
            try
            {
                // 1. Ép hệ thống dùng giao thức bảo mật TLS 1.2 để tránh bị chặn trên Win 7/8
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                {
                    // Tăng lên 10 giây để Win 7 dễ bắt tín hiệu máy chủ hơn
                    client.Timeout = TimeSpan.FromSeconds(10);

                    // When the UpdateServer setting is missing, the address is only the relative
                    // path. GetStringAsync then throws, and the catch handles it.
                    string url = System.Configuration.ConfigurationManager.AppSettings["UpdateServer"] + "/API/CheckVer.php?TenPhanMem=KhamSucKhoeLuuDong";

                    string response = await client.GetStringAsync(url);

                    // 2. Xóa các ký tự ẩn (mã BOM UTF-8, zero-width space, khoảng trắng) đầu cuối chuỗi
                    response = response.Trim('\uFEFF', '\u200B').Trim();

                    JObject json = JObject.Parse(response);
                    bool success = json.Value<bool>("success");

                    if (success)
                    {
                        // A missing PhienBan field gives an empty string, which the caller treats
                        // the same as a failed check.
                        return json.Value<string>("PhienBan") ?? "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Bắt lỗi và hiển thị chi tiết để dễ dàng sửa lỗi tiếp theo trên Win 7
                MessageBox.Show(ex.Message, "Lỗi E2354");
            }
            return "";
        }

        // ==========================================
        // HÀM PHỤ TRỢ: Hiển thị dữ liệu lên ô Textbox
        // ==========================================
        void HienThiDuLieuXML3TheoCCCD()
        {
            // Whitespace and leading apostrophes are removed here. Each sheet cell gets the same
            // treatment below, so "'0123" matches "0123".
            string cccdNhapVao = txtSO_CCCD.Text.Trim().TrimStart('\'');

            // Kiểm tra 1: Nếu ô nhập CCCD trống thì xóa sạch textbox
            if (string.IsNullOrEmpty(cccdNhapVao))
            {
                ClearControlsXML3();
                return;
            }

            // Kiểm tra 2: Đảm bảo file Excel đã được nạp vào RAM (_dsExcelFullRAM)
            if (_dsExcelFullRAM == null || _dsExcelFullRAM.Tables.Count == 0)
            {
                // This path leaves the XML3 boxes unchanged, unlike the missing-sheet and
                // missing-column paths, which clear them.
                LogMessage("[XML3 - LỖI]: _dsExcelFullRAM trống hoặc chưa nạp file Excel.");
                return;
            }

            // Kiểm tra 3: Tìm Sheet "XML3" trong bộ nhớ RAM
            DataTable dtXml3 = GetTableByName(_dsExcelFullRAM, "XML3");
            if (dtXml3 == null)
            {
                LogMessage("[XML3 - LỖI]: Không tìm thấy Sheet nào tên là 'XML3' trong RAM.");
                ClearControlsXML3();
                return;
            }

            // Kiểm tra 4: Tìm đúng cột chứa CCCD (Vì bên Excel XML3 cột CCCD có thể khác tên)            
            string actualColCCCD = GetColNameMatching(dtXml3, new[] { "SoCCCD", "SO_CCCD", "CCCD", "MA_DINH_DANH", "SO_CMND" });
            if (string.IsNullOrEmpty(actualColCCCD))
            {
                LogMessage("[XML3 - LỖI]: Sheet 'XML3' không có các cột tên (SoCCCD, SO_CCCD, CCCD). Hãy kiểm tra lại dòng Header Excel.");
                ClearControlsXML3();
                return;
            }

            // Kiểm tra 5: Tìm kiếm dòng dữ liệu theo CCCD
            DataRow foundRow = null;
            foreach (DataRow row in dtXml3.Rows)
            {
                // Empty cells are skipped, so they never match and ToString is never called on
                // DBNull.
                if (row[actualColCCCD] == DBNull.Value) continue;

                string gtriTrenExcel = row[actualColCCCD].ToString().Trim().TrimStart('\'');

                // So khớp chuỗi CCCD (Bỏ phân biệt chữ hoa chữ thường)
                if (string.Equals(gtriTrenExcel, cccdNhapVao, StringComparison.OrdinalIgnoreCase))
                {
                    foundRow = row;
                    // The first matching row wins. Later rows with the same ID are never shown.
                    break;
                }
            }

            // Kiểm tra 6: Tiến hành đổ dữ liệu lên Textbox nếu tìm thấy dòng chứa CCCD
            if (foundRow != null)
            {
                // Rút trích giá trị an toàn bằng GetRowValue
                if (txtNHIET_DO != null) txtNHIET_DO.Text = GetRowValue(foundRow, new[] { "NHIET_DO", "NhietDo"});
                // Each box takes the first listed column name that GetRowValue finds in the row.
                // The null check leaves out boxes that do not exist on this form.
                if (txtDGDHST_NHIET_DO != null) txtDGDHST_NHIET_DO.Text = GetRowValue(foundRow, new[] { "DGDHST_NHIET_DO", "DgdhstNhietDo" });

                if (txtMACH != null) txtMACH.Text = GetRowValue(foundRow, new[] { "Mach", "MACH" });
                if (txtDGDHST_MACH != null) txtDGDHST_MACH.Text = GetRowValue(foundRow, new[] { "DGDHST_MACH", "DgdhstMach" });

                if (txtNHIP_THO != null) txtNHIP_THO.Text = GetRowValue(foundRow, new[] { "NhipTho", "NHIP_THO" });
                if (txtDGDHST_NHIP_THO != null) txtDGDHST_NHIP_THO.Text = GetRowValue(foundRow, new[] { "DGDHST_NHIP_THO", "DgdhstNhipTho" });

                LogMessage("[XML3 - THÀNH CÔNG]: Đã lấy xong XML3 cho CCCD: " + cccdNhapVao);
            }
            else
            {
                // Xóa trắng Textbox nếu không tìm thấy dòng nào khớp CCCD
                ClearControlsXML3();
                // The boxes are cleared before logging, so readings from the previous ID do not
                // stay on screen beside an ID that has no row.
                LogMessage("[XML3 - KHÔNG THẤY]: Không tìm thấy dòng nào có CCCD = '" + cccdNhapVao + "' trong Sheet XML3.");
            }
        }
    }
}
