/*
 * Sends a health-checkup record from the form to a push API, signed with the RSA private key
 * pasted into the form. Both push methods follow the same path. They read the bearer token and
 * keys, optionally prove that the key pair matches, and turn the XML or JSON in
 * richTextBox_XMLFull into compact UTF-8 Base64. They then save the raw text under the XML folder,
 * sign the header fields plus a SHA-256 checksum of the Base64, POST the JSON envelope and log the
 * reply. Failed replies are appended to a per-ID daily file under LOG_LOI.
 */
using ExcelDataReader;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Formatting = Newtonsoft.Json.Formatting;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pushes the record and reports results only through the log, message boxes and the error
        /// log file; it returns nothing. A missing token clicks btn_gui_tu_dong and sets dungTuDong
        /// to 1 before warning. A missing private key only clicks it.
        /// </summary>
        private async Task ExecuteSyncPushAsync_no_type()
        {
            // =========================================================
            // KIỂM TRA ĐIỀU KIỆN ĐẦU VÀO
            // =========================================================
            string bearerToken = this._bearerToken;
            // Sender and message IDs are used as typed after trimming, with no emptiness check;
            // they go into both the header and the signed text, so an empty value is signed as an
            // empty field between two "|" separators.
            string senderId = txtSenderId.Text.Trim();
            string msgId = txtMsgId.Text.Trim();
            string privateKeyPem = txtPrivateKey.Text.Trim();
            string publicKeyPem = txtPublicKey.Text.Trim();

            if (string.IsNullOrEmpty(bearerToken))
            {
                // PerformClick runs the button's Click handler synchronously, so whatever that
                // handler does happens before the warning box appears.
                btn_gui_tu_dong.PerformClick();
                dungTuDong = 1;
                MessageBox.Show("Chưa có Bearer Token! Vui lòng bấm nút Đăng nhập ở Bước 1.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(privateKeyPem))
            {
                btn_gui_tu_dong.PerformClick();
                MessageBox.Show("Vui lòng dán Private Key vào ô txtPrivateKey.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // =========================================================
            // BƯỚC KIỂM TRA CẶP KHÓA (KEYPAIR VERIFICATION TEST)
            // =========================================================
            if (!string.IsNullOrEmpty(publicKeyPem))
            {
                // The check runs only when a public key is given; with an empty public key the
                // push goes ahead unverified. A fresh GUID makes the test text differ each run,
                // and the check passes only if a signature made with the private key verifies
                // against the public key.
                LogMessage("\n[CHECK KEYPAIR]: Đang kiểm tra tính khớp giữa Private Key và Public Key...");
                try
                {
                    // Tạo chuỗi test ngẫu nhiên
                    string testVerifyData = $"TEST_VERIFY_{Guid.NewGuid()}";

                    // Ký bằng Private Key
                    string testSignature = SignRsaSha256(testVerifyData, privateKeyPem);

                    // Verify bằng Public Key
                    bool isKeyPairValid = VerifyRsaSha256(testVerifyData, testSignature, publicKeyPem);

                    // A false result blocks the push outright, while an exception, such as an
                    // unreadable PEM, falls to the catch below, which lets the user choose to send
                    // anyway.
                    if (!isKeyPairValid)
                    {
                        LogMessage("[LỖI CHECK KEYPAIR]: Cặp Private Key và Public Key KHÔNG KHỚP NHAU!");
                        MessageBox.Show(
                            "❌ LỖI CẶP KHÓA KHÔNG KHỚP!\n" +
                            "Private Key không tương thích với Public Key.",
                            "Chặn Gửi Dữ Liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        LogMessage("[CHECK KEYPAIR]: ✅ Cặp Private Key và Public Key HOÀN TOÀN TƯƠNG THÍCH!");
                    }
                }
                catch (Exception exKeyCheck)
                {
                    LogMessage("[LỖI CHECK KEYPAIR]: Không thể xác minh cặp khóa - " + exKeyCheck.Message);
                    // Only an explicit No stops here; Yes continues with the pair unverified, and
                    // the private key is used again for signing below, where a failure would land
                    // in the outer catch.
                    if (MessageBox.Show("Không thể xác minh cặp khóa!\nChi tiết: " + exKeyCheck.Message + "\n\nTiếp tục gửi?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }
            }

            LogMessage("\n========== BẮT ĐẦU BƯỚC 2: ĐẨY DỮ LIỆU (RESOURCE/PUSH DATA) ==========");
            try
            {
                string rawInputText = this.richTextBox_XMLFull.Text.Trim();
                bool isJsonFormat = false;

                // Example: combo text "JSON" gives JSON because the test is a lowercase substring
                // match, and "XML" gives XML. With an empty combo, text starting with "{" or "["
                // is JSON, and anything else, such as "<root>", is treated as XML.
                if (!string.IsNullOrEmpty(cbo_XmlOrJson.Text))
                {
                    // Lấy loại từ ComboBox người dùng chọn ("XML" hoặc "JSON")
                    isJsonFormat = cbo_XmlOrJson.Text.Trim().ToLower().Contains("json");
                }
                else
                {
                    // Nếu ComboBox trống, tự động nhận diện dựa vào ký tự đầu tiên của dữ liệu nhập
                    isJsonFormat = rawInputText.StartsWith("{") || rawInputText.StartsWith("[");
                }

                // dataType is sent in the header and is also one of the signed fields, so it has
                // to match the format actually encoded, for example "json/base64" or "xml/base64".
                string formatType = isJsonFormat ? "json" : "xml";
                string dataType = formatType + "/base64";

                string dataBase64 = "";
                // When raw text is present it wins, and its fresh Base64 overwrites txtXmlInput;
                // only when the raw box is empty is the Base64 already in txtXmlInput used as is,
                // without re-encoding.
                if (!string.IsNullOrEmpty(rawInputText))
                {
                    if (isJsonFormat)
                    {
                        dataBase64 = ConvertJsonToBase64(rawInputText);
                    }
                    else
                    {
                        dataBase64 = MinifyXmlToBase64(rawInputText);
                    }
                    // Tự động đổ chuẩn hóa vào ô dataBase64 khi nạp file thành công
                    txtXmlInput.Text = dataBase64;
                }
                else
                {
                    // Nếu không có dữ liệu thô, ưu tiên lấy chuỗi Base64 đã được nạp/gõ sẵn
                    dataBase64 = txtXmlInput.Text.Trim();
                }

                // TRIỆT TIÊU KÝ TỰ XUỐNG DÒNG HOẶC KHOẢNG TRẮNG KHỎI CHUỖI BASE64 TRƯỚC KHI GỬI
                dataBase64 = dataBase64.Replace("\r", "").Replace("\n", "").Replace(" ", "").Trim();

                // Only carriage returns, line feeds and spaces were stripped before this check, so
                // Base64 pasted across several lines becomes one string; this stripped value is
                // what gets checksummed and sent.
                if (string.IsNullOrEmpty(dataBase64))
                {
                    MessageBox.Show("Vui lòng nạp hoặc tạo dữ liệu trước khi đẩy!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Lưu file XML/JSON vào thư mục XML nằm cùng với file .exe
                LuuFileXmlVaoThuMuc(rawInputText, isJsonFormat);

                // Tự động fallback các trường header thiếu nếu người dùng chưa chạy Step 1
                string version = !string.IsNullOrEmpty(_currentVersion) ? _currentVersion : "1.0.6";
                // The file saved just above holds rawInputText, which is empty when the Base64
                // came from txtXmlInput. Each header field falls back to a fixed default when its
                // _current field is null or empty; for example, with no _currentReceiverId the
                // receiver is TTYQG.
                string receiverId = !string.IsNullOrEmpty(_currentReceiverId) ? _currentReceiverId : "TTYQG";
                string txnType = !string.IsNullOrEmpty(_currentTxnType) ? _currentTxnType : "sync_checkup";
                string msgType = !string.IsNullOrEmpty(_currentMsgType) ? _currentMsgType : "101";
                // Unix time in milliseconds from UTC; the same long goes into the header as a
                // number and into the signed text through ToString(), so the header digits match
                // the signed ones.
                long sendDatetime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

                // The anonymous-type property names become the JSON keys in declaration order, so
                // renaming a property here changes what the server receives.
                var headerObj = new
                {
                    version = version,
                    sender_id = senderId,
                    receiver_id = receiverId,
                    txn_type = txnType,
                    msg_type = msgType,
                    data_type = dataType,
                    send_datetime = sendDatetime,
                    msg_id = msgId
                };

                LogMessage("[SIGNING]: Đang tạo chữ ký số RSA-SHA256...");
                // The values passed here are the ones placed in headerObj, in the order of the
                // signed text; changing a header value without changing this call makes the
                // signature cover different data.
                string signature = GenerateBYTChecksumSignatureFromPostmanSpec(
                    version, senderId, receiverId, txnType, msgType, dataType, sendDatetime.ToString(), msgId,
                    dataBase64, privateKeyPem
                );
                // Math.Min keeps Substring in range when the signature is shorter than 30
                // characters.
                LogMessage("[SIGNING SUCCESS]: Signature: " + signature.Substring(0, Math.Min(30, signature.Length)) + "...");

                var requestBody = new
                {
                    header = headerObj,
                    data = dataBase64,
                    signature = signature
                };

                // The compact form is the one sent, and the indented form is only for display and
                // logging; both come from the same object, so they carry the same values.
                string jsonRequestBody = JsonConvert.SerializeObject(requestBody, Formatting.None);
                string prettyJsonSend = JsonConvert.SerializeObject(requestBody, Formatting.Indented);

                // Hiển thị request body gửi lên server lên RichTextBox
                if (richTextBox_json_send.InvokeRequired)
                {
                    // InvokeRequired is true when this code runs off the UI thread; Invoke then
                    // sets the text on the thread that owns the control.
                    richTextBox_json_send.Invoke(new Action(() => {
                        richTextBox_json_send.Text = prettyJsonSend;
                    }));
                }
                else
                {
                    richTextBox_json_send.Text = prettyJsonSend;
                }

                LogMessage("[REQUEST BODY]:\n" + prettyJsonSend + "\n");

                using (var request = new HttpRequestMessage(HttpMethod.Post, PUSH_DATA_API_URL))
                {
                    request.Content = new StringContent(jsonRequestBody, Encoding.UTF8, "application/json");
                    // Clearing first leaves only the bearer token and service-type 100 on this
                    // request; the JSON content type comes from StringContent as a content header,
                    // which this Clear does not touch.
                    request.Headers.Clear();
                    request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + bearerToken);
                    request.Headers.TryAddWithoutValidation("service-type", "100");

                    // SendAsync throws on network failures and timeouts, which land in the outer
                    // catch; an HTTP error status does not throw and is handled below.
                    HttpResponseMessage response = await httpClient.SendAsync(request);
                    string responseContent = await response.Content.ReadAsStringAsync();

                    LogMessage($"[HTTP STATUS]: {(int)response.StatusCode} {response.StatusCode}");

                    try
                    {
                        // The reply is parsed only to pretty-print it; if it is not valid JSON the
                        // parse throws, and the catch logs the raw text instead.
                        dynamic jsonResp = JsonConvert.DeserializeObject(responseContent);
                        string prettyResponse = JsonConvert.SerializeObject(jsonResp, Formatting.Indented);
                        LogMessage("[RESPONSE BODY]:\n" + prettyResponse);

                        // IsSuccessStatusCode is true for any 2xx status, so the success line
                        // mentioning HTTP 200 is also logged for other 2xx codes.
                        if (response.IsSuccessStatusCode)
                        {
                            LogMessage("===========> [KẾT QUẢ PUSH DATA]: THÀNH CÔNG (HTTP 200) <===========");
                        }
                        else
                        {
                            LogMessage("[LỖI PUSH DATA]: " + responseContent);
                            // This path writes only non-success replies whose body parsed as JSON,
                            // passing the raw body.
                            GhiLogLoiKskVaoThuMuc((int)response.StatusCode, responseContent);
                        }
                    }
                    catch (Exception exResp)
                    {
                        LogMessage("[RESPONSE RAW]:\n" + responseContent);
                        // Here the error file is written whatever the status, including a 2xx
                        // reply whose body was not JSON, with the parse error placed before the
                        // raw body.
                        GhiLogLoiKskVaoThuMuc((int)response.StatusCode, "[EX]: " + exResp.Message + " | RAW: " + responseContent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from JSON or XML parsing, signing and the HTTP call; the user
                // sees the box labelled E2, and nothing is written to LOG_LOI.
                LogMessage("[EXCEPTION]: " + ex.Message);
                MessageBox.Show("Lỗi xử lý: " + ex.Message, "Lỗi Exception E2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one block per failed push to LOG_LOI\&lt;ID&gt;_&lt;yyyyMMdd&gt;.log beside the
        /// executable, so all failures for the same ID on the same local day share one file. Any
        /// I/O error is logged and swallowed, so the caller never sees an exception from here.
        /// </summary>
        private void GhiLogLoiKskVaoThuMuc(int httpStatusCode, string errorContent)
        {
            try
            {
                string logDir = Path.Combine(Application.StartupPath, "LOG_LOI");
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                // The null check covers a missing control, and leading apostrophes are removed.
                // Example: "'0123" becomes "0123", and a blank box gives KHONG_CCCD.
                string so_cccd = this.txtSO_CCCD != null ? this.txtSO_CCCD.Text.Trim().TrimStart('\'') : "";
                if (string.IsNullOrEmpty(so_cccd)) so_cccd = "KHONG_CCCD";

                // Tên file log lỗi: CCCD_yyyyMMdd.log
                string today = System.DateTime.Now.ToString("yyyyMMdd");
                string fileName = so_cccd + "_" + today + ".log";
                string filePath = Path.Combine(logDir, fileName);

                string thoiGian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                StringBuilder message = new StringBuilder();
                message.AppendLine("==================================================");
                message.AppendLine("[THỜI GIAN]: " + thoiGian);
                message.AppendLine("[CCCD]: " + so_cccd);
                message.AppendLine($"[HTTP STATUS]: {httpStatusCode}");
                message.AppendLine("[NỘI DUNG LỖI]:");
                message.AppendLine(errorContent);
                message.AppendLine("==================================================\n");

                // AppendAllText creates the file if it is absent and otherwise adds to its end, so
                // earlier blocks are kept.
                File.AppendAllText(filePath, message.ToString(), Encoding.UTF8);
                LogMessage("[LƯU LOG LỖI]: Đã ghi vết lỗi thành công tại: " + filePath);

            }
            catch (Exception ex)
            {
                LogMessage("[LỖI GHI LOG]: Không thể ghi file log lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the raw input text to XML\&lt;ID&gt;_&lt;yyMMddHHmm&gt;.json or .xml beside the
        /// executable. The name goes only to the minute and WriteAllText overwrites, so a second
        /// push for the same ID within one minute replaces the earlier file. Errors are only
        /// logged.
        /// </summary>
        private void LuuFileXmlVaoThuMuc(string content, bool isJson)
        {
            try
            {
                // Lấy đường dẫn thư mục chứa file .exe
                string xmlDir = Path.Combine(Application.StartupPath, "XML");

                // Tự động khởi tạo thư mục "XML" nếu chưa tồn tại
                if (!Directory.Exists(xmlDir))
                {
                    Directory.CreateDirectory(xmlDir);
                }

                // Lấy nội dung SO_CCCD từ ô txtSO_CCCD làm tên file (loại bỏ tiền tố ' nếu có)
                string so_cccd = this.txtSO_CCCD != null ? this.txtSO_CCCD.Text.Trim().TrimStart('\'') : "";
                // This uses the same ID rule as the error log. Example: ID "0123" at 14:05 gives
                // "0123_", then the six date digits, then "1405.xml".
                if (string.IsNullOrEmpty(so_cccd)) so_cccd = "KHONG_CCCD";

                // Định dạng: SO_CCCD_YYMMDDHHMM.extension
                string timestamp = DateTime.Now.ToString("yyMMddHHmm");
                string extension = isJson ? ".json" : ".xml";
                string fileName = so_cccd + "_" + timestamp + extension;
                string filePath = Path.Combine(xmlDir, fileName);

                // Encoding.UTF8 writes a byte-order mark, so the saved file starts with those
                // bytes, unlike the BOM-free bytes that are Base64-encoded for sending.
                File.WriteAllText(filePath, content, Encoding.UTF8);
                LogMessage("[LƯU FILE]: Đã lưu dữ liệu XML/JSON thành công tại: " + filePath);
            }
            catch (Exception ex)
            {
                LogMessage("[LỖI LƯU FILE]: Không thể lưu file XML: " + ex.Message);
            }
        }

        // JSON không thụt lề, mã hóa UTF-8 (không BOM) rồi Base64
        private string ConvertJsonToBase64(string json)
        {
            // Re-emitting with Formatting.None drops indentation and line breaks, and JToken.Parse
            // throws on invalid JSON, which the caller's outer catch reports. Example: {"a": 1}
            // becomes {"a":1} and encodes to eyJhIjoxfQ==.
            string minified = Newtonsoft.Json.Linq.JToken.Parse(json).ToString(Formatting.None);
            return Convert.ToBase64String(new UTF8Encoding(false).GetBytes(minified));
        }

        // XML không thụt lề, không xuống dòng, mã hóa UTF-8 (không BOM) rồi Base64
        private string MinifyXmlToBase64(string xml)
        {
            // XDocument.Parse without LoadOptions discards insignificant whitespace between
            // elements, which is what removes the line breaks; invalid XML throws to the caller's
            // outer catch.
            var doc = System.Xml.Linq.XDocument.Parse(xml);
            // The Encoding setting applies because the writer targets a stream, and
            // UTF8Encoding(false) keeps a byte-order mark out of that stream.
            var settings = new XmlWriterSettings { Indent = false, Encoding = new UTF8Encoding(false) };
            using (var ms = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(ms, settings))
                {
                    // The writer is disposed before ToArray, so its buffered output is flushed
                    // into the MemoryStream first; reading the stream earlier could miss bytes.
                    doc.Save(writer);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        // Chữ ký của bản tin push: ký chuỗi header nối bằng "|" kèm checksum SHA-256 (hex thường) của data
        private string GenerateBYTChecksumSignatureFromPostmanSpec(string version, string senderId, string receiverId,
            string txnType, string msgType, string dataType, string sendDatetime, string msgId, string dataBase64, string privateKeyPem)
        {
            // The checksum is over the UTF-8 bytes of the Base64 text itself, not the decoded
            // data, written as 64 lowercase hex characters, two for each of the 32 hash bytes.
            string checksum;
            using (var sha = SHA256.Create())
            {
                checksum = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(dataBase64)).Select(b => b.ToString("x2")));
            }
            // Example: version 1.0.6, sender A, receiver TTYQG, txn sync_checkup, type 101, data
            // xml/base64, time 1234, msg id M and checksum H give
            // 1.0.6|A|TTYQG|sync_checkup|101|xml/base64|1234|M|H. A "|" inside a field is not
            // escaped.
            string signText = string.Join("|", version, senderId, receiverId, txnType, msgType, dataType, sendDatetime, msgId, checksum);
            return SignRsaSha256(signText, privateKeyPem);
        }

        /// <summary>
        /// Same flow as ExecuteSyncPushAsync_no_type, but it reports the outcome. It returns true
        /// only for a success status. It returns false for every early exit, a mismatched key pair,
        /// a declined prompt, an error status or an exception. Unlike that method, it does not
        /// click btn_gui_tu_dong or set dungTuDong when the token or key is missing.
        /// </summary>
        private async Task<bool> ExecuteSyncPushAsync()
        {
            // =========================================================
            // KIỂM TRA ĐIỀU KIỆN ĐẦU VÀO
            // =========================================================
            string bearerToken = this._bearerToken;
            string senderId = txtSenderId.Text.Trim();
            string msgId = txtMsgId.Text.Trim();
            string privateKeyPem = txtPrivateKey.Text.Trim();
            string publicKeyPem = txtPublicKey.Text.Trim();

            if (string.IsNullOrEmpty(bearerToken))
            {
                MessageBox.Show("Chưa có Bearer Token! Vui lòng bấm nút Đăng nhập ở Bước 1.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(privateKeyPem))
            {
                MessageBox.Show("Vui lòng dán Private Key vào ô txtPrivateKey.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Kiểm tra cặp khóa tự động
            if (!string.IsNullOrEmpty(publicKeyPem))
            {
                // This is the same sign-then-verify test as above; a mismatch returns false, and
                // an exception asks the user, where No returns false.
                LogMessage("\n[CHECK KEYPAIR]: Đang kiểm tra tính khớp giữa Private Key và Public Key...");
                try
                {
                    string testVerifyData = $"TEST_VERIFY_{Guid.NewGuid()}";
                    string testSignature = SignRsaSha256(testVerifyData, privateKeyPem);
                    bool isKeyPairValid = VerifyRsaSha256(testVerifyData, testSignature, publicKeyPem);
                    if (!isKeyPairValid)
                    {
                        LogMessage("[LỖI CHECK KEYPAIR]: Cặp Private Key và Public Key KHÔNG KHỚP NHAU!");
                        MessageBox.Show("❌ LỖI CẶP KHÓA KHÔNG KHỚP!\nPrivate Key không tương thích với Public Key.", "Chặn Gửi Dữ Liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    LogMessage("[CHECK KEYPAIR]: ✅ Cặp Private Key và Public Key HOÀN TOÀN TƯƠNG THÍCH!");
                }
                catch (Exception exKeyCheck)
                {
                    LogMessage("[LỖI CHECK KEYPAIR]: Không thể xác minh cặp khóa - " + exKeyCheck.Message);
                    if (MessageBox.Show("Không thể xác minh cặp khóa!\nChi tiết: " + exKeyCheck.Message + "\n\nTiếp tục gửi?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return false;
                }
            }

            LogMessage("\n========== BẮT ĐẦU BƯỚC 2: ĐẨY DỮ LIỆU (RESOURCE/PUSH DATA) ==========");
            try
            {
                string rawInputText = this.richTextBox_XMLFull.Text.Trim();
                bool isJsonFormat = false;

                // Format detection, encoding, whitespace stripping and the empty check follow the
                // same rules as ExecuteSyncPushAsync_no_type.
                if (!string.IsNullOrEmpty(cbo_XmlOrJson.Text))
                {
                    isJsonFormat = cbo_XmlOrJson.Text.Trim().ToLower().Contains("json");
                }
                else
                {
                    isJsonFormat = rawInputText.StartsWith("{") || rawInputText.StartsWith("[");
                }

                string formatType = isJsonFormat ? "json" : "xml";
                string dataType = formatType + "/base64";

                string dataBase64 = "";
                if (!string.IsNullOrEmpty(rawInputText))
                {
                    dataBase64 = isJsonFormat ? ConvertJsonToBase64(rawInputText) : MinifyXmlToBase64(rawInputText);
                    txtXmlInput.Text = dataBase64;
                }
                else
                {
                    dataBase64 = txtXmlInput.Text.Trim();
                }

                dataBase64 = dataBase64.Replace("\r", "").Replace("\n", "").Replace(" ", "").Trim();

                if (string.IsNullOrEmpty(dataBase64))
                {
                    MessageBox.Show("Vui lòng nạp hoặc tạo dữ liệu trước khi đẩy!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // As in the other method, the saved file is empty when the Base64 was taken from
                // txtXmlInput.
                LuuFileXmlVaoThuMuc(rawInputText, isJsonFormat);

                string version = !string.IsNullOrEmpty(_currentVersion) ? _currentVersion : "1.0.6";
                string receiverId = !string.IsNullOrEmpty(_currentReceiverId) ? _currentReceiverId : "TTYQG";
                string txnType = !string.IsNullOrEmpty(_currentTxnType) ? _currentTxnType : "sync_checkup";
                string msgType = !string.IsNullOrEmpty(_currentMsgType) ? _currentMsgType : "101";
                long sendDatetime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

                var headerObj = new
                {
                    version = version,
                    sender_id = senderId,
                    receiver_id = receiverId,
                    txn_type = txnType,
                    msg_type = msgType,
                    data_type = dataType,
                    send_datetime = sendDatetime,
                    msg_id = msgId
                };

                LogMessage("[SIGNING]: Đang tạo chữ ký số RSA-SHA256...");
                string signature = GenerateBYTChecksumSignatureFromPostmanSpec(
                    version, senderId, receiverId, txnType, msgType, dataType, sendDatetime.ToString(), msgId,
                    dataBase64, privateKeyPem
                );
                LogMessage("[SIGNING SUCCESS]: Signature: " + signature.Substring(0, Math.Min(30, signature.Length)) + "...");

                var requestBody = new
                {
                    header = headerObj,
                    data = dataBase64,
                    signature = signature
                };

                string jsonRequestBody = JsonConvert.SerializeObject(requestBody, Formatting.None);
                string prettyJsonSend = JsonConvert.SerializeObject(requestBody, Formatting.Indented);

                if (richTextBox_json_send.InvokeRequired)
                {
                    richTextBox_json_send.Invoke(new Action(() => {
                        richTextBox_json_send.Text = prettyJsonSend;
                    }));
                }
                else
                {
                    richTextBox_json_send.Text = prettyJsonSend;
                }

                LogMessage("[REQUEST BODY]:\n" + prettyJsonSend + "\n");

                using (var request = new HttpRequestMessage(HttpMethod.Post, PUSH_DATA_API_URL))
                {
                    request.Content = new StringContent(jsonRequestBody, Encoding.UTF8, "application/json");
                    request.Headers.Clear();
                    request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + bearerToken);
                    request.Headers.TryAddWithoutValidation("service-type", "100");

                    // A thrown send reaches the outer catch and yields false; an error status
                    // continues below.
                    HttpResponseMessage response = await httpClient.SendAsync(request);
                    string responseContent = await response.Content.ReadAsStringAsync();

                    LogMessage($"[HTTP STATUS]: {(int)response.StatusCode} {response.StatusCode}");

                    try
                    {
                        dynamic jsonResp = JsonConvert.DeserializeObject(responseContent);
                        string prettyResponse = JsonConvert.SerializeObject(jsonResp, Formatting.Indented);
                        LogMessage("[RESPONSE BODY]:\n" + prettyResponse);

                        if (response.IsSuccessStatusCode)
                        {
                            LogMessage("===========> [KẾT QUẢ PUSH DATA]: THÀNH CÔNG (HTTP 200) <===========");
                            // This is the only path that returns true after a JSON body is parsed.
                            return true;
                        }
                        else
                        {
                            LogMessage("[LỖI PUSH DATA]: " + responseContent);
                            GhiLogLoiKskVaoThuMuc((int)response.StatusCode, responseContent);
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        LogMessage("[RESPONSE RAW]:\n" + responseContent);
                        // Unlike the first method, an unparseable body writes nothing to LOG_LOI,
                        // and the result still follows the status, so a 2xx reply with a non-JSON
                        // body counts as success.
                        return response.IsSuccessStatusCode;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the box labelled E3 and reports failure to the caller through the false
                // result.
                LogMessage("[EXCEPTION]: " + ex.Message);
                MessageBox.Show("Lỗi xử lý: " + ex.Message, "Lỗi Exception E3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
