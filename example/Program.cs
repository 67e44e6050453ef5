/*
 * Builds a button and a list from skin elements through GUIControlFactory, simulates a left mouse
 * press on the button, changes the list's layout after the list exists, and prints what results.
 * It ends by checking whether a plain XmlControl yields a control at all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using GUIFramework.GUI.Controls;
using GUISkinFramework.Controls;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var xmlButton = new XmlButton();
            xmlButton.PropertyChanged += (sender, e) => Console.WriteLine(e.PropertyName);
            var button = (GUIButton)GUIControlFactory.CreateControl(1, xmlButton);
            button.Actions = new List<GUIAction> { new GUIAction(), new GUIAction() };
            button.ActionCallback = actions => Console.WriteLine(actions.Count);
            // The routed MouseDown reaches GUIControl.OnMouseDown, which calls FireActions only if
            // the made control implements IActionControl.
            button.RaiseEvent(new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left) { RoutedEvent = Mouse.MouseDownEvent });

            var xmlList = new XmlList();
            var list = (GUIList)GUIControlFactory.CreateControl(1, xmlList);
            xmlList.ListLayout = XmlListLayout.CoverFlow;
            Console.WriteLine(list.ListOrientation);
            Console.WriteLine(list.ListItems.Count);
            if (list.ListItems.Count > 0)
                Console.WriteLine(list.ListItems[0].Label + " " + list.ListItems[0].Image);

            // The factory compares the element's exact runtime type, so a plain XmlControl gets a
            // control only if some class is marked with that exact type; otherwise null comes
            // back.
            if (GUIControlFactory.CreateControl(1, new XmlControl()) == null)
                Console.WriteLine("No control is made for a plain XmlControl");
        }
    }
}
