using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using railway.GUI.Routes;
using railway.Interfaces;

namespace track_diagram.GUI
{
    /// <summary>
    /// On-track button running the fast key whose number is the element's address.
    /// </summary>
    public class FastKeyTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem
    {
        private FastKeyBut fastKeyBut1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public FastKeyTrackElement(BaseTrackItemType _itemtype, Orientation _orientation,
            ElementPanelCoordinates _coords)
        {
            InitializeComponent();
            if (PersistentTrackItem == null)
            {
                PersistentTrackItem = new track_diagram.persistence_classes.PersistentDynamicTrackItem(_itemtype,
                                                                                                       _orientation, _coords);
            }
            BaseInitialisation(_coords);
        }

        /// <summary>
        /// Called at creation of control, once the persistent item holding the fast key number is
        /// set. On the design canvas the button is disabled, so a press drags the element instead.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            fastKeyBut1.Enabled = !IsOnDesignCanvas;
            fastKeyBut1.FastKeyNumber = PersistentTrackItem.Address1CodeAsInt;
            fastKeyBut1.Refresh();
        }

        #region drag handling
        private void FastKeyTrackElement_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsOnDesignCanvas && e.Button == MouseButtons.Left)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fastKeyBut1 = new FastKeyBut();
            this.SuspendLayout();
            // 
            // fastKeyBut1
            // 
            this.fastKeyBut1.Dock = DockStyle.Fill;
            this.fastKeyBut1.Location = new Point(0, 0);
            this.fastKeyBut1.MaximumSize = new Size(0, 0);
            this.fastKeyBut1.MinimumSize = new Size(0, 0);
            this.fastKeyBut1.Name = "fastKeyBut1";
            this.fastKeyBut1.Size = new Size(30, 30);
            this.fastKeyBut1.TabIndex = 0;
            // 
            // FastKeyTrackElement
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.fastKeyBut1);
            this.Name = "FastKeyTrackElement";
            this.Size = new Size(30, 30);
            this.MouseDown += new MouseEventHandler(this.FastKeyTrackElement_MouseDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
