/*
 * Dialog window that edits a ReinforcementHostTypesConfig through an embedded WallLinkData control
 * named LinkWallData. The full constructor chains to the parameterless one, which runs
 * Preloader.Load, loads the XAML and binds the Help command. It then hands the config and an
 * optional preselected type to LinkWallData. OK persists the config and closes with a true result,
 * and Cancel closes with a false result without persisting.
 */
using QuadeNix.Common.Model;
using QuadeNix.CommonControls;
using QuadeNix.Utilities;
using QuadeNix.Utilities.WebUtils;
using AppDomainUtils = QuadeNix.Utilities.AppDomainUtils;
using QuadeNix.Wpf.Preload;
using Autodesk.Revit.DB;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;
using QuadeNix.Revit.ReinforcementTools.RebarHost;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Interaction logic for Config.xaml
    /// </summary>
    public partial class Config : Window
    {
        /// <summary>
        /// Kept out of XML serialization and not read by the code in this window.
        /// </summary>
        [XmlIgnore]
        public Document ProjectDocument { get; set; }
        public Config()
        {
            // Runs before InitializeComponent, so it happens before any XAML is loaded.
            Preloader.Load();

            InitializeComponent();

            // ApplicationCommands.Help carries WPF's default F1 gesture, so F1 in this window
            // opens the help link.
            CommandBinding cb = new(ApplicationCommands.Help);
            cb.CanExecute += CanHelpExecute;
            cb.Executed += HelpExecuted;
            CommandBindings.Add(cb);
        }
        public void SetTitle(string title)
        {
            Title = title;
        }
        /// <summary>
        /// The config becomes the window's DataContext and is also given directly to LinkWallData,
        /// whose OnLoaded reads SelectedType.
        /// </summary>
        public Config(Document doc, ReinforcementHostTypesConfig config, HostObjectAttrbutesAndLayerInfo selectedType = null) : this()
        {
            DataContext = config;
            LinkWallData.ConfigVm = config;
            LinkWallData.SelectedType = selectedType;


            ProjectDocument = doc;
            // Set after InitializeComponent, so it overrides any width set in the XAML.
            this.Width = 1300;

        }


        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Changes are written only on OK, and only when a config was supplied.
            if (LinkWallData.ConfigVm != null)
            {
                LinkWallData.ConfigVm.Persist();
            }
            DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }


        private void CanHelpExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            HttpLinkLauncher.OpenLink(AppDomainUtils.ConfigAppDomain.GetHelpUrl(""));
        }

    }
}
