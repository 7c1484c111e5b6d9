/*
 * Shows one train as a labelled square on the track diagram, driven by messages from the train
 * control thread manager. The constructor pairs the square with a TrainIndicatorAgent for a new
 * Train. ReceiveControlMessage then removes, moves, relabels or recolours the square according to
 * the message type. Each move through SetSizeAndPositionOnScreen turns grid coordinates into a
 * scrolled pixel location and reports the new position to the agent. Mouse presses on the square
 * or its label go to the base drag helper.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using railway;
using railway.Interfaces;

namespace track_diagram.GUI
{
    /// <summary>
    /// Manages a representation of the train or loco, one track element in size.
    /// Left drag moves it, right drag sets a route from it.
    /// </summary>
    public class TrainIndicatorSquare : BaseTrainIndicator, IGraphicalTrackDiagramItem
    {
        #region Constructors

        public TrainIndicatorSquare(BaseTrackItemType _itemtype, Orientation _orientation, ElementPanelCoordinates _coords)
        {
            InitializeComponent();
            this.BaseInitialisation(_coords);
            // Until this line runs, SetSizeAndPositionOnScreen skips registration, because the
            // agent is still null.
            m_train_indicator_agent = new TrainIndicatorAgent(this, new Train());
            // The agent posts its messages through this delegate.
            m_train_message = new TrainMessageDelegate(ReceiveControlMessage);
        }

        #endregion Constructors

        #region Custom Public Methods

        public override void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
        {
            // In the forms designer the square is left where it is and nothing is registered.
            if (DesignMode) return;

            this.Coords = _coords;

            Point origin = TrackData.Data.FlipOperateGrid180 ? this.Coords.CoordsAsPointRotated180 : this.Coords.CoordsAsPoint;
            // The scroll offsets are added to the point. For example, point (90, 60) with offsets
            // (-30, 0) gives location (60, 60).
            origin.Offset(this.HorizontalScrollPosition, this.VerticalScrollPosition);
            this.Location = origin;
            // The square is SizeInPixels wide and high, and the docked label fills it.
            this.Size = new Size(_coords.SizeInPixels, _coords.SizeInPixels);

            if (_bringToFront)
                this.BringToFront();
            else
                this.SendToBack();
            this.Visible = true;

            //Register the on-canvas position with the route-taken data..
            if (m_train_indicator_agent != null)
            {
                // The grid coordinates are registered, not the pixel location.
                m_train_indicator_agent.RegisterNewPosition(_coords);
            }
        }

        #endregion Custom Public Methods

        #region Train Control Messages

        //Receives a message from the train control thread manager
        public override void ReceiveControlMessage(TrainControlMessage _msg)
        {
            Debug.WriteLine(String.Format("ReceiveControlMessage [{0} {1}]", _msg.MessageType, _msg.MessageText1));
            switch (_msg.MessageType)
            {
                case TrainControlMessageEnum.CloseDown:
                    if (this.Parent != null)
                    {
                        // The square is taken off its parent only if it still has one.
                        this.Parent.Controls.Remove(this);
                    }
                    break;
                case TrainControlMessageEnum.PositionAtLocation:
                    // The move goes through the base's one-argument overload.
                    this.SetSizeAndPositionOnScreen(_msg.MessageCoord1);
                    break;
                case TrainControlMessageEnum.SetText:
                    lblHeadCode.Text = _msg.MessageText1;
                    break;
                case TrainControlMessageEnum.ShowSpeed:
                    // A speed of 0 or below shows red.
                    lblHeadCode.ForeColor = (_msg.MessageInt1 > 0) ? Color.Green : Color.Red;
                    break;
                case TrainControlMessageEnum.Update:
                    Message_Update(_msg.MessageTrain);
                    break;
            }
        }

        //Update complete representation with current values
        private void Message_Update(Train _train)
        {
            lblHeadCode.Text = _train.GetHeaderCode();
            lblHeadCode.ForeColor = (_train.AbsoluteSpeed > 0) ? Color.Green : Color.Red;
            // Yellow marks a train that holds the selected loco and overrides the train's default
            // colour.
            this.BackColor = _train.ContainsSelectedLoco() ? Color.Yellow : _train.GetDefaultTrainColor();
        }

        //Event handler for drag dropping this indicator
        private void TrainIndicatorSquare_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown arrives here from both the label, which fills the square, and the square
            // itself.
            DrawMove_BaseHelper(sender, e);
        }

        #endregion Train Control Messages

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeadCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHeadCode
            // 
            this.lblHeadCode.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeadCode.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadCode.ForeColor = System.Drawing.Color.Black;
            this.lblHeadCode.Location = new System.Drawing.Point(0, 0);
            this.lblHeadCode.Name = "lblHeadCode";
            this.lblHeadCode.Size = new System.Drawing.Size(30, 30);
            this.lblHeadCode.TabIndex = 0;
            this.lblHeadCode.Text = "A0000";
            this.lblHeadCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeadCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrainIndicatorSquare_MouseDown);
            // 
            // TrainIndicatorSquare
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblHeadCode);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "TrainIndicatorSquare";
            this.Size = new System.Drawing.Size(30, 30);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrainIndicatorSquare_MouseDown);
            this.ResumeLayout(false);
        }

        #endregion

        #region Component Designer generated Fields

        private System.ComponentModel.IContainer components = null;
        private Label lblHeadCode;

        #endregion
    }
}
