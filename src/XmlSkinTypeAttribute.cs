using System;

namespace GUISkinFramework.Controls
{
    /// <summary>
    /// Marks a control class as the runtime counterpart of the skin element type it names.
    /// </summary>
    public class XmlSkinTypeAttribute : Attribute
    {
        public XmlSkinTypeAttribute(Type skinType)
        {
            SkinType = skinType;
        }

        public Type SkinType { get; }
    }
}
