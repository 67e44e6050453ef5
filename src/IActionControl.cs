/*
 * Contract for controls that hold actions and a callback taking them; GUIControl calls FireActions
 * on each mouse press.
 */
using System;
using System.Collections.Generic;

namespace GUIFramework.GUI.Controls
{
    public interface IActionControl
    {
        List<GUIAction> Actions { get; set; }
        Action<List<GUIAction>> ActionCallback { get; set; }

        void FireActions();
        void CreateActions();
    }
}
