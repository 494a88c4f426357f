/*
 * Holds one script body with its ids and date.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SCRIPT
    {
        public string SC_ID { get; set; }
        public string USR_ID { get; set; }
        public string SC_BODY { get; set; }
        public decimal TM_ID { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime SC_DATE { get; set; }
    }
}
