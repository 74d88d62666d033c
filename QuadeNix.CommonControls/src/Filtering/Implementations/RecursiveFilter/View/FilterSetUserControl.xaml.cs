using Autodesk.Revit.DB;

namespace QuadeNix.CommonControls.Filtering.Implementations.RecursiveFilter.View;
/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : System.Windows.Controls.UserControl
{
    public FilterSetUserControl()
    {
        // Loads the XAML-declared layout, so any code using named child elements must follow this
        // call.
        InitializeComponent();
    }
}
