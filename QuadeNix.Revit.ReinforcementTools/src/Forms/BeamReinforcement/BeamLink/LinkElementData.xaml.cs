/*
 * Shows a list of host types and, beside it, the host-type details and rebar configuration of the
 * selected entry. A list selection copies the entry's two sub-models into the two panels'
 * DataContexts. On load the list starts at the first entry, or at SelectedType when that was set
 * beforehand.
 */
using System.Windows;
using System.Windows.Controls;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for LinkElementData.xaml
    /// </summary>
    public partial class LinkElementData
    {
        public LinkElementData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the parameterless path, this sets DataContext explicitly instead of inheriting it
        /// from the parent.
        /// </summary>
        public LinkElementData(RebarHost.RebarHostTypesConfig configVM, 
            RebarHost.ViewModel.RebarHostAndConfigInfoVM selectedType = null) : 
            this()
        {
            this.SelectedType = selectedType;
            this.ConfigVM = configVM;
            this.DataContext = ConfigVM;
        }
        public  RebarHost.RebarHostTypesConfig ConfigVM { get; set; }
        public RebarHostAndConfigInfoVM SelectedType { get; set; }

        private void OnTreeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                 
                // SelectionChanged bubbles, so only events from a ListBox are handled; a cleared
                // selection leaves the panels on the previous entry.
                if (e.Source is ListBox)
                {
                    var vm = this.listBox.SelectedItem as RebarHostAndConfigInfoVM;
                    if (vm != null)
                    {
                        this.HostTypeInformation.DataContext = vm.RebartHostTypeInfo;
                        this.RebarConfigInfo.DataContext = vm.ConfigInfo;
                         
                    }
                     
                }
                  
            }
            catch { }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            { 
                
                this.listBox.SelectedIndex = 0;
                if (this.SelectedType != null)
                {
                    this.listBox.SelectedItem = SelectedType;
                }
            }
            catch { }
        }
    }
}
