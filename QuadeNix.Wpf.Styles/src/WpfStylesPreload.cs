namespace QuadeNix.Wpf.Styles;

/// <summary>
/// Created by the preloader so that this assembly is loaded before XAML that names it.
/// </summary>
public class WpfStylesPreload
{
}
