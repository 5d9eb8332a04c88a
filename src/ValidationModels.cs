/*
 * Holds an input check's outcome: one ValidationError per failed field, collected in a
 * ValidationResult with row totals.
 */
using System.Collections.Generic;

namespace KhamSucKhoeLuuDong
{
    public class ValidationError
    {
        public int RowIndex { get; set; }
        public string FieldName { get; set; }
        public string InvalidValue { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class ValidationResult
    {
        /// <summary>
        /// Computed rather than stored: adding any error makes it false.
        /// </summary>
        public bool IsValid => Errors.Count == 0;
        public List<ValidationError> Errors { get; set; } = new List<ValidationError>();
        public int TotalRows { get; set; }
        public int ErrorRowsCount { get; set; }
    }
}
