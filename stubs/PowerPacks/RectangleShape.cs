// Stand-in for Microsoft.VisualBasic.PowerPacks.RectangleShape (not available here): a rectangle at
// Location with Size (its container's coordinates), filled with FillColor and outlined in BorderColor;
// a transparent colour draws nothing. Written from track_diagram/GUI/DxAnalogueClockTrackElement.cs.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class RectangleShape : Shape
    {
        private Color m_borderColor = SystemColors.WindowText;
        private Color m_fillColor = Color.Transparent;
        private Point m_location;
        private Size m_size = new Size(75, 23);

        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; Repaint(); }
        }

        public Color FillColor
        {
            get { return m_fillColor; }
            set { m_fillColor = value; Repaint(); }
        }

        public Point Location
        {
            get { return m_location; }
            set { m_location = value; Repaint(); }
        }

        public Size Size
        {
            get { return m_size; }
            set { m_size = value; Repaint(); }
        }

        private Rectangle Bounds
        {
            get { return new Rectangle(m_location, m_size); }
        }

        internal override void Paint(Graphics g)
        {
            Rectangle bounds = Bounds;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            // This stub fills with FillColor whenever it is not fully transparent; in the
            // library's RectangleShape, FillColor shows only once FillStyle is set to something
            // other than its Transparent default.
            if (m_fillColor.A > 0)
                using (var brush = new SolidBrush(m_fillColor))
                    g.FillRectangle(brush, bounds);
            if (m_borderColor.A > 0)
                using (var pen = new Pen(m_borderColor))
                    g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        internal override bool HitTest(Point point)
        {
            return Bounds.Contains(point);
        }
    }
}
