/*
 * Describes one attachment of a news record; NN04_NewsID is a nullable int of the same type as the
 * PRDNN04_NewsDetail key, but no link between them is enforced here.
 */
using System;

namespace FIFTHMVC.Models
{
    public class PRDNN05_NewsAttach
    {
        public int NN05_AttachID { get; set; }
        public Nullable<int> NN04_NewsID { get; set; }
        public string NN05_AttachName { get; set; }
        public string NN05_AttachFile { get; set; }
        public string NN05_AttachType { get; set; }
        public string NN05_Timeline { get; set; }
    }
}
