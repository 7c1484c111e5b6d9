// Stand-in for DevExpress.XtraGauges (not available here): the common base of the stand-in gauges and
// their parts. Designer code casts each of them to ISupportInitialize; a change to a part that is seen
// (a scale's Value, a gauge's Text, ...) repaints the GaugeControl that shows it, after EndInit.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Win.Base
{
    public abstract class GaugeElementBase : ISupportInitialize
    {
        private int m_initDepth;
        private bool m_repaintPending;

        /// <summary>The gauge this part belongs to (null for a gauge itself).</summary>
        internal GaugeElementBase OwnerElement { get; set; }

        /// <summary>The control that shows this gauge (set on gauges only).</summary>
        internal Control HostControl { get; set; }

        public string Name { get; set; }

        public void BeginInit()
        {
            m_initDepth++;
        }

        public void EndInit()
        {
            if (m_initDepth > 0)
                m_initDepth--;
            if (m_initDepth == 0 && m_repaintPending)
            {
                m_repaintPending = false;
                RequestRepaint();
            }
        }

        /// <summary>The control this part is shown in, found through its gauge.</summary>
        internal Control FindHost()
        {
            GaugeElementBase element = this;
            while (element.OwnerElement != null)
                element = element.OwnerElement;
            return element.HostControl;
        }

        /// <summary>Asks the control that shows this part to repaint (held while initialising).</summary>
        internal void RequestRepaint()
        {
            if (m_initDepth > 0)
            {
                m_repaintPending = true;
                return;
            }
            Control host = FindHost();
            if (host == null || host.IsDisposed)
                return;
            if (host.IsHandleCreated && host.InvokeRequired)
                host.BeginInvoke(new MethodInvoker(host.Invalidate));
            else
                host.Invalidate();
        }

        /// <summary>Stores a value and repaints when it changed.</summary>
        internal void SetAndRepaint<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            RequestRepaint();
        }
    }
}
