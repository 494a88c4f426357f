/*
 * Describes a report request as a report name, a local flag and two lists of name/value
 * parameters.
 */
using System.Collections.Generic;

namespace FIFTHMVC.Reports
{
    public class ReportData
    {
        /// <summary>
        /// Both lists start empty so callers can Add to them without a null check.
        /// </summary>
        public ReportData()
        {
            ReportParameters = new List<Parameter>();
            DataParameters = new List<Parameter>();
        }

        public bool IsLocal { get; set; }
        public string ReportName { get; set; }
        public List<Parameter> ReportParameters { get; set; }
        public List<Parameter> DataParameters { get; set; }
    }

    public class Parameter
    {
        public string ParameterName { get; set; }
        public string Value { get; set; }
    }
}
