/*
 * Checks a list of patient rows against date-format, code-list and number-length rules, and
 * gathers every failure into a ValidationResult. The constructor reads the allowed MaNgheNghiep
 * codes from an XML file once. ValidatePatientList then checks each row against that set and
 * against the fixed date formats. A row can add several errors, but ErrorRowsCount counts each
 * failing row only once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace KhamSucKhoeLuuDong
{
    public class ExcelValidatorService
    {
        /// <summary>
        /// Set of allowed codes, compared ignoring case. It is filled once by the constructor and
        /// only read after that.
        /// </summary>
        private readonly HashSet<string> _danhMucNgheNghiep;

        public ExcelValidatorService(string pathDanhMucNgheNghiepXml)
        {
            _danhMucNgheNghiep = LoadDanhMucNgheNghiep(pathDanhMucNgheNghiepXml);
        }

        private HashSet<string> LoadDanhMucNgheNghiep(string xmlPath)
        {
            HashSet<string> danhMuc = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // A missing file gives an empty set, so every non-blank MaNgheNghiep will then fail
            // validation.
            if (!File.Exists(xmlPath)) return danhMuc;

            try
            {
                XDocument doc = XDocument.Load(xmlPath);
                var items = doc.Descendants("Item");
                foreach (var item in items)
                {
                    // Codes are taken from the Code attribute of any Item element and from the
                    // text of the three element names below, so one set accepts several XML
                    // layouts.
                    var codeAttr = item.Attribute("Code");
                    if (codeAttr != null && !string.IsNullOrWhiteSpace(codeAttr.Value))
                    {
                        danhMuc.Add(codeAttr.Value.Trim());
                    }
                }

                var ngheNghiepElements = doc.Descendants("MA_NGHE_NGHIEP")
                    .Concat(doc.Descendants("MaNgheNghiep"))
                    .Concat(doc.Descendants("MA"));
                foreach (var el in ngheNghiepElements)
                {
                    if (!string.IsNullOrWhiteSpace(el.Value))
                    {
                        danhMuc.Add(el.Value.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any load or parse failure is rethrown as a plain Exception that keeps only the
                // original message text.
                throw new Exception("Lỗi khi đọc file DanhMucNgheNghiep.xml: " + ex.Message);
            }

            return danhMuc;
        }

        /// <summary>
        /// Collects errors from every row rather than stopping at the first one.
        /// </summary>
        public ValidationResult ValidatePatientList(List<KskPatientModel> listPatients)
        {
            ValidationResult result = new ValidationResult { TotalRows = listPatients.Count };
            HashSet<int> errorRows = new HashSet<int>();

            for (int i = 0; i < listPatients.Count; i++)
            {
                // Row numbers are 1-based: the first list item is reported as row 1.
                int rowIndex = i + 1;
                var p = listPatients[i];

                // 1. Kiểm tra NgaySinh
                string errMsg;
                // NgaySinh is required, so a blank value is reported as an error. NgayCapCCCD and
                // NgayVao below are checked only when non-empty.
                if (!ValidateDateFormat(p.NgaySinh, out errMsg))
                {
                    result.Errors.Add(new ValidationError { RowIndex = rowIndex, FieldName = "NgaySinh", InvalidValue = p.NgaySinh, ErrorMessage = "Ngày sinh sai định dạng: " + errMsg });
                    errorRows.Add(rowIndex);
                }

                // 2. Kiểm tra NgayCapCCCD
                if (!string.IsNullOrEmpty(p.NgayCapCCCD) && !ValidateDateFormat(p.NgayCapCCCD, out errMsg))
                {
                    result.Errors.Add(new ValidationError { RowIndex = rowIndex, FieldName = "NgayCapCCCD", InvalidValue = p.NgayCapCCCD, ErrorMessage = "Ngày cấp CCCD sai định dạng ngày tháng" });
                    errorRows.Add(rowIndex);
                }

                // 3. Kiểm tra NgayVao
                if (!string.IsNullOrEmpty(p.NgayVao) && !ValidateDateFormat(p.NgayVao, out errMsg))
                {
                    result.Errors.Add(new ValidationError { RowIndex = rowIndex, FieldName = "NgayVao", InvalidValue = p.NgayVao, ErrorMessage = "Ngày vào khám sai định dạng ngày tháng" });
                    errorRows.Add(rowIndex);
                }

                // 4. Kiểm tra MaNgheNghiep
                if (!string.IsNullOrWhiteSpace(p.MaNgheNghiep))
                {
                    // Both the stored codes and the input are trimmed, so " ab1 " matches a stored
                    // "AB1".
                    if (!_danhMucNgheNghiep.Contains(p.MaNgheNghiep.Trim()))
                    {
                        result.Errors.Add(new ValidationError { RowIndex = rowIndex, FieldName = "MaNgheNghiep", InvalidValue = p.MaNgheNghiep, ErrorMessage = "Mã nghề nghiệp không tồn tại trong file XML (DanhMucNgheNghiep.xml)" });
                        errorRows.Add(rowIndex);
                    }
                }

                // 5. Kiểm tra SoCCCD
                if (!string.IsNullOrEmpty(p.SoCCCD) && (p.SoCCCD.Trim().Length != 12 || !p.SoCCCD.Trim().All(c => c >= '0' && c <= '9')))
                {
                    // Reached when a non-empty trimmed value is not exactly 12 characters of
                    // '0'–'9'. For example, "12345678901" (11 digits) fails, while " 012345678901
                    // " passes.
                    result.Errors.Add(new ValidationError { RowIndex = rowIndex, FieldName = "SoCCCD", InvalidValue = p.SoCCCD, ErrorMessage = "Số CCCD phải đủ 12 chữ số" });
                    errorRows.Add(rowIndex);
                }
            }

            // The set removes duplicates, so a row with three errors adds three entries to Errors
            // but only 1 to this count.
            result.ErrorRowsCount = errorRows.Count;
            return result;
        }

        /// <summary>
        /// Returns true if the input parses under any listed format. The parsed date itself is
        /// discarded.
        /// </summary>
        private bool ValidateDateFormat(string input, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrWhiteSpace(input))
            {
                error = "Dữ liệu trống";
                return false;
            }

            // Trimming is needed because DateTimeStyles.None rejects leading or trailing spaces.
            string trimmed = input.Trim();
            string[] formats = new string[]
            {
                "ddMMyyyy",      // 15031981
                "yyyyMMdd",      // 19810315
                "yyyyMMddHHmm",  // 201809220730
                "dd/MM/yyyy",    // 15/03/1981
                "yyyy-MM-dd"     // 1981-03-15
            };

            DateTime dt;
            // Any matching format is enough. For "19810315", ddMMyyyy fails on month 81, but
            // yyyyMMdd succeeds.
            if (!DateTime.TryParseExact(trimmed, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                error = "Định dạng ngày tháng không hợp lệ (ví dụ: 15031981, 19810315, 20260922)";
                return false;
            }

            return true;
        }
    }
}
