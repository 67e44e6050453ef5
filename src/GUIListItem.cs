/*
 * Holds one list entry's label and image path, raising PropertyChanged whenever either is assigned
 * so bindings refresh. ItemStyle is kept as a dependency property instead.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using GUISkinFramework.Controls;

namespace GUIFramework.GUI.Controls
{
    public class GUIListItem : UserControl, INotifyPropertyChanged
    {
        public string Label
        {
            get { return _label; }
            set
            {
                // Notification fires on every set, even when the new value equals the old one.
                _label = value;
                NotifyPropertyChanged("Label");
            }
        }
        private string _label;


        public string Image
        {
            get { return _image; }
            set
            {
                _image = value;
                NotifyPropertyChanged("Image");
            }
        }
        private string _image;


        /// <summary>
        /// The default XmlListItemStyle is created once here, so every item that never sets
        /// ItemStyle reads the same object.
        /// </summary>
        public static readonly DependencyProperty ItemStyleProperty =
            DependencyProperty.Register(
                "ItemStyle",
                typeof(XmlListItemStyle),
                typeof(GUIListItem),
                new PropertyMetadata(new XmlListItemStyle()));

        public XmlListItemStyle ItemStyle
        {
            get { return (XmlListItemStyle)GetValue(ItemStyleProperty); }
            set { SetValue(ItemStyleProperty, value); }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string property)
        {
            // The event is null when nothing has subscribed, so the check avoids a null reference.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
