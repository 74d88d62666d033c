using System.Windows.Controls;

using Autodesk.Revit.DB;

namespace QuadeNix.CommonControls.Filtering.Implementations.RecursiveFilter.View;
/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    public FilterSetUserControlAutoSize()
    {
        // Loads the XAML-declared auto-size layout; code using named child elements must come
        // after this call.
        InitializeComponent();
    }
}
