/*
 * Shows one seven-segment digit by swapping the control's background image for a bitmap read from
 * an embedded resource set. Once the control is created it shows the blank image, and callers then
 * choose a digit image by number.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace railway.GUI.Clock
{
    public class _7SegmentDisplay : UserControl
    {
        private IContainer components = null;

        public _7SegmentDisplay()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // This runs once the control is created, so any digit set before creation is replaced
            // by the blank image.
            SetBlank ();
        }

        public void SetBlank()
        {
            // load the blank segment image from the embedded "7Segment_A" resources
            string ResourcePath = "railway.Images.7Segment_A";
            ResourceManager rm = new ResourceManager(ResourcePath, Assembly.GetExecutingAssembly());

            Bitmap bmp = (Bitmap)rm.GetObject("Segment_A_B");
            this.BackgroundImage = (Image)bmp;
        }

        public void SetDigit(int _digit)
        {
            // load the digit image from the embedded "7Segment_A" resources
            string ResourcePath = "railway.Images.7Segment_A";
            ResourceManager rm = new ResourceManager(ResourcePath, Assembly.GetExecutingAssembly());

            // The resource name is built from the number, so 7 gives "Segment_A_7"; a number with
            // no matching resource returns null and clears the background.
            Bitmap bmp = (Bitmap)rm.GetObject("Segment_A_" + _digit.ToString());
            this.BackgroundImage = (Image)bmp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.MaximumSize = new Size(38, 60);
            this.Name = "_7SegmentDisplay";
            this.Size = new Size(38, 56);
            this.ResumeLayout(false);
        }
    }
}
