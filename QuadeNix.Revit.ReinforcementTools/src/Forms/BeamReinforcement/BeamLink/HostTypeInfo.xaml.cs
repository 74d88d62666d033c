using System.Windows.Controls;

namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;

/// <summary>
/// Interaction logic for HostTypeInfo.xaml
/// </summary>
public partial class HostTypeInfo : UserControl
{
    /// <summary>
    /// Only loads the XAML; its labels and combo box come from the markup.
    /// </summary>
    public HostTypeInfo()
    {
        InitializeComponent();
    }
}
