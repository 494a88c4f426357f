/*
 * Three partial row types for positions, provinces and users. TNUSER points at the other two
 * through POS_ID and PRV_ID, which share the decimal type of those types' keys. TNUSER also
 * repeats SC01_RoleID from TNPOSITION and the two CM codes from TNPROVINCE.
 */
namespace FIFTHMVC.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class TNPOSITION
    {
        public decimal POS_ID { get; set; }

        public string POS_DESC { get; set; }

        /// <summary>
        /// A decimal rather than a bool, as ENABLED is in TNUSER too.
        /// </summary>
        public decimal ENABLED { get; set; }

        public Nullable<int> SC01_RoleID { get; set; }
    }

    public partial class TNPROVINCE
    {
        public decimal PRV_ID { get; set; }

        public string PRV_NAME { get; set; }

        public string CM06_ProvinceID { get; set; }

        public string CM05_RegionID { get; set; }
    }

    public partial class TNUSER
    {
        public string USR_ID { get; set; }

        public decimal POS_ID { get; set; }

        public string USR_NAME { get; set; }

        public string USR_LOGON { get; set; }

        public string USR_PASSWORD { get; set; }

        public decimal PRV_ID { get; set; }

        public decimal ENABLED { get; set; }

        public string GROUPS { get; set; }

        public Nullable<decimal> GROUP_ID { get; set; }

        public string USR_LEVEL { get; set; }

        public string MAIL { get; set; }

        /// <summary>
        /// All four dates are nullable, so a user row may lack any of them.
        /// </summary>
        public Nullable<System.DateTime> START_DATE { get; set; }

        public Nullable<System.DateTime> LAST_DATE { get; set; }

        public Nullable<System.DateTime> LOGIN_DATE { get; set; }

        public Nullable<System.DateTime> EXPIRE_DATE { get; set; }

        public string HOLD { get; set; }

        public string IP_ADDRESS { get; set; }

        public string WEBVERSION { get; set; }

        /// <summary>
        /// A string here, while VW_ZALNEVIO10_User keys users by an int SC03_UserId, so matching
        /// the two needs a conversion.
        /// </summary>
        public string SC03_UserID { get; set; }

        public Nullable<int> SC01_RoleID { get; set; }

        public string CM06_ProvinceID { get; set; }

        public string CM05_RegionID { get; set; }
    }

}
