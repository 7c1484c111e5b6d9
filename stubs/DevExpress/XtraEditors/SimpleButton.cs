// Stand-in for DevExpress.XtraEditors.SimpleButton (not available here), written from the
// program's callers: a Windows Forms Button whose Appearance colours, font and text alignment
// reach the button. BackColor2 and BorderColor, the look and feel and AutoWidthInLayoutControl
// are held, not drawn.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public SimpleButton()
        {
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>Skin settings: held, not drawn.</summary>
        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        /// <summary>Whether a layout control sizes the button to its text: held.</summary>
        public bool AutoWidthInLayoutControl { get; set; }
    }
}
