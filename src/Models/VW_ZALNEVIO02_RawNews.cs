/*
 * Flat row for one raw news item. Category, subcategory, type and policy each come as an ID plus a
 * title, and each person comes as a nullable int ID beside a name.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO02_RawNews
    {
        /// <summary>
        /// Same fields as VW_ZALNEVIO01_PublishNews plus MoreTypeID, the two place names and the
        /// policy; the types aren't related, so a change to one isn't carried to the other.
        /// </summary>
        public string NewsID { get; set; }
        public string NewsTitle { get; set; }
        public string NewDesc { get; set; }
        public Nullable<System.DateTime> NewsDate { get; set; }
        public string CategoryID { get; set; }
        public string CategoryTitle { get; set; }
        public string CategorySubID { get; set; }
        public string CategorySubTitle { get; set; }
        /// <summary>
        /// A nullable int ID beside the MoreType text, which the published row carries without an
        /// ID.
        /// </summary>
        public Nullable<int> MoreTypeID { get; set; }
        public string MoreType { get; set; }
        public string Issue { get; set; }
        public string Province { get; set; }
        public string Department { get; set; }
        public Nullable<int> ReporterID { get; set; }
        public string Reporter { get; set; }
        public Nullable<int> RewriterID { get; set; }
        public string Rewriter { get; set; }
        public Nullable<int> EditorID { get; set; }
        public string Editor { get; set; }
        public string Language { get; set; }
        public string Publish { get; set; }
        /// <summary>
        /// Not nullable, so every row needs a view count.
        /// </summary>
        public int Views { get; set; }
        /// <summary>
        /// These two place names come as plain strings with no ID beside them.
        /// </summary>
        public string CM07_AmpurName { get; set; }
        public string CM08_TumbonName { get; set; }
        /// <summary>
        /// Nullable, so an item may carry no policy while PolicyTitle sits beside it.
        /// </summary>
        public Nullable<int> PolicyID { get; set; }
        public string PolicyTitle { get; set; }
    }
}
