using System;
using System.Diagnostics;

namespace QuadeNix.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link in the system's browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(url);
        }
    }
}

namespace QuadeNix.Utilities.AppDomainUtils
{
    public static class ConfigAppDomain
    {
        /// <summary>
        /// The name of the application domain setting that holds the help address.
        /// </summary>
        public const string HelpUrlSetting = "QuadeNix.HelpUrl";

        /// <summary>
        /// The help address that the host set in the application domain, with the topic appended.
        /// </summary>
        public static string GetHelpUrl(string topic)
        {
            return AppDomain.CurrentDomain.GetData(HelpUrlSetting) + topic;
        }
    }
}
