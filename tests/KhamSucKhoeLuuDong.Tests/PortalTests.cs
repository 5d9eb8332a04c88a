/*
 * Drives log-in and sending from the form against PortalServer on a loopback port, with one
 * account whose public key is a fresh RSA key. Each test gets its own temporary folder, accounts
 * file and received folder, since xUnit makes a new instance per test, and Received lists what the
 * portal kept. LoggedIn and LoggedInWithWorkbook hand back a form that has logged in, the latter
 * with the patient workbook open and its first row selected. Log-in and sending finish after the
 * click returns, so tests pump messages until the clicked button is enabled again or a summary
 * dialog appears.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json;
using Portal;
using Xunit;
using static KhamSucKhoeLuuDong.Tests.TestUi;

namespace KhamSucKhoeLuuDong.Tests
{
    /// <summary>The log-in and send jobs against the portal stand-in, started here on a loopback port.</summary>
    public class PortalTests : IDisposable
    {
        /// <summary>
        /// The login test expects the part before the underscore, 79001, as sender id.
        /// </summary>
        private const string User = "79001_kskld";
        private const string Password = "mat-khau";
        private readonly PortalServer _server;
        private readonly string _base, _received;
        /// <summary>
        /// The portal account holds the public half and the form gets both halves, so by default
        /// the pair matches.
        /// </summary>
        private readonly (string Private, string Public) _keys = FormStartTests.NewKeyPair();

        public PortalTests()
        {
            int port = FreePort();
            string dir = Path.Combine(Path.GetTempPath(), "portal_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string accounts = Path.Combine(dir, "accounts.json");
            // The accounts file is a JSON array with one Account: user name, plain password and
            // public PEM.
            File.WriteAllText(accounts, JsonConvert.SerializeObject(new[] { new Account { Username = User, Password = Password, PublicKey = _keys.Public } }));
            _received = Path.Combine(dir, "received");
            // No versions file and no site folder are given.
            _server = new PortalServer(port, accounts, _received, null, null);
            _server.Start();
            _base = "http://127.0.0.1:" + port;
        }

        public void Dispose() => _server.Stop();

        /// <summary>
        /// Logs in with the shared account; the password is a parameter whose default is the right
        /// one.
        /// </summary>
        private Form1 LoggedIn(string password = Password)
        {
            var form = ShowForm();
            // The portal address is typed into the combo's text, not chosen from its items.
            Get<ComboBox>(form, "cbo_P_or_S").Text = _base;
            Get<TextBox>(form, "txtUsername").Text = User;
            Get<TextBox>(form, "txtPassword").Text = password;
            Get<TextBoxBase>(form, "txtPrivateKey").Text = _keys.Private;
            Get<TextBoxBase>(form, "txtPublicKey").Text = _keys.Public;
            using (new DialogCloser())
            {
                Click(form, "btnLogin_Click");
                // Log-in has ended once btnLogin is enabled again; dialogs raised meanwhile are
                // closed.
                PumpUntil("the log-in to end", () => Get<Button>(form, "btnLogin").Enabled);
            }
            return form;
        }

        /// <summary>
        /// An empty array while the portal has not yet created the received folder.
        /// </summary>
        private string[] Received() => Directory.Exists(_received) ? Directory.GetFiles(_received) : new string[0];

        [Fact]
        public void LoginFillsTokenSenderAndMessageIdAndSavesTheConfig()
        {
            using (var form = LoggedIn())
            {
                Assert.NotEqual("", Get<RichTextBox>(form, "txtBearerToken").Text);
                // 79001_kskld gives sender id 79001, the part before the underscore.
                Assert.Equal("79001", Get<TextBox>(form, "txtSenderId").Text);
                // The message id starts with the sender id and today's date as yyMMdd.
                Assert.StartsWith("79001" + DateTime.Now.ToString("yyMMdd"), Get<RichTextBox>(form, "txtMsgId").Text);
                string configPath = Path.Combine(Application.StartupPath, "Config.xml");
                var config = XDocument.Load(configPath).Root;
                Assert.Equal(User, config.Element("Username").Value);
                Assert.Equal(_keys.Public.Trim(), config.Element("PublicKey").Value.Trim());
                // Config.xml holds neither the plain password nor a PEM private key header, yet
                // the restarted form below fills both boxes, so they are stored some other way.
                Assert.DoesNotContain(Password, File.ReadAllText(configPath));
                Assert.DoesNotContain("PRIVATE KEY", File.ReadAllText(configPath));
                using (var restarted = ShowForm())
                {
                    Assert.Equal(Password, Get<TextBox>(restarted, "txtPassword").Text);
                    Assert.Equal(_keys.Private, Get<TextBoxBase>(restarted, "txtPrivateKey").Text);
                }

                // A file saved in plain text before is still read.
                config.Element("Password").Value = "cũ";
                config.Save(configPath);
                using (var restarted = ShowForm())
                    Assert.Equal("cũ", Get<TextBox>(restarted, "txtPassword").Text);
            }
        }

        [Fact]
        public void LoginShowsThePortalsMessageOrTheProgramsOwnWarning()
        {
            using (var form = ShowForm())
            {
                Get<ComboBox>(form, "cbo_P_or_S").Text = _base;
                Get<TextBox>(form, "txtUsername").Text = User;
                Get<TextBox>(form, "txtPassword").Text = "sai";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btnLogin_Click");
                    // The wrong password is judged by the portal, so the test waits both for the
                    // button and for a dialog.
                    PumpUntil("the log-in to end with a message", () => Get<Button>(form, "btnLogin").Enabled && closer.Texts.Count > 0);
                    Assert.Contains("Đăng nhập thất bại: Sai mật khẩu", closer.All);
                }
                Get<TextBox>(form, "txtPassword").Text = "";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btnLogin_Click");
                    // The empty-field warning is checked without pumping, so it must appear during
                    // the click itself.
                    Assert.Contains("Vui lòng nhập đầy đủ Username và Password", closer.All);
                }
                // Neither failure leaves a token.
                Assert.Equal("", Get<RichTextBox>(form, "txtBearerToken").Text);
            }
        }

        [Fact]
        public void SendXmlSignsAndPushesTheFullXmlWhichThePortalKeeps()
        {
            using (var form = LoggedIn())
            {
                // Cccd also names the copy saved under the XML folder, checked below.
                var m = new KskPatientModel { HoTen = "Lê Thị Cúc", SoCCCD = Cccd };
                Get<TextBox>(form, "txtSO_CCCD").Text = Cccd;
                Get<RichTextBox>(form, "richTextBox_XML1").Text = XmlHelper.TaoXML1(m);
                // The full XML is built from XML1 alone.
                Click(form, "btn_tao_xml_full_Click");
                using (new DialogCloser())
                {
                    Click(form, "btnGuiXML_Click");
                    PumpUntil("the send to end", () => Get<Button>(form, "btnGuiXML").Enabled);
                }
                Assert.Contains("THÀNH CÔNG", Get<RichTextBox>(form, "richTextBox_LOG").Text);
                // The JSON shown as sent carries a signature field.
                Assert.Contains("\"signature\"", Get<RichTextBox>(form, "richTextBox_json_send").Text);
                var kept = XDocument.Load(Assert.Single(Received()));
                Assert.Equal("Lê Thị Cúc", kept.Descendants("HO_TEN").Single().Value);
                // A copy is saved under XML beside the program, named by the CCCD, an underscore
                // and more.
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(Application.StartupPath, "XML"), Cccd + "_*.xml"));
            }
        }

        [Fact]
        public void APatientLoadedFromHisIsSentWithGuiXml()
        {
            using (new HisTests())
            using (var form = LoggedIn())
            {
                Get<TextBox>(form, "txt_ma_kcb").Text = "KCB0001";
                using (new DialogCloser())
                {
                    // Load, build XML1, build the full XML, then send; the send button must
                    // already be enabled before the send click.
                    Click(form, "btn_nap_bn_Click");
                    Click(form, "btn_tao_xml1_Click");
                    Click(form, "btn_tao_xml_full_Click");
                    Assert.True(Get<Button>(form, "btnGuiXML").Enabled);
                    Click(form, "btnGuiXML_Click");
                    PumpUntil("the send to end", () => Get<Button>(form, "btnGuiXML").Enabled);
                }
                var kept = XDocument.Load(Assert.Single(Received()));
                Assert.Equal("Phạm Minh Đức", kept.Descendants("HO_TEN").Single().Value);
                // The phone number reaches the portal from the database record.
                Assert.Equal("0912345678", kept.Descendants("DIEN_THOAI").Single().Value);
            }
        }

        [Fact]
        public void AMismatchedKeyPairIsStoppedBeforeSending()
        {
            using (var form = LoggedIn())
            {
                // A public key from another pair, so the key pair check fails before anything is
                // pushed.
                Get<TextBoxBase>(form, "txtPublicKey").Text = FormStartTests.NewKeyPair().Public;
                // A minimal full XML so there is something to send.
                Get<RichTextBox>(form, "richTextBox_XMLFull").Text = "<HOSO />";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btnGuiXML_Click");
                    PumpUntil("the send to end", () => Get<Button>(form, "btnGuiXML").Enabled);
                    Assert.Contains("LỖI CẶP KHÓA KHÔNG KHỚP", closer.All);
                }
                Assert.Empty(Received());
            }
        }

        private Form1 LoggedInWithWorkbook()
        {
            var form = LoggedIn();
            OpenWorkbook(form, PatientWorkbook());
            // Clicking row 0's header selects the first patient.
            ClickRowHeader(form, 0);
            return form;
        }

        [Fact]
        public void SendingOneRowPushesThatPatientAndTurnsTheRowGreen()
        {
            using (var form = LoggedInWithWorkbook())
            {
                var row = Get<DataGridView>(form, "dataGridView_Excel").Rows[0];
                // The combos are moved to positions 4 and 2, yet the values expected below are the
                // ones the every-row test expects for this patient with untouched combos.
                Get<ComboBox>(form, "cbo_NguonChiTra").SelectedIndex = 4;
                Get<ComboBox>(form, "cboPhanLoaiSucKhoe").SelectedIndex = 2;
                using (new DialogCloser())
                {
                    Click(form, "btn_gui_thu_1_dong_Click");
                    // Sending has ended once the row has a colour and the button is enabled again.
                    PumpUntil("the row to be sent and coloured", () => !row.DefaultCellStyle.BackColor.IsEmpty && Get<Button>(form, "btn_gui_thu_1_dong").Enabled);
                }
                Assert.Equal(Color.LightGreen, row.DefaultCellStyle.BackColor);
                var kept = XDocument.Load(Assert.Single(Received()));
                Assert.Equal("Nguyễn Văn An", kept.Descendants("HO_TEN").Single().Value);
                Assert.Equal("2", kept.Descendants("NGUON_CHI_TRA").Single().Value);
                Assert.Equal("1", kept.Descendants("PHAN_LOAI_SK").Single().Value);
                // The workbook row gives two CHI_TIET_CLS entries.
                Assert.Equal(2, kept.Descendants("CHI_TIET_CLS").Count());
            }
        }

        [Fact]
        public void APushSignedWithAnotherKeyIsRefusedLoggedAndTheRowTurnsRed()
        {
            using (var form = LoggedInWithWorkbook())
            {
                // Another pair's private key with an empty public key box; the test expects the
                // refusal to be logged in LOG_LOI rather than stopped by the key pair check.
                Get<TextBoxBase>(form, "txtPrivateKey").Text = FormStartTests.NewKeyPair().Private;
                Get<TextBoxBase>(form, "txtPublicKey").Text = "";
                var row = Get<DataGridView>(form, "dataGridView_Excel").Rows[0];
                using (new DialogCloser())
                {
                    Click(form, "btn_gui_thu_1_dong_Click");
                    PumpUntil("the row to be sent and coloured", () => !row.DefaultCellStyle.BackColor.IsEmpty && Get<Button>(form, "btn_gui_thu_1_dong").Enabled);
                }
                Assert.Equal(Color.LightCoral, row.DefaultCellStyle.BackColor);
                Assert.Empty(Received());
                // The error log lies in LOG_LOI beside the program, named by the CCCD, an
                // underscore and today as yyyyMMdd.
                string log = Path.Combine(Application.StartupPath, "LOG_LOI", Cccd + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                Assert.Contains("Chữ ký số không hợp lệ", File.ReadAllText(log));
            }
        }

        [Fact]
        public void SendingEveryRowColoursEachRowAndSummarises()
        {
            using (var form = LoggedInWithWorkbook())
            {
                var rows = Get<DataGridView>(form, "dataGridView_Excel").Rows;
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_gui_tu_dong_Click");
                    // The whole batch may take up to 60000 ms.
                    PumpUntil("the summary of sending every row", () => closer.All.Contains("Kết quả tiến trình"), 60000);
                    // Of the workbook's two rows, the first is sent and the second fails.
                    Assert.Contains("Thành công: 1", closer.All);
                    Assert.Contains("Thất bại: 1", closer.All);
                }
                Assert.Equal(Color.LightGreen, rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightCoral, rows[1].DefaultCellStyle.BackColor);
                Assert.Single(Received());
            }
        }

        [Fact]
        public void SendingEveryRowSendsEachRowsOwnPaymentSourceKcbTypeAndHealthClass()
        {
            using (var form = LoggedIn())
            {
                // An extra row for a second patient with its own payment source, KCB type and
                // health class.
                OpenWorkbook(form, PatientWorkbook(new[] { "Trần Thị Bình", "079090005678", "20/05/1992", "", "", "2", "0907654321", "5 Hai Bà Trưng", "01", "79", "26743",
                                                           "3", "Khám sức khỏe định kỳ", "HS002", "3", "2", "5", "20261201", "2" }));
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_gui_tu_dong_Click");
                    PumpUntil("the summary of sending every row", () => closer.All.Contains("Kết quả tiến trình"), 60000);
                    Assert.Contains("Thành công: 2", closer.All);
                }
                // Kept files are keyed by patient name, so each name must appear once.
                var kept = Received().Select(XDocument.Load).ToDictionary(d => d.Descendants("HO_TEN").First().Value);
                // The first patient's values, the same as in the one-row test.
                Assert.Equal(new[] { "2", "1", "1" }, new[] { "NGUON_CHI_TRA", "MA_LOAI_KCB", "PHAN_LOAI_SK" }.Select(t => kept["Nguyễn Văn An"].Descendants(t).Single().Value));
                // The second patient's values differ from the first's, so each row's own values
                // were sent.
                Assert.Equal(new[] { "5", "2", "2" }, new[] { "NGUON_CHI_TRA", "MA_LOAI_KCB", "PHAN_LOAI_SK" }.Select(t => kept["Trần Thị Bình"].Descendants(t).Single().Value));
            }
        }

        [Fact]
        public void ASecondClickStopsSendingEveryRow()
        {
            using (var form = LoggedInWithWorkbook())
            {
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_gui_tu_dong_Click");
                    // A second click right after the first stops the batch; one row is processed
                    // before the stop takes hold.
                    Click(form, "btn_gui_tu_dong_Click");
                    PumpUntil("the summary of sending every row", () => closer.All.Contains("Kết quả tiến trình"), 60000);
                    Assert.Contains("Đã dừng tiến trình gửi tự động", closer.All);
                    Assert.Contains("Đã xử lý: 1 dòng", closer.All);
                }
                // The button caption returns to its idle text.
                Assert.Equal("Gửi tự động toàn bộ", Get<Button>(form, "btn_gui_tu_dong").Text);
            }
        }
    }
}
