/*
 * List skin element whose ListLayout setter stores the value and then raises a ListLayout
 * notification on every assignment, even when the value is unchanged; the layout starts as List.
 */
namespace GUISkinFramework.Controls
{
    public class XmlList : XmlControl
    {
        public XmlListLayout ListLayout
        {
            get { return _listLayout; }
            set
            {
                _listLayout = value;
                NotifyPropertyChanged("ListLayout");
            }
        }
        private XmlListLayout _listLayout;
    }
}
