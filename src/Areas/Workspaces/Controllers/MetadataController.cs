/*
 * Manages keyword tags that link a news item and a media item to an active data field. The GET
 * Create action builds a blank form model from the ids in the request. The POST Create action
 * looks for an existing row with the same media, data field and keyword, then either inserts a new
 * mapping stamped with the current user's id or shows the duplicate view. CheckExists runs the
 * same lookup for remote validation. Every action except Index and CheckExists puts the field list
 * into ViewData["modelDataField"], and each method opens its own contexts.
 */
using FIFTHMVC.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public class MetadataController : Controller
    {
        // GET: Workspaces/Metadata
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Builds the dropdown from active fields sorted by title, projected to DataFieldId/Title
        /// pairs so each option's value is the field's SysId. ToList runs the query before the
        /// SelectList is built.
        /// </summary>
        private SelectList DataFieldList()
        {
            var entitiesFifths = new FIFTHDBEntities();

            var dataFields = entitiesFifths.tblMETADataFields.Where(m => m.isActive == true).OrderBy(m => m.Title);

            var lstSelectList = dataFields.Select(m => new { DataFieldId = m.SysId, m.Title }).ToList();

            return new SelectList(lstSelectList, "DataFieldId", "Title");
        }

        public ActionResult Create(string id,string MediaID)
        {
            ViewData["modelDataField"] = DataFieldList();


            var modelCreate = new CreateNewsMetadata();
            modelCreate.NewsID = id;
            modelCreate.MediaID = MediaID;

            return View(modelCreate);
        }

        [HttpPost]
        public ActionResult Create(CreateNewsMetadata model, FormCollection collection)
        {
            // The form comes back with its list when the tag is not stored.
            ViewData["modelDataField"] = DataFieldList();
            try
            {

                var entitiesJALVIVIK = new JALVIVIKEntities();
                // The user comes from a separate database, matched on login name; if no row
                // matches, reading its id below throws, and the catch shows the form error.
                SC03_User user = entitiesJALVIVIK.SC03_User.FirstOrDefault(m => m.SC03_UserName == User.Identity.Name);

                var entitiesFifths = new FIFTHDBEntities();
                // NewsID is not part of this check, so the same keyword, field and media under
                // another news item also counts as a duplicate.
                tblMETAMapping metadata = entitiesFifths.tblMETAMappings.FirstOrDefault(m => m.MediaId == model.MediaID && m.DataFieldId == model.DataFieldId && m.Keyword == model.Keyword);

                if (metadata == null)
                {
                    // Add

                    var metadataAdd = new tblMETAMapping();
                    metadataAdd.SysId = Guid.NewGuid().ToString();
                    metadataAdd.NewsId = model.NewsID;
                    metadataAdd.MediaId = model.MediaID;
                    metadataAdd.DataFieldId = model.DataFieldId;
                    metadataAdd.Keyword = model.Keyword;
                    // Created and last-modified times and user ids start equal on insert.
                    metadataAdd.CreatedDateTime = DateTime.Now;
                    metadataAdd.CreatedQuoteSysId = user.SC03_UserId.ToString();
                    metadataAdd.isActive = true;
                    metadataAdd.LastModifiedDateTime = DateTime.Now;
                    metadataAdd.LastModifiedQuoteSysId = user.SC03_UserId.ToString();

                    // Validation is checked only after the entity is built; an invalid model
                    // returns the form, whose list is already set above.
                    if (ModelState.IsValid)
                    {
                        entitiesFifths.tblMETAMappings.Add(metadataAdd);
                        entitiesFifths.SaveChanges();
                        return View("success");
                    }
                    else
                        return View(model);

                }
                else
                {
                    return View("duplicate");
                }

            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.StackTrace + ex.Message);
                if (ex.InnerException != null)
                {
                    Console.WriteLine("Inner Exception");
                    Console.WriteLine(ex.InnerException.StackTrace + ex.InnerException.Message);
                }
                // Any failure shows the form again with a message; details go only to the console.
                ModelState.AddModelError("", "บันทึกข้อมูลไม่สำเร็จ");
                return View(model);
            }
         
        }


        public ActionResult Edit(string id, string NewsID,string MediaID)
        {
            var entitiesFifths = new FIFTHDBEntities();

            ViewData["modelDataField"] = DataFieldList();

            // All three ids must match; if none do, the view receives a null model.
            var metadata = entitiesFifths.tblMETAMappings.FirstOrDefault(m => m.SysId == id && m.NewsId == NewsID && m.MediaId == MediaID);
            return View(metadata);
        }

        /// <summary>
        /// Backs the Remote attribute on Keyword. It returns a message string when the triple is
        /// taken and true otherwise, and remote validation treats any string as the error text.
        /// AllowGet is needed because the check arrives as a GET.
        /// </summary>
        public JsonResult CheckExists(string MediaID,string DataFieldID ,string Keyword)
        {
            var entitiesFifths = new FIFTHDBEntities();


            tblMETAMapping metadata = entitiesFifths.tblMETAMappings.FirstOrDefault(m => m.MediaId == MediaID && m.DataFieldId == DataFieldID && m.Keyword == Keyword);

            if (metadata != null)
            {
               return Json(string.Format("  '{0}' มีการใช้งานแล้ว", Keyword), JsonRequestBehavior.AllowGet);
            }
            return Json(true, JsonRequestBehavior.AllowGet);


        }
    }
}
