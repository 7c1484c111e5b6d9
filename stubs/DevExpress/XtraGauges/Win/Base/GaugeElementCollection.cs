// Stand-in for DevExpress.XtraGauges (not available here): the lists behind a gauge's Scales, Needles,
// Labels and BackgroundLayers. AddRange is what the designer code calls; adding or removing a part
// ties it to its gauge and repaints.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGauges.Win.Base
{
    public class GaugeElementCollection<T> : Collection<T> where T : GaugeElementBase
    {
        private readonly GaugeElementBase m_owner;

        internal GaugeElementCollection(GaugeElementBase owner)
        {
            m_owner = owner;
        }

        public void AddRange(T[] items)
        {
            if (items == null)
                return;
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item != null)
                item.OwnerElement = m_owner;
            m_owner.RequestRepaint();
        }
    }
}
