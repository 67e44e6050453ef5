/*
 * Button skin element that adds a NoFocusBackground string; its setter raises no change
 * notification.
 */
namespace GUISkinFramework.Controls
{
    public class XmlButton : XmlControl
    {
        public string NoFocusBackground { get; set; }
    }
}
