using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Xunit;

// The tests share one database file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FIFTHMVC.Tests
{
    /// <summary>
    /// Joins the site's controllers to a request as MVC does, on a fresh database made from
    /// src/App_Data/schema.sql and the seed rows.
    /// </summary>
    public static class TestSite
    {
        public static void ResetDatabase()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "src", "App_Data", "schema.sql"))) root = Path.GetDirectoryName(root);
            // Outside a web server, Mono reads settings through HttpContext.Current from its machine
            // files only (and needs an application path for that): the tests read the site's
            // Web.config as their own while it is null.
            AppDomain.CurrentDomain.SetData(".appPath", Path.Combine(root, "src") + Path.DirectorySeparatorChar);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            HttpContext.Current = null;
            var dir = Path.Combine(Path.GetTempPath(), "fifthmvc-tests");
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            var file = Path.Combine(dir, "FIFTHMVC.db");
            File.Delete(file);
            Execute(File.ReadAllText(Path.Combine(root, "src", "App_Data", "schema.sql")) + File.ReadAllText(Path.Combine(root, "stubs", "SqlServer", "seed.sql")));
            // EF reads its connection strings and providers once, at its first query.
            new Models.JALVIVIKEntities().SC03_User.Any();
        }

        public static void Execute(string sql)
        {
            var file = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "FIFTHMVC.db");
            using (var connection = new SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        public static HttpContext Request(string query = "", string userName = null)
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/", query), new HttpResponse(new StringWriter()));
            if (userName != null) context.User = new GenericPrincipal(new GenericIdentity(userName), new string[0]);
            return context;
        }

        public static T Join<T>(T controller, string userName = null) where T : Controller
        {
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(Request("", userName)), new RouteData(), controller);
            controller.Url = new UrlHelper(controller.ControllerContext.RequestContext);
            return controller;
        }

        /// <summary>Binds a posted form to the model as MVC does, validation into the controller's ModelState.</summary>
        public static TModel Bind<TModel>(Controller controller, FormCollection form)
        {
            var context = new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(TModel)),
                ModelState = controller.ViewData.ModelState,
                ValueProvider = form.ToValueProvider()
            };
            return (TModel)new DefaultModelBinder().BindModel(controller.ControllerContext, context);
        }
    }
}
