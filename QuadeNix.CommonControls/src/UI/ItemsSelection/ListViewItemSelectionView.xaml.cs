using System.Windows.Controls;

namespace QuadeNix.CommonControls.UI.ItemsSelection;

/// <summary>
/// Логика взаимодействия для ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Loads the XAML-defined content; without this call the control shows nothing.
        InitializeComponent();
    }
}
