using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace QuadeNix.Tests;

/// <summary>Writes an assembly's language file beside it and runs code under a UI culture.</summary>
internal static class Languages
{
    public static void WriteTexts(Assembly assembly, string language, params string[] lines) =>
        File.WriteAllLines(Path.Combine(Path.GetDirectoryName(assembly.Location), $"{assembly.GetName().Name}.{language}.txt"), lines);

    public static void Run(string language, Action job)
    {
        var culture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo(language);
        try { job(); }
        finally { CultureInfo.CurrentUICulture = culture; }
    }
}
