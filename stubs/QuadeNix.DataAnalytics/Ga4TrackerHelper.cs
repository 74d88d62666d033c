// Stand-in for the analytics service (QuadeNix.DataAnalytics): tracking of windows, which sends nothing here.
using System.Windows;

namespace QuadeNix.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        public static void AttachGATrakcingToWindow(Window window, bool trackOpening) { }
    }
}
