// Stand-in for DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge (not available here): a display of
// DigitCount characters showing Text. Drawn plainly in a fixed-pitch font: every cell as a dim "8" in
// AppearanceOff's colour, the text over it in AppearanceOn's colour, inside the background layers' area
// less Padding (model units). Written from the project's caller, GUI/Speedo/Speedo3x3.cs.
using System;
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalGauge : GaugeBase
    {
        /// <summary>Model width of one character cell when no background layer gives the area.</summary>
        private const float DefaultCellWidth = 40f;
        private const float DefaultHeight = 60f;

        private string m_text = string.Empty;
        private int m_digitCount = 7;
        private TextSpacing m_padding;

        public DigitalGauge()
        {
            AppearanceOff = new GaugeShapeAppearance();
            AppearanceOn = new GaugeShapeAppearance();
            BackgroundLayers = new GaugeElementCollection<DigitalBackgroundLayerComponent>(this);
        }

        public GaugeShapeAppearance AppearanceOff { get; private set; }
        public GaugeShapeAppearance AppearanceOn { get; private set; }
        public GaugeElementCollection<DigitalBackgroundLayerComponent> BackgroundLayers { get; private set; }

        public int DigitCount
        {
            get { return m_digitCount; }
            set { SetAndRepaint(ref m_digitCount, value); }
        }

        public TextSpacing Padding
        {
            get { return m_padding; }
            set { SetAndRepaint(ref m_padding, value); }
        }

        public string Text
        {
            get { return m_text; }
            set { SetAndRepaint(ref m_text, value ?? string.Empty); }
        }

        internal override void Draw(Graphics g, Rectangle area)
        {
            int cells = Math.Max(1, m_digitCount);

            // The display area in model units: the background layers' extent, or a default per cell.
            RectangleF display = RectangleF.Empty;
            foreach (DigitalBackgroundLayerComponent layer in BackgroundLayers)
            {
                if (layer == null) continue;
                RectangleF r = layer.Area;
                display = display.IsEmpty ? r : RectangleF.Union(display, r);
            }
            if (display.Width <= 0 || display.Height <= 0)
                display = new RectangleF(0, 0, cells * DefaultCellWidth + m_padding.Left + m_padding.Right,
                                         DefaultHeight + m_padding.Top + m_padding.Bottom);
            var model = new RectangleF(0, 0, display.Right + Math.Max(0f, display.Left), display.Bottom + Math.Max(0f, display.Top));
            FitModel(g, area, model);

            foreach (DigitalBackgroundLayerComponent layer in BackgroundLayers)
                if (layer != null) layer.Draw(g);

            var textArea = new RectangleF(display.X + m_padding.Left, display.Y + m_padding.Top,
                                          display.Width - m_padding.Left - m_padding.Right,
                                          display.Height - m_padding.Top - m_padding.Bottom);
            if (textArea.Width <= 0 || textArea.Height <= 0)
                return;

            string shown = m_text.Length > cells ? m_text.Substring(0, cells) : m_text.PadRight(cells);
            string ghost = new string('8', cells);
            Color onColor = AppearanceOn.ContentBrush != null ? AppearanceOn.ContentBrush.PaintColor : HostForeColor;
            Color offColor = AppearanceOff.ContentBrush != null ? AppearanceOff.ContentBrush.PaintColor : Color.Empty;

            using (var format = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;

                // A fixed-pitch font as tall as the area, narrowed until the cells fit across; the
                // cells are centred in the area and the text is drawn from the first cell on.
                float size = textArea.Height * 0.9f;
                Font font = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel);
                try
                {
                    SizeF measured = g.MeasureString(ghost, font, PointF.Empty, format);
                    if (measured.Width > textArea.Width && measured.Width > 0)
                    {
                        float fitted = size * textArea.Width / measured.Width;
                        font.Dispose();
                        font = new Font(FontFamily.GenericMonospace, fitted, FontStyle.Bold, GraphicsUnit.Pixel);
                        measured = g.MeasureString(ghost, font, PointF.Empty, format);
                    }
                    var origin = new PointF(textArea.X + (textArea.Width - measured.Width) / 2f,
                                            textArea.Y + (textArea.Height - measured.Height) / 2f);
                    if (offColor.A > 0)
                        using (var off = new SolidBrush(offColor))
                            g.DrawString(ghost, font, off, origin, format);
                    using (var on = new SolidBrush(onColor))
                        g.DrawString(shown, font, on, origin, format);
                }
                finally
                {
                    font.Dispose();
                }
            }
        }
    }
}
