/*
 * Loads a set of WPF-related assemblies by touching one type from each, since constructing an
 * object or calling a static method makes the runtime load the defining assembly. No created
 * object is kept.
 */
using QuadeNix.DataAnalytics;
using QuadeNix.HelpWindow.ToolTipModlessWindow;
using QuadeNix.Microsoft.Xaml.Behaviors.Media;
using QuadeNix.Wpf.Common;
using QuadeNix.Wpf.Controls;
using QuadeNix.Wpf.Extensions;
using QuadeNix.Wpf.Styles;
using QuadeNix.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;
namespace QuadeNix.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// Loads the WPF-based assemblies in a fixed order by creating an instance from each.
        /// </summary>
        public static void Load()
        {
            // Extensions and Styles both define WpfStylesPreload, so each is named with its full
            // namespace.
            new QuadeNix.Wpf.Extensions.WpfStylesPreload();

            new QuadeNix.Wpf.Styles.WpfStylesPreload();

            new QuadeNix.Wpf.Controls.Preload();

            new QuadeNix.Wpf.Common.Preload();

            new IntegerUpDown();

            new TextChangedBehavior();

            new HelpItem();

            new PlaySoundAction();

            // A static factory call loads its assembly just as a constructor does.
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    } 
}
