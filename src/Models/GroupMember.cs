using System;
using System.ComponentModel.DataAnnotations;

namespace FIFTHMVC.Models
{
    /// <summary>
    /// Group record held in the QUANOMEXEntities context; ids are strings and active is a nullable
    /// int.
    /// </summary>
    public class GroupMember
    {
        public string Group_ID { get; set; }
        public string Group_Code { get; set; }
        public string Group_Name { get; set; }
        public string Group_Desc { get; set; }
        public Nullable<System.DateTime> Group_CreateDate { get; set; }
        public Nullable<int> Group_Active { get; set; }
    }
}
