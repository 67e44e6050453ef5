/*
 * Base skin element that reports property changes through INotifyPropertyChanged; subclass setters
 * call NotifyPropertyChanged with the property's name.
 */
using System.ComponentModel;

namespace GUISkinFramework.Controls
{
    /// <summary>
    /// The base of every skin element.
    /// </summary>
    public class XmlControl : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string property)
        {
            // Nothing is raised while no handler is subscribed, so changes made before any
            // subscription go unreported.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
