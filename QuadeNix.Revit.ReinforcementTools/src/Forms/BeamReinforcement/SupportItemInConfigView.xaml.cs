namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// Interaction logic for SupportItemInConfigView.xaml
    /// </summary>
    public partial class SupportItemInConfigView
    {
        /// <summary>
        /// Only loads the XAML; the declared layout is an empty grid.
        /// </summary>
        public SupportItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
