/*
 * Base WPF user control that ties a control to its window id and its skin element. CreateControl
 * is the build step, and by default it only runs CreateLayout, which subclasses override.
 * GUIControlFactory calls CreateControl once, right after construction.
 */
using System.Windows.Controls;
using System.Windows.Input;
using GUISkinFramework.Controls;

namespace GUIFramework.GUI.Controls
{
    /// <summary>
    /// The base of every control, made for one skin element in one window.
    /// </summary>
    public class GUIControl : UserControl
    {
        #region GUIControl

        public GUIControl(int windowId, XmlControl skinXml)
        {
            WindowId = windowId;
            BaseXml = skinXml;
        }

        public int WindowId { get; }

        public XmlControl BaseXml { get; }

        #endregion GUIControl

        #region Control

        public virtual void CreateControl()
        {
            CreateLayout();
        }

        public virtual void CreateLayout()
        {
        }

        #endregion Control

        #region ControlEvents

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // The cast gives null for controls that do not implement IActionControl, so those
            // controls get only the base mouse-down handling.
            var actionControl = this as IActionControl;
            if (actionControl != null)
                actionControl.FireActions();
            base.OnMouseDown(e);
        }

        #endregion ControlEvents
    }
}
