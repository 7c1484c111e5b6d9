// Stand-in for Microsoft.VisualBasic.PowerPacks.ShapeContainer (not available here): a transparent
// control that draws the shapes in Shapes (later ones on top) and passes MouseDown and MouseClick to the
// topmost shape under the pointer. It keeps itself at the back of its parent's controls, so that the
// shapes are drawn behind the parent's other controls. Written from the project's caller,
// track_diagram/GUI/DxAnalogueClockTrackElement.cs.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; private set; }

        private Control m_watchedParent;

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            // Controls added to the parent later would otherwise land behind this one.
            if (m_watchedParent != null)
                m_watchedParent.ControlAdded -= Parent_ControlAdded;
            m_watchedParent = Parent;
            if (m_watchedParent != null)
            {
                m_watchedParent.ControlAdded += Parent_ControlAdded;
                SendToBack();
            }
        }

        private void Parent_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control != this && Parent != null)
                SendToBack();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
                if (shape != null)
                    shape.Paint(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Shape shape = ShapeAt(e.Location);
            if (shape != null)
                shape.RaiseMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Shape shape = ShapeAt(e.Location);
            if (shape != null)
                shape.RaiseMouseClick(e);
        }

        /// <summary>The topmost (last added) shape containing <paramref name="point"/>, or null.</summary>
        private Shape ShapeAt(Point point)
        {
            for (int i = Shapes.Count - 1; i >= 0; i--)
            {
                Shape shape = Shapes[i];
                if (shape != null && shape.HitTest(point))
                    return shape;
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_watchedParent != null)
                {
                    m_watchedParent.ControlAdded -= Parent_ControlAdded;
                    m_watchedParent = null;
                }
                var shapes = new Shape[Shapes.Count];
                Shapes.CopyTo(shapes, 0);
                Shapes.Clear();
                foreach (Shape shape in shapes)
                    if (shape != null)
                        shape.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The shapes a ShapeContainer draws; adding one makes that container its parent.</summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            m_owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            if (shapes == null)
                return;
            foreach (Shape shape in shapes)
                Add(shape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            if (item != null && item.OwnerContainer != null && item.OwnerContainer != m_owner)
                item.OwnerContainer.Shapes.Remove(item);
            base.InsertItem(index, item);
            if (item != null)
                item.OwnerContainer = m_owner;
            m_owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] != null)
                this[index].OwnerContainer = null;
            base.RemoveItem(index);
            m_owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (Shape shape in this)
                if (shape != null)
                    shape.OwnerContainer = null;
            base.ClearItems();
            m_owner.Invalidate();
        }
    }
}
