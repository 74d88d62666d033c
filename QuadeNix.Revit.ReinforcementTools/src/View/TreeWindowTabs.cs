/*
 * Tab item for the tree window that stores a tag and a display name given at construction.
 */
using QuadeNix.Common.UI;
using System.Windows.Controls;

namespace QuadeNix.Revit.ReinforcementTools.View
{
    public class TreeWindowTabs : MouseMoveChangeImageTabBase
    {

        public TreeWindowTabs(string displayName, string tag)
        {
            TAG = tag;
            base.DisplayName = displayName;
        }




    }
}
