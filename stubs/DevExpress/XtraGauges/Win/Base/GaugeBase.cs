// Stand-in for DevExpress.XtraGauges (not available here): the common base of the stand-in gauges
// (CircularGauge, DigitalGauge). Each draws itself plainly into the area GaugeControl gives it.
using System;
using System.Drawing;
using DevExpress.XtraGauges.Base;

namespace DevExpress.XtraGauges.Win.Base
{
    public abstract class GaugeBase : GaugeElementBase, IGauge
    {
        private Rectangle m_bounds;

        public Rectangle Bounds
        {
            get { return m_bounds; }
            set { SetAndRepaint(ref m_bounds, value); }
        }

        /// <summary>Draws the gauge into <paramref name="area"/> (control coordinates).</summary>
        internal abstract void Draw(Graphics g, Rectangle area);

        /// <summary>The host's ForeColor, used where a part names no colour.</summary>
        internal Color HostForeColor
        {
            get
            {
                var host = FindHost();
                return host != null ? host.ForeColor : Color.Black;
            }
        }

        /// <summary>
        /// Maps <paramref name="model"/> (the gauge's own units) onto <paramref name="area"/>, keeping the
        /// aspect ratio and centring, so that the parts can be drawn in model units.
        /// </summary>
        internal static void FitModel(Graphics g, Rectangle area, RectangleF model)
        {
            if (model.Width <= 0 || model.Height <= 0 || area.Width <= 0 || area.Height <= 0)
                return;
            float scale = Math.Min(area.Width / model.Width, area.Height / model.Height);
            float offsetX = area.X + (area.Width - model.Width * scale) / 2f;
            float offsetY = area.Y + (area.Height - model.Height * scale) / 2f;
            g.TranslateTransform(offsetX, offsetY);
            g.ScaleTransform(scale, scale);
            g.TranslateTransform(-model.X, -model.Y);
        }
    }
}
