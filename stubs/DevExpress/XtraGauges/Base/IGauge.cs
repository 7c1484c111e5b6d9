// Stand-in for DevExpress.XtraGauges.Base.IGauge (not available here): what GaugeControl.Gauges holds.
// Written from the project's caller (GUI/Speedo/Speedo3x3.cs), which only uses it as the element type of
// the array given to Gauges.AddRange.
using System.Drawing;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }

        /// <summary>Where the gauge sits in its GaugeControl when that control's AutoLayout is off.</summary>
        Rectangle Bounds { get; set; }
    }
}
