// Stand-in for DevExpress.XtraGauges.Win.Base.LabelComponent (not available here): a text placed on a
// gauge at a model-unit Position. Drawn plainly, centred on Position. Written from GUI/Speedo/Speedo3x3.cs.
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;

namespace DevExpress.XtraGauges.Win.Base
{
    public class LabelComponent : GaugeElementBase
    {
        private string m_text;
        private PointF2D m_position;

        public LabelComponent()
        {
            AppearanceText = new GaugeTextAppearance();
        }

        public GaugeTextAppearance AppearanceText { get; private set; }

        public PointF2D Position
        {
            get { return m_position; }
            set { SetAndRepaint(ref m_position, value); }
        }

        /// <summary>Held; the plain drawing applies no shader.</summary>
        public ShaderObject Shader { get; set; }

        public string Text
        {
            get { return m_text; }
            set { SetAndRepaint(ref m_text, value); }
        }

        public int ZOrder { get; set; }

        /// <summary>Draws the text in model units; <paramref name="fallbackColor"/> when no brush is set.</summary>
        internal void Draw(Graphics g, Color fallbackColor)
        {
            if (string.IsNullOrEmpty(m_text))
                return;
            Font font = AppearanceText.Font ?? System.Windows.Forms.Control.DefaultFont;
            Color color = AppearanceText.TextBrush != null ? AppearanceText.TextBrush.PaintColor : fallbackColor;
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(m_text, font, brush, new PointF(m_position.X, m_position.Y), format);
            }
        }
    }
}
