namespace QuadeNix.Wpf.Styles;

public class LightTheme : IThemeResources
{
}
