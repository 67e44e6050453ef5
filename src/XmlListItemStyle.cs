/*
 * Declares a skin style type for list items that has no members.
 */
namespace GUISkinFramework.Controls
{
    public class XmlListItemStyle
    {
    }
}
