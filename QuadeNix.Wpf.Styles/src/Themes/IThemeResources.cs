namespace QuadeNix.Wpf.Styles;

/// <summary>
/// A set of theme resources that AvailableThemeResources registers.
/// </summary>
public interface IThemeResources
{
}
