using System.Windows;
using QuadeNix.CommonControls.UI.TreeConfiguration.Classes;

namespace QuadeNix.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Shows a configuration tree: its nodes, and the chosen node's tabs.
/// </summary>
public partial class TreeConfigMainWindow : Window
{
    public TreeConfigMainWindow(TreeWindowVM viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}
