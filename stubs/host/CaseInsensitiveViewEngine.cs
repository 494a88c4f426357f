// Stand-in for IIS's file system, where names compare without regard to case: on Linux the route's
// "home/index" or a view named "success" would not find Home/Index.cshtml or Success.cshtml. This
// Razor view engine, compiled into the FIFTHMVC assembly and registered by Global.asax.cs, finds each
// view under its real name whatever the case it was asked for in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using System.Web.Mvc;

namespace FIFTHMVC.Host
{
    public class CaseInsensitiveViewEngine : RazorViewEngine
    {
        private readonly Lazy<Dictionary<string, string>> views = new Lazy<Dictionary<string, string>>(() =>
        {
            var root = HostingEnvironment.ApplicationPhysicalPath;
            return Directory.GetFiles(root, "*.cshtml", SearchOption.AllDirectories)
                .Select(file => "~/" + file.Substring(root.Length).TrimStart('/').Replace('\\', '/'))
                .ToDictionary(path => path, StringComparer.OrdinalIgnoreCase);
        });

        private string RealPath(string virtualPath)
        {
            string path;
            return virtualPath != null && views.Value.TryGetValue(virtualPath, out path) ? path : virtualPath;
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return views.Value.ContainsKey(virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return base.CreateView(controllerContext, RealPath(viewPath), RealPath(masterPath));
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return base.CreatePartialView(controllerContext, RealPath(partialPath));
        }
    }
}
