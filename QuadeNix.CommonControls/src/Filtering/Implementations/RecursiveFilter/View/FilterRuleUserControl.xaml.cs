using System.Windows;
using System.Windows.Controls;

namespace QuadeNix.CommonControls.Filtering.Implementations.RecursiveFilter.View;
/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
	public FilterRuleUserControl()
	{
		// Loads the XAML-declared rule layout; named elements stay null until this runs.
		InitializeComponent();
	}
}
