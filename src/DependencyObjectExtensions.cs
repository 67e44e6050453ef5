/*
 * Binds a dependency property to a path on any source object in one call, with the given binding
 * mode, where the path is resolved against that source.
 */
using System.Windows;
using System.Windows.Data;

namespace GUIFramework.GUI.Controls
{
    public static class DependencyObjectExtensions
    {
        public static void BindTo(this DependencyObject target, DependencyProperty property, object source, string path, BindingMode mode)
        {
            BindingOperations.SetBinding(target, property, new Binding(path) { Source = source, Mode = mode });
        }
    }
}
