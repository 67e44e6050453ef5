using System;
using System.Reflection;
using GUISkinFramework.Controls;

namespace GUIFramework.GUI.Controls
{
    public static class GUIControlFactory
    {
        /// <summary>
        /// Makes the control whose XmlSkinType names the element's own type, or returns null when
        /// no control is marked for it.
        /// </summary>
        public static GUIControl CreateControl(int windowId, XmlControl skinXml)
        {
            foreach (var type in typeof(GUIControlFactory).Assembly.GetTypes())
            {
                var skinType = type.GetCustomAttribute<XmlSkinTypeAttribute>(false);
                if (skinType != null && skinType.SkinType == skinXml.GetType())
                {
                    var control = (GUIControl)Activator.CreateInstance(type, windowId, skinXml);
                    control.CreateControl();
                    return control;
                }
            }
            return null;
        }
    }
}
