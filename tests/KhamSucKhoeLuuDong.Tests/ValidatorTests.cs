/*
 * Tests ExcelValidatorService.ValidatePatientList and ReportExporter.ExportReportToTextFile.
 * Validator writes a one-entry occupation catalogue (code 01) to a new temp file and builds the
 * service from it, and Check validates the given patients as a list. The assertions show that row
 * indexes start at 1, that ErrorRowsCount counts rows and not errors, and how the text report
 * prints each error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace KhamSucKhoeLuuDong.Tests
{
    public class ValidatorTests
    {
        private static ExcelValidatorService Validator()
        {
            string path = Path.Combine(Path.GetTempPath(), "nn_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<DanhMuc><Item Code=\"01\" Name=\"Nông dân\" /></DanhMuc>");
            return new ExcelValidatorService(path);
        }

        private static ValidationResult Check(params KskPatientModel[] patients) => Validator().ValidatePatientList(new List<KskPatientModel>(patients));

        [Fact]
        public void BirthDateIsRequired()
        {
            var r = Check(new KskPatientModel { NgaySinh = "" });
            // Single shows that an empty birth date is the only error here; the empty SoCCCD and
            // MaNgheNghiep add none.
            Assert.Equal("NgaySinh", Assert.Single(r.Errors).FieldName);
        }

        [Theory]
        [InlineData("15031981", true)]
        [InlineData("19810315", true)]
        [InlineData("201809220730", true)]
        [InlineData("15/03/1981", true)]
        [InlineData("1981-03-15", true)]
        [InlineData("15-03-1981", false)]
        public void AcceptsTheListedDateFormatsOnly(string date, bool valid)
        {
            // Both yyyy-MM-dd and dd/MM/yyyy pass, but the dashed day-first form 15-03-1981 is
            // rejected.
            Assert.Equal(valid, Check(new KskPatientModel { NgaySinh = date }).IsValid);
        }

        [Fact]
        public void ReportsOccupationMissingFromCatalogueAndShortCccd()
        {
            // The first patient passes (catalogue code 01, 12-digit CCCD); the second has code 99,
            // which is not in the catalogue, and a 5-digit CCCD.
            var r = Check(new KskPatientModel { NgaySinh = "15031981", MaNgheNghiep = "01", SoCCCD = "001234567890" },
                          new KskPatientModel { NgaySinh = "15031981", MaNgheNghiep = "99", SoCCCD = "12345" });
            Assert.Equal(new[] { "MaNgheNghiep", "SoCCCD" }, r.Errors.ConvertAll(e => e.FieldName));
            // RowIndex 2 is the second patient, because rows are numbered from 1.
            Assert.All(r.Errors, e => Assert.Equal(2, e.RowIndex));
            // Two errors on one row count as one error row.
            Assert.Equal(1, r.ErrorRowsCount);
        }

        [Fact]
        public void ReportListsEachErrorOrCongratulates()
        {
            string path = Path.GetTempFileName();
            ReportExporter.ExportReportToTextFile(Check(new KskPatientModel { NgaySinh = "15031981" }), path);
            Assert.Contains("Toàn bộ dữ liệu hợp lệ", File.ReadAllText(path));

            var bad = Check(new KskPatientModel { NgaySinh = "x", SoCCCD = "1" });
            // The same temp file is written again, so the text read next holds only this report.
            ReportExporter.ExportReportToTextFile(bad, path);
            string text = File.ReadAllText(path);
            Assert.Contains("[Dòng 1] - Cột: NgaySinh", text);
            Assert.Contains("[Dòng 1] - Cột: SoCCCD", text);
            Assert.Contains("Số dòng bị lỗi       : 1", text);
        }
    }
}
