using System;
using System.Configuration;
using System.Reflection;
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
        // Once a part of System.Web starts, Mono reads every setting through its web configuration,
        // which outside a web server holds its machine files only: each test starts again on the
        // tests' own configuration, the site's Web.config.
        private static readonly object ownConfiguration = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        public static void ResetDatabase()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "src", "App_Data", "schema.sql"))) root = Path.GetDirectoryName(root);
            HttpContext.Current = null;
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { ownConfiguration });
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

        /// <summary>Runs the action in a current request with routes, as Forms authentication and Url need.</summary>
        public static TResult InRequest<TResult>(Controller controller, Func<TResult> action)
        {
            // Mono's web configuration needs an application path, and gives Forms authentication its
            // defaults.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            HttpContext.Current = Request();
            try
            {
                controller.Url = new UrlHelper(controller.ControllerContext.RequestContext);
                return action();
            }
            finally
            {
                AppDomain.CurrentDomain.SetData(".appPath", null);
                AppDomain.CurrentDomain.SetData(".appVPath", null);
            }
        }

        public static T Join<T>(T controller, string userName = null) where T : Controller
        {
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(Request("", userName)), new RouteData(), controller);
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
