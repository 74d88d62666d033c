// Stand-in for Ac.Mui: each assembly's texts for the current language, read from `<assembly name>.<language>.txt` beside it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>The two-letter name of the current UI culture.</summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code) => GetString(Assembly.GetCallingAssembly(), code, code);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue) => GetString(Assembly.GetCallingAssembly(), code, defaultValue);

        public static string GetString(Assembly assembly, string code, string defaultValue) =>
            code != null && ReadTexts(assembly).TryGetValue(code, out var text) ? text : defaultValue;

        public static string GetString(Assembly assembly, string name, object[] arguments) =>
            string.Format(GetString(assembly, name, name), arguments);

        /// <summary>Gives the control and all its children the text found for their current Text.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control control) => SetControlsText(control, ReadTexts(Assembly.GetCallingAssembly()));

        private static void SetControlsText(Control control, Dictionary<string, string> texts)
        {
            if (control.Text != null && texts.TryGetValue(control.Text, out var text))
                control.Text = text;
            foreach (Control child in control.Controls)
                SetControlsText(child, texts);
        }

        private static Dictionary<string, string> ReadTexts(Assembly assembly)
        {
            var texts = new Dictionary<string, string>();
            var path = Path.Combine(Path.GetDirectoryName(assembly.Location), $"{assembly.GetName().Name}.{Language}.txt");
            if (!File.Exists(path))
                return texts;
            foreach (var line in File.ReadAllLines(path))
            {
                var split = line.IndexOf('=');
                if (split > 0)
                    texts[line.Substring(0, split)] = line.Substring(split + 1);
            }
            return texts;
        }
    }
}
