namespace QuadeNix.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
