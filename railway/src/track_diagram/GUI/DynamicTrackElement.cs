/*
 * A WinForms tile for a switchable layout item (turnout, slip, signal, lever, turntable, decoupler
 * or toggle) that shows its position as an image and sends its commands to the layout. The tile
 * keeps no state of its own: State1, State2, Flip1 and Flip2 all read and write the
 * PersistentDynamicTrackItem behind it. Clicks on the operate canvas go to an advance or reverse
 * method. That method steps the state, then either builds a TrackEvent with CreateTrackEvent for
 * the layout or redraws through SetState1/SetState2. The constructor must create the persistent
 * item before OnCreateControl, because CustomInitialisation sets the MaxValue ranges that
 * SetAddressLabel and SetStateAsPerAddress test.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using track_diagram.persistence_classes;
using track_diagram.Interfaces;
using railway;
using railway.Interfaces;


namespace track_diagram.GUI
{
    /// <summary>
    /// One tile on a layout canvas; it handles design-time drag and edit, and operate-time
    /// switching, for every DynamicTrackItemType.
    /// </summary>
    public class DynamicTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem, IDisposable
    {
        /// <summary>
        /// Set by the three-argument constructor and handed to the new persistent item. Image
        /// rotation reads PersistentTrackItem.ItemOrientation, not this field.
        /// </summary>
        public Orientation m_orientation;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows address and state for the second motor; both labels forward their mouse down and
        /// up to the tile's own handlers, so a click on the text acts like a click on the tile.
        /// </summary>
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblAddress1;
        /// <summary>
        /// Starts at 1 and is read or written only through TrackElementStatus.
        /// </summary>
        private int m_track_element_status = 1;

        /// <summary>
        /// This and the next two fields hold what SetParameters receives from an edit panel.
        /// Nothing shown copies them into the persistent item.
        /// </summary>
        private string m_label;
        private int m_address1;
        private bool m_flip1;


        /// <summary>
        /// Creates neither the child labels nor a persistent item; only the three-argument
        /// constructor builds them.
        /// </summary>
        public DynamicTrackElement()
        {
        }

        /// <summary>
        /// Order matters here: InitializeComponent creates the labels and wires the mouse handlers,
        /// then BaseInitialisation gets the coordinates, and only after that is the persistent item
        /// built from this.Coords.
        /// </summary>
        public DynamicTrackElement(BaseTrackItemType _itemtype, Orientation _orientation, ElementPanelCoordinates _coords) 
        {
            InitializeComponent();
            BaseInitialisation(_coords);
            m_base_track_item_type = _itemtype;
            m_orientation = _orientation;
            // A persistent item that is already present is kept; a new one is made only when none
            // exists, from the type, orientation and coordinates.
            if (this.PersistentTrackItem == null)
            {
                this.PersistentTrackItem = new PersistentDynamicTrackItem(m_base_track_item_type, m_orientation, this.Coords);
            }
        }

        // Called immediately it is added to the panel
        protected override void OnCreateControl()
        {
            // Runs after the base creates the handle, so the persistent item already exists when
            // the ranges are set and the first image is drawn.
            base.OnCreateControl();
            // Sets the state ranges before Refresh, because SetAddressLabel hides a label whose
            // MaxValue is 0.
            CustomInitialisation();
            this.Refresh();
        }

        /// <summary>
        /// Loads the highlight bitmap and sets how many positions each state can take for this item
        /// type; types without a case keep whatever MaxValue they already had.
        /// </summary>
        protected void CustomInitialisation()
        {
            // Initialise the highlight image
            using (BriroNorImage b = new BriroNorImage(ImageTypeEnum.DynamicTrackItem, "BorderHighlight"))
            {
                // The bitmap is taken inside the using block, and the image wrapper is disposed at
                // the end of that block.
                BorderHighlight = b.GetBitmap();
            }

            // Initialise the state "MaxValue"
            // based on the type of item
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            // MaxValue 0 marks a state as absent. SetAddressLabel then shows no text for it, and
            // SetStateAsPerAddress ignores its address; for example a Turnout has State2.MaxValue
            // 0, so a command aimed at its Address2 changes nothing.
            switch (itemType.Value)
            {
                case DynamicTrackItemType.D_TypeEnum.Turnout:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;

                case DynamicTrackItemType.D_TypeEnum.TurnoutDiag:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;

                case DynamicTrackItemType.D_TypeEnum.CrossOver:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;

                // Three-way and slip items use both states with two positions each, so each one
                // has a second address.
                case DynamicTrackItemType.D_TypeEnum.ThreeWay:
                    State1.MaxValue = 2;
                    State2.MaxValue = 2;
                    break;

                case DynamicTrackItemType.D_TypeEnum.ThreeWayDiag:
                    State1.MaxValue = 2;
                    State2.MaxValue = 2;
                    break;

                case DynamicTrackItemType.D_TypeEnum.DoubleSlip:
                    State1.MaxValue = 2;
                    State2.MaxValue = 2;
                    break;

                case DynamicTrackItemType.D_TypeEnum.SingleSlip:
                    State1.MaxValue = 2;
                    State2.MaxValue = 2;
                    break;

                case DynamicTrackItemType.D_TypeEnum.Lights2Aspect:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.Feather:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.RedShuntSig:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;

                case DynamicTrackItemType.D_TypeEnum.Lights4Aspect:
                    // The number of aspects comes from the attached signal type, with 4 when none
                    // is set; for example a signal type reporting three aspects gives State1 the
                    // range 1 to 3.
                    State1.MaxValue = (PersistentTrackItem.SignalType == null ? 4 : PersistentTrackItem.SignalType.NoOfAspects());
                    State2.MaxValue = 0;
                    break;

                // A legend has no switchable state at all, so it never shows an address label and
                // never reacts to an address.
                case DynamicTrackItemType.D_TypeEnum.Legend:
                    State1.MaxValue = 0;
                    State2.MaxValue = 0;
                    break;

                case DynamicTrackItemType.D_TypeEnum.Decoupler:
                    State1.MaxValue = 2;
                    State2.MaxValue = 0;
                    break;
                // For turntables the range equals the number of stops in the type name, so
                // Turntable6 steps through six positions.
                case DynamicTrackItemType.D_TypeEnum.Turntable4:
                    State1.MaxValue = 4;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.Turntable5:
                    State1.MaxValue = 5;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.Turntable6:
                    State1.MaxValue = 6;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.Turntable7:
                    State1.MaxValue = 7;
                    State2.MaxValue = 0;
                    break;
                case DynamicTrackItemType.D_TypeEnum.Turntable8:
                    State1.MaxValue = 8;
                    State2.MaxValue = 0;
                    break;
                // The toggle starts both sides at 1; ProcessAdvanceState1/2 set one side to 2 and
                // the mouse-up reset returns both to 1.
                case DynamicTrackItemType.D_TypeEnum.Toggle:
                    State1.MaxValue = 2;
                    State2.MaxValue = 2;
                    State1.Value = 1;
                    State2.Value = 1;
                    break;


            }

        }

        /// <summary>
        /// Picks the image for the current positions and sets it as the background. The image name
        /// is the type name, then the optional signal prefix, then an underscore, then State2's
        /// value, then State1's value.
        /// </summary>
        protected void SetImage()
        {
            // At this point we undestand the current positions of sub switches 
            // between current flips and original state
            // But we have to allow for the original state of the track item vs the
            // orientation of the screen item 
            int pos1 = State1.Value;
            // Reading State2 forces its Value to 1 when Address2 is 0, so a plain Turnout always
            // contributes a 1 here.
            int pos2 = State2.Value;


            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);            
            // A prefix is added only for a signal type whose SignalTypeValue is not 0; it is an
            // underscore followed by IconSubPrefix().
            string typeStr = ((PersistentTrackItem.SignalType != null && (int)PersistentTrackItem.SignalType.SignalTypeValue != 0) ? ("_" + PersistentTrackItem.SignalType.IconSubPrefix()) : "");
            // Example: a Turnout with pos1 = 2 and pos2 = 1 and no signal type gives "Turnout_12".
            // A Lights4Aspect whose signal type has prefix P, with pos1 = 3, gives
            // "Lights4Aspect_P_13".
            string imageName = string.Format("{0}{3}_{1}{2}", itemType.Value, pos2, pos1, typeStr);
            CurrentImageAsOnCanvas = new BriroNorImage(ImageTypeEnum.DynamicTrackItem, imageName);
            bool useTransparency = true;
            // Legends, clocks, the train indicator and all five levers are drawn without
            // transparency; every other type is drawn with it.
            switch (itemType.Value)
            {
                case DynamicTrackItemType.D_TypeEnum.Legend:
                case DynamicTrackItemType.D_TypeEnum.BRDigitalClock:
                case DynamicTrackItemType.D_TypeEnum.TrainIndicator:
                case DynamicTrackItemType.D_TypeEnum.LeverYel:
                case DynamicTrackItemType.D_TypeEnum.LeverBlu:
                case DynamicTrackItemType.D_TypeEnum.LeverRed:
                case DynamicTrackItemType.D_TypeEnum.LeverGrn:
                case DynamicTrackItemType.D_TypeEnum.LeverGry:
                    useTransparency = false;
                    break;
                case DynamicTrackItemType.D_TypeEnum.DxAnalogueClock:
                case DynamicTrackItemType.D_TypeEnum.Decoupler:
                default:
                    useTransparency = true;
                    break;
            }

            Bitmap currentImg =
                CurrentImageAsOnCanvas.GetBitmap(PersistentTrackItem.ItemOrientation, useTransparency);
            // The background changes only when a bitmap came back and the image reports itself
            // valid; otherwise the previous picture stays on screen.
            if (currentImg != null && CurrentImageAsOnCanvas.IsValid())
            {
                BackgroundImage = currentImg;
            }
        }

        /// <summary>
        /// Refresh screen image
        /// </summary>
        public override void Refresh()
        {
            // Does not call base.Refresh; it rebuilds the image and labels and then uses Update to
            // paint the invalidated area at once.
            SetImage();
            SetAddressLabel();
            this.Update();
        }

        /// <summary>
        /// Returns the current state 1 (i.e. as dynamically determined by actions on the screen)
        /// </summary>
        public DynamicState State1
        {
            // The getter has a side effect: while Address1 is 0, each read resets the stored Value
            // to 1. An item with no address therefore always shows and sends position 1.
            get
            {
                PersistentDynamicTrackItem p = this.PersistentTrackItem as PersistentDynamicTrackItem;
                if (p.Address1CodeAsInt == 0) { p.State1.Value = 1; };
                return p.State1;
            }
            set
            {
                PersistentDynamicTrackItem p = this.PersistentTrackItem as PersistentDynamicTrackItem;
                // The new object replaces the old one only when the persistent item already holds
                // a State1; otherwise the assignment is dropped.
                if (p.State1 != null) p.State1 = value;
            }
        }

        /// <summary>
        /// Returns the current state 2 (i.e. as dynamically determined by actions on the screen)
        /// </summary>
        public DynamicState State2
        {
            get
            {
                PersistentDynamicTrackItem p = this.PersistentTrackItem as PersistentDynamicTrackItem;
                // Same rule as State1: with Address2 at 0, every read forces Value to 1.
                if (p.Address2CodeAsInt == 0) { p.State2.Value = 1; };
                return p.State2;
            }
            set
            {
                PersistentDynamicTrackItem p = this.PersistentTrackItem as PersistentDynamicTrackItem;
                // Unlike State1, this setter always replaces the stored object, null included.
                p.State2 = value;
                
            }
        }

        /// <summary>
        /// Set State 1 - but firstly account for Flip1
        /// </summary>
        /// <param name="_s1"></param>
        public void SetState1AccountingForFlip(DynamicState _s1)
        {
            // Replaces the stored object with a new DynamicState built from the incoming value,
            // passed through GetValueFlipIfNecessary with Flip1. Nothing is redrawn or sent to the
            // layout here.
            State1 = 
                new DynamicState(_s1.GetValueFlipIfNecessary(Flip1));
        }

        /// <summary>
        /// Set State 2 - but firstly account for Flip2
        /// </summary>
        /// <param name="_s2"></param>
        public void SetState2AccountingForFlip(DynamicState _s2)
        {
            // Same as SetState1AccountingForFlip, using Flip2 and State2.
            State2 =
                new DynamicState(_s2.GetValueFlipIfNecessary(Flip2));
        }

        /// <summary>
        /// Return a traget state as per a target address
        /// </summary>
        /// <param name="_address"></param>
        /// <returns></returns>
        public DynamicState GetStateAsPerAddress(int _address)
        {
            // Zero, negative addresses and a tile without a valid persistent item all give null.
            if (_address <= 0 || !HasValidPersistentTrackItem())
                return null;

            // Address1 is tested first, so if both addresses are equal State1 is returned.
            if (_address == PersistentTrackItem.Address1CodeAsInt) return State1;
            if (_address == PersistentTrackItem.Address2CodeAsInt) return State2;

            return null;
        }

        /// <summary>
        /// Atomic operation to set Flip1
        /// </summary>
        public bool Flip1
        {
            // Reads false and ignores writes while there is no persistent item.
            get { return (PersistentTrackItem != null ? PersistentTrackItem.Flip1 : false); }
            set { if (PersistentTrackItem != null) PersistentTrackItem.Flip1 = value; }

        }

        /// <summary>
        /// Atomic operation to set Flip2
        /// </summary>
        public bool Flip2
        {
            get { return (PersistentTrackItem != null ? PersistentTrackItem.Flip2 : false); }
            set { if (PersistentTrackItem != null) PersistentTrackItem.Flip2 = value; }

        }

        /// <summary>
        /// Get/Set TrackElementStatus
        /// </summary>
        public int TrackElementStatus
        {
            get { return m_track_element_status; }
            set { m_track_element_status = value; }
        }

        /// <summary>
        /// Backing properties for the values handed over by SetParameters.
        /// </summary>
        public string _Label { get => m_label; set => m_label = value; }
        public int _Address1 { get => m_address1; set => m_address1 = value; }
        public bool _Flip1 { get => m_flip1; set => m_flip1 = value; }

        /// <summary>
        /// Set specific edit panel parameters
        /// </summary>
        /// <param name="_label"></param>
        /// <param name="_address1"></param>
        /// <param name="_flip1"></param>
        public void SetParameters(string _label, int _address1, bool _flip1)
        {
            // Only the local fields change; the persistent item, the image and the labels are left
            // alone.
            _Label = _label;
            _Address1 = _address1;
            _Flip1 = _flip1;
        }



        /// <summary>
        /// Handle mouse down either left or right
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DynamicTrackElementMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // On the operate canvas a turntable takes the turntable path for both buttons and
            // skips the rules below.
            if (IsOnOperateCanvas && PersistentTrackItem.IsTurntableTrackElement())
            {
                DynamicTrackElementMouseDownTurntable(e);
                return;
            }

            // Design canvas: the left button starts a move drag carrying this tile, and the right
            // button opens the editor.
            if (IsOnDesignCanvas && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
            else if (IsOnDesignCanvas && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ProcessEditRequest();
            }
            else if (IsOnOperateCanvas && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Forward or reverse
                ProcessAdvanceState1(
                    (ModifierKeys & Keys.Shift) == Keys.Shift ?
                    ChangeStateMode.Screen : ChangeStateMode.LayoutAndScreen
                    );
            }
            else if (IsOnOperateCanvas && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ProcessAdvanceState2(
                    (ModifierKeys & Keys.Shift) == Keys.Shift ?
                    ChangeStateMode.Screen : ChangeStateMode.LayoutAndScreen
                    );
            }
        }

        /// <summary>
        /// On the operate canvas a turntable gets the same turntable step for a double click as for
        /// a mouse down; other items ignore the double click.
        /// </summary>
        private void DynamicTrackElement_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (IsOnOperateCanvas && PersistentTrackItem.IsTurntableTrackElement())
            {
                DynamicTrackElementMouseDownTurntable(e);
                return;
            }
        }

        /// <summary>
        /// Runs on every mouse release over the tile or its labels; the reset returns early for
        /// anything but an addressed toggle.
        /// </summary>
        private void DynamicTrackElement_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ProcessResetToggleSwitch();
        }

        /// <summary>
        /// The left button steps the turntable forward and the right button steps it back. Shift
        /// again limits the step to the screen.
        /// </summary>
        protected void DynamicTrackElementMouseDownTurntable(MouseEventArgs e)
        {
            if (IsOnOperateCanvas && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ProcessAdvanceStateForTurntable(
                    (ModifierKeys & Keys.Shift) == Keys.Shift ?
                    ChangeStateMode.Screen : ChangeStateMode.LayoutAndScreen
                    );
            }
            else if (IsOnOperateCanvas && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ProcessReverseStateForTurntable(
                    (ModifierKeys & Keys.Shift) == Keys.Shift ?
                    ChangeStateMode.Screen : ChangeStateMode.LayoutAndScreen
                    );
            }
        }

        /// <summary>
        /// Process element edit request
        /// </summary>
        protected void ProcessEditRequest()
        {
            // Puts the editor that matches the item type into the track edit panel, passing the
            // current name, addresses and flip flags. Types without a case, for example CrossOver
            // or Legend, get no editor. Any exception is only written to debug output.
            try
            {
                // Without an edit panel a right click in design mode does nothing.
                if (!Program.MessageBroker.TrackEditPanelExists()) return;

                EditPanelContainer edWindow = Program.MessageBroker.GetTrackEditPanel();

                DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
                PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

                switch (itemType.Value)
                {
                    case DynamicTrackItemType.D_TypeEnum.Turnout:
                        edWindow.InsertEditPanel(
                            new EditOneStateAccessory(this,
                                DynamicTrackItemType.D_TypeEnum.Turnout,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Flip1),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.TurnoutDiag:
                        edWindow.InsertEditPanel(
                            new EditOneStateAccessory(this,
                                DynamicTrackItemType.D_TypeEnum.TurnoutDiag,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Flip1),
                            this);
                        break;

                    // Slip and three-way items have two addresses and two flip flags, so they get
                    // the two-state editor.
                    case DynamicTrackItemType.D_TypeEnum.SingleSlip:
                        edWindow.InsertEditPanel(
                            new EditTwoStateAccessory(this,
                                DynamicTrackItemType.D_TypeEnum.SingleSlip,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Address2CodeAsInt,
                                persItemType.Flip1,
                                persItemType.Flip2),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.DoubleSlip:
                        edWindow.InsertEditPanel(
                            new EditTwoStateAccessory(this,
                                DynamicTrackItemType.D_TypeEnum.DoubleSlip,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Address2CodeAsInt,
                                persItemType.Flip1,
                                persItemType.Flip2),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.ThreeWay:
                        edWindow.InsertEditPanel(
                            new EditTwoStateAccessory(this,
                                DynamicTrackItemType.D_TypeEnum.ThreeWay,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Address2CodeAsInt,
                                persItemType.Flip1,
                                persItemType.Flip2),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.ThreeWayDiag:
                        edWindow.InsertEditPanel(
                            new EditTwoStateAccessory(this,
                                DynamicTrackItemType.D_TypeEnum.ThreeWayDiag,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Address2CodeAsInt,
                                persItemType.Flip1,
                                persItemType.Flip2),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.Decoupler:
                        edWindow.InsertEditPanel(
                            new EditDecoupler(this,
                                DynamicTrackItemType.D_TypeEnum.Decoupler,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Flip1),
                            this);
                        break;


                    // All two-aspect signals and the feather share one editor, which receives only
                    // the name and Address1.
                    case DynamicTrackItemType.D_TypeEnum.Lights2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.Feather:
                    case DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.RedShuntSig:
                        edWindow.InsertEditPanel(
                            new Edit2AspectSignal(this,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.Lights4Aspect:
                        edWindow.InsertEditPanel(
                            new EditMultiAspectSignal_CommandString(this,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.LeverYel:
                    case DynamicTrackItemType.D_TypeEnum.LeverBlu:
                    case DynamicTrackItemType.D_TypeEnum.LeverRed:
                    case DynamicTrackItemType.D_TypeEnum.LeverGrn:
                    case DynamicTrackItemType.D_TypeEnum.LeverGry:
                        // All levers reuse the one-state editor, passed their actual lever type
                        // rather than Turnout.
                        edWindow.InsertEditPanel(
                            new EditOneStateAccessory(this,
                                itemType.Value,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Flip1),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.Turntable4:
                    case DynamicTrackItemType.D_TypeEnum.Turntable5:
                    case DynamicTrackItemType.D_TypeEnum.Turntable6:
                    case DynamicTrackItemType.D_TypeEnum.Turntable7:
                    case DynamicTrackItemType.D_TypeEnum.Turntable8:
                        // Every turntable size shares one editor; the actual type is passed
                        // through so the editor knows which size it is.
                        edWindow.InsertEditPanel(
                            new EditTurntable(this,
                                itemType.Value,
                                persItemType.EntityDisplayName,
                                persItemType.Address1CodeAsInt,
                                persItemType.Flip1),
                            this);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.Toggle:
                        edWindow.InsertEditPanel(
                            new EditPanelToggle(this),
                            this);
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("ProcessEditRequest ERROR - " + ex.Message);
            }
        }

        /// <summary>
        /// Steps a lever's State1. In the layout modes it also puts a SignalMan element on the
        /// operate view at this tile's coordinates and starts it with this tile and the new state.
        /// When no operate view exists it falls back to the ordinary ProcessAdvanceState1.
        /// </summary>
        protected void ProcessStateChange1ForTrackLever(ChangeStateMode _mode)
        {
            if (Program.MessageBroker.OperateViewExists())
            {
                Orientation trackLeverOrientation = new Orientation();
                DynamicTrackItemType signalManItem = new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.SignalMan);
                PersistentDynamicTrackItem p = this.PersistentTrackItem as PersistentDynamicTrackItem;
                // The SignalMan element is built from the factory with a default Orientation on
                // every call that has an operate view. It is added to the view only in the branch
                // further down.
                SignalMan signalMan = (SignalMan)DynamicTrackElementFactory.CreateTrackElement(
                    signalManItem,
                    trackLeverOrientation,
                    Coords);



                // With no positive Address1 the lever is left unchanged and no SignalMan is sent.
                if (p.Address1CodeAsInt > 0)
                {
                    // Advance the state of the lever
                    State1.AdvanceState(this.PersistentTrackItem as PersistentDynamicTrackItem, p.Address1CodeAsInt);

                    // Send the signalMan to go
                    if (_mode == ChangeStateMode.Layout
                        || _mode == ChangeStateMode.LayoutAndScreen)
                    {
                        // In this path no TrackEvent is built directly; SignalManGo receives the
                        // advanced State1.
                        LayoutCanvasBase operateView = Program.MessageBroker.GetOperateView();
                        operateView.AddTrackItem(signalMan, Coords);
                        signalMan.SignalManGo(this, State1);
                    }
                }
            }
            else
            {
                ProcessAdvanceState1(_mode);
            }

        }



        /// <summary>
        /// Called on mouse release. For an addressed toggle, each side that is at 2 gets its
        /// StateCommands[2] queued, and then the screen states are set back to 1.
        /// </summary>
        private void ProcessResetToggleSwitch()
        {
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            // Only a Toggle with a positive Address1 goes on; every other item and an unaddressed
            // toggle return here.
            if (persItemType.Address1CodeAsInt <= 0 || itemType.Value != DynamicTrackItemType.D_TypeEnum.Toggle)
                return;

            // Send the reset event to the toggle
            if (persItemType.State1.Value == 2)
            {
                CreateToggleEvent(persItemType.State1.StateCommands[2], true);
            }
            if (persItemType.State2.Value == 2)
            {
                CreateToggleEvent(persItemType.State2.StateCommands[2], true);
            }

            // SetStateAsPerAddress compares 999 and 998 with the item's own Address1 and Address2,
            // so only a state whose address equals one of them is set to 1 on screen.
            SetStateAsPerAddress(999, new DynamicState(1), ChangeStateMode.Screen);
            SetStateAsPerAddress(998, new DynamicState(1), ChangeStateMode.Screen);
        }



        /// <summary>
        /// Steps State1 forward when Address1 is positive. In the layout modes it sends the
        /// command, with special handling for slips and toggles. In Screen mode it only redraws.
        /// </summary>
        protected void ProcessAdvanceState1(ChangeStateMode _mode)
        {
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            // Zero or negative Address1 means nothing happens, not even on screen.
            if (persItemType.Address1CodeAsInt > 0)
            {
                State1.AdvanceState(this.PersistentTrackItem as PersistentDynamicTrackItem, persItemType.Address1CodeAsInt);
                if (_mode == ChangeStateMode.Layout
                    || _mode == ChangeStateMode.LayoutAndScreen)
                {
                    // A single slip moves both motors together: State2 copies State1, and both
                    // addresses get a command with a DelayEvent between them. For example, State1
                    // advancing to 2 sends address1 with 2, then the delay, then address2 with 2.
                    if (itemType.Value == DynamicTrackItemType.D_TypeEnum.SingleSlip)
                    {
                        State2.Value = State1.Value;

                        // Operate the double turnout
                        CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
                        CreateDelayEvent();
                        CreateTrackEvent(persItemType.Address2CodeAsInt, State2, itemType.Value);
                    }
                    else if (itemType.Value == DynamicTrackItemType.D_TypeEnum.Toggle)
                    {
                        // A toggle does not use CreateTrackEvent, which returns null for it. It
                        // sets the screen states matched by 999 and 998 to 2 and 1 and queues the
                        // string in State1.StateCommands[1].
                        SetStateAsPerAddress(999, new DynamicState(2), ChangeStateMode.Screen);
                        SetStateAsPerAddress(998, new DynamicState(1), ChangeStateMode.Screen);
                        CreateToggleEvent(persItemType.State1.StateCommands[1], true);
                    }
                    else
                    {
                        // Every other type sends a single command for Address1. In Layout mode
                        // nothing here redraws the tile.
                        CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
                    }
                }
                else if (_mode == ChangeStateMode.Screen)
                    SetState1(State1, _mode); // no TrackEvent redraws it, so redraw in place
            }
        }


        /// <summary>
        /// Steps State1 back and sends the command in the layout modes. In Screen mode the state
        /// changes but nothing here redraws it.
        /// </summary>
        protected void ProcessReverseState1(ChangeStateMode _mode)
        {
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            if (persItemType.Address1CodeAsInt > 0)
            {
                State1.DecrementState(this.PersistentTrackItem as PersistentDynamicTrackItem, persItemType.Address1CodeAsInt);
                if (_mode == ChangeStateMode.Layout
                    || _mode == ChangeStateMode.LayoutAndScreen)
                {
                    CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
                }
            }
        }


        /// <summary>
        /// Mirror of ProcessAdvanceState1 for State2 and Address2. Only an Address2 of exactly 0
        /// stops it.
        /// </summary>
        protected void ProcessAdvanceState2(ChangeStateMode _mode)
        {
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            if (persItemType.Address2CodeAsInt == 0)
                return;

            State2.AdvanceState(this.PersistentTrackItem as PersistentDynamicTrackItem, persItemType.Address2CodeAsInt);

            if (_mode == ChangeStateMode.Layout
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                // For a single slip State1 copies State2 and both commands go out back to back.
                // Unlike the State1 path, no DelayEvent is placed between them.
                if (itemType.Value == DynamicTrackItemType.D_TypeEnum.SingleSlip)
                {
                    State1.Value = State2.Value;

                    // Operate the single way double track turnout
                    CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
                    CreateTrackEvent(persItemType.Address2CodeAsInt, State2, itemType.Value);
                }
                else if (itemType.Value == DynamicTrackItemType.D_TypeEnum.Toggle)
                {
                    // The toggle's right-hand side: the screen states matched by 999 and 998
                    // become 1 and 2, and State2.StateCommands[1] is queued.
                    SetStateAsPerAddress(999, new DynamicState(1), ChangeStateMode.Screen);
                    SetStateAsPerAddress(998, new DynamicState(2), ChangeStateMode.Screen);
                    CreateToggleEvent(persItemType.State2.StateCommands[1], true);
                }
                else
                {
                    CreateTrackEvent(persItemType.Address2CodeAsInt, State2, itemType.Value);
                }
            }
            else if (_mode == ChangeStateMode.Screen)
                SetState2(State2, _mode); // no TrackEvent redraws it, so redraw in place
        }

        /// <summary>
        /// Routes a state to whichever state owns the address. A state with MaxValue 0 never
        /// matches. If both addresses are equal and both states are active, both are set.
        /// </summary>
        public void SetStateAsPerAddress(int _address, DynamicState _state, ChangeStateMode _mode)
        {
            if (_address == 0 || !HasValidPersistentTrackItem()) return;

            if (State1.MaxValue > 0 && _address == PersistentTrackItem.Address1CodeAsInt)
            {
                SetState1(_state, _mode);
            }

            if (State2.MaxValue > 0 && _address == PersistentTrackItem.Address2CodeAsInt)
            {
                SetState2(_state, _mode);
            }
        }


        /// <summary>
        /// For Turntbles we do not reverse the next state, we wrap around to state 1
        /// </summary>
        /// <param name="_mode"></param>
        protected void ProcessAdvanceStateForTurntable(ChangeStateMode _mode)
        {
            // Steps the single turntable state forward and sends it with StateIsDirectional set by
            // CreateTrackEvent. An Address1 of exactly 0 stops it.
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            if (persItemType.Address1CodeAsInt == 0)
                return;

            State1.AdvanceState(this.PersistentTrackItem as PersistentDynamicTrackItem, persItemType.Address1CodeAsInt);
            if (_mode == ChangeStateMode.Layout
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
            }
            else if (_mode == ChangeStateMode.Screen)
                SetState1(State1, _mode); // no TrackEvent redraws it, so redraw in place
        }

        protected void ProcessReverseStateForTurntable(ChangeStateMode _mode)
        {
            // Steps the turntable back. The command and the Screen-mode redraw follow the same
            // rules as the forward step.
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            if (persItemType.Address1CodeAsInt == 0)
                return;

            State1.DecrementState(this.PersistentTrackItem as PersistentDynamicTrackItem, persItemType.Address1CodeAsInt);
            if (_mode == ChangeStateMode.Layout
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
            }
            else if (_mode == ChangeStateMode.Screen)
                SetState1(State1, _mode); // no TrackEvent redraws it, so redraw in place
        }


        /// <summary>
        /// Sets the current state of a dynamic track elemnet, uses to to move it from one position to another
        /// OR in the case of displays/clocks, to refresh it
        /// </summary>
        /// <param name="_state"></param>
        /// <param name="_mode"></param>
        /// <returns></returns>
        public string SetState1(DynamicState _state, ChangeStateMode _mode)
        {
            // Stays empty unless the mode is ReturnCommandString.
            string retToken = "";

            // The incoming object is stored only when there is no current state; otherwise just
            // its Value is copied, so UplineAddr and commands stay with the existing state. A
            // request for the command string only leaves the stored state as it is.
            if (_mode != ChangeStateMode.ReturnCommandString)
            {
                if (State1 == null) State1 = _state;
                else State1.Value = _state.Value;
            }

            // The mode decides the effects independently. Layout sends, Screen redraws and clicks,
            // LayoutAndScreen does both, and ReturnCommandString only builds the text.
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            if (_mode == ChangeStateMode.Layout
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                // The command carries the stored State1, which already holds the new Value, not
                // the object passed in.
                CreateTrackEvent(persItemType.Address1CodeAsInt, State1, itemType.Value);
            }

            if (_mode == ChangeStateMode.Screen
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                SetImage();
                SetAddressLabel();
                this.Update();

                // The click is skipped for item types that set SuppressSound.
                if (!itemType.SuppressSound)
                {
                    using (BriroNorSound c = new BriroNorSound("CLICK_1"))
                    {
                        c.PlaySound();
                    }
                }
            }

            if (_mode == ChangeStateMode.ReturnCommandString)
            {
                // The event is built from the passed _state with execution off, so nothing reaches
                // the layout and the stored state is untouched; the caller receives the event's
                // Token.
                TrackEvent trkEvent = CreateTrackEvent(persItemType.Address1CodeAsInt, _state, itemType.Value, false);
                retToken = trkEvent.Token;
            }

            return retToken;

        }

        /// <summary>
        /// Sets the current state of a dynamic track elemnet, uses to to move it from one position to another
        /// OR in the case of displays/clocks, to refresh it
        /// </summary>
        /// <param name="_state"></param>
        /// <param name="_mode"></param>
        /// <returns></returns>
        public string SetState2(DynamicState _state, ChangeStateMode _mode)
        {
            // Same as SetState1 but for State2 and Address2; the stored object is kept and only
            // its Value is copied in when a state already exists.
            string retToken = "";

            if (_mode != ChangeStateMode.ReturnCommandString)
            {
                if (State2 == null) State2 = _state;
                else State2.Value = _state.Value;
            }


            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            PersistentDynamicTrackItem persItemType = PersistentTrackItem as PersistentDynamicTrackItem;

            if (_mode == ChangeStateMode.Layout
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                // Sends Address2 with the updated stored State2.
                CreateTrackEvent(persItemType.Address2CodeAsInt, State2, itemType.Value);
            }

            if (_mode == ChangeStateMode.Screen
                || _mode == ChangeStateMode.LayoutAndScreen)
            {
                SetImage();
                SetAddressLabel();
                this.Update();

                if (!itemType.SuppressSound)
                {
                    using (BriroNorSound c = new BriroNorSound("CLICK_1"))
                    {
                        c.PlaySound();
                    }
                }
            }

            if (_mode == ChangeStateMode.ReturnCommandString)
            {
                // Builds the command from the passed _state for Address2 without executing it and
                // returns its Token.
                TrackEvent trkEvent = CreateTrackEvent(persItemType.Address2CodeAsInt, _state, itemType.Value,false);
                retToken = trkEvent.Token;
            }

            return retToken;
        }

        /// <summary>
        /// Used on drag data. It is true when the data holds the format named after the
        /// DynamicTrackElement type, the type that the left-button drag passes to DoDragDrop.
        /// </summary>
        public static bool IsDerivedDynamicClass(IDataObject _d)
        {
            return _d.GetDataPresent(typeof(DynamicTrackElement)) ? true : false;
        }

        /// <summary>
        /// Shorthand that always executes the event.
        /// </summary>
        public static TrackEvent CreateTrackEvent(int _address, DynamicState _state, DynamicTrackItemType.D_TypeEnum _type)
        {
            return CreateTrackEvent(_address, _state, _type, true);
        }

        /// <summary>
        /// Builds the command text "address/state", with the state written by its own string form,
        /// and runs it through ProcessInThread with Globals.Data unless _executeEvent is false.
        /// Address 0 gives null with no command.
        /// </summary>
        public static TrackEvent CreateTrackEvent(int _address, DynamicState _state, DynamicTrackItemType.D_TypeEnum _type, bool _executeEvent)
        {
            if (_address == 0)
                return null;

            try
            {
                TrackEvent trkEvent = null;
                switch (_type)
                {
                    case DynamicTrackItemType.D_TypeEnum.Turnout:
                    case DynamicTrackItemType.D_TypeEnum.SingleSlip:
                    case DynamicTrackItemType.D_TypeEnum.DoubleSlip:
                    case DynamicTrackItemType.D_TypeEnum.ThreeWay:
                    case DynamicTrackItemType.D_TypeEnum.Decoupler:
                    case DynamicTrackItemType.D_TypeEnum.TurnoutDiag:
                    case DynamicTrackItemType.D_TypeEnum.ThreeWayDiag:
                        trkEvent = new TrackEvent(string.Format("{0}/{1}", _address, _state), _state);
                        if (_executeEvent) trkEvent.ProcessInThread(Globals.Data);
                        break;
                    case DynamicTrackItemType.D_TypeEnum.Turntable4:
                    case DynamicTrackItemType.D_TypeEnum.Turntable5:
                    case DynamicTrackItemType.D_TypeEnum.Turntable6:
                    case DynamicTrackItemType.D_TypeEnum.Turntable7:
                    case DynamicTrackItemType.D_TypeEnum.Turntable8:
                        // Turntables mark the caller's own state object as directional before the
                        // text is built, and the flag stays set on that object afterwards.
                        _state.StateIsDirectional = true;
                        trkEvent = new TrackEvent(string.Format("{0}/{1}", _address, _state), _state);
                        if (_executeEvent) trkEvent.ProcessInThread(Globals.Data);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.Lights2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.Feather:
                    case DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.RedShuntSig:
                        trkEvent = new TrackEvent(string.Format("{0}/{1}", _address, _state), _state);
                        if (_executeEvent) trkEvent.ProcessInThread(Globals.Data);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.Lights4Aspect:
                        // Multi-aspect signals likewise set StateIs4StatelAddress on the passed
                        // state object before formatting.
                        _state.StateIs4StatelAddress = true;
                        trkEvent = new TrackEvent(string.Format("{0}/{1}", _address, _state), _state);
                        if (_executeEvent) trkEvent.ProcessInThread(Globals.Data);
                        break;

                    case DynamicTrackItemType.D_TypeEnum.LeverYel:
                    case DynamicTrackItemType.D_TypeEnum.LeverBlu:
                    case DynamicTrackItemType.D_TypeEnum.LeverRed:
                    case DynamicTrackItemType.D_TypeEnum.LeverGrn:
                    case DynamicTrackItemType.D_TypeEnum.LeverGry:
                        trkEvent = new TrackEvent(string.Format("{0}/{1}", _address, _state), _state);
                        if (_executeEvent) trkEvent.ProcessInThread(Globals.Data);
                        break;

                    // Toggles return null here; their commands are queued by CreateToggleEvent in
                    // the advance and reset methods.
                    case DynamicTrackItemType.D_TypeEnum.Toggle:

                        // handled seperately - see calling code
                        break;

                    default:
                        trkEvent = null;
                        // Any type without a case, for example CrossOver or Legend, shows a
                        // message box and returns null instead of sending anything.
                        MessageBox.Show("Invalid track element type: " + _type);
                        break;
                }
                return trkEvent;
            }
            catch (Exception ex)
            {
                // A failure while building or starting the event is written only to debug output,
                // and the caller gets null.
                System.Diagnostics.Debug.WriteLine("DynamicTrackElementCreateEvent ERROR-" + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Queues a toggle's command string with ThreadedEventQueue.SendRouteSequenceToQueue; with
        /// _executeEvent false it does nothing at all.
        /// </summary>
        public static void CreateToggleEvent(string _event, bool _executeEvent)
        {
            if (!_executeEvent)
                return;

            ThreadedEventQueue.SendRouteSequenceToQueue(_event);
        }

        /// <summary>
        /// Shorthand that processes the delay immediately; the single-slip path uses it between its
        /// two motor commands.
        /// </summary>
        public static DelayEvent CreateDelayEvent()
        {
            return CreateDelayEvent(true);
        }


        public static DelayEvent CreateDelayEvent(bool _executeEvent)
        {
            // The delay is processed right away with Process, not through ProcessInThread, so it
            // runs on the calling thread.
            DelayEvent delEvent = new DelayEvent("#");
            if (_executeEvent) delEvent.Process(Globals.Data);
            return delEvent;
        }

        /// <summary>
        /// Writes "address/state" on each label, with "F" appended when that side is flipped. For
        /// example, address 12 flipped shows "12/", then the state's string form, then "F". The
        /// text is red when the address is 0 and black otherwise.
        /// </summary>
        private void SetAddressLabel()
        {
            // Label 2 is cleared even in design mode, while label 1 keeps its designer text there.
            lblAddress2.Text = "";
            if (this.DesignMode) return;

            lblAddress1.Text = "";
            lblAddress2.Text = "";
            // With track parameters switched off in TrackData both labels stay empty.
            if (TrackData.Data.ShowTrackParameters == false)
                return;
            // A state with MaxValue 0 gets no text, so a Turnout shows only its first label.
            if (State1.MaxValue > 0)
            {
                lblAddress1.Text +=
                    String.Format("{0}/{1}{2}",
                        PersistentTrackItem.Address1CodeAsInt,
                        State1, (Flip1 ? "F" : ""));
                lblAddress1.ForeColor =
                    PersistentTrackItem.Address1CodeAsInt == 0
                    ? Color.Red : Color.Black;
            }
            if (State2.MaxValue > 0)
            {
                lblAddress2.Text +=
                    String.Format("{0}/{1}{2}",
                        PersistentTrackItem.Address2CodeAsInt,
                        State2, (Flip2 ? "F" : ""));
                lblAddress2.ForeColor =
                    PersistentTrackItem.Address2CodeAsInt == 0
                    ? Color.Red : Color.Black;
            }

        }

        /// <summary>
        /// Hides the base method of the same name and uses the "Glow" variant of the image.
        /// </summary>
        public new void SetBackGroundImageHighlighted()
        {
            SetBackGroundImageHighlighted("Glow");

        }

        public void SetBackGroundImageHighlighted(string _graphicSuffix)
        {

            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            // The name here puts State1 before State2, which is the reverse of SetImage. For
            // example, a Turnout at State1 2 and State2 1 gives "TurnoutGlow_21".
            SetBackGroundImage(
                string.Format("{0}{1}_{2}{3}", itemType.Value, _graphicSuffix , State1.Value, State2.Value));
        }
        private void SetBackGroundImage(string _imageName)
        {
            // Always draws with transparency and keeps the current background when the named image
            // is not valid.
            using (BriroNorImage b = new BriroNorImage(ImageTypeEnum.DynamicTrackItem, _imageName))
            {
                if (b != null && b.IsValid())
                {
                    BackgroundImage = b.GetBitmap(PersistentTrackItem.ItemOrientation, true);
                }
            }
        }

        #region Remote Control

        /// <summary>
        /// Called as a result of an external remote control event setting
        /// a dynamic state to a fixed command
        /// </summary>
        /// <param name="_address"></param>
        /// <param name="_state"></param>
        public override void RemoteControl(int _address, DynamicState _state)
        {
            // Remote changes use Screen mode, so the picture updates but no command is sent back
            // out to the layout from here. Zero and negative addresses are ignored.
            if (_address > 0)
            {
                SetStateAsPerAddress(_address, _state, ChangeStateMode.Screen);
            }
        }


        #endregion

        /// <summary>
        /// True for items that physically move on the layout: turnouts, slips, three-ways,
        /// crossovers, turntables and the decoupler. Levers, signals and every other type give
        /// false, and so does an item whose type is not a DynamicTrackItemType.
        /// </summary>
        public bool IsMoveableTrackItem()
        {
            bool retBool = false;
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            if (itemType != null)
            {
                switch (itemType.Value)
                {
                    case DynamicTrackItemType.D_TypeEnum.Turnout:
                    case DynamicTrackItemType.D_TypeEnum.SingleSlip:
                    case DynamicTrackItemType.D_TypeEnum.DoubleSlip:
                    case DynamicTrackItemType.D_TypeEnum.ThreeWay:
                    case DynamicTrackItemType.D_TypeEnum.CrossOver:
                    case DynamicTrackItemType.D_TypeEnum.Turntable4:
                    case DynamicTrackItemType.D_TypeEnum.Turntable5:
                    case DynamicTrackItemType.D_TypeEnum.Turntable6:
                    case DynamicTrackItemType.D_TypeEnum.Turntable7:
                    case DynamicTrackItemType.D_TypeEnum.Turntable8:
                    case DynamicTrackItemType.D_TypeEnum.Decoupler:
                    case DynamicTrackItemType.D_TypeEnum.TurnoutDiag:
                    case DynamicTrackItemType.D_TypeEnum.ThreeWayDiag:
                        retBool = true;
                        break;

                    case DynamicTrackItemType.D_TypeEnum.LeverYel:
                    case DynamicTrackItemType.D_TypeEnum.LeverBlu:
                    case DynamicTrackItemType.D_TypeEnum.LeverRed:
                    case DynamicTrackItemType.D_TypeEnum.LeverGrn:
                    case DynamicTrackItemType.D_TypeEnum.LeverGry:
                    default:
                        retBool = false;
                        break;
                }
            }
            return retBool;
        }


        /// <summary>
        /// True only for the five coloured lever types.
        /// </summary>
        public bool IsTrackLever()
        {
            bool retBool = false;
            DynamicTrackItemType itemType = (PersistentTrackItem.TrackItemType as DynamicTrackItemType);
            if (itemType != null)
            {
                switch (itemType.Value)
                {
                    case DynamicTrackItemType.D_TypeEnum.LeverYel:
                    case DynamicTrackItemType.D_TypeEnum.LeverBlu:
                    case DynamicTrackItemType.D_TypeEnum.LeverRed:
                    case DynamicTrackItemType.D_TypeEnum.LeverGrn:
                    case DynamicTrackItemType.D_TypeEnum.LeverGry:
                        retBool = true;
                        break;
                }
            }
            return retBool;
        }


        /// <summary>
        /// Get the upline signal to advance state  down the line
        /// </summary>
        /// <param name="_upaddress"></param>
        /// <param name="_upitem"></param>
        /// <param name="_recursionLimit"></param>
        public void UplineAddressChanged(DynamicState _upaddress, PersistentDynamicTrackItem _upitem, int _recursionLimit)
        {
            // Passes a change from an upstream item to this one. State1 is advanced as a
            // downstream signal when its UplineAddr matches the upstream Address1, and State2 is
            // set directly when its UplineAddr matches the upstream Address2. Calls go no further
            // once the recursion limit passes 8.
            if (!(this.PersistentTrackItem is PersistentDynamicTrackItem) || _recursionLimit > 8)
                return;

            PersistentDynamicTrackItem pditem = this.PersistentTrackItem as PersistentDynamicTrackItem;

            // The upstream address must be positive, so an unaddressed upstream item never matches
            // an unset UplineAddr.
            if (State1 != null
                && State1.UplineAddr == _upitem.Address1CodeAsInt
                && _upitem.Address1CodeAsInt > 0)
            {
                if (pditem.Address1CodeAsInt > 0)
                {
                    // Works on a Clone of the incoming state, not on the upstream item's own
                    // object, and passes the recursion limit on unchanged.
                    DynamicState tmp = _upaddress.Clone();
                    DynamicTrackItemType itemType = (pditem.TrackItemType as DynamicTrackItemType);
                    State1.AdvanceStateForDownlineSignal(pditem, tmp, _recursionLimit);

                    // The command is sent for this item's own Address1 after the advance.
                    CreateTrackEvent(pditem.Address1CodeAsInt, State1, itemType.Value);
                }
            }
            if (State2 != null
                && State2.UplineAddr == _upitem.Address2CodeAsInt
                && _upitem.Address2CodeAsInt > 0)
            {
                // The second state goes through the GUI element linked to the persistent item in
                // LayoutAndScreen mode. It is sent and redrawn with the upstream state's value,
                // and this item's own address is not checked first.
                DynamicTrackElement dte = pditem.CorrespondingGuiElement as DynamicTrackElement;
                dte.SetState2(_upaddress, ChangeStateMode.LayoutAndScreen);
            }
        }



        #region GUI Components
        /// <summary>
        /// Reached only through an IDisposable reference. The base Dispose runs first, then both
        /// states are cleared in the persistent item through the property setters.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.Dispose();
            State1 = null;
            State2 = null;
        }


        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the explicit dispose path, not from a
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
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAddress2
            // 
            this.lblAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblAddress2.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblAddress2.Location = new System.Drawing.Point(-1, 20);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(35, 13);
            this.lblAddress2.TabIndex = 0;
            this.lblAddress2.Text = "label1";
            this.lblAddress2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElementMouseDown);
            this.lblAddress2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElement_MouseUp);
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblAddress1.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblAddress1.Location = new System.Drawing.Point(-1, -1);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(35, 13);
            this.lblAddress1.TabIndex = 1;
            this.lblAddress1.Text = "label1";
            this.lblAddress1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElementMouseDown);
            this.lblAddress1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElement_MouseUp);
            // 
            // DynamicTrackElement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.lblAddress2);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "DynamicTrackElement";
            this.Size = new System.Drawing.Size(33, 33);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElement_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElementMouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DynamicTrackElement_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion


        /// <summary>
        /// Will control the behaviour of state changes for downline elements
        /// </summary>
        public enum ChangeStateMode
        {
            /// <summary>
            /// The mode for unshifted operate-canvas clicks; in SetState1/SetState2 it both sends
            /// the command and redraws.
            /// </summary>
            LayoutAndScreen,    // controls layout and screen
            /// <summary>
            /// Chosen by holding Shift on the operate canvas, and used by RemoteControl and the
            /// toggle reset.
            /// </summary>
            Screen,             // controls screen and chains downstream signals
            /// <summary>
            /// SetState1/SetState2 send the command but skip the redraw and the click sound.
            /// </summary>
            Layout,             // controls layout and does not upset screen or affect chaining
            /// <summary>
            /// SetState1/SetState2 leave the stored state alone in this mode and build the event
            /// from the passed state without executing it.
            /// </summary>
            ReturnCommandString // returns a command string for ProtectionEvent
        }

    }
}
