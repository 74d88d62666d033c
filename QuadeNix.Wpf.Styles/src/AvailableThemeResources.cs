/*
 * Builds one shared resource set plus a lookup from theme type to its resource set, with light and
 * dark entries.
 */
using System.Collections.Generic;

namespace QuadeNix.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources? CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        this.CommonResources = new CommonTheme();
        // Add throws on a repeated key, so each theme type maps to exactly one resource set.
        this.ThemesResources.Add(ThemeType.Light, new LightTheme());
        this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
