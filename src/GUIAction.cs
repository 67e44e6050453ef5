/*
 * Declares an empty action type that controls keep in lists and pass to callbacks.
 */
namespace GUIFramework.GUI.Controls
{
    public class GUIAction
    {
    }
}
