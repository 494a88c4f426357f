/*
 * Lists, searches, creates, edits and deletes rows of the tblMETADataFields set in a
 * FIFTHDBEntities context. Each action opens its own context and disposes it before returning. The
 * Create and Edit posts also open a JALVIVIKEntities context to find the signed-in user's
 * SC03_User row by case-insensitive name, and that row's id is written into the audit fields.
 * Index and Search both render paged lists: Index sorts and filters from the query string, and
 * Search filters by a posted term. CheckExists answers, as JSON, whether another row already uses
 * a title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FIFTHMVC.Models;
using PagedList;
using System.Linq.Expressions;
using System.Configuration;
namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    /// <summary>
    /// Data Field Controller
    /// </summary>
    [Authorize]
    public class DataFieldController : Controller
    {
        //
        // GET: /Workspace/DataField/
        int pageSize=Convert.ToInt32(ConfigurationManager.AppSettings.Get("PAGEDLISTPAGESIZE"));
        /// <summary>
        /// Sorting, filtering and paging all come from the query string. The ViewBag values set
        /// here hold the current sort and filter, plus the sort value to send on the next click.
        /// </summary>
        public ActionResult Index(string sortOrder, string currentFilter, string searchString, int? page)
        {
            //เลือกรูป sort เมื่อ user click เรียงตาม เรียงตามเดิม
                ViewBag.CurrentSort = sortOrder;
                // Toggles the title link: with no sort given, the next click asks for
                // "title_desc". From "title_desc", or from any other value, it goes back to empty,
                // which sorts ascending.
                ViewBag.NameSortParm = String.IsNullOrEmpty(sortOrder) ? "title_desc" : "";
                // DateSortParm alternates between "Date" and "date_desc". The switch below has no
                // case for either value, so both are sorted by title ascending.
                ViewBag.DateSortParm = sortOrder == "Date" ? "date_desc" : "Date";
                //จัดการเรื่องหน้าให้หาย
                if (searchString != null)
                {
                    // A new search term resets to the first page, since the old page number may
                    // exceed the filtered result count.
                    page = 1;
                }
                else
                {
                    // With no new term, the filter carried in the paging links is reused, so
                    // moving to page 2 keeps the same filter.
                    searchString = currentFilter;
                }
            //เก็บ selected value
            ViewBag.CurrentFilter = searchString;
            using (FIFTHDBEntities db = new FIFTHDBEntities())
            {
                 // The query stays deferred. Where, OrderBy and ToPagedList are composed onto it,
                 // and it runs against the database when the page is taken.
                 var qry =from m in db.tblMETADataFields select m;
                 if (!String.IsNullOrEmpty(searchString))
                 {
 
                      // Upper-casing both sides makes the match case-insensitive; for example
                      // "abc" matches the title "XABCy".
                      qry =   qry.Where(s => s.Title.ToUpper().Contains(searchString.ToUpper()));
                 }
                 {
                     // ToPagedList pages through this query, and every branch applies an ordering
                     // first. Any sortOrder other than "title_desc" falls to ascending title.
                     switch (sortOrder)
                     {
                         case "title_desc":
                             qry = qry.OrderByDescending(s => s.Title);
                             break;
                         default:
                             qry = qry.OrderBy(s => s.Title);
 
 
                             break;
                     }
                 }
                 // This local hides the configured pageSize field, so Index shows 3 rows per page
                 // while Search uses the PAGEDLISTPAGESIZE setting.
                 int pageSize = 3;
                 int pageNumber = (page ?? 1);
           
                // The page is read here while the context is still open; page 2 with size 3 holds
                // rows 4 to 6.
                return View(qry.ToPagedList(pageNumber, pageSize));
            }
        }
       
     


        //
        // POST: /Workspace/DataField/Search
        [HttpPost]
        public ActionResult Search(string searchString, FormCollection collection)
        {
 
            using (FIFTHDBEntities db = new FIFTHDBEntities())
            {
                // An empty term matches every row. ToList loads the whole result, so ModelCount is
                // the full match count, not the size of one page.
                var lst = db.tblMETADataFields.Where(m => m.Title.Contains(searchString) || searchString == "").ToList();
                ViewBag.ModelCount = lst.Count();
                ViewBag.Target = "divdatafieldresult";
            
                // Target and TargetAction go to the pdatafield view together with the first page
                // of results only.
                ViewBag.TargetAction = "search";
                return View("pdatafield", lst.ToPagedList(1, pageSize));
            }
        }

        //
        // GET: /Workspace/DataField/Details/5
        public ActionResult Details(string Id)
        {
            using (FIFTHDBEntities db = new FIFTHDBEntities())
            {
                // FirstOrDefault yields null when no row has this SysId, and the view then
                // receives a null model.
                tblMETADataField dataField = db.tblMETADataFields.FirstOrDefault(m => m.SysId == Id);
                return View(dataField);
            }
        }

        //
        // GET: /Workspace/DataField/Create

        public ActionResult Create()
        {
            return View();
        }
        //
        // GET: /Workspace/DataField/pCreate 

        public ActionResult pCreate()
        {
            return View();
        }
        //
        // POST: /Workspace/DataField/Create

        [HttpPost]
        public ActionResult Create(tblMETADataField model,FormCollection collection)
        {
            // Any exception inside the try, such as a missing user profile or an error from
            // SaveChanges, lands in the catch, which redisplays the form with an error.
            try
            {
                using (FIFTHDBEntities db = new FIFTHDBEntities())
                using (JALVIVIKEntities jalvivikEntity=new JALVIVIKEntities())
                {
                    SC03_User userProfile = jalvivikEntity.SC03_User.FirstOrDefault(m => m.SC03_UserName.ToLower() == User.Identity.Name.ToLower());
                    // The key, creator and both timestamps are set on the server before saving, so
                    // posted values for them are replaced. The created and modified values start
                    // out equal.
                    model.SysId = Guid.NewGuid().ToString();
                    model.CreatedDateTime = DateTime.Now;
                    model.CreatedQuoteSysId = userProfile.SC03_UserId.ToString();
                    model.LastModifiedDateTime = DateTime.Now;
                    model.LastModifiedQuoteSysId = userProfile.SC03_UserId.ToString();

                    // ModelState reflects the binding of the posted form, not the fields assigned
                    // above.
                    if (ModelState.IsValid)
                    {
                        db.tblMETADataFields.Add(model);
                        db.SaveChanges();
                        return RedirectToAction("index");
                    }
                    else
                        return View(model);
                     
                }
            }
            catch(Exception exp)
            {
                // The exception and any inner exception are written only to the console. The user
                // sees a fixed message added at model level under the empty key.
                Console.WriteLine(exp.StackTrace + exp.Message);
                if (exp.InnerException != null)
                {
                    Console.WriteLine("Inner Exception");
                    Console.WriteLine(exp.InnerException.StackTrace + exp.InnerException.Message);
                }
                ModelState.AddModelError("", "บันทึกข้อมูลไม่สำเร็จ");
                return View(model);

            }

        }
        //
        // GET: /Workspace/DataField/Edit/5

        public ActionResult Edit(string Id)
        {
            using (FIFTHDBEntities db = new FIFTHDBEntities())
            {
                tblMETADataField dataField = db.tblMETADataFields.FirstOrDefault(m => m.SysId == Id);

                return View(dataField);
            }
        }

        //
        // POST: /Workspace/DataField/Edit/5

        [HttpPost]
        public ActionResult Edit(tblMETADataField model, FormCollection collection)
        {
            try
            {
                using (FIFTHDBEntities db = new FIFTHDBEntities())
                using (JALVIVIKEntities jalvivikEntity = new JALVIVIKEntities())
                {
                    SC03_User userProfile = jalvivikEntity.SC03_User.FirstOrDefault(m => m.SC03_UserName.ToLower() == User.Identity.Name.ToLower());
                    // First throws when the SysId no longer exists, and the catch turns that into
                    // the form error.
                    tblMETADataField obj = db.tblMETADataFields.Where(m => m.SysId == model.SysId).First();
                    // The creation fields are copied from the stored row, so an edit keeps the
                    // original creator and creation time whatever the form posted.
                    model.CreatedDateTime = obj.CreatedDateTime;
                    model.CreatedQuoteSysId = obj.CreatedQuoteSysId;
                    model.LastModifiedDateTime = DateTime.Now;
                    model.LastModifiedQuoteSysId = userProfile.SC03_UserId.ToString();

                    if (ModelState.IsValid)
                    {
                        // SetValues copies the posted model's scalar properties onto the tracked
                        // row, and SaveChanges then writes them.
                        db.Entry(obj).CurrentValues.SetValues(model);
             
                        db.SaveChanges();
                        return RedirectToAction("Details",new { Id = model.SysId });
                    }
                    else
                        return View(model);

                }
            }
            catch(Exception exp)
            {
                Console.WriteLine(exp.StackTrace + exp.Message);
                if (exp.InnerException != null)
                {
                    Console.WriteLine("Inner Exception");
                    Console.WriteLine(exp.InnerException.StackTrace + exp.InnerException.Message);
                }
                ModelState.AddModelError("", "บันทึกข้อมูลไม่สำเร็จ");
                return View(model);
            }
        }

        //
        // GET: /Workspace/DataField/Delete/5

        public ActionResult Delete(string id)
        {
            using (FIFTHDBEntities db = new FIFTHDBEntities())
            {
                tblMETADataField dataField = db.tblMETADataFields.FirstOrDefault(m => m.SysId == id);

                return View(dataField);
            }
        }

        //
        // POST: /Workspace/DataField/Delete/5

        [HttpPost]
        public ActionResult Delete(string id, FormCollection collection)
        {
            try
            {
                using (FIFTHDBEntities db = new FIFTHDBEntities())
                {
                    // When no row matches, dataField is null and Remove throws. The catch then
                    // returns the Delete view without a model.
                    tblMETADataField dataField = db.tblMETADataFields.FirstOrDefault(m => m.SysId == id);
                    db.tblMETADataFields.Remove(dataField);
                    db.SaveChanges();
                    return RedirectToAction("Index");
                }
            }
            catch
            {
                return View();
            }
        }

        /// <summary>
        /// Returns JSON true when the title is free, or a message quoting the trimmed, upper-cased
        /// title when it is taken. GET is allowed, so the check can be called with a query string.
        /// </summary>
        public JsonResult CheckExists(string Title, string SysId)
        {
            using (FIFTHDBEntities db = new FIFTHDBEntities())
            {
                // Leaving out the row with the given SysId lets an edited record keep its own
                // title. The input is trimmed and upper-cased before the comparison, so " name "
                // is looked up as "NAME".
                tblMETADataField obj = db.tblMETADataFields.FirstOrDefault(m => m.Title == Title.Trim().ToUpper() && m.SysId != SysId);

                if (obj != null)
                {
                    return Json(string.Format("  '{0}' มีการใช้งานแล้ว", Title.Trim().ToUpper()), JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(true, JsonRequestBehavior.AllowGet);
                }
            }
        }
    }}
