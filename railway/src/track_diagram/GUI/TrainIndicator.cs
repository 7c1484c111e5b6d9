/*
 * A WinForms control that draws one train on the operate grid as a headcode label over a
 * background image, and updates that drawing from messages sent by a background agent. Each
 * constructor creates a TrainIndicatorAgent with a new Train; the agent's thread-pool loop posts
 * TrainControlMessage values back through m_train_message. ReceiveControlMessage then routes each
 * message to a handler that sets the label text or colour, the back colour, the image or the
 * position, or removes the control from its parent. Repositioning also reports the new grid cell
 * to the agent, which adds it to the route the train has taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using track_diagram;
using railway;
using railway.Interfaces;

namespace track_diagram.GUI
{
    /// <summary>
    /// Manages a representation of the train or loco
    /// </summary>
    public class TrainIndicator : BaseTrainIndicator, IGraphicalTrackDiagramItem
    {
        #region Construtors

        //Constructors
        public TrainIndicator()
        {
            InitializeComponent();
            InitialiseTrainControlThread();
        }

        /// <summary>
        /// The item type and orientation arguments are not read; only the coordinates are used.
        /// </summary>
        public TrainIndicator(BaseTrackItemType _itemtype, Orientation _orientation, ElementPanelCoordinates _coords)
        {
            InitializeComponent();
            // Coordinates are set before the agent exists, so the agent's thread never sees an
            // indicator without a position.
            this.BaseInitialisation(_coords);
            InitialiseTrainControlThread();
        }


        #endregion Constructors

        #region Event Management

        //Event handlers
        protected override void OnCreateControl()
    {
            // The OS calls this just before a form is displayed for the first time
            base.OnCreateControl();

            // Returning early in the designer keeps it from reading TrackData.Data.
            if (DesignMode) return;
            // The indicator is two grid elements wide and one high; for example, ElementWidth 33
            // and ElementHeight 33 give 66×33, the same as the designer size.
            int _grid_width_height = TrackData.Data.Dimensions.ElementWidth * 2;
            int _grid_height = TrackData.Data.Dimensions.ElementHeight;
            this.Size = new Size(_grid_width_height, _grid_height);
        }
        #endregion Event Managment

        #region Custom Public Methods

        public void SetHeadCode(string _head_code)
        {
            this.lblHeadCode.Text = _head_code;
        }
       
        public override void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
        {
            try
            {
                if (DesignMode) return;

                //Set panel-coordinates
                this.Coords = _coords;

                //Set location on-screen
                if (TrackData.Data.FlipOperateGrid180)
                {
                    // When the operate grid is shown flipped 180°, the rotated form of the same
                    // coordinates is used, so the train stays on its track element.
                    Point _rot180 = this.Coords.CoordsAsPointRotated180;
                    // The current scroll offsets are added so that the control lands on the
                    // visible cell.
                    _rot180.Offset(this.HorizontalScrollPosition, this.VerticalScrollPosition);
                    this.Location = _rot180;
                }
                else
                {
                    Point _not_rot = this.Coords.CoordsAsPoint;
                    _not_rot.Offset(this.HorizontalScrollPosition, this.VerticalScrollPosition);
                    this.Location = _not_rot;
                }
        
                if (_bringToFront)
                {
                    this.BringToFront();
                }
                else
                {
                    this.SendToBack();
                }
                // A control created without coordinates stays where the designer put it until this
                // first positioning makes it visible.
                this.Visible = true;

                //Register the on-canvas position with the route-taken data..
                if (m_train_indicator_agent != null)
                {
                    // The agent looks up the track element at these coordinates and adds it to its
                    // route. DriveTrainIfEnabled depends on this route so that the train does not
                    // turn back.
                    m_train_indicator_agent.RegisterNewPosition(_coords);
                }
            }
            catch (Exception _err)
            {
                // Any failure while positioning is written to debug output only, and the control
                // keeps its previous place.
                System.Diagnostics.Debug.WriteLine(string.Format("SetSizeAndPositionOnScreen ERROR - {0}\n{1}", _err.Message, _err.StackTrace));
            }
        }

        #endregion Custom Pulbic Methods

        #region Train Control Thread Methods

        //Starts the thread to control the train..
        private void InitialiseTrainControlThread()
        {
            //Launch Dynamic Update Thread
            m_train_indicator_agent = new TrainIndicatorAgent(this, new Train());
            // The agent posts every message through this delegate with BeginInvoke. Its loop
            // sleeps one second before its first send, so the delegate is set before it is first
            // used.
            m_train_message = new TrainMessageDelegate(ReceiveControlMessage);
        }

        //Receives a message from the train control thread manager
        public override void ReceiveControlMessage(TrainControlMessage _msg)
        {
            Debug.WriteLine(String.Format("ReceiveControlMessage [{0} {1}]", _msg.MessageType, _msg.MessageText1));
            // Message types that have no case here are ignored.
            switch (_msg.MessageType)
            {
                case TrainControlMessageEnum.CloseDown:
                    Message_CloseDown();
                    break;
                case TrainControlMessageEnum.PositionAtLocation:
                    Message_PositionAtLocation(_msg.MessageCoord1);
                    break;
                case TrainControlMessageEnum.SetText:
                    Message_SetText(_msg.MessageText1);
                    break;
                case TrainControlMessageEnum.ShowSpeed:
                    Message_ShowSpeed(_msg.MessageInt1);
                    break;
                case TrainControlMessageEnum.Update:
                    Message_Update(_msg.MessageTrain);
                    break;
            }
        }

        //Update complete representation with current values
        private void Message_Update(Train _train)
        {
            // The text comes from the train as a whole, not from its first locomotive as in the
            // agent's SetDisplayText.
            Message_SetText(_train.GetHeaderCode());
            Message_ShowSpeed(_train.AbsoluteSpeed); //need for display colouring..
            Message_ShowDirection(_train.TrainDirection);
            Message_ShowSelected(_train.ContainsSelectedLoco());
            // The image is chosen last because it depends on selection, era and the direction of
            // travel together.
            Message_SetBackgroundImage(_train);
        }

        //Handler for textual speed
        private void Message_ShowSpeed(int _speed)
        {
            // Only a positive speed shows green; zero shows red. For example, a train at a
            // standstill shows a red headcode.
            lblHeadCode.ForeColor = (_speed > 0) ? Color.Green : Color.Red;
        }

        //Handler for textual direction
        private void Message_ShowDirection(Direction _direction)
        {
        }

        //Handler for train-held-in-selection
        private void Message_ShowSelected(bool _isSelected)
        {
            // The back colour shows around the image when a locomotive in this train is selected.
            this.BackColor = _isSelected ? Color.Yellow : Color.White;
        }

        //Handler for close-down request
        private void Message_CloseDown()
        {
            // The control is only removed from its parent, not disposed, so it is skipped if it is
            // already gone.
            if ((this.Parent != null) &&
                (this.Parent.Controls != null) &&
                (this.Parent.Controls.Contains(this)))
            {
                this.Parent.Controls.Remove(this);
            }
        }

        //Handler for position-at-location
        private void Message_PositionAtLocation(ElementPanelCoordinates _coords)
        {
            this.SetSizeAndPositionOnScreen(_coords);
        }

        //Handler for set-text-info
        private void Message_SetText(string _text)
        {
            this.SetHeadCode(_text);
        }

        //Handler for set-background-image
        private void Message_SetBackgroundImage(Train _train)
        {
            // The resource key is era plus an optional "Sel" suffix; for example, a modern train
            // holding the selected loco gives "TrainIndicatorDieselSel".
            string _sel_string = (_train.ContainsSelectedLoco() ? "Sel" : "");

            string _train_type_colour_string = ""; 
            switch (_train.TrainEra())
            {
                // An unknown era uses the steam image.
                case TrainEraEnum.Unknown:
                    _train_type_colour_string = "TrainIndicatorSteam";
                    break;
                case TrainEraEnum.Steam:
                    _train_type_colour_string = "TrainIndicatorSteam";
                    break;
                case TrainEraEnum.Modern:
                    _train_type_colour_string = "TrainIndicatorDiesel";
                    break;
            }

            BriroNorImage img = new BriroNorImage(ImageTypeEnum.DynamicTrackItem, _train_type_colour_string + _sel_string);
            this.BackgroundImage = img.GetBitmap();
            if (_train.TrainOrientationAdjustedForDirectionOfTravel == DirOrientationEnum.RightToLeft)
            {
                // The bitmap is mirrored in place, so trains running right to left face their
                // direction of travel.
                this.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
        }

        //Event handler for drag dropping this indicator
        private void TrainIndicator_MouseDown(object sender, MouseEventArgs e)
        {
            // DoDragDrop blocks until the drop ends, and passes this control so the drop target
            // can move it.
            DoDragDrop(this, DragDropEffects.Move);
        }
        /// <summary>
        /// The label covers part of the control and takes its own mouse events, so it needs its own
        /// handler to start the same drag.
        /// </summary>
        private void lblHeadCode_MouseDown(object sender, MouseEventArgs e)
        {
            DoDragDrop(this, DragDropEffects.Move);
        }

        #endregion Menu Handlers

        #region Drag Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrainIndicator));
            this.lblHeadCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHeadCode
            // 
            this.lblHeadCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHeadCode.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadCode.ForeColor = System.Drawing.Color.Black;
            this.lblHeadCode.Location = new System.Drawing.Point(0, 10);
            this.lblHeadCode.Name = "lblHeadCode";
            this.lblHeadCode.Size = new System.Drawing.Size(63, 19);
            this.lblHeadCode.TabIndex = 0;
            this.lblHeadCode.Text = "A0000";
            this.lblHeadCode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblHeadCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeadCode_MouseDown);
            // 
            // TrainIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblHeadCode);
            this.Name = "TrainIndicator";
            this.Size = new System.Drawing.Size(66, 33);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrainIndicator_MouseDown);
            this.ResumeLayout(false);
        }

        #endregion

        #region Component Designer generated Fields

        private System.ComponentModel.IContainer components = null;
        private Label lblHeadCode;

        #endregion
    }

} //end-namespace
