using System.Windows.Controls;

using Autodesk.Revit.DB;

namespace QuadeNix.CommonControls.Filtering.Implementations.RecursiveFilter.View;
/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
    public FilterSetUserControlFixedSize()
    {
        // Loads the XAML-declared fixed-size layout; code using named child elements must come
        // after this call.
        InitializeComponent();
    }
}
