using System.Windows;
using System.Windows.Controls;
using QuadeNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace QuadeNix.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Picks the resource template whose key is the tab's TAG.
/// </summary>
public class TabTemplateSelector : DataTemplateSelector
{
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
        return item is ITreeViewTabProvider tab ? ((FrameworkElement)container).TryFindResource(tab.TAG) as DataTemplate : null;
    }
}
