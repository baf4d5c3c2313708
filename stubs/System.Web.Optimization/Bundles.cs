// Stand-in for System.Web.Optimization (Microsoft.AspNet.Web.Optimization, not served by any
// registry here): a bundle only lists its files, and rendering it writes one plain link tag a file.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Web;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> archivos = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public IList<string> Archivos
        {
            get { return archivos; }
        }

        public Bundle Include(params string[] virtualPaths)
        {
            archivos.AddRange(virtualPaths);
            return this;
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class BundleCollection : Collection<Bundle>
    {
    }

    public static class BundleTable
    {
        private static readonly BundleCollection bundles = new BundleCollection();

        public static BundleCollection Bundles
        {
            get { return bundles; }
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            StringBuilder html = new StringBuilder();
            // Bundles come out in registration order, and a path naming no bundle writes nothing;
            // the real Styles.Render keeps argument order and links unbundled paths directly.
            foreach (Bundle bundle in BundleTable.Bundles.Where(b => paths.Contains(b.Path)))
                foreach (string archivo in bundle.Archivos)
                    html.AppendLine("<link href=\"" + VirtualPathUtility.ToAbsolute(archivo) + "\" rel=\"stylesheet\"/>");
            return new HtmlString(html.ToString());
        }
    }
}
