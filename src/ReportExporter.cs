/*
 * Turns a ValidationResult into a plain-text report and writes it to disk. The report has a header
 * with the check time and row counts, then either a success line or one block per error.
 */
using System;
using System.IO;
using System.Text;

namespace KhamSucKhoeLuuDong
{
    public static class ReportExporter
    {
        /// <summary>
        /// Overwrites any file already at outputPath and returns the same path unchanged, so the
        /// caller can open or show it.
        /// </summary>
        public static string ExportReportToTextFile(ValidationResult result, string outputPath)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("==================================================================");
            sb.AppendLine("               BÁO CÁO KIỂM TRA DỮ LIỆU ĐẦU VÀO EXCEL             ");
            sb.AppendLine($"Thời gian kiểm tra: {DateTime.Now:dd/MM/yyyy HH:mm:ss}");
            sb.AppendLine($"Tổng số dòng kiểm tra: {result.TotalRows}");
            sb.AppendLine($"Số dòng bị lỗi       : {result.ErrorRowsCount}");
            sb.AppendLine("==================================================================");
            sb.AppendLine();

            // IsValid depends only on Errors being empty, so ErrorRowsCount appears in the header
            // but does not choose this branch.
            if (result.IsValid)
            {
                sb.AppendLine(">>> CHÚC MỪNG: Toàn bộ dữ liệu hợp lệ! Bạn có thể xuất file XML.");
            }
            else
            {
                sb.AppendLine("CHI TIẾT CÁC DÒNG LỖI:");
                sb.AppendLine("------------------------------------------------------------------");

                foreach (var err in result.Errors)
                {
                    sb.AppendLine($"[Dòng {err.RowIndex}] - Cột: {err.FieldName}");
                    sb.AppendLine($"   + Giá trị hiện tại: \"{err.InvalidValue}\"");
                    sb.AppendLine($"   + Chi tiết lỗi    : {err.ErrorMessage}");
                    sb.AppendLine("------------------------------------------------------------------");
                }
            }

            // Encoding.UTF8 keeps the Vietnamese diacritics intact and writes a byte-order mark.
            File.WriteAllText(outputPath, sb.ToString(), Encoding.UTF8);
            return outputPath;
        }
    }
}
