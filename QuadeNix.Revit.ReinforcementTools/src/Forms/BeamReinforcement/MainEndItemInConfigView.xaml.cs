namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// Interaction logic for MainEndItemInConfigView.xaml
    /// </summary>
    public partial class MainEndItemInConfigView
    {
        /// <summary>
        /// Only loads the XAML; the declared layout is an empty grid.
        /// </summary>
        public MainEndItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
