/*
 * Dialog around the LinkElementData control: the constructor hands it the config and an optional
 * preselected entry, OK persists the config and returns true, Cancel returns false, and the Help
 * command opens a help page.
 */
using System.Windows;
using System.Windows.Input;
using QuadeNix.Revit.ReinforcementTools.RebarHost;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;
using QuadeNix.Utilities.AppDomainUtils;
using QuadeNix.Utilities.WebUtils;
using QuadeNix.Wpf.Preload;

namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;

/// <summary>
/// Interaction logic for LinkWindow.xaml
/// </summary>
public partial class LinkWindow
{
    public LinkWindow()
    {
        Preloader.Load();
        this.InitializeComponent();
        var helpCommandBinding = new CommandBinding(ApplicationCommands.Help);
        helpCommandBinding.CanExecute += CanHelpExecute;
        helpCommandBinding.Executed += HelpExecuted;
        this.CommandBindings.Add(helpCommandBinding);
    }
    public void SetTitle(string title) => this.Title = title;
    /// <summary>
    /// The chained constructor has already built LinkData, so its properties are set afterwards but
    /// before it loads.
    /// </summary>
    public LinkWindow(RebarHostTypesConfig linkWindowVM, RebarHostAndConfigInfoVM selectedType = null) :this()
    {
        this.DataContext =linkWindowVM;
        LinkData.ConfigVM = linkWindowVM;
        LinkData.SelectedType = selectedType;
    }

    /// <summary>
    /// Persist runs first, so if it throws the window stays open; setting DialogResult requires the
    /// window to be shown with ShowDialog.
    /// </summary>
    private void ok_Click(object sender, RoutedEventArgs e)
    {
        this.LinkData.ConfigVM?.Persist();
        this.DialogResult = true;

        this.Close();
    }

    private void cancel_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;

        this.Close();
    }

    private void CanHelpExecute(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
    {
        HttpLinkLauncher.OpenLink(ConfigAppDomain.GetHelpUrl(""));
    }
}
