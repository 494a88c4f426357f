/*
 * Entity for a keyword mapping row. Create fills every scalar column and uses a new Guid string
 * for SysId. The virtual tblMETADataField navigation links the row to its data field, and isActive
 * is non-nullable while the date columns are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FIFTHMVC.Models
{
    public class tblMETAMapping
    {
        public string SysId { get; set; }
        public string NewsId { get; set; }
        public string DataFieldId { get; set; }
        public string Keyword { get; set; }
        public string CreatedQuoteSysId { get; set; }
        public Nullable<System.DateTime> CreatedDateTime { get; set; }
        public string LastModifiedQuoteSysId { get; set; }
        public Nullable<System.DateTime> LastModifiedDateTime { get; set; }
        public bool isActive { get; set; }
        public string MediaId { get; set; }
    
        public virtual tblMETADataField tblMETADataField { get; set; }
    }
}
