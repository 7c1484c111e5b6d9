// Stand-in for DevExpress.XtraGauges (not available here): the settings behind an arc scale's
// MajorTickmark and MinorTickmark. ShapeOffset and TextOffset (model units added to the scale radius)
// and FormatString are used by the plain drawing; the rest is held.
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleTickmark
    {
        public ArcScaleTickmark()
        {
            ShapeScale = new FactorF2D(1f, 1f);
        }

        /// <summary>Composite format for the tick figures, e.g. "{0:F0}".</summary>
        public string FormatString { get; set; }

        public float ShapeOffset { get; set; }
        public FactorF2D ShapeScale { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
    }
}
