namespace QuadeNix.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
