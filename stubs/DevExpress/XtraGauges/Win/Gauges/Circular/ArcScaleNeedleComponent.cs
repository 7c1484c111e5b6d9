// Stand-in for DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent (not available here):
// the pointer showing its ArcScale's Value. Drawn plainly as a line from the scale centre (StartOffset
// model units along the needle; negative gives a tail) to just inside the ticks, with a hub.
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleNeedleComponent : GaugeElementBase
    {
        private static readonly Color NeedleColor = Color.OrangeRed;
        private const float TipInset = 12f;
        private const float HubRadius = 9f;

        private ArcScaleComponent m_arcScale;

        public ArcScaleComponent ArcScale
        {
            get { return m_arcScale; }
            set { SetAndRepaint(ref m_arcScale, value); }
        }

        public NeedleShapeType ShapeType { get; set; }
        public float StartOffset { get; set; }
        public int ZOrder { get; set; }

        internal void Draw(Graphics g)
        {
            ArcScaleComponent scale = m_arcScale;
            if (scale == null)
                return;
            float angle = scale.AngleOf(scale.Value);
            PointF start = scale.PointAt(angle, StartOffset, StartOffset);
            PointF tip = scale.PointAt(angle, scale.RadiusX - TipInset, scale.RadiusY - TipInset);
            var center = new PointF(scale.Center.X, scale.Center.Y);
            using (var pen = new Pen(NeedleColor, 4f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            using (var hub = new SolidBrush(NeedleColor))
            {
                g.DrawLine(pen, start, tip);
                g.FillEllipse(hub, center.X - HubRadius, center.Y - HubRadius, 2 * HubRadius, 2 * HubRadius);
            }
        }
    }
}
