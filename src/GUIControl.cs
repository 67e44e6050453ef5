using System.Windows.Controls;
using GUISkinFramework.Controls;

namespace GUIFramework.GUI.Controls
{
    /// <summary>
    /// The base of every control, made for one skin element in one window.
    /// </summary>
    public class GUIControl : UserControl
    {
        public GUIControl(int windowId, XmlControl skinXml)
        {
            WindowId = windowId;
            BaseXml = skinXml;
        }

        public int WindowId { get; }

        public XmlControl BaseXml { get; }

        public virtual void CreateControl()
        {
            CreateLayout();
        }

        public virtual void CreateLayout()
        {
        }
    }
}
