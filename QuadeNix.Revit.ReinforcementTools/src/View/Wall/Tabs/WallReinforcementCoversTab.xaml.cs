namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementCoversTab.xaml
    /// </summary>
    public partial class WallReinforcementCoversTab
    {
        public WallReinforcementCoversTab()
        {
            InitializeComponent();
        }
    }
}
