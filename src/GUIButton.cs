/*
 * Skinned button control that defers creation and layout to GUIControl and, on mouse down, raises
 * a change notification for its skin's NoFocusBackground before the base handling. Firing actions
 * hands the Actions list to a caller-assigned ActionCallback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using GUISkinFramework.Controls;

namespace GUIFramework.GUI.Controls
{
  [XmlSkinType(typeof(XmlButton))]
  public class GUIButton : GUIControl, IActionControl
  {
    private string _buttonText = string.Empty;

    public GUIButton(int windowId, XmlControl skinXml)
      : base(windowId, skinXml)
    { }

    public XmlButton SkinXml
    {
      // The as-cast yields null when the base skin XML is not an XmlButton.
      get { return BaseXml as XmlButton; }
    }

    public override void CreateControl()
    {
      base.CreateControl();
    }

    public override void CreateLayout()
    {
      base.CreateLayout();
    }

    protected override void OnMouseDown(MouseButtonEventArgs e)
    {
      // Raised before base.OnMouseDown, so listeners see the change first.
      SkinXml.NotifyPropertyChanged("NoFocusBackground");
      base.OnMouseDown(e);
    }

    #region IActionControl Members

    public List<GUIAction> Actions { get; set; }
    public Action<List<GUIAction>> ActionCallback { get; set; }

    public void FireActions()
    {
      // With no callback set, firing does nothing; Actions is passed as is, even if null or empty.
      if (ActionCallback != null)
        ActionCallback(Actions);
    }

    public void CreateActions()
    {
    }

    #endregion
  }
}
