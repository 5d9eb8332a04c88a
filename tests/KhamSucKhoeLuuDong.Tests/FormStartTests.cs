using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ExcelDataReader;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Xunit;
using static KhamSucKhoeLuuDong.Tests.TestUi;

namespace KhamSucKhoeLuuDong.Tests
{
    public class FormStartTests
    {
        /// <summary>
        /// Makes a fresh 2048-bit RSA key pair with BouncyCastle and returns both halves as PEM
        /// text. Each call gives a new pair, so keys from two calls never belong together, which
        /// the mismatch tests rely on.
        /// </summary>
        internal static (string Private, string Public) NewKeyPair()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair pair = gen.GenerateKeyPair();
            // Writes one key object as PEM; the writer is flushed before the StringWriter is read
            // so no buffered text is left out.
            string Pem(object key)
            {
                var sw = new StringWriter();
                var w = new PemWriter(sw);
                w.WriteObject(key);
                w.Writer.Flush();
                return sw.ToString();
            }
            return (Pem(pair.Private), Pem(pair.Public));
        }

        [Fact]
        public void WindowHasNineTabsAndTheCataloguesFillTheCombos()
        {
            var startMessages = new List<string>();
            using (var form = ShowForm(startMessages))
            {
                var tabs = Get<TabControl>(form, "tabControlMain");
                // The tab pages must exist under exactly these names and in this order, nine in
                // all.
                Assert.Equal(new[] { "tabPage_Login", "tabPage_Inport_Excel", "tabXML1", "tabXML2_XML3", "tabXML4_XML5_XML6", "tabXML8_XML9", "tabXML10_XML11_XML12", "tabPage_API", "tabPage_Log" },
                             tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.Equal(2, Get<ComboBox>(form, "cbo_P_or_S").Items.Count);
                // None of the messages gathered while the form started may be the missing-file
                // message, so every catalogue file was found.
                Assert.DoesNotContain(startMessages, m => m.Contains("Không tìm thấy file"));
                foreach (string combo in new[] { "cboNoiCapCCCD", "cboNgheNghiep", "cbo_LoaiHinhKCB", "cbo_DoiTuongKham", "cbTinhCuTru", "cboMaLoaiKCB" })
                    Assert.NotEmpty(Get<ComboBox>(form, combo).Items);
                // The province combo holds every entry of dsTinhGoc, with none filtered out.
                Assert.Equal(Get<ComboBox>(form, "cbTinhCuTru").Items.Count, Get<List<KeyValuePair<string, string>>>(form, "dsTinhGoc").Count);
                var danToc = Get<ComboBox>(form, "cbo_DanToc");
                // Counts distinct display texts, so 54 different entries must show and any
                // duplicate is counted once.
                Assert.Equal(54, danToc.Items.Cast<object>().Select(danToc.GetItemText).Distinct().Count());
                var chuyen = Get<CheckBox>(form, "xml12_chkChuyenCSKCB").Bounds;
                // None of these four check boxes may overlap xml12_chkChuyenCSKCB on screen.
                Assert.DoesNotContain(new[] { "xml12_chkBinhThuong", "xml12_chkNguyCoLao", "xml12_chkVanDeSK", "xml12_chkHenKham" }, n => Get<CheckBox>(form, n).Bounds.IntersectsWith(chuyen));
                var loaiKcb = Get<ComboBox>(form, "cboMaLoaiKCB");
                Assert.Equal("1 - Khám bệnh", loaiKcb.GetItemText(loaiKcb.Items[0]));

                // Choosing a province puts its code into the code box, which loads its wards.
                var tinh = Get<ComboBox>(form, "cbTinhCuTru");
                // Picks the province by its key rather than by position, so the test does not
                // depend on the catalogue's order.
                tinh.SelectedItem = tinh.Items.Cast<KeyValuePair<string, string>>().First(k => k.Key == "79");
                Assert.Equal("79", Get<TextBox>(form, "txtMaTinhCuTru").Text);
                // Two wards for province 79 in the test catalogue.
                Assert.Equal(2, Get<ComboBox>(form, "cboXaCuTru").Items.Count);
                // Clearing the selection with index -1 must also empty the code box.
                tinh.SelectedIndex = -1;
                Assert.Equal("", Get<TextBox>(form, "txtMaTinhCuTru").Text);
            }
        }

        [Fact]
        public void TaoXml2ReadsTheTypedAdmissionDateAsDayMonthYear()
        {
            using (var form = ShowForm())
            {
                // Fills only what the XML2 button reads: object code, payment source, KCB type,
                // sender id and the admission date typed as dd/MM/yyyy.
                Get<TextBox>(form, "txtMaDoiTuong").Text = "3";
                Get<ComboBox>(form, "cbo_NguonChiTra").SelectedItem = "9 - Chưa xác định";
                Get<ComboBox>(form, "cboMaLoaiKCB").SelectedIndex = 0;
                Get<TextBox>(form, "txtSenderId").Text = "79001";
                Get<MaskedTextBox>(form, "maskedNgayVao").Text = "15/03/2024";
                Click(form, "btn_tao_xml2_Click");
                var xml2 = XDocument.Parse(Get<RichTextBox>(form, "richTextBox_XML2").Text).Root;
                // 15/03/2024 read as day, month, year and written as yyyyMMddHHmm gives
                // 202403150000; read month first it could not parse, since there is no month 15.
                Assert.Equal("202403150000", xml2.Descendants("NGAY_VAO").Single().Value);
                // The payment source item reaches XML2 as its leading code only.
                Assert.Equal("9", xml2.Descendants("NGUON_CHI_TRA").Single().Value);
            }
        }

        [Fact]
        public void ComboValueIsTheKeyOrTheOneBasedPosition()
        {
            using (var form = new Form1())
            {
                var cbo = new ComboBox();
                cbo.Items.AddRange(new object[] { "Nam", "Nữ" });
                // No selection gives an empty string.
                Assert.Equal("", Call(form, "GetComboValue", cbo));
                cbo.SelectedIndex = 1;
                // A plain string item gives its one-based position, so index 1 gives "2".
                Assert.Equal("2", Call(form, "GetComboValue", cbo));
                cbo.Items.Add(new KeyValuePair<string, string>("07", "07 - X"));
                cbo.SelectedIndex = 2;
                // A KeyValuePair item gives its key, keeping the leading zero of "07".
                Assert.Equal("07", Call(form, "GetComboValue", cbo));
                cbo.Items.Add("9 - Chưa xác định");
                cbo.SelectedIndex = 3;
                // An item written as a code, a dash and a text gives its leading code "9", not its
                // position 4.
                Assert.Equal("9", Call(form, "GetComboValue", cbo));
            }
        }

        /// <summary>
        /// The type is read from the birth date in mtxtNgaySinh: 10 years old gives Child, 30 gives
        /// Adult, and -1 leaves the box empty, which also gives Adult.
        /// </summary>
        [Theory]
        [InlineData(10, "Child")]
        [InlineData(30, "Adult")]
        [InlineData(-1, "Adult")]
        public void PatientTypeFollowsTheBirthDate(int yearsOld, string expected)
        {
            using (var form = new Form1())
            {
                // The birth date is exactly yearsOld years before today, written dd/MM/yyyy as the
                // mask takes it.
                Get<MaskedTextBox>(form, "mtxtNgaySinh").Text = yearsOld < 0 ? "" : DateTime.Today.AddYears(-yearsOld).ToString("dd/MM/yyyy");
                Assert.Equal(expected, Call(form, "DeterminePatientTypeFromData"));
            }
        }

        [Fact]
        public void MinifiersWriteCompactUtf8Base64AndRejectBadText()
        {
            using (var form = new Form1())
            {
                // The indented JSON must come back with no whitespace between tokens, and the
                // non-ASCII text must survive the UTF-8 round trip.
                string json = Encoding.UTF8.GetString(Convert.FromBase64String((string)Call(form, "ConvertJsonToBase64", "{\r\n  \"a\": \"Hà\",\r\n  \"b\": [1, 2]\r\n}")));
                Assert.Equal("{\"a\":\"Hà\",\"b\":[1,2]}", json);

                byte[] xmlBytes = Convert.FromBase64String((string)Call(form, "MinifyXmlToBase64", XmlHelper.TaoXML3(new KskPatientModel { Mach = "80" })));
                string xml = Encoding.UTF8.GetString(xmlBytes);
                // A first byte of 0xEF would start a UTF-8 byte order mark, so the Base64 must
                // hold no BOM.
                Assert.NotEqual(0xEF, xmlBytes[0]);
                Assert.DoesNotContain("\n", xml);
                // Newlines are gone, and empty elements stay as an open and close tag pair rather
                // than a self-closing tag.
                Assert.Contains("<MACH>80</MACH><DGDHST_MACH></DGDHST_MACH>", xml);

                // An unclosed element and an unclosed JSON object must both throw instead of
                // returning text.
                Assert.ThrowsAny<Exception>(() => Call(form, "MinifyXmlToBase64", "<a>"));
                Assert.ThrowsAny<Exception>(() => Call(form, "ConvertJsonToBase64", "{"));
            }
        }

        [Fact]
        public void SignaturesVerifyOnlyWithTheMatchingPublicKey()
        {
            using (var form = new Form1())
            {
                var keys = NewKeyPair();
                var other = NewKeyPair();
                // Signing uses the private PEM; verification must pass only with the same pair's
                // public key and the same text, and fail for another key or another text.
                string sig = (string)Call(form, "SignRsaSha256", "dữ liệu", keys.Private);
                Assert.True((bool)Call(form, "VerifyRsaSha256", "dữ liệu", sig, keys.Public));
                Assert.False((bool)Call(form, "VerifyRsaSha256", "dữ liệu", sig, other.Public));
                Assert.False((bool)Call(form, "VerifyRsaSha256", "khác", sig, keys.Public));
            }
        }

        [Fact]
        public void PushSignatureCoversTheHeaderAndTheDataChecksum()
        {
            using (var form = new Form1())
            {
                var keys = NewKeyPair();
                // Passes eight header values, then the Base64 data, then the private key.
                string sig = (string)Call(form, "GenerateBYTChecksumSignatureFromPostmanSpec",
                    "1.0.6", "S1", "TTYQG", "sync_checkup", "101", "xml/base64", "1700000000000", "M1", "PGE+PC9hPg==", keys.Private);
                // The checksum is the lowercase hex SHA-256 of the Base64 text's UTF-8 bytes, not
                // of the decoded data.
                string checksum;
                using (var sha = System.Security.Cryptography.SHA256.Create())
                    checksum = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes("PGE+PC9hPg==")).Select(b => b.ToString("x2")));
                // The eight header values and the checksum joined by '|'; the signature verifying
                // against this text shows both the header and the data checksum were signed.
                string signed = "1.0.6|S1|TTYQG|sync_checkup|101|xml/base64|1700000000000|M1|" + checksum;
                Assert.True((bool)Call(form, "VerifyRsaSha256", signed, sig, keys.Public));
            }
        }

        [Fact]
        public void FullXmlJoinsTheNonEmptySectionsInNumberOrder()
        {
            using (var form = new Form1())
            {
                var full = Get<RichTextBox>(form, "richTextBox_XMLFull");
                // With every section box empty, the full XML stays empty.
                Click(form, "btn_tao_xml_full_Click");
                Assert.Equal("", full.Text);

                var m = new KskPatientModel { HoTen = "Nguyễn Văn A", Mach = "80" };
                // XML3 is filled before XML1, yet XML1 must come first in the output, so order
                // follows the section number; the empty XML2 is left out.
                Get<RichTextBox>(form, "richTextBox_XML3").Text = XmlHelper.TaoXML3(m);
                Get<RichTextBox>(form, "richTextBox_XML1").Text = XmlHelper.TaoXML1(m);
                Click(form, "btn_tao_xml_full_Click");
                var files = XDocument.Parse(full.Text).Root.Elements("FILEHOSO").ToList();
                Assert.Equal(new[] { "XML1", "XML3" }, files.Select(f => f.Element("LOAIHOSO").Value));
                // Each section is nested as XML elements inside NOIDUNGFILE, so its fields can be
                // read directly.
                Assert.Equal("Nguyễn Văn A", files[0].Element("NOIDUNGFILE").Element("THONG_TIN_HANH_CHINH").Element("HO_TEN").Value);

                // A section that is not well-formed must raise the error dialog and leave the full
                // box empty rather than partly filled.
                Get<RichTextBox>(form, "richTextBox_XML2").Text = "<broken>";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_tao_xml_full_Click");
                    Assert.Contains("Lỗi khi tạo XML", closer.All);
                }
                Assert.Equal("", full.Text);
            }
        }

        [Fact]
        public void ChoosingAnXmlFileLoadsItsTextForSending()
        {
            // A unique name in the temp folder, so no other run shares the file.
            string path = Path.Combine(Path.GetTempPath(), "hoso_" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, "{\"HOSO\": [1, 2]}");
            // DialogCloser answers the file dialog with this path.
            using (var form = ShowForm())
            using (new DialogCloser { FileToChoose = path })
            {
                Click(form, "btnSelectXmlFile_Click");
                // The file's text is loaded unchanged, whitespace and all.
                Assert.Equal("{\"HOSO\": [1, 2]}", Get<RichTextBox>(form, "richTextBox_XMLFull").Text);
            }
        }

        [Fact]
        public void WorkbookSheetsBecomeTablesWithHeaderNamesAndTransformedCells()
        {
            // Two sheets: DS with a header and one row, XML3 with a header and two rows.
            string path = WriteWorkbook(("DS", new[] { new[] { "HoTen", "SoCCCD" }, new[] { "An", "001" } }),
                                        ("XML3", new[] { new[] { "CCCD", "MACH" }, new[] { "001", "80" }, new[] { "002", "90" } }));
            using (var stream = File.OpenRead(path))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                // UseHeaderRow turns each sheet's first row into column names, and TransformValue
                // rewrites every data cell as its column index, a colon and its value.
                DataSet ds = reader.AsDataSet(new ExcelDataSetConfiguration
                {
                    ConfigureDataTable = _ => new ExcelDataTableConfiguration
                    {
                        UseHeaderRow = true,
                        TransformValue = (r, column, value) => column + ":" + value
                    }
                });
                // Tables keep the sheet names and order.
                Assert.Equal(new[] { "DS", "XML3" }, ds.Tables.Cast<DataTable>().Select(t => t.TableName));
                Assert.Equal("SoCCCD", ds.Tables["DS"].Columns[1].ColumnName);
                // The header row is not counted, so DS has one data row.
                Assert.Single(ds.Tables["DS"].Rows);
                // Second data row of XML3, column MACH at index 1, value 90: 1, a colon and 90
                // give "1:90".
                Assert.Equal("1:90", ds.Tables["XML3"].Rows[1]["MACH"]);
            }
        }
    }
}
