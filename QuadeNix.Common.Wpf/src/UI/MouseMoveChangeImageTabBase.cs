using QuadeNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace QuadeNix.Common.UI
{
    /// <summary>
    /// A tab of a configuration tree whose Data the template keyed by TAG shows.
    /// </summary>
    public class MouseMoveChangeImageTabBase : ITreeViewTabProvider
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public object Data { get; set; }
    }
}
