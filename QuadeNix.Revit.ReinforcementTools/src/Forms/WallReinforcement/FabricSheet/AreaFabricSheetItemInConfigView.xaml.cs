/*
 * Code-behind for a user control that defines nothing in code; the constructor loads the XAML,
 * which supplies the layout and bindings.
 */
using QuadeNix.CommonControls;
using QuadeNix.LoggingUtility;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;
using System.Windows;
using System.Windows.Controls;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.FabricSheet
{
    /// <summary>
    /// Interaction logic for AreaFabricSheetItemInConfigView.xaml
    /// </summary>
    public partial class AreaFabricSheetItemInConfigView : UserControl
    {
        public AreaFabricSheetItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
