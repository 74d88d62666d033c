/*
 * User control that lists host object types in ElementsListBox and shows the chosen type's details
 * and layer rows. On load it selects the first entry, or SelectedType when one is given. When a
 * combo box bound to a layer view model changes selection, it raises the bubbling
 * ConfigurationSelected event with the chosen name, which a parent can handle.
 */
using QuadeNix.Common.Model;
using QuadeNix.LoggingUtility;
using QuadeNix.Revit.ReinforcementTools.RebarHost;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Interaction logic for WallLinkData.xaml
    /// </summary>
    public partial class WallLinkData : UserControl
    {
        /// <summary>
        /// Read only in OnLoaded, so it must be set before the control loads to have any effect.
        /// </summary>
        public HostObjectAttrbutesAndLayerInfo SelectedType { get; set; }
        public WallLinkData()
        {
            InitializeComponent();
        }
        public WallLinkData(ReinforcementHostTypesConfig config, HostObjectAttrbutesAndLayerInfo selectedType = null) : this()
        {

            ConfigVm = config;
            this.DataContext = ConfigVm;
            SelectedType = selectedType;
        }

        public ReinforcementHostTypesConfig ConfigVm { get; set; }
        #region Events Methods
        /// <summary>
        /// SelectionChanged is a bubbling routed event, so changes in nested selectors also arrive
        /// here. The ListBox check stops them from rebinding the detail panels.
        /// </summary>
        private void OnTreeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.Source is ListBox)
                {
                    if (ElementsListBox.SelectedItem is HostObjectAttrbutesAndLayerInfo selectedItem)
                    {
                        // The detail panel and the layer grid are rebound to the new item,
                        // replacing the previous item's data.
                        SelectedWallTypeInfo.DataContext = selectedItem.ReinforcementHostTypeInfo;
                        LayerDetailsDataGrid.ItemsSource = selectedItem.LayerInfo;
                    }
                }
            }
            catch { }
        }



        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Index 0 is selected first so that a type is shown when SelectedType is null. A
                // given SelectedType then replaces that selection.
                ElementsListBox.SelectedIndex = 0;

                if (SelectedType != null)
                {
                    ElementsListBox.SelectedItem = SelectedType;
                }
            }
            catch { }
        }
        #endregion Events Methods

        #region Configuration Selection Event
        /// <summary>
        /// Carries the Name of the selected DisplayModel to handlers of ConfigurationSelected.
        /// </summary>
        public class RebarConfigurationSelectedEventArgs : RoutedEventArgs
        {
            public string ConfigName { get; }

            public RebarConfigurationSelectedEventArgs(RoutedEvent routedEvent, object source, string configName) : base(routedEvent, source)
            {
                this.ConfigName = configName;
            }

        }
        public delegate void ConfigurationSelectedEventHandler(object sender, RebarConfigurationSelectedEventArgs args);
        /// <summary>
        /// Its add and remove accessors go through the routed event system, so handlers can also be
        /// attached on ancestor elements.
        /// </summary>
        public event ConfigurationSelectedEventHandler ConfigurationSelected
        {
            add { AddHandler(ConfigurationSelectedEvent, value); }
            remove { RemoveHandler(ConfigurationSelectedEvent, value); }
        }
        public static readonly RoutedEvent ConfigurationSelectedEvent = EventManager.RegisterRoutedEvent("ConfigurationSelected", RoutingStrategy.Bubble, typeof(ConfigurationSelectedEventHandler), typeof(WallLinkData));

        private void HandleConfigurationSelection(object sender, EventArgs eventArgs)
        {
            ComboBox combo = sender as ComboBox;
            // Only combo boxes whose DataContext is a HostObjectLayerConfigVM raise the event, and
            // all other senders are ignored.
            if (combo != null && combo.DataContext is HostObjectLayerConfigVM)
            {
                var selectedItem = combo.SelectedItem as DisplayModel;
                // A cleared selection, or an item that is not a DisplayModel, raises no event.
                if (selectedItem == null)
                {
                    return;
                }
                RebarConfigurationSelectedEventArgs eventArg = new RebarConfigurationSelectedEventArgs(WallLinkData.ConfigurationSelectedEvent, this, selectedItem.Name);
                RaiseEvent(eventArg);
            }
        }
        #endregion Configuration Selection Event
    }
}
