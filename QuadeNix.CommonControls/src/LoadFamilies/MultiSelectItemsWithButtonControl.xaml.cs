using System.Windows;
using System.Windows.Controls;

using Autodesk.Revit.UI;

namespace QuadeNix.CommonControls.LoadFamilies;
/// <summary>
/// Interaction logic for MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl : UserControl
{
    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public MultiSelectItemsWithButtonControl()
    {
        // Loads the markup-defined layout, so code touching named child elements must come after
        // this call.
        InitializeComponent();
    }
    #endregion
}
