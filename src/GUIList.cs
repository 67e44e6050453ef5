/*
 * Shows a skinnable list of image items. CreateControl binds ListOrientation one way to the skin's
 * ListLayout, runs the base setup, then calls Populate, which refills ListItems with one
 * CoverFlowListBoxItem per file in a fixed thumbnail folder. Selection is exposed through two
 * separate dependency properties, SelectedItem and UserSelectedItem, so bindings can read or set
 * either one.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using GUIFramework.GUI.Controls.SubControls;
using GUISkinFramework.Controls;

namespace GUIFramework.GUI.Controls
{
    [XmlSkinType(typeof(XmlList))]
    public class GUIList : GUIControl
    {
        #region GUIControl

        public GUIList(int windowId, XmlControl skinXml) : base(windowId, skinXml)
        {
            ListItems = new ObservableCollection<CoverFlowListBoxItem>();
        }

        /// <summary>
        /// Returns null when the base skin XML is not an XmlList, because the as cast yields null
        /// instead of throwing.
        /// </summary>
        public XmlList SkinXml => BaseXml as XmlList;

        #endregion GUIControl

        #region Properties

        /// <summary>
        /// The default collection in the metadata would be shared by every list, so the
        /// constructor gives each list its own.
        /// </summary>
        public static readonly DependencyProperty ListItemsProperty =
            DependencyProperty.Register(
                "ListItems",
                typeof (ObservableCollection<CoverFlowListBoxItem>),
                typeof (GUIList),
                new PropertyMetadata(new ObservableCollection<CoverFlowListBoxItem>()));

        public ObservableCollection<CoverFlowListBoxItem> ListItems
        {
            get { return (ObservableCollection<CoverFlowListBoxItem>)GetValue(ListItemsProperty); }
            set { SetValue(ListItemsProperty, value); }
        }


        /// <summary>
        /// Stays at List until the binding made in CreateControl supplies the skin's layout.
        /// </summary>
        public static readonly DependencyProperty ListOrientationProperty =
            DependencyProperty.Register(
                "ListOrientation",
                typeof(XmlListLayout),
                typeof(GUIList),
                new PropertyMetadata(XmlListLayout.List));

        public XmlListLayout ListOrientation
        {
            get { return (XmlListLayout)GetValue(ListOrientationProperty); }
            set { SetValue(ListOrientationProperty, value); }
        }

        /// <summary>
        /// Both selection properties start as null and are stored separately from each other.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(
                "SelectedItem",
                typeof(CoverFlowListBoxItem),
                typeof(GUIList),
                new PropertyMetadata(null, OnSelectedItemChanged));

        public CoverFlowListBoxItem SelectedItem
        {
            get { return (CoverFlowListBoxItem)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public static readonly DependencyProperty UserSelectedItemProperty =
            DependencyProperty.Register(
                "UserSelectedItem",
                typeof(CoverFlowListBoxItem),
                typeof(GUIList),
                new PropertyMetadata(null, OnUserSelectedItemChanged));

        public CoverFlowListBoxItem UserSelectedItem
        {
            get { return (CoverFlowListBoxItem)GetValue(UserSelectedItemProperty); }
            set { SetValue(UserSelectedItemProperty, value); }
        }

        #endregion Properties

        #region ControlEvents

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnUserSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }


        #endregion ControlEvents

        #region Control

        public override void CreateControl()
        {
            // One way means changes to the skin's ListLayout reach ListOrientation, but setting
            // ListOrientation never writes back to the skin.
            this.BindTo(ListOrientationProperty, SkinXml, "ListLayout", BindingMode.OneWay);
            base.CreateControl();

            // Runs on each CreateControl call. Because Populate clears first, a second call
            // rebuilds the items instead of appending to them.
            Populate();
        }

        private void Populate()
        {
            ListItems.Clear();
            // The counter is declared outside the pass loop, so labels and indices keep climbing
            // across passes. With 3 files, the second pass starts at Item 3 and the last item has
            // index 149.
            int i = 0;

            // Makes 50 passes over the folder, so the list holds 50 times its file count. An empty
            // or missing folder gives an empty list.
            for (int x = 0; x < 50; x++)
            {
                string folder = "C:\\ProgramData\\Team MediaPortal\\MediaPortal\\thumbs\\MovingPictures\\Covers\\Thumbs";
                // Checking that the folder exists first avoids the exception GetFiles throws for a
                // missing folder.
                string[] files = System.IO.Directory.Exists(folder)
                    ? System.IO.Directory.GetFiles(folder)
                    : new string[0];

                foreach (var file in files)
                {
                    // Each item takes the full file path from GetFiles as its Image, and both its
                    // label and index come from the running counter, so Label is always "Item "
                    // followed by Index.
                    ListItems.Add(new CoverFlowListBoxItem()
                    {
                        Label = "Item " + i,
                        Image = file,
                        Index = i
                    });

                    i++;
                }
            }
        }

        #endregion Control

        #region ControlEvents

        private void BindItem()
        {

        }

        #endregion ControlEvents

    }
}
