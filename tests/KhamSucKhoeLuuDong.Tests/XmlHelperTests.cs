/*
 * Tests XmlHelper's string builders by parsing their output with XDocument and reading elements by
 * tag, and checks the header that FormatXmlDocument writes. Each model sets only the fields under
 * test, which shows how unset fields come out.
 */
using System.Xml.Linq;
using Xunit;

namespace KhamSucKhoeLuuDong.Tests
{
    public class XmlHelperTests
    {
        [Theory]
        [InlineData("20260115", "202601150000")]
        [InlineData("202601150730", "202601150730")]
        [InlineData(null, "")]
        public void NgayVaoGetsZeroTimeOnlyAtEightCharacters(string ngayVao, string expected)
        {
            var xml = XDocument.Parse(XmlHelper.TaoXML2(new KskPatientModel { NgayVao = ngayVao }));
            // An 8-character date gets 0000 appended, a 12-character one is kept, and null still
            // writes an empty NGAY_VAO element.
            Assert.Equal(expected, xml.Root.Element("NGAY_VAO").Value);
        }

        [Fact]
        public void Xml1WritesTheGuardiansAndTheCompanionsOwnIds()
        {
            // The guardian's and the companion's ids go into separate tags.
            var root = XDocument.Parse(XmlHelper.TaoXML1(new KskPatientModel { SoCCCDNgh = "001", SoCCCDNguoiDiCung = "002" })).Root;
            Assert.Equal("001", root.Element("SO_CCCD_NGH").Value);
            Assert.Equal("002", root.Element("SO_CCCD_NGUOI_DI_CUNG").Value);
        }

        [Fact]
        public void Xml12TakesThreeTagsFromGhiRoVanDe()
        {
            // GhiRoVanDe fills three tags, while VanDeSucKhoe keeps its own.
            var root = XDocument.Parse(XmlHelper.TaoXML12(new KskPatientModel { GhiRoVanDe = "Viêm họng", VanDeSucKhoe = "khác" })).Root;
            Assert.Equal("Viêm họng", root.Element("GHI_RO_VAN_DE_SUC_KHOE").Value);
            Assert.Equal("Viêm họng", root.Element("CAC_VAN_DE_SUC_KHOE").Value);
            Assert.Equal("Viêm họng", root.Element("CAC_BENH_TAT_NEU_CO").Value);
            Assert.Equal("khác", root.Element("VAN_DE_SUC_KHOE").Value);
        }

        [Fact]
        public void Xml11WrapsItemsInTwoLevelsAlsoWhenEmpty()
        {
            var empty = XDocument.Parse(XmlHelper.TaoXML11(new KskPatientModel())).Root;
            Assert.Equal("KHAM_CAN_LAM_SANG", empty.Name.LocalName);
            // An empty item list still writes the DANH_SACH_CLS wrapper, with no children.
            Assert.Empty(empty.Element("DANH_SACH_CLS").Elements());

            var m = new KskPatientModel();
            m.DanhSachXml11.Add(new KskPatientModel.Xml11ItemModel { MaChiSo = "HGB", GiaTri = "140" });
            var items = XDocument.Parse(XmlHelper.TaoXML11(m)).Root.Element("DANH_SACH_CLS").Elements("CHI_TIET_CLS");
            var item = Assert.Single(items);
            Assert.Equal("HGB", item.Element("MA_CHI_SO").Value);
            // An unset MO_TA is written as an empty element, not left out.
            Assert.Equal("", item.Element("MO_TA").Value);
        }

        [Fact]
        public void FormatXmlDocumentDeclaresUtf8WithoutByteOrderMark()
        {
            string text = XmlHelper.FormatXmlDocument(new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XElement("A")));
            // The text begins with the declaration, with no byte order mark first, and keeps the
            // lowercase utf-8.
            Assert.NotEqual('\uFEFF', text[0]);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"", text);
        }
    }
}
