/*
 * Style is an internal class with no fields and no behaviour; its only member is an empty
 * parameterless constructor.
 */
using System.Xml.Serialization;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Core.Resources;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing.Styles;
using DevExpress.XtraGauges.Win.Gauges.Circular;
namespace railway
{
    class Style
    {
        public Style()
        {
           
        
        }
    } }
