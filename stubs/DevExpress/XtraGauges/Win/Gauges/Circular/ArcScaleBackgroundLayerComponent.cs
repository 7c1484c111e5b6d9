// Stand-in for DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent (not
// available here): a dial behind an arc scale. Drawn plainly as a dark disc with a light rim, centred on
// its scale, Size across (model units) or filling the gauge when Size is empty; ShapeType is held.
using System.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleBackgroundLayerComponent : GaugeElementBase
    {
        private static readonly Color DialColor = Color.FromArgb(48, 48, 52);
        private static readonly Color RimColor = Color.Silver;

        private SizeF m_size;

        public ArcScaleComponent ArcScale { get; set; }
        public BackgroundLayerShapeType ShapeType { get; set; }
        public int ZOrder { get; set; }

        public SizeF Size
        {
            get { return m_size; }
            set { SetAndRepaint(ref m_size, value); }
        }

        internal void Draw(Graphics g, PointF gaugeCenter, float gaugeRadius)
        {
            PointF center = ArcScale != null ? new PointF(ArcScale.Center.X, ArcScale.Center.Y) : gaugeCenter;
            float width = m_size.Width > 0 ? m_size.Width : 2 * gaugeRadius;
            float height = m_size.Height > 0 ? m_size.Height : 2 * gaugeRadius;
            var disc = new RectangleF(center.X - width / 2f, center.Y - height / 2f, width, height);
            using (var fill = new SolidBrush(DialColor))
            using (var rim = new Pen(RimColor, 2f))
            {
                g.FillEllipse(fill, disc);
                g.DrawEllipse(rim, disc.X + 1, disc.Y + 1, disc.Width - 2, disc.Height - 2);
            }
        }
    }
}
