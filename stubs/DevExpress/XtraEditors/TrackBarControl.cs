// Stand-in for DevExpress.XtraEditors.TrackBarControl (not available here), written from the
// program's callers: a Windows Forms TrackBar whose Properties (Maximum, Orientation,
// TickFrequency, Appearance) are the track bar's own; the look and feel is held. EditValue is
// Value as an object; null leaves the position as it is.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : TrackBar
    {
        private readonly RepositoryItemTrackBar properties;

        public TrackBarControl()
        {
            properties = new RepositoryItemTrackBar(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTrackBar Properties
        {
            get { return properties; }
        }

        /// <summary>Value as an object; a value outside Minimum..Maximum is brought inside.</summary>
        public object EditValue
        {
            set
            {
                if (value == null)
                    return;
                int position = Convert.ToInt32(value);
                Value = Math.Max(Minimum, Math.Min(Maximum, position));
            }
        }
    }
}
