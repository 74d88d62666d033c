using System.Windows.Controls;
using System.Windows;
using QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;

namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;

/// <summary>
/// Interaction logic for BeamReinfConfig.xaml
/// </summary>
public partial class BeamReinfConfig : UserControl
{
    /// <summary>
    /// 配筋方式Config选择之后引发的事件
    /// </summary>
    public static readonly RoutedEvent ConfigurationSelectedEvent = EventManager.RegisterRoutedEvent(nameof(ConfigurationSelected),
       RoutingStrategy.Bubble, typeof(ConfigurationSelectedEventHandler), typeof(BeamReinfConfig));

    /// <summary>
    /// The combo box reports the user's configuration choice upward through ConfigurationSelected.
    /// </summary>
    public BeamReinfConfig()
    {
        InitializeComponent();
    }

    /// <summary>
    /// CLR wrapper over the routed event. It bubbles, so any ancestor can listen.
    /// </summary>
    public event ConfigurationSelectedEventHandler ConfigurationSelected
    {
        add { AddHandler(ConfigurationSelectedEvent, value); }
        remove { RemoveHandler(ConfigurationSelectedEvent, value); }
    }
    /// <summary>
    /// Wired to DropDownClosed, so it fires on every close, even when the selection is unchanged.
    /// An exception of a handler up the tree reaches the caller.
    /// </summary>
    private void HandleConfigurationSelection(object sender, System.EventArgs eventArgs)
    {
        var comboBox = sender as ComboBox;

        // Raises only when the combo box's DataContext is a RebarHostConfigVM.
        if (comboBox is not null && comboBox.DataContext is RebarHost.ViewModel.RebarHostConfigVM configVM)
        {
            // With no DisplayModel selected there is no configuration to report, so nothing is raised.
            if (comboBox.SelectedItem is not Common.Model.DisplayModel selected)
            {
                return;
            }
            var evnt = new WallLinkData.RebarConfigurationSelectedEventArgs(ConfigurationSelectedEvent, this, selected.Name);
            RaiseEvent(evnt);
        }
    }

    public delegate void ConfigurationSelectedEventHandler(object sender, WallLinkData.RebarConfigurationSelectedEventArgs args);
}
