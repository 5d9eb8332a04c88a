/*
 * Drives Form1 through a generated two-patient workbook. FormWithWorkbook shows the form and opens
 * PatientWorkbook through the open-Excel handler, answering its file dialog. The tests then read
 * private controls and the in-memory DataSet _dsExcelFullRAM by reflection. They check the sheet
 * list, the error report, date fixing, the form fill on a row-header click, ward filtering, and
 * the XML1, XML9 and XML11 builders. The first patient's Cccd links the DanhSach row to its rows
 * in the XML3, XML9 and XML11 sheets. The second patient has a bad birth date.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static KhamSucKhoeLuuDong.Tests.TestUi;

namespace KhamSucKhoeLuuDong.Tests
{
    public class WorkbookTests
    {
        private static Form1 FormWithWorkbook()
        {
            var form = ShowForm();
            OpenWorkbook(form, PatientWorkbook());
            return form;
        }

        [Fact]
        public void OpeningAWorkbookListsItsSheetsAndShowsTheFirst()
        {
            using (var form = FormWithWorkbook())
            {
                // The combo lists the sheets in workbook order.
                Assert.Equal(new[] { "DanhSach", "XML3", "XML9", "XML11" }, Get<ComboBox>(form, "cbo_Sheets").Items.Cast<string>());
                var grid = Get<DataGridView>(form, "dataGridView_Excel");
                Assert.Equal("Nguyễn Văn An", grid.Rows[0].Cells["HoTen"].Value);

                Get<ComboBox>(form, "cbo_Sheets").SelectedIndex = 3;
                // Index 3 switches the grid to XML11, which has three data rows; the grid's
                // new-row placeholder is not counted.
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }

        [Fact]
        public void CheckingWritesAReportAndSelectsTheFirstValidRow()
        {
            using (var form = FormWithWorkbook())
            {
                string dir = Path.Combine(Application.StartupPath, "BaoCaoLoi");
                // Reports from earlier runs may already be in BaoCaoLoi, so the count is taken
                // before the check.
                int before = Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
                // No answers the data-warning prompt the check raises.
                using (var closer = new DialogCloser(DialogResult.No))
                {
                    Click(form, "btnKiemTra_Click");
                    Assert.Contains("Cảnh báo dữ liệu", closer.All);
                }
                string report = Directory.GetFiles(dir).OrderBy(File.GetLastWriteTime).Last();
                Assert.Equal(before + 1, Directory.GetFiles(dir).Length);
                // Row 2 is the second patient, whose birth date is 1990-13-45.
                Assert.Contains("[Dòng 2] - Cột: NgaySinh", File.ReadAllText(report));
                // The current cell moves to row 0, the first patient, because that is the first
                // row that passes.
                Assert.Equal(0, Get<DataGridView>(form, "dataGridView_Excel").CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void FixingADateColumnNormalisesItInTheGridAndInMemory()
        {
            using (var form = FormWithWorkbook())
            {
                var grid = Get<DataGridView>(form, "dataGridView_Excel");
                // A descending sort by name puts the first patient in grid row 1, while the
                // in-memory table keeps workbook order.
                grid.Sort(grid.Columns["HoTen"], System.ComponentModel.ListSortDirection.Descending);
                Get<ComboBox>(form, "cbo_nhom_sua").SelectedItem = "NgaySinh";
                using (new DialogCloser())
                    Click(form, "btn_fix_Click");
                // 15/03/1990 is rewritten as 15031990 in the sorted grid row.
                Assert.Equal("15031990", grid.Rows[1].Cells["NgaySinh"].Value?.ToString());
                var ram = Get<System.Data.DataSet>(form, "_dsExcelFullRAM");
                Assert.Equal("Nguyễn Văn An", ram.Tables["DanhSach"].Rows[0]["HoTen"].ToString());
                // The in-memory row of the same patient gets the same value, although its index
                // differs from the grid row.
                Assert.Equal("15031990", ram.Tables["DanhSach"].Rows[0]["NgaySinh"].ToString());
            }
        }

        [Fact]
        public void ARowHeaderClickFillsTheFormAndItsXml3()
        {
            using (var form = FormWithWorkbook())
            {
                // The workbook has no XML7 sheet, so one is added straight to the in-memory set,
                // keyed by the first patient's Cccd.
                var xml7 = Get<System.Data.DataSet>(form, "_dsExcelFullRAM").Tables.Add("XML7");
                foreach (string column in new[] { "SoCCCD", "BENH_TAI_MUI_HONG", "BENH_RANG_HAM_MAT" }) xml7.Columns.Add(column);
                xml7.Rows.Add(Cccd, "Viêm mũi", "Sâu răng");
                ClickRowHeader(form, 0);
                Assert.Equal("Viêm mũi", Get<TextBox>(form, "txtBENH_KHAC_TAI_MUI_HONG").Text);
                Assert.Equal("Sâu răng", Get<TextBox>(form, "txtBENH_KHAC_RANG_HAM_MAT").Text);
                Assert.Equal("Nguyễn Văn An", Get<TextBox>(form, "txtHoTen").Text);
                Assert.Equal(Cccd, Get<TextBox>(form, "txtSO_CCCD").Text);
                Assert.Equal("15/03/1990", Get<MaskedTextBox>(form, "mtxtNgaySinh").Text);
                Assert.Equal("79", Get<TextBox>(form, "txtMaTinhCuTru").Text);
                // MACH comes from the XML3 row with the same Cccd.
                Assert.Equal("78", Get<TextBox>(form, "txtMACH").Text);

                // The form fill of sending every row: an empty health class clears the combo.
                var grid = Get<DataGridView>(form, "dataGridView_Excel");
                grid.Rows[1].Cells["PhanLoaiSucKhoe"].Value = "";
                Call(form, "HienThiThongTinLenForm", grid.Rows[0]);
                Call(form, "HienThiThongTinLenForm", grid.Rows[1]);
                // After row 0 (class 1), row 1 with an empty class leaves the combo with no
                // selection, so a previous row's class does not carry over.
                Assert.Equal(-1, Get<ComboBox>(form, "cboPhanLoaiSucKhoe").SelectedIndex);
            }
        }

        [Fact]
        public void ATypedAndChosenWardAndTheRowsPhoneGoIntoXml1()
        {
            using (var form = FormWithWorkbook())
            {
                ClickRowHeader(form, 0);
                var tinh = Get<ComboBox>(form, "cbTinhCuTru");
                tinh.SelectedItem = tinh.Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().First(k => k.Key == "79");
                var xa = Get<ComboBox>(form, "cboXaCuTru");
                // The lowercase "bến" still matches Bến Thành, so the filter ignores case; only
                // one ward of province 79 is left.
                TypeWard(form, "bến");
                Assert.Equal(new[] { "26743 - Phường Bến Thành" }, xa.Items.Cast<object>().Select(xa.GetItemText));
                xa.SelectedIndex = 0;
                Assert.Equal("26743", Get<TextBox>(form, "txtMaXaCuTru").Text);
                TypeWard(form, "");
                // Emptying the text brings back both wards of the province.
                Assert.Equal(2, xa.Items.Count);
                using (new DialogCloser())
                    Click(form, "btn_tao_xml1_Click");
                var xml1 = XDocument.Parse(Get<RichTextBox>(form, "richTextBox_XML1").Text).Root;
                // XML1 takes the ward chosen in the combo (26743), not the row's own 26734, and it
                // takes the phone from the row.
                Assert.Equal("26743", xml1.Element("MAXA_CU_TRU").Value);
                Assert.Equal("0901234567", xml1.Element("DIEN_THOAI").Value);
            }
        }

        [Fact]
        public void TaoXml9WritesTheFamilyHistoryOfTheXml9Sheet()
        {
            using (var form = FormWithWorkbook())
            {
                ClickRowHeader(form, 0);
                Assert.Equal("Mẹ tăng huyết áp", Get<TextBox>(form, "txtXML9_TSGD_MAC_BENH").Text);
                Click(form, "btn_tao_xml9_Click");
                var xml9 = XDocument.Parse(Get<RichTextBox>(form, "richTextBox_XML9").Text);
                Assert.Equal("Mẹ tăng huyết áp", xml9.Descendants("TSGD_MAC_BENH").Single().Value);
                Assert.Equal("I10", xml9.Descendants("TSGD_MA_BENH").Single().Value);
            }
        }

        [Fact]
        public void TaoXml11ShowsThePatientsRowsOfTheXml11Sheet()
        {
            using (var form = FormWithWorkbook())
            {
                ClickRowHeader(form, 0);
                Click(form, "btn_tao_xml11_Click");
                var items = XDocument.Parse(Get<RichTextBox>(form, "richTextBox_XML11").Text).Root.Element("DANH_SACH_CLS").Elements("CHI_TIET_CLS");
                // Only the first patient's XML11 rows appear, in sheet order; the other Cccd's HGB
                // row is left out.
                Assert.Equal(new[] { "HGB", "WBC" }, items.Select(i => i.Element("MA_CHI_SO").Value));
                // The value is 140, from the first patient's row, not the other patient's 120.
                Assert.Equal("140", items.First().Element("GIA_TRI").Value);
            }
        }
    }
}
