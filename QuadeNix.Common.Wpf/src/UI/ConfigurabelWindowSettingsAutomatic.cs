using System;
using System.IO;
using System.Windows;
using System.Xml.Linq;

namespace QuadeNix.Common.UI
{
    public static class ConfigurabelWindowSettingsAutomatic
    {
        /// <summary>
        /// Restores the window's size and place, as the flags say, from the settings file in the
        /// user's application data, and saves them there when the window closes.
        /// </summary>
        public static void BindWindowSettingsToFile(Window window, string fileName, bool restoreSize, bool restorePosition)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QuadeNix", fileName);
            if (File.Exists(path))
            {
                XElement settings = XElement.Load(path);
                if (restoreSize)
                {
                    window.Width = (double)settings.Attribute("Width");
                    window.Height = (double)settings.Attribute("Height");
                }
                if (restorePosition)
                {
                    window.WindowStartupLocation = WindowStartupLocation.Manual;
                    window.Left = (double)settings.Attribute("Left");
                    window.Top = (double)settings.Attribute("Top");
                }
            }

            window.Closing += (sender, e) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XElement("WindowSettings",
                    new XAttribute("Width", window.ActualWidth),
                    new XAttribute("Height", window.ActualHeight),
                    new XAttribute("Left", window.Left),
                    new XAttribute("Top", window.Top)).Save(path);
            };
        }
    }
}
