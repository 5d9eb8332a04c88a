using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using HisSqlServer;
using Xunit;
using static KhamSucKhoeLuuDong.Tests.TestUi;

namespace KhamSucKhoeLuuDong.Tests
{
    /// <summary>"Nạp bệnh nhân" against the HIS SQL Server stand-in, reached through connect.sys.</summary>
    public class HisTests : IDisposable
    {
        private readonly TdsServer _server;
        private readonly int _port = FreePort();

        public HisTests()
        {
            // The data file is taken from beside the test program.
            _server = new TdsServer(_port, Path.Combine(Application.StartupPath, "his-data.json"));
            _server.Start();
            // connect.sys is written with a relative path, so into the current directory; A1 holds
            // the server as "host,port", A2 the user, A3 the password and A4 the database, and the
            // first test checks that A1 reaches txt_server_his.
            File.WriteAllLines("connect.sys", new[]
            {
                "[DB1]", "A1=" + Encrypt("127.0.0.1," + _port), "A2=" + Encrypt("ksk"), "A3=" + Encrypt("mat-khau"), "A4=" + Encrypt("HIS"),
            });
        }

        public void Dispose()
        {
            File.Delete("connect.sys");
            _server.Stop();
        }

        /// <summary>A connect.sys value as GiaiMa reads it: Base64 of DES-CBC with the program's key and IV.</summary>
        private static string Encrypt(string value)
        {
            // DES takes an 8-byte key, so only the first 8 UTF-8 bytes of the joined text are
            // used.
            byte[] key = Encoding.UTF8.GetBytes(("KEY_PLACEHOLDER" + "PAD_PLACEHOLDER").Substring(0, 8));
            // The IV is read by reflection from Form1's non-public static field IV, so encryption
            // here always uses the value the form holds.
            byte[] iv = (byte[])typeof(Form1).GetField("IV", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            using (var des = new DESCryptoServiceProvider())
            using (var encryptor = des.CreateEncryptor(key, iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                // DES with the provider's default CBC mode and PKCS7 padding, then Base64.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        [Fact]
        public void LoadingAPatientFillsTheFormFromTheHisDatabase()
        {
            using (var form = ShowForm())
            {
                // The server box shows the decrypted A1 value, so connect.sys was read when the
                // form started.
                Assert.Equal("127.0.0.1," + _port, Get<TextBox>(form, "txt_server_his").Text);
                Get<TextBox>(form, "txt_ma_kcb").Text = "KCB0001";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_nap_bn_Click");
                    // A successful load shows no dialog at all.
                    Assert.Empty(closer.Texts);
                }
                Assert.Equal("Phạm Minh Đức", Get<TextBox>(form, "txtHoTen").Text);
                // Dates from the database are shown as dd/MM/yyyy.
                Assert.Equal("20/07/1985", Get<MaskedTextBox>(form, "mtxtNgaySinh").Text);
                Assert.Equal("079085001122", Get<TextBox>(form, "txtSO_CCCD").Text);
                Assert.Equal("79", Get<TextBox>(form, "txtMaTinhCuTru").Text);
                Assert.Equal("26734", Get<TextBox>(form, "txtMaXaCuTru").Text);
                Assert.Equal("45 Nguyễn Huệ", Get<TextBox>(form, "txtDiaChi").Text);
                Assert.Equal("Khám bệnh", Get<TextBox>(form, "txtLY_DO_VV").Text);
                Assert.Equal("01/12/2026", Get<MaskedTextBox>(form, "maskedNgayVao").Text);
                Assert.Equal("10/04/2021", Get<MaskedTextBox>(form, "mtxtNgayCap").Text);
                // Province 79 gives two wards; typing ward code 26743 narrows the list to its
                // single match.
                Assert.Equal(2, Get<ComboBox>(form, "cboXaCuTru").Items.Count);
                TypeWard(form, "26743");
                Assert.Single(Get<ComboBox>(form, "cboXaCuTru").Items);
                // Loading a patient enables sending.
                Assert.True(Get<Button>(form, "btnGuiXML").Enabled);

                using (new DialogCloser())
                    Click(form, "btn_tao_xml1_Click");
                var xml1 = XDocument.Parse(Get<RichTextBox>(form, "richTextBox_XML1").Text).Root;
                // The issue date shown as 10/04/2021 is written to XML1 as yyyyMMdd, 20210410, and
                // the phone number, not checked on the form, still comes from the database record.
                Assert.Equal("20210410", xml1.Element("NGAYCAP_CCCD").Value);
                Assert.Equal("0912345678", xml1.Element("DIEN_THOAI").Value);
            }
        }

        [Fact]
        public void AnUnknownCodeClearsTheFormAndAnEmptyCodeWarns()
        {
            using (var form = ShowForm())
            {
                // A leftover name shows that the form is cleared, not left as it was.
                Get<TextBox>(form, "txtHoTen").Text = "Người cũ";
                Get<TextBox>(form, "txt_ma_kcb").Text = "KHONG_CO";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_nap_bn_Click");
                    Assert.Contains("Không tìm thấy bệnh nhân có Mã KCB: KHONG_CO", closer.All);
                }
                Assert.Equal("", Get<TextBox>(form, "txtHoTen").Text);
                // With no patient loaded, sending is disabled again.
                Assert.False(Get<Button>(form, "btnGuiXML").Enabled);

                Get<TextBox>(form, "txt_ma_kcb").Text = "";
                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_nap_bn_Click");
                    // An empty code gives this warning instead of the not-found message.
                    Assert.Contains("Vui lòng nhập Mã KCB", closer.All);
                }
            }
        }
    }
}
