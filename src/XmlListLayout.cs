/*
 * Names the two layouts a skin list can take; List is 0 and is therefore the default.
 */
namespace GUISkinFramework.Controls
{
    public enum XmlListLayout
    {
        List,
        CoverFlow
    }
}
