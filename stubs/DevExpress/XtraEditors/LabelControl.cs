// Stand-in for DevExpress.XtraEditors.LabelControl (not available here), written from the
// program's callers: a Windows Forms Label whose Appearance colours, font and horizontal text
// alignment reach the label, and whose AutoSizeMode maps onto the label's AutoSize.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>How a LabelControl sizes itself to its text.</summary>
    public enum LabelAutoSizeMode
    {
        /// <summary>Grows with the text.</summary>
        Default,
        /// <summary>Keeps the size it is given.</summary>
        None,
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>None keeps the given size; any other mode sizes the label to its text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }
}
