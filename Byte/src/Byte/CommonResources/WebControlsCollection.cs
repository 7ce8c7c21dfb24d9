/*
 * A child list that sets each added control's parentControl to the owner through
 * CollectionChanged, and that Sort can reorder by number.
 */
using System.Linq;

namespace Byte.CommonResources
{
    public class WebControlsCollection : System.Collections.ObjectModel.ObservableCollection<WebControl>
    {
        private WebControl owner;

        public WebControlsCollection(WebControl owner)
        {
            this.owner = owner;
            CollectionChanged += WebControlsCollection_CollectionChanged;
        }

        public void Sort()
        {
            // OrderBy is stable, so controls with equal numbers keep their order. Clearing and
            // re-adding raises the change event again and sets parentControl to the owner again.
            var res = this.OrderBy(c => c.number).ToList();
            this.Clear();
            foreach (var item in res)
                Add(item);
        }

        private void WebControlsCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    WebControl control = item as WebControl;
                    control.parentControl = owner;
                }
            }
        }
    }
}
