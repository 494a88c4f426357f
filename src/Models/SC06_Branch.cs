/*
 * Holds one branch with an optional parent branch, a sequence number, code, name, type and two
 * address lines.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC06_Branch
    {
        public int SC06_BranchId { get; set; }
        /// <summary>
        /// Nullable, so a branch with null here has no parent id; nothing prevents a branch naming
        /// itself or forming a cycle.
        /// </summary>
        public Nullable<int> SC06_ParentBranchId { get; set; }
        /// <summary>
        /// A nullable int, so sorting by it needs a rule for null values.
        /// </summary>
        public Nullable<int> SC06_BranchSeq { get; set; }
        public string SC06_BranchCode { get; set; }
        public string SC06_BranchName { get; set; }
        public string SC06_BranchType { get; set; }
        public string SC06_Address1 { get; set; }
        public string SC06_Address2 { get; set; }
        public Nullable<int> UpdUser { get; set; }
        public Nullable<System.DateTime> UpdDate { get; set; }
    }
}
