namespace QuadeNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

/// <summary>
/// A tab of a tree node: its Data is shown by the resource template whose key is TAG.
/// </summary>
public interface ITreeViewTabProvider
{
    string TAG { get; }
    string DisplayName { get; }
    object Data { get; }
}
