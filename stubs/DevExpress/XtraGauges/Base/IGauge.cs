// Stand-in for DevExpress.XtraGauges.Base.IGauge (not available here): what GaugeControl.Gauges holds.
// Written from the project's caller (GUI/Speedo/Speedo3x3.cs), which only uses it as the element type of
// the array given to Gauges.AddRange.

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
    }
}
