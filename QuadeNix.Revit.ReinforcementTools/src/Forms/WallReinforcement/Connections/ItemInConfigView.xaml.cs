/*
 * Code-behind for a user control whose layout and bindings come from its XAML; the constructor
 * does nothing but load that markup.
 */
using QuadeNix.CommonControls;
using QuadeNix.LoggingUtility;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;
using System.Windows;
using System.Windows.Controls;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.Connections
{
    /// <summary>
    /// Interaction logic for ItemInConfigView.xaml
    /// </summary>
    public partial class ItemInConfigView : UserControl
    {
        public ItemInConfigView()
        {
            InitializeComponent();
        }



    }
}
