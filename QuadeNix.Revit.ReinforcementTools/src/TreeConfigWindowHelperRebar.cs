/*
 * Merges a XAML resource dictionary of tab templates into a tree-configuration window's resources.
 * There is one method each for walls, beams, columns and additional reinforcement. Each method
 * builds a pack URI pointing into this assembly's View folder, and setting Source loads the XAML
 * straight away. The dictionary is then appended to the window's MergedDictionaries. Each call
 * adds a new dictionary instance, so calling the same method twice merges the templates twice.
 */
using QuadeNix.CommonControls.UI.TreeConfiguration;
using System.Windows;
using System;

public static class TreeConfigWindowHelperRebar
{
    public static void SetWallTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary dict = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\\View\\Wall\\WallReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // Later merged dictionaries take precedence for duplicate keys, so the order in which
        // these helpers are called decides which template wins on a key clash.
        window.Resources.MergedDictionaries.Add(dict);
    }
    public static void SetBeamTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary dict = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\\View\\Beam\\BeamReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(dict);
    }
    public static void SetColumnTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary dict = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\\View\\Column\\ColumnReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(dict);
    }
    public static void SetAdditionalTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary dict = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\\View\\Additional\\AdditionalReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(dict);
    }
}
