/*
 * Registers a single style bundle, served at ~/Content/css, that holds only ~/Content/Site.css.
 */
using System.Web.Optimization;

namespace SyleRo
{
    public static class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            bundles.Add(new StyleBundle("~/Content/css").Include("~/Content/Site.css"));
        }
    }
}
