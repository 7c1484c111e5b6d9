// Stand-in for DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent (not available
// here): the panel behind a digital gauge, from TopLeft to BottomRight in model units. It gives the
// gauge its display area and is drawn plainly as a thin frame; ShapeType is held.
using System;
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalBackgroundLayerComponent : GaugeElementBase
    {
        private PointF2D m_topLeft;
        private PointF2D m_bottomRight;

        public PointF2D TopLeft
        {
            get { return m_topLeft; }
            set { SetAndRepaint(ref m_topLeft, value); }
        }

        public PointF2D BottomRight
        {
            get { return m_bottomRight; }
            set { SetAndRepaint(ref m_bottomRight, value); }
        }

        public DigitalBackgroundShapeSetType ShapeType { get; set; }
        public int ZOrder { get; set; }

        internal RectangleF Area
        {
            get
            {
                float left = Math.Min(m_topLeft.X, m_bottomRight.X);
                float top = Math.Min(m_topLeft.Y, m_bottomRight.Y);
                return new RectangleF(left, top, Math.Abs(m_bottomRight.X - m_topLeft.X), Math.Abs(m_bottomRight.Y - m_topLeft.Y));
            }
        }

        internal void Draw(Graphics g)
        {
            RectangleF area = Area;
            if (area.Width <= 0 || area.Height <= 0)
                return;
            using (var pen = new Pen(SystemColors.ControlDark, 2f))
                g.DrawRectangle(pen, area.X + 1, area.Y + 1, area.Width - 2, area.Height - 2);
        }
    }
}
