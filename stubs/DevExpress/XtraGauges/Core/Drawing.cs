// Stand-in for DevExpress.XtraGauges.Core.Drawing (not available here): brushes and shaders given to
// gauge parts as text, e.g. new SolidBrushObject("Color:LightGrey"). Written from the callers.
using System;
using System.Drawing;

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>Base of the brushes gauge parts are painted with.</summary>
    public abstract class BrushObject
    {
        /// <summary>The colour the plain drawing uses for this brush.</summary>
        internal abstract Color PaintColor { get; }
    }

    /// <summary>A one-colour brush described by text such as "Color:Black" or "Color:#C8C8C8".</summary>
    public class SolidBrushObject : BrushObject
    {
        private readonly Color m_color;

        public SolidBrushObject(string description)
        {
            m_color = ParseColor(description);
        }

        internal override Color PaintColor { get { return m_color; } }

        private static Color ParseColor(string description)
        {
            if (string.IsNullOrEmpty(description))
                return Color.Black;
            string text = description.Trim();
            int colon = text.IndexOf(':');
            if (colon >= 0)
                text = text.Substring(colon + 1).Trim();
            try
            {
                if (text.StartsWith("#"))
                    return ColorTranslator.FromHtml(text);
                // Named colours; "LightGrey" is spelt "LightGray" in System.Drawing.
                Color named = Color.FromName(text);
                if (!named.IsKnownColor)
                    named = Color.FromName(text.Replace("Grey", "Gray").Replace("grey", "gray"));
                return named.IsKnownColor ? named : Color.Black;
            }
            catch (Exception)
            {
                return Color.Black;
            }
        }
    }

    /// <summary>Base of the shaders that tint gauge parts (held, not applied).</summary>
    public abstract class ShaderObject
    {
    }

    /// <summary>An opacity shader described by text; held only.</summary>
    public class OpacityShader : ShaderObject
    {
        public OpacityShader(string description)
        {
            Description = description;
        }

        internal string Description { get; private set; }
    }

    /// <summary>How a gauge part's text is drawn (behind AppearanceTickmarkText, AppearanceText).</summary>
    public class GaugeTextAppearance
    {
        public Font Font { get; set; }
        public BrushObject TextBrush { get; set; }
    }

    /// <summary>How a gauge part's shape is filled (behind DigitalGauge.AppearanceOn/Off).</summary>
    public class GaugeShapeAppearance
    {
        public BrushObject ContentBrush { get; set; }
    }
}
