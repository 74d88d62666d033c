namespace QuadeNix.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
