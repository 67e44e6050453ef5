/*
 * Adds an integer Index property to GUIListItem, for items shown in a cover flow list.
 */
namespace GUIFramework.GUI.Controls.SubControls
{
    public class CoverFlowListBoxItem : GUIListItem
    {
        public int Index { get; set; }
    }
}
