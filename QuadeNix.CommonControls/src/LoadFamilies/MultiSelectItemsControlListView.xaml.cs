using System.Windows.Controls;

namespace QuadeNix.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView : UserControl
{
    public MultiSelectItemsControlListView()
    {
        // Builds the XAML-declared content; named elements stay null until this runs.
        InitializeComponent();
    }
}
