// Stand-in for Microsoft.VisualBasic.PowerPacks.Shape (not available here): a line-art shape drawn by
// the ShapeContainer it was added to, which also hands it the mouse events that land on it. Written from
// the project's caller, track_diagram/GUI/DxAnalogueClockTrackElement.cs.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : Component
    {
        private string m_name = string.Empty;

        /// <summary>The container that draws this shape; set by ShapeContainer.Shapes.</summary>
        internal ShapeContainer OwnerContainer { get; set; }

        public string Name
        {
            get { return m_name; }
            set { m_name = value ?? string.Empty; }
        }

        public event MouseEventHandler MouseClick;
        public event MouseEventHandler MouseDown;

        /// <summary>Draws the shape in its container's coordinates.</summary>
        internal abstract void Paint(Graphics g);

        /// <summary>True when <paramref name="point"/> (container coordinates) lies on the shape.</summary>
        internal abstract bool HitTest(Point point);

        internal void RaiseMouseClick(MouseEventArgs e)
        {
            MouseEventHandler handler = MouseClick;
            if (handler != null) handler(this, e);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseEventHandler handler = MouseDown;
            if (handler != null) handler(this, e);
        }

        /// <summary>Asks the container to redraw after a change that shows.</summary>
        protected void Repaint()
        {
            ShapeContainer container = OwnerContainer;
            if (container != null && !container.IsDisposed)
                container.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && OwnerContainer != null)
                OwnerContainer.Shapes.Remove(this);
            base.Dispose(disposing);
        }
    }
}
