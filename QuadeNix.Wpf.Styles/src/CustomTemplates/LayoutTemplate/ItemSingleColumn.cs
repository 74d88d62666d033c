using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace QuadeNix.Wpf.Styles.CustomTemplates.LayoutTemplate;

/// <summary>
/// Shows the values of its DataContext in one column, one "name: value" line per property.
/// </summary>
public class ItemSingleColumn : StackPanel
{
    public ItemSingleColumn()
    {
        DataContextChanged += OnDataContextChanged;
    }

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        Children.Clear();
        if (e.NewValue == null)
        {
            return;
        }
        foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(e.NewValue))
        {
            var line = new TextBlock();
            // Bound against the inherited DataContext, so a changed value shows at once.
            line.SetBinding(TextBlock.TextProperty, new Binding(property.Name) { StringFormat = property.DisplayName + ": {0}" });
            Children.Add(line);
        }
    }
}
