/*
 * Forwards string lookups and control-text setting to Localization, choosing which assembly's
 * resources are searched.
 */
using Ac.Mui;
using System.Collections.Immutable;
using System.CodeDom;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace QuadeNix.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Always looks up in this assembly, whoever calls it.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// NoInlining keeps this method's own stack frame, so GetCallingAssembly sees the real
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {                      
            // Unlike the overload above, this resolves against the assembly that called this
            // method.
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }

        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack { }
}
