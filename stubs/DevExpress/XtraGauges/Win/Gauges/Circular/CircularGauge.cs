// Stand-in for DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge (not available here): a round
// gauge made of background layers, arc scales, needles and labels. Drawn plainly: a dark dial per
// background layer, each scale's arc with its ticks and figures, each needle at its scale's Value, then
// the labels. Written from the project's caller, GUI/Speedo/Speedo3x3.cs.
using System;
using System.Drawing;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : GaugeBase
    {
        /// <summary>Model units kept beyond the outermost scale radius.</summary>
        internal const float ModelMargin = 3f;

        public CircularGauge()
        {
            BackgroundLayers = new GaugeElementCollection<ArcScaleBackgroundLayerComponent>(this);
            Labels = new GaugeElementCollection<LabelComponent>(this);
            Needles = new GaugeElementCollection<ArcScaleNeedleComponent>(this);
            Scales = new GaugeElementCollection<ArcScaleComponent>(this);
        }

        public GaugeElementCollection<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; private set; }
        public GaugeElementCollection<LabelComponent> Labels { get; private set; }
        public GaugeElementCollection<ArcScaleNeedleComponent> Needles { get; private set; }
        public GaugeElementCollection<ArcScaleComponent> Scales { get; private set; }

        internal override void Draw(Graphics g, Rectangle area)
        {
            // The gauge's model area: a square around the first scale, or a default 250-unit square.
            RectangleF model = new RectangleF(0, 0, 250, 250);
            Color textColor = HostForeColor;
            if (Scales.Count > 0 && Scales[0] != null)
            {
                ArcScaleComponent main = Scales[0];
                float half = Math.Max(main.RadiusX, main.RadiusY) + ModelMargin;
                model = new RectangleF(main.Center.X - half, main.Center.Y - half, 2 * half, 2 * half);
                if (main.AppearanceTickmarkText.TextBrush != null)
                    textColor = main.AppearanceTickmarkText.TextBrush.PaintColor;
            }
            FitModel(g, area, model);

            PointF modelCenter = new PointF(model.X + model.Width / 2f, model.Y + model.Height / 2f);
            float modelRadius = model.Width / 2f;
            foreach (ArcScaleBackgroundLayerComponent layer in BackgroundLayers)
                if (layer != null) layer.Draw(g, modelCenter, modelRadius);
            foreach (ArcScaleComponent scale in Scales)
                if (scale != null) scale.Draw(g, HostForeColor);
            foreach (ArcScaleNeedleComponent needle in Needles)
                if (needle != null) needle.Draw(g);
            foreach (LabelComponent label in Labels)
                if (label != null) label.Draw(g, textColor);
        }
    }
}
