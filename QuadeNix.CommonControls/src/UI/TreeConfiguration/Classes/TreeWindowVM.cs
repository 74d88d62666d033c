using System.Collections.ObjectModel;
using QuadeNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace QuadeNix.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// The tree of a configuration: nodes, each with its tabs.
/// </summary>
public class TreeWindowVM
{
    public TreeWindowVM(object config)
    {
        Config = config;
    }

    public object Config { get; }
    public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new();
}

public class TreeViewNodeProvider
{
    public TreeViewNodeProvider(string name, ObservableCollection<ITreeViewTabProvider> tabs, string tag)
    {
        Name = name;
        Tabs = tabs;
        Tag = tag;
    }

    public string Name { get; }
    public ObservableCollection<ITreeViewTabProvider> Tabs { get; }
    public string Tag { get; }
    public string ImageResourceName { get; set; }
    public object Data { get; set; }
}
