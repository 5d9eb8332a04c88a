// Stand-in for the Ministry of Health's data portal (login and data-sync push) and for the
// update and download sites, on 127.0.0.1. It answers from the files it is started with:
// the accounts (username, password, the sender's PEM public key), the versions file
// (NAME=VERSION lines) and the folder of files it serves; pushed documents are kept, decoded,
// in the folder it is given.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace Portal
{
    public class Account
    {
        [JsonProperty("username")] public string Username { get; set; }
        [JsonProperty("password")] public string Password { get; set; }
        [JsonProperty("public_key")] public string PublicKey { get; set; }

        /// <summary>The sender id is the username's part before "_".</summary>
        public string SenderId => Username.Split('_')[0];
    }

    public class PortalServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Account> _tokens = new ConcurrentDictionary<string, Account>();
        private readonly string _accountsFile, _receivedDir, _versionsFile, _siteDir;
        private int _received;

        public PortalServer(int port, string accountsFile, string receivedDir, string versionsFile, string siteDir)
        {
            _accountsFile = accountsFile;
            _receivedDir = receivedDir;
            _versionsFile = versionsFile;
            _siteDir = siteDir;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        public void Stop() => _listener.Close();

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = _listener.EndGetContext(ar); } catch (Exception) { return; }
            _listener.BeginGetContext(OnRequest, null);
            try
            {
                Handle(ctx);
            }
            catch (Exception ex)
            {
                Reply(ctx, 500, Header("99", "Lỗi máy chủ: " + ex.Message));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod == "POST" && path.EndsWith("/api/auth/login")) Login(ctx);
            else if (ctx.Request.HttpMethod == "POST" && path.EndsWith("/api/platform/data-sync/push")) Push(ctx);
            else if (ctx.Request.HttpMethod == "GET" && path == "/API/CheckVer.php") CheckVersion(ctx);
            else if (ctx.Request.HttpMethod == "GET") ServeFile(ctx, path);
            else Reply(ctx, 404, Header("404", "Không có đường dẫn này"));
        }

        private static JObject Header(string code, string message, JObject extra = null)
        {
            var header = new JObject { ["res_code"] = code, ["res_msg"] = message };
            if (extra != null) header.Merge(extra);
            return new JObject { ["header"] = header };
        }

        private static void Reply(HttpListenerContext ctx, int status, JObject body)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(body.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private static JObject ReadJson(HttpListenerContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                return JObject.Parse(reader.ReadToEnd());
        }

        private List<Account> Accounts() => JsonConvert.DeserializeObject<List<Account>>(File.ReadAllText(_accountsFile));

        private void Login(HttpListenerContext ctx)
        {
            JObject body = ReadJson(ctx);
            string username = (string)body["username"], password = (string)body["password"];
            Account account = Accounts().FirstOrDefault(a => a.Username == username);
            if (account == null) { Reply(ctx, 401, Header("01", "Tài khoản không tồn tại")); return; }
            if (account.Password != password) { Reply(ctx, 401, Header("02", "Sai mật khẩu")); return; }

            string token = Convert.ToBase64String(Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray());
            _tokens[token] = account;
            JObject reply = Header("00", "Đăng nhập thành công");
            reply["data"] = new JObject { ["token"] = token };
            Reply(ctx, 200, reply);
        }

        private void Push(HttpListenerContext ctx)
        {
            string auth = ctx.Request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || !_tokens.ContainsKey(auth.Substring(7)))
            {
                Reply(ctx, 401, Header("401", "Token không hợp lệ hoặc đã hết hạn"));
                return;
            }

            JObject body = ReadJson(ctx);
            JObject h = (JObject)body["header"];
            string data = (string)body["data"] ?? "";
            string senderId = (string)h["sender_id"], dataType = (string)h["data_type"], msgId = (string)h["msg_id"];
            Account sender = Accounts().FirstOrDefault(a => a.SenderId == senderId);
            if (sender == null) { Reply(ctx, 400, Header("03", "Không có đơn vị gửi " + senderId)); return; }

            string checksum;
            using (var sha = SHA256.Create())
                checksum = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(data)).Select(b => b.ToString("x2")));
            string signed = string.Join("|", new[] { "version", "sender_id", "receiver_id", "txn_type", "msg_type", "data_type", "send_datetime", "msg_id" }
                .Select(k => h[k]?.ToString() ?? "")) + "|" + checksum;
            if (!Verifies(signed, (string)body["signature"], sender.PublicKey))
            {
                Reply(ctx, 400, Header("04", "Chữ ký số không hợp lệ (signature)"));
                return;
            }

            string document;
            try
            {
                document = new UTF8Encoding(false, true).GetString(Convert.FromBase64String(data));
                if (dataType == "xml/base64") XDocument.Parse(document);
                else if (dataType == "json/base64") JToken.Parse(document);
                else { Reply(ctx, 400, Header("05", "data_type không hỗ trợ: " + dataType)); return; }
            }
            catch (Exception ex)
            {
                Reply(ctx, 400, Header("06", $"data không phải Base64 của {dataType}: {ex.Message}"));
                return;
            }

            Directory.CreateDirectory(_receivedDir);
            string name = string.Concat((msgId ?? "").Where(char.IsLetterOrDigit)) + "_" + System.Threading.Interlocked.Increment(ref _received);
            File.WriteAllText(Path.Combine(_receivedDir, name + (dataType == "xml/base64" ? ".xml" : ".json")), document, new UTF8Encoding(false));
            Reply(ctx, 200, Header("00", "Tiếp nhận dữ liệu thành công", new JObject { ["msg_id"] = msgId }));
        }

        private static bool Verifies(string text, string signatureBase64, string publicKeyPem)
        {
            try
            {
                var key = (AsymmetricKeyParameter)new PemReader(new StringReader(publicKeyPem)).ReadObject();
                ISigner signer = SignerUtilities.GetSigner("SHA256WITHRSA");
                signer.Init(false, key);
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                signer.BlockUpdate(bytes, 0, bytes.Length);
                return signer.VerifySignature(Convert.FromBase64String(signatureBase64 ?? ""));
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void CheckVersion(HttpListenerContext ctx)
        {
            string name = ctx.Request.QueryString["TenPhanMem"];
            string line = _versionsFile == null || !File.Exists(_versionsFile) ? null
                : File.ReadAllLines(_versionsFile).FirstOrDefault(l => l.Split('=')[0].Trim() == name);
            var reply = new JObject { ["success"] = line != null };
            if (line != null) reply["PhienBan"] = line.Substring(line.IndexOf('=') + 1).Trim();
            Reply(ctx, 200, reply);
        }

        private void ServeFile(HttpListenerContext ctx, string path)
        {
            string file = _siteDir == null ? null : Path.GetFullPath(Path.Combine(_siteDir, Uri.UnescapeDataString(path).TrimStart('/')));
            if (file == null || !file.StartsWith(Path.GetFullPath(_siteDir)) || !File.Exists(file))
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
                return;
            }
            byte[] bytes = File.ReadAllBytes(file);
            ctx.Response.ContentType = "application/octet-stream";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
