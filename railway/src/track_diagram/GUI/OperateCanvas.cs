/*
 * Hosts the track element controls for running the layout and accepts train indicators dropped
 * onto it, turning each drop into a locomotive event processed against Globals.Data. The
 * constructor first applies the designer setup, which enables dropping and wires the visibility
 * and drag handlers. It then binds public delegate fields to this instance's methods, so other
 * code can add or delete track elements, toggle painting or reset or highlight the border through
 * them. A refresh redraws track items on demand and then resizes the canvas, and any visibility
 * change also resizes it. OnPaint checks a flag that can switch painting off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using railway;
using railway.Interfaces;

namespace track_diagram.GUI
{
    /// <summary>
    /// The canvas control that allows the operation of track elements.
    /// </summary>
    public class OperateCanvas : LayoutCanvasBase
    {
        public ResetCanvasBorder m_reset_canvas_border = null;

        public HighlightCanvasBorder m_highlight_canvas_border = null;

        public AddTrackElementDelegate m_add_track_element = null;

        public DeleteTrackElementDelegate m_delete_track_element = null;

        public SetDisablePaint m_disable_paint = null;

        /// <summary>
        /// Starts at Gray, the same colour ResetOperateCanvasBorder restores.
        /// </summary>
        private System.Drawing.Color m_border_colour = Color.Gray;

        private bool m_paint_disabled = false;

        /// <summary>  
        /// Required designer variable.  
        /// </summary>  
        private System.ComponentModel.IContainer components = null;


        public OperateCanvas()
            : base()
        {
            //  This call is required by the Windows.Forms Designer.  
            InitializeComponent();

            // Each delegate is bound to this instance, so code holding one of these fields calls
            // back into this canvas, including the private SetDisablePaint.
            m_highlight_canvas_border = new HighlightCanvasBorder(HighlightCanvasBorderColour);
            m_reset_canvas_border = new ResetCanvasBorder(ResetCanvasBorderColour);
            m_add_track_element = new AddTrackElementDelegate(AddTrackItem);
            m_delete_track_element = new DeleteTrackElementDelegate(DeleteTrackElement);
            m_disable_paint = new SetDisablePaint(SetDisablePaint);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// Dispose the grid by iterating through all the TrackElements within it..
        /// </summary>
        public void DisposeOperateGrid()
        {
            // Walks backwards because disposing a child control removes it from Controls, which
            // would make a forward index skip every other child.
            for (int controlIndex = Controls.Count - 1; controlIndex >= 0; controlIndex--)
            {
                Controls[controlIndex].Dispose();
            }

            Controls.Clear();
        }

        private void OperateCanvasVisibleChanged(object sender, EventArgs e)
        {
            ResizeCanvas();
        }

        private void ResetCanvasBorderColour()
        {
        }

        private void HighlightCanvasBorderColour()
        {
        }

        private void SetDisablePaint(bool disable)
        {
            m_paint_disabled = disable;
        }

        public void ResetOperateCanvasBorder()
        {
            // Invalidate marks the whole control for repainting and Update paints it at once
            // rather than waiting for the message queue.
            m_border_colour = Color.Gray;
            this.Invalidate();
            this.Update();
        }

        public void HighlightOperateCanvasBorder()
        {
            m_border_colour = Color.Red;
            this.Invalidate();
            this.Update();
        }

        private void OperateCanvas_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only these two indicator types get a Move effect. Any other data leaves the effect
            // at its default of None, which refuses the drop, so DragDrop runs only for these
            // types.
            if (e.Data.GetDataPresent(typeof(TrainIndicator)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(TrainIndicatorSquare)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Force a refresh.
        /// </summary>
        public override void Refresh()
        {
            // A plain refresh is never forced and passes false through to DrawTrackItemsOnDemand.
            Refresh(false);
        }

        public override void Refresh(bool force)
        {
            // Calling the base version explicitly avoids re-entering this class's Refresh(), which
            // would call back into Refresh(false). Track items are drawn before ResizeCanvas runs.
            base.Refresh();

            DrawTrackItemsOnDemand(force);

            ResizeCanvas();
        }

        private void OperateCanvas_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            BaseTrackGUIElement _bte = null;

            // The two type checks run independently rather than as else-if, so data carrying both
            // types produces two events.
            if (e.Data.GetDataPresent(typeof(TrainIndicator)))
            {
                e.Effect = DragDropEffects.Move;

                _bte = sender as BaseTrackGUIElement;
                TrainIndicator ti = e.Data.GetData(typeof(TrainIndicator)) as TrainIndicator;

                if (ti.GetAssociatedTrain() != null)
                {
                    railway.Train t = ti.GetAssociatedTrain();

                    if (t.Locomotive1 != null)
                    {
                        // The event text is the locomotive address with the fixed suffix appended,
                        // so an address of 3 gives "3TI0/D/0/0". Nothing is sent when the
                        // indicator has no train or the train has no first locomotive.
                        IEvent _turn = EventFactory.CreateEvent(t.Locomotive1.LocoAddress + "TI0/D/0/0");

                        // The event is disposed as soon as Process returns.
                        using (_turn)
                        {
                            _turn.Process(Globals.Data);
                        }
                    }
                }
            }

            if (e.Data.GetDataPresent(typeof(TrainIndicatorSquare)))
            {
                e.Effect = DragDropEffects.Move;

                _bte = sender as BaseTrackGUIElement;
                TrainIndicatorSquare ti = e.Data.GetData(typeof(TrainIndicatorSquare)) as TrainIndicatorSquare;

                if (ti.GetAssociatedTrain() != null)
                {
                    railway.Train t = ti.GetAssociatedTrain();

                    if (t.Locomotive1 != null)
                    {
                        IEvent _turn = EventFactory.CreateEvent(t.Locomotive1.LocoAddress + "TI0/D/0/0");

                        using (_turn)
                        {
                            _turn.Process(Globals.Data);
                        }
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // While painting is disabled, the base painting chain is skipped entirely.
            if (!m_paint_disabled)
            {
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose and not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateCanvas));

            this.SuspendLayout();
            
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "OperateCanvas";

            this.VisibleChanged += new System.EventHandler(OperateCanvasVisibleChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(OperateCanvas_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(OperateCanvas_DragEnter);
            
            this.ResumeLayout(false);
        }

        #endregion
    }
}
