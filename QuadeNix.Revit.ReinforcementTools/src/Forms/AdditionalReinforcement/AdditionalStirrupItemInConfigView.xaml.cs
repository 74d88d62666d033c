/*
 * Code-behind for a view whose only logic is loading its XAML layout in the constructor.
 */
namespace QuadeNix.Revit.ReinforcementTools.Forms.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AdditionalStirrupItemInConfigView.xaml
    /// </summary>
    public partial class AdditionalStirrupItemInConfigView
    {
        public AdditionalStirrupItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
