/*
 * Code-behind for a user control whose layout and bindings are defined in its XAML; the
 * constructor only loads that markup.
 */
using QuadeNix.LoggingUtility;
using System.Windows;
using System.Windows.Controls;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AddItemInConfigView.xaml
    /// </summary>
    public partial class AddItemInConfigView : UserControl
    {
        public AddItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
