/*
 * Holds one diagram row: its name, owner id, diagram id, version and raw definition bytes.
 */
using System;

namespace FIFTHMVC.Models
{
    public class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        /// <summary>
        /// Holds the array reference, so changes to the array after assignment are visible here.
        /// </summary>
        public byte[] definition { get; set; }
    }
}
