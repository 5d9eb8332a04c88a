/*
 * Helpers for the form read trimmed text from grid cells and DataTable rows, and record
 * empty-field validation errors. Small scope structs carry the current row, table, validation
 * state and patient identity by ref, so each helper can read or update the caller's running state.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq; // Dùng thư viện mạnh mẽ Newtonsoft.Json
using System.Security.Cryptography;



namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        private static readonly HttpClient httpClient = new HttpClient();
        private static byte[] IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
        private static byte[] key = new byte[0];

        private struct GridRowScope
        {
            public DataGridViewRow row;
        }

        private struct ValidationScope
        {
            public ValidationResult result;
            public int stt;
            public HashSet<int> errorRowIndices;
        }

        private struct TableScope
        {
            public DataTable dt;
        }

        private struct PatientScope
        {
            public string hoTenInfo;
            public string cccdInfo;
            public int rowIndex;
        }

        /// <summary>
        /// A null cell value becomes "" instead of null, and text is trimmed, so callers can
        /// compare against "" directly.
        /// </summary>
        private static string GetCellText(string colName, ref GridRowScope scope) => scope.row.Cells[colName]?.Value?.ToString()?.Trim() ?? "";

        /// <summary>
        /// Candidate names are tried in order, and the first column that exists and is not DBNull
        /// wins. For example, {"A","B"} with A absent and B = " x " gives "x".
        /// </summary>
        private static string GetRowValue(DataRow row, string[] colNames, ref TableScope scope)
        {
            foreach (var name in colNames)
            {
                if (scope.dt.Columns.Contains(name) && row[name] != DBNull.Value)
                    return row[name].ToString().Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// The error is numbered by scope.stt. The HashSet stores the grid row once, even when
        /// several fields on it are empty.
        /// </summary>
        private static void AddEmptyFieldError(string fieldName, string description, ref ValidationScope scope, ref PatientScope patient)
        {
            scope.result.Errors.Add(new ValidationError
            {
                RowIndex = scope.stt,
                FieldName = fieldName,
                InvalidValue = "(Trống)",
                ErrorMessage = $"Bệnh nhân '{patient.hoTenInfo}' (CCCD: {patient.cccdInfo}): {description} bị TRỐNG!"
            });
            scope.errorRowIndices.Add(patient.rowIndex);
        }
    }
}
