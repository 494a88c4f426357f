/*
 * Serves the workspace news screens: details, create, edit and delete of news rows, lists of a
 * news item's attached media, its version history, and a publish-then-approve flow. Every action
 * opens its own JALVIVIKEntities context, so nothing is shared between requests. The edit and
 * approval screens fill ViewData select lists from type, subtype and policy rows whose status is
 * "Y". The Create, Edit and Delete posts save through SaveChanges and redirect to Index, and on
 * any exception they show the view again. The Publish post hands the news ID on to
 * ApprovalPublish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FIFTHMVC.Models;
using System.Data.Entity.SqlServer;
namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public class NewsController : Controller
    {
        //
        // GET: /Workspaces/News/
        //
        public ActionResult Index()
        {
            return View();
        }
        //
        // GET: /Workspaces/News/Details/5
        //
        public ActionResult Details(string id)
        {
            // Reads from the published-news view rather than the NT01_News table, and gives the
            // view a null model when no row has this ID.
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();

            var data = jalvivik.VW_ZALNEVIO01_PublishNews.FirstOrDefault(m => m.NewsID == id);
            return View(data);
        }

        //
        // GET: /Workspaces/News/Create
        //
        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Workspaces/News/Create
        //
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                JALVIVIKEntities jalvivik = new JALVIVIKEntities();
                // The key is a new GUID string set before binding, so the posted fields fill only
                // the other columns.
                NT01_News data = new NT01_News { NT01_NewsID = Guid.NewGuid().ToString() };
                // UpdateModel throws when binding or validation fails, and the catch then shows an
                // empty Create form with nothing saved.
                UpdateModel(data, collection);
                jalvivik.NT01_News.Add(data);
                jalvivik.SaveChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Workspaces/News/Edit/5
        //
        public ActionResult Edit(string id)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            // Only active rows (status "Y") go into the lists, and each list pairs an ID column as
            // value with a name column as text under the ViewData key the view looks up.
            var searchTypeName = jalvivik.NT02_NewsType.Where(m => m.NT02_Status == "Y").ToList();
            ViewData["modelNewsType"] = new SelectList(searchTypeName, "NT02_TypeID", "NT02_TypeName");

            var searchSubTypeName = jalvivik.NT03_NewsSubType.Where(m => m.NT03_Status == "Y").ToList();
            ViewData["modelNewsSubType"] = new SelectList(searchSubTypeName, "NT03_SubTypeID", "NT03_SubTypeName");

            var searchPolicy = jalvivik.NT05_Policy.Where(m => m.NT05_Status == "Y").ToList();
            ViewData["modelNewsPolicy"] = new SelectList(searchPolicy, "NT05_PolicyID", "NT05_PolicyName");

            var data = jalvivik.NT01_News.FirstOrDefault(m => m.NT01_NewsID == id);

            return View(data);
        }

        //
        // POST: /Workspaces/News/Edit/5
        //
        [HttpPost]
        public ActionResult Edit(string id, FormCollection collection)
        {
            try
            {
                JALVIVIKEntities jalvivik = new JALVIVIKEntities();
                // First throws when no row has this ID, so a missing item lands in the catch, as a
                // binding failure does.
                NT01_News data = jalvivik.NT01_News.First(m => m.NT01_NewsID == id);
                // The entity is already tracked by this context, so SaveChanges writes back the
                // fields the form changed.
                UpdateModel(data, collection);
                jalvivik.SaveChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Workspaces/News/Delete/5
        //
        public ActionResult Delete(string id)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            return View(jalvivik.NT01_News.FirstOrDefault(m => m.NT01_NewsID == id));
        }

        //
        // POST: /Workspaces/News/Delete/5
        //
        [HttpPost]
        public ActionResult Delete(string id, FormCollection collection)
        {
            try
            {
                JALVIVIKEntities jalvivik = new JALVIVIKEntities();
                // The row must be loaded before Remove can delete it, and First throws on an
                // unknown ID, which ends in the catch.
                jalvivik.NT01_News.Remove(jalvivik.NT01_News.First(m => m.NT01_NewsID == id));
                jalvivik.SaveChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        /// <summary>
        /// This action and the next three share one shape: each reads a different attachment view
        /// (video, picture, voice, other files) for the news ID and renders the partial of the same
        /// name. An ID with no attachments gives an empty list.
        /// </summary>
        [HttpPost]
        public ActionResult pNewsFileVideo(string id, FormCollection collection)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            var data = jalvivik.VW_ZALNEVIO03_Video.Where(m => m.NewsID == id).ToList();
            return View("pNewsFileVideo", data);
        }

        [HttpPost]
        public ActionResult pNewsFilePicture(string id, FormCollection collection)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            var data = jalvivik.VW_ZALNEVIO04_Picture.Where(m => m.NewsID == id).ToList();
            return View("pNewsFilePicture", data);
        }

        [HttpPost]
        public ActionResult pNewsFileVoice(string id, FormCollection collection)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            var data = jalvivik.VW_ZALNEVIO05_Voice.Where(m => m.NewsID == id).ToList();
            return View("pNewsFileVoice", data);
        }

        [HttpPost]
        public ActionResult pNewsFileOthers(string id, FormCollection collection)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            var data = jalvivik.VW_ZALNEVIO06_OtherFile.Where(m => m.NewsID == id).ToList();
            return View("pNewsFileOthers", data);
        }

        [HttpPost]
        public ActionResult pNewsVersion(string id, FormCollection collection)
        {
            JALVIVIKEntities _jalvivik = new JALVIVIKEntities();
            // Selects every saved version of one news item through its reference ID, with the
            // first name of the user who made each update.
            List<NewsVersion> data = (from m in _jalvivik.NT01_NewsVersion
                            where m.NT01_NewsRefID == id 
                            select new NewsVersion() {
                                // Revision is left at 0 here and numbered in memory below, after
                                // the list has been sorted by update date.
                                NT01_NewsID = m.NT01_NewsID,
                                NT01_NewsRefID = m.NT01_NewsRefID,
                                Revision = 0,
                                NT01_UpdDate = m.NT01_UpdDate,
                                UpdateUser = _jalvivik.SC03_User.Where(n => n.SC03_UserId == m.NT01_UpdUserID).FirstOrDefault().SC03_FName,
                            }).OrderBy(m => m.NT01_UpdDate).ToList();
            // Numbers versions from 1 in ascending date order, so three versions dated Jan, Feb
            // and Mar get revisions 1, 2 and 3.
            var i = 1;
            foreach (var item in data)
            {
                item.Revision = i;
                i++;
            }
            return View("pNewsVersion", data);
        }

        public ActionResult Publish(string id)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            var data = jalvivik.NT01_News.FirstOrDefault(m => m.NT01_NewsID == id);
            // Only the ID and title are copied into the PublishNews model that the view shows.
            PublishNews modelPublishNews = new PublishNews();
            modelPublishNews.NewsID = data.NT01_NewsID;
            modelPublishNews.NewsTitle = data.NT01_NewsTitle;
            return View(modelPublishNews);
        }

        [HttpPost]
        public ActionResult Publish(PublishNews modelPublishNews, FormCollection formCollection)
        {
            // The posted form names the news item; its approval screen follows.
            return RedirectToAction("ApprovalPublish", new { id = modelPublishNews.NewsID });
        }

        public ActionResult ApprovalPublish(string id)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            List<NT02_NewsType> objNewsType = jalvivik.NT02_NewsType.Where(m => m.NT02_Status == "Y").ToList();
            ViewData["modelNewsType"] = new SelectList(objNewsType, "NT02_TypeID", "NT02_TypeName");
            List<NT03_NewsSubType> objNewsSubType = jalvivik.NT03_NewsSubType.Where(m => m.NT03_Status == "Y").ToList();
            ViewData["modelNewsSubType"] = new SelectList(objNewsSubType, "NT03_SubTypeID", "NT03_SubTypeName");
            // Loads the row from the raw-news view, giving a null model for an unknown ID.
            var data = jalvivik.VW_ZALNEVIO02_RawNews.FirstOrDefault(m => m.NewsID == id);
            return View(data);
        }
        public ActionResult getfullname(string id)
        {
            JALVIVIKEntities _jalvivik = new JALVIVIKEntities();

            // StringConvert turns the numeric user ID into text padded with leading spaces, so
            // Trim is needed before comparing it with the ID string, such as "42".
            var data = _jalvivik.SC03_User.FirstOrDefault(m => SqlFunctions.StringConvert((decimal?)m.SC03_UserId).Trim() == id);

            if (data != null)
            {
                // When the first and last names are the same, only one is returned; "Ann" and
                // "Lee" give "Ann Lee", while "Ann" and "Ann" give "Ann".
                if (data.SC03_FName == data.SC03_LName)
                {
                    return Content(data.SC03_FName, "text/plain");
                }
                else
                {
                    return Content(data.SC03_FName + " " + data.SC03_LName, "text/plain");
                }
            }
            else
            {
                // An unknown ID gives an empty plain-text body instead of an error, so the caller
                // gets a blank name.
                return Content("", "text/plain");
            }

        }
        public ActionResult PublishMobile(string id)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            var data = jalvivik.NT01_News.FirstOrDefault(m => m.NT01_NewsID == id);
            // Unlike ApprovalPublish, this screen builds only the news-type list, with no subtype
            // list.
            List<NT02_NewsType> objNewsType = jalvivik.NT02_NewsType.Where(m => m.NT02_Status == "Y").ToList();
            ViewData["modelNewsType"] = new SelectList(objNewsType, "NT02_TypeID", "NT02_TypeName");
            return View(data);
        }
    }
}
