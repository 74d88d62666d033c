using System.Windows.Controls;

namespace QuadeNix.Wpf.Styles.CustomTemplates.LayoutTemplate;

/// <summary>
/// The root layout grid of a dialog; the dialog's XAML gives it its rows.
/// </summary>
public class MainGrid : Grid
{
}
