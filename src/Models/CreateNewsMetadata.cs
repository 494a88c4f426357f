/*
 * Create form model: Keyword is required and checked remotely by Metadata/CheckExists in the
 * workspaces area, which also receives DataFieldID and MediaID.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace FIFTHMVC.Models
{
    public class CreateNewsMetadata
    {
        public string NewsID { get; set; }
        public string MediaID { get; set; }
        public string DataFieldId { get; set; }
        [Required(ErrorMessage = "กรุณาระบุรายละเอียด")]
        [Remote("CheckExists", "Metadata", "workspaces", AdditionalFields = "DataFieldID,MediaID")]
        public string Keyword { get; set; }
    }
}
