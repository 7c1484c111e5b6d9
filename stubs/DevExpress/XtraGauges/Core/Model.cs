// Stand-in for DevExpress.XtraGauges.Core.Model (not available here): the shape-type enums that the
// project's designer code sets. The callers only cast numbers to them, so they name no members; the
// values are held and not drawn (the stand-in gauges draw plainly, without skins or shapes).
namespace DevExpress.XtraGauges.Core.Model
{
    public enum BackgroundLayerShapeType { }

    public enum TickmarkShapeType { }

    public enum LabelOrientation { }

    public enum NeedleShapeType { }

    public enum DigitalBackgroundShapeSetType { }
}
