// Stand-in for DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent (not available here): a
// round scale from 0 to MaxValue laid along an arc from StartAngle to EndAngle (degrees, clockwise from
// three o'clock, as in System.Drawing). Drawn plainly: the arc, MajorTickCount major ticks with their
// figures, MinorTickCount minor ticks between each pair. Setting Value (or any drawn property) repaints
// the GaugeControl. Written from the project's caller, GUI/Speedo/Speedo3x3.cs.
using System;
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleComponent : GaugeElementBase
    {
        /// <summary>
        /// The scale always starts at 0 in this stub, while DevExpress's ArcScaleComponent has a
        /// settable MinValue.
        /// </summary>
        private const float MinValue = 0f;
        private const float MajorTickHalfLength = 7f;
        private const float MinorTickHalfLength = 3f;

        private float m_value;
        private float m_maxValue = 100f;
        private int m_majorTickCount = 11;
        private int m_minorTickCount = 1;
        private float m_startAngle = -240f;
        private float m_endAngle = 60f;
        private PointF2D m_center = new PointF2D(125f, 125f);
        private float m_radiusX = 122f;
        private float m_radiusY = 122f;

        public ArcScaleComponent()
        {
            AppearanceTickmarkText = new GaugeTextAppearance();
            MajorTickmark = new ArcScaleTickmark();
            MinorTickmark = new ArcScaleTickmark();
        }

        public GaugeTextAppearance AppearanceTickmarkText { get; private set; }
        public ArcScaleTickmark MajorTickmark { get; private set; }
        public ArcScaleTickmark MinorTickmark { get; private set; }

        public PointF2D Center
        {
            get { return m_center; }
            set { SetAndRepaint(ref m_center, value); }
        }

        public float StartAngle
        {
            get { return m_startAngle; }
            set { SetAndRepaint(ref m_startAngle, value); }
        }

        public float EndAngle
        {
            get { return m_endAngle; }
            set { SetAndRepaint(ref m_endAngle, value); }
        }

        public float RadiusX
        {
            get { return m_radiusX; }
            set { SetAndRepaint(ref m_radiusX, value); }
        }

        public float RadiusY
        {
            get { return m_radiusY; }
            set { SetAndRepaint(ref m_radiusY, value); }
        }

        public float MaxValue
        {
            get { return m_maxValue; }
            set { SetAndRepaint(ref m_maxValue, value); }
        }

        public float Value
        {
            get { return m_value; }
            set { SetAndRepaint(ref m_value, value); }
        }

        public int MajorTickCount
        {
            get { return m_majorTickCount; }
            set { SetAndRepaint(ref m_majorTickCount, value); }
        }

        public int MinorTickCount
        {
            get { return m_minorTickCount; }
            set { SetAndRepaint(ref m_minorTickCount, value); }
        }

        /// <summary>The angle (degrees) at which <paramref name="value"/> sits, clamped to the scale.</summary>
        internal float AngleOf(float value)
        {
            float range = m_maxValue - MinValue;
            float fraction = range > 0 ? (value - MinValue) / range : 0f;
            fraction = Math.Max(0f, Math.Min(1f, fraction));
            return m_startAngle + fraction * (m_endAngle - m_startAngle);
        }

        /// <summary>The model-unit point at <paramref name="angle"/> degrees and the given radii.</summary>
        internal PointF PointAt(float angle, float radiusX, float radiusY)
        {
            double radians = angle * Math.PI / 180.0;
            return new PointF(m_center.X + (float)(radiusX * Math.Cos(radians)),
                              m_center.Y + (float)(radiusY * Math.Sin(radians)));
        }

        /// <summary>Draws the arc, ticks and figures in model units.</summary>
        internal void Draw(Graphics g, Color fallbackColor)
        {
            Color color = AppearanceTickmarkText.TextBrush != null ? AppearanceTickmarkText.TextBrush.PaintColor : fallbackColor;
            Font font = AppearanceTickmarkText.Font ?? System.Windows.Forms.Control.DefaultFont;

            using (var arcPen = new Pen(color, 1.5f))
            using (var majorPen = new Pen(color, 3f))
            using (var minorPen = new Pen(color, 1.5f))
            using (var textBrush = new SolidBrush(color))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (m_radiusX > 0 && m_radiusY > 0 && m_endAngle != m_startAngle)
                    g.DrawArc(arcPen, m_center.X - m_radiusX, m_center.Y - m_radiusY, 2 * m_radiusX, 2 * m_radiusY,
                              m_startAngle, m_endAngle - m_startAngle);

                if (m_majorTickCount < 1)
                    return;
                int intervals = Math.Max(1, m_majorTickCount - 1);
                float step = (m_maxValue - MinValue) / intervals;
                for (int i = 0; i < m_majorTickCount; i++)
                {
                    float value = MinValue + i * step;
                    float angle = AngleOf(value);
                    DrawTick(g, majorPen, angle, MajorTickmark.ShapeOffset, MajorTickHalfLength);

                    float textRadiusX = m_radiusX + MajorTickmark.TextOffset;
                    float textRadiusY = m_radiusY + MajorTickmark.TextOffset;
                    g.DrawString(FormatValue(value), font, textBrush, PointAt(angle, textRadiusX, textRadiusY), format);

                    if (i < m_majorTickCount - 1 && m_minorTickCount > 0)
                    {
                        float minorStep = step / (m_minorTickCount + 1);
                        for (int j = 1; j <= m_minorTickCount; j++)
                            DrawTick(g, minorPen, AngleOf(value + j * minorStep), MinorTickmark.ShapeOffset, MinorTickHalfLength);
                    }
                }
            }
        }

        private void DrawTick(Graphics g, Pen pen, float angle, float offset, float halfLength)
        {
            PointF outer = PointAt(angle, m_radiusX + offset + halfLength, m_radiusY + offset + halfLength);
            PointF inner = PointAt(angle, m_radiusX + offset - halfLength, m_radiusY + offset - halfLength);
            g.DrawLine(pen, inner, outer);
        }

        private string FormatValue(float value)
        {
            string format = string.IsNullOrEmpty(MajorTickmark.FormatString) ? "{0}" : MajorTickmark.FormatString;
            try
            {
                return string.Format(format, value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
