/*
 * Shows and drives the throttle state of one selected locomotive in a Windows Forms user control.
 * It provides a list for picking the loco, buttons and a slider for speed, direction, momentum and
 * shunting, and labels that mirror the loco's state. Each button or list action changes the
 * Locomotive object, sends a matching event through Globals.Data, redraws the panel and calls
 * Globals.Data.NotifyChange. A thread-pool loop posts UpdateStatus to the UI thread every half
 * second, and that call redraws everything when the loco reports a change. A master panel shares
 * its selection through Globals.Data.SelectedLoco, while a slave panel (IsSlave) keeps its own
 * loco in m_selectedloco_local.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace railway.GUI.Throttle
{

    /// <summary>
    /// Must be built on the UI thread, because the constructor starts the polling loop and touches
    /// the list. The constructor always runs as a master, since m_isSlave starts false; a value set
    /// on IsSlave afterwards applies from the next read of SelectedlocoLocal.
    /// </summary>
    public class StatusDisplayTypeA : System.Windows.Forms.UserControl
    {
 

        public delegate void SelectedLocoChangedHandler(Locomotive loco);
        /// <summary>
        /// Raised by OnSelectedLocoChanged with the panel's current loco, which is null after a
        /// deselect.
        /// </summary>
        public event SelectedLocoChangedHandler SelectedLocoChanged = null;
        #region Attributes
        /// <summary>
        /// Built in the constructor around UpdateStatus; the polling loop posts nothing while it is
        /// null.
        /// </summary>
        public UpdateDisplayDelegate m_update_display_delegate = null;
        /// <summary>
        /// Cleared by the Disposed handler to end DisplayGo's loop; volatile so the pool thread
        /// reads the latest value and not a cached one.
        /// </summary>
        private volatile bool m_display_running = true;
        /// <summary>
        /// Passed by reference to Locomotive.HasChanged on each poll, so whatever that call stores
        /// is carried into the next poll; it starts at -1.
        /// </summary>
        private int m_persistent_data_changed = -1;

        /// <summary>
        /// The selection at the last completed list fill; an unforced PopulateSelectedLocoDDL is
        /// skipped while the selection still equals it.
        /// </summary>
        private Locomotive m_prev_selected_loco; 
        /// <summary>
        /// A slave's own selection; on a master it is overwritten with the global selection on
        /// every read of SelectedlocoLocal.
        /// </summary>
        private Locomotive m_selectedloco_local;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblSpeedIndicator;
        private System.Windows.Forms.Label lblDirectionIndicator;
        private System.Windows.Forms.Label lblFunctions;
        private System.Windows.Forms.Label lblSpeedMode;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label txtSelectedLocoAddress;
        private System.Windows.Forms.Label txtSelectedLocoDescription;
        private System.Windows.Forms.ComboBox ddlMomentum;
        private System.Windows.Forms.ListBox ddlSelectedLoco;
        
        private System.Windows.Forms.Button btnDirection;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnDecSlow;
        private System.Windows.Forms.Button btnIncSlow;
        private System.Windows.Forms.Button btnDecFAst;
        private System.Windows.Forms.Button btnIncFast;
        private System.Windows.Forms.Panel groupLocoSpeedButtons;
        private System.Windows.Forms.PictureBox imgSelectedLoco;
        private System.Windows.Forms.PictureBox arrowForward;
        private System.Windows.Forms.PictureBox arrowBackward;
        private System.Windows.Forms.Button reverseDirectionArrows;
        private System.Windows.Forms.Button btnNudge;
        private System.Windows.Forms.Button btnNudgeFast;
        /// <summary>
        /// Vertical speed slider with maximum 100, as set in InitializeComponent; it shows
        /// ProportionalSpeed + 1 and writes its value back when it loses mouse capture.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl trkSpeed;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Defaults to false, so every panel is a master unless IsSlave is set.
        /// </summary>
        private bool m_isSlave = false;

        //================================================================================================================
        //  Properties
        //================================================================================================================
        public Locomotive SelectedlocoLocal
        {
            // A master re-reads Globals.Data.SelectedLoco on every access, so a selection made by
            // another master panel shows up here at once. In the designer a blank Locomotive is
            // returned instead of reading Globals.Data.
            get
            {
                if (!DesignMode)
                {
                    if (IsSlave)
                    {
                        return m_selectedloco_local;
                    }
                    else
                    {
                        m_selectedloco_local = Globals.Data.SelectedLoco;
                        return m_selectedloco_local;
                    }
                }
                else
                    return new Locomotive();
            }
            set
            {
                m_selectedloco_local = value;
                if (DesignMode) return;
                // Only a master panel writes the global selection; listeners are always notified.
                // Assigning null on a master clears the global selection too.
                if (!IsSlave) Globals.Data.SelectedLoco = m_selectedloco_local;
                Globals.Data.NotifyChange();
            }
        }


        #endregion

        //================================================================================================================
        //  Control Overrides
        //================================================================================================================
        #region Control Overrides
        public StatusDisplayTypeA()
        {
            // The child controls must exist before UnSetSelectedLoco below reads the list and
            // writes the labels.
            InitializeComponent();

            if (DesignMode) return;

            //Launch update thread.
            Disposed += (sender, e) => m_display_running = false;
            // The work item holds a pool thread for the control's whole lifetime, sleeping and
            // posting until disposal clears m_display_running.
            ThreadPool.QueueUserWorkItem(LaunchStatusDisplayThread, this);

            //Delegates for updating
            m_update_display_delegate = new UpdateDisplayDelegate(UpdateStatus);

            // Runs while IsSlave is still false. With nothing selected in the list it takes the
            // everything-deselected path, and through the property setter it also clears
            // Globals.Data.SelectedLoco and rebuilds the list.
            UnSetSelectedLoco();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (DesignMode) return;


            // Fills the list before UnSetSelectedLoco so that it has rows to inspect. If the fill
            // selects the current loco's row, UnSetSelectedLoco then deselects that loco, so the
            // panel starts with no selection.
            PopulateSelectedLocoDDL();

            // ddlMomentum.Enabled depends on the configured controller. EnableDisableLocoButtons
            // also sets ddlMomentum.Enabled, so any later call to it replaces this choice.
            ControllerSpecificSettings();

            // With null this only resets the speed label to 000 and the momentum box to its
            // placeholder.
            UpdateLocoScreenSpeedStatus(null);

            UnSetSelectedLoco();
        }
        #endregion

    



        public bool IsSlave
        {
            get
            {
                return this.m_isSlave;
            }
            set
            {
                this.m_isSlave = value;
            }
        }

        /// <summary>
        /// Thread-pool entry point; the state object must be a StatusDisplayTypeA, because the cast
        /// throws for anything else.
        /// </summary>
        public static void LaunchStatusDisplayThread(Object _obj)
        {
            StatusDisplayTypeA obj = (StatusDisplayTypeA)_obj;
            obj.DisplayGo();
        }

        public void DisplayGo()
        {
            // The loop runs until the control is disposed, polling every half second.
            // Any exception from posting, for example on a disposed control, is swallowed so the
            // loop keeps going.
            while (m_display_running)
            {
                // Sleeping first means the first post comes half a second after start.
                Thread.Sleep(500);
                try
                {
                    // InvokeRequired is false until the control has a window handle, so polls made
                    // before creation post nothing. BeginInvoke queues UpdateStatus on the UI
                    // thread and does not wait for it to run.
                    if ((m_update_display_delegate != null) && (InvokeRequired))
                    {
                        this.BeginInvoke(m_update_display_delegate, new object[] { StatusUpdateMessageEnum.All });
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through the posted delegate. Only the All message does anything:
        /// it redraws the panel when a loco is selected and HasChanged reports a change.
        /// </summary>
        public void UpdateStatus(StatusUpdateMessageEnum _msg)
        {

            switch (_msg)
            {
                case StatusUpdateMessageEnum.All:
                    {
                        if (
                               (SelectedlocoLocal != null)
                            && (SelectedlocoLocal.HasChanged(ref m_persistent_data_changed))
                            )
                        {
                            // Calls the override below, which rebuilds the list and rewrites every
                            // label.
                            Refresh();
                        }
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }



        //================================================================================================================
        //  Refresh
        //================================================================================================================
        #region Refresh
        public override void Refresh()
        {
            // Forced, so a changed fleet is listed even while the selection stays the same.
            PopulateSelectedLocoDDL(true);

            // Rewrites the display from the current selection; null shows the empty Select Loco
            // state.
            UpdateLocoScreenStatus(SelectedlocoLocal);
        }
        #endregion

        //================================================================================================================
        //  UpdateScreenFunction
        //================================================================================================================
        #region UpdateScreenFunction
        public void UpdateLocoScreenFunctionStatus(Locomotive loco)
        {
            // Ten placeholder positions. For each active function from 1 to 9 its digit is
            // inserted at its own index, and function 0 inserts an L at the front.
            string function_indicator = "----------";

            if (loco == null)
            {
                // A null loco also disables the speed controls. The label is reset only when a
                // function pane exists.
                EnableDisableLocoButtons(false);
                if (Program.MessageBroker.FunctionPaneExists())
                {
                    lblFunctions.Text = function_indicator;
                }
            }
            else
            {
                loco.Functions.FunctionList.ForEach
                (
                    delegate(LocoFunctionFx fn)
                    {
                        // Each insert lengthens the string by one, so the result depends on list
                        // order. With F0 then F2 active, inserting L at 0 gives L----------, and
                        // then 2 at index 2 gives L-2---------, which is twelve characters.
                        if ((fn.CurrentState) && (fn.FunctionValue <= 9))
                        {
                            function_indicator = (fn.FunctionValue != 0) ?
                                                    function_indicator.Insert(fn.FunctionValue, fn.FunctionValue.ToString()) :
                                                    function_indicator.Insert(0, "L");
                        }

                    }
                );

                // Turns each pair of adjacent L characters into a single L.
                function_indicator = function_indicator.Replace("LL", "L");
                lblFunctions.Text = function_indicator;
            }
        }
        #endregion

        #region UI Events
        //================================================================================================================
        //  locoSelect_DrawItem
        //================================================================================================================
        #region locoSelect_DrawItem
        private void DdlSelectedLocoDrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Draw the background of the ListBox control for each item.
            if (e.Index >= 0)
            {

                // Get the Loco stored in the sender's Items property.
                Locomotive loco = ((ListBox)sender).Items[e.Index] as Locomotive;

                Brush myBrush;
                Font useFont = e.Font;
                // Rows that the fill methods flagged Highlighted (the recent locos) are drawn in
                // bold dark orange; all other rows are drawn in dark slate gray.
                if (loco.Highlighted)
                {
                    myBrush = Brushes.DarkOrange;
                    useFont = new Font(useFont, FontStyle.Bold);
                }
                else
                {
                    myBrush = Brushes.DarkSlateGray;
                }

                // A selected row is drawn in white over the selection background that
                // DrawBackground paints, whether or not it is highlighted.
                if (((e.State & DrawItemState.Selected) != 0))
                {
                    myBrush = Brushes.White;
                }


                // Draw the background of the ListBox control for each item.
                e.DrawBackground();

                // Draw the string for the item.
                e.Graphics.DrawString(loco.LocoDescription,
                    useFont,
                    myBrush,
                    e.Bounds,
                    StringFormat.GenericDefault);

                // If the ListBox has focus, draw a focus rectangle around the selected item.
                e.DrawFocusRectangle();
            }
        }
        #endregion

        //================================================================================================================
        //  ddlMomentum_SelectionChangeCommitted
        //================================================================================================================
        #region ddlMomentum_SelectionChangeCommitted
        private void DdlMomentumSelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, not when
            // UpdateLocoScreenSpeedStatus sets ddlMomentum.Text, so redraws do not send momentum
            // again.
            if (SelectedlocoLocal == null)
                return;

            // The chosen item text, such as 3 Momentum or the Momentum Value placeholder, is
            // stored on the loco as it is.
            SelectedlocoLocal.Momentum = ddlMomentum.Text;

            // Persisted before sending, so the stored value stays even if the send fails and is
            // only logged.
            Globals.Data.Store();

            CreateMomentumEvent(SelectedlocoLocal);

            UpdateLocoScreenFunctionStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  btnDirection_Click
        //================================================================================================================
        #region btnDirection_Click
        private void BtnDirectionClick(object sender, System.EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            // The new direction is sent through CreateSpeedEvent, like any speed change.
            SelectedlocoLocal.LocoSpeed.ToggleDirection();
            CreateSpeedEvent(SelectedlocoLocal);
            UpdateLocoScreenStatus(SelectedlocoLocal);
            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  btnStop_Click
        //================================================================================================================
        #region btnStop_Click
        private void BtnStopClick(object sender, System.EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            // The local speed is zeroed first, so the display update below shows 0.
            SelectedlocoLocal.LocoSpeed.ZeroSpeed();
            // Uses Process, whereas the other event helpers call ProcessInThread.
            CreateEmergencyStopEvent(SelectedlocoLocal);

            UpdateLocoScreenStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }
        #endregion
        #endregion

        //================================================================================================================
        //  CreateSpeedEvent
        //================================================================================================================

        #region Create Events
        private static void CreateSpeedEvent(Locomotive loco)
        {
            // Builds the event from the loco and disposes it once ProcessInThread returns. Any
            // exception is logged by its message and swallowed, so the caller's local changes stay
            // in place even when nothing was sent.
            try
            {
                using (LocoSpeedEvent evnt = new LocoSpeedEvent(loco))
                {
                    evnt.ProcessInThread(Globals.Data);
                }

            }
            catch (Exception e)
            {
                LogManager.SendLogMessage(e.Message);
            }
        }
        #endregion

        //================================================================================================================
        // CreateNudgeEvents
        //================================================================================================================
        #region CreateNudgeEvents
        private void CreateNudgeEvents(Locomotive loco, int nudgeTime)
        {
            // Runs on the UI thread from the shunt buttons, so the Sleep below blocks the whole
            // panel for nudgeTime milliseconds (750 or 1000).
            try
            {
                if (SelectedlocoLocal != null)
                {

                    // The current values are saved so the loco returns to its exact speed and
                    // momentum after the pulse. The shunt buttons are enabled only at absolute
                    // speed 0, so the restored speed is normally 0.
                    int currentSpeed = loco.LocoSpeed.ProportionalSpeed;
                    int currentMomentum = loco.LocoSpeed.LocoMomentum;

                    // zero momentum
                    loco.LocoSpeed.ProportionalSpeed = 25;
                    loco.LocoSpeed.LocoMomentum = 0;

                    // This first event starts the pulse at proportional speed 25 with momentum 0.
                    CreateSpeedEvent(loco);

                    // Blocks the calling thread for the length of the pulse.
                    System.Threading.Thread.Sleep(nudgeTime);

                    // reset momentum
                    loco.LocoSpeed.ProportionalSpeed = currentSpeed;
                    loco.LocoSpeed.LocoMomentum = currentMomentum;

                    // create speed event for drivers       
                    CreateSpeedEvent(loco);
                }
            }
            catch (Exception e)
            {
                LogManager.SendLogMessage(e.Message);
            }
        }
        #endregion

        //================================================================================================================
        //  CreateMomentumEvent
        //================================================================================================================
        #region CreateMomentumEvent
        private static void CreateMomentumEvent(Locomotive loco)
        {
            try
            {
                // Same pattern as CreateSpeedEvent: the event is sent in a thread, disposed, and
                // any failure is logged and swallowed.
                using (LocoMomentumEvent evnt = new LocoMomentumEvent(loco))
                {
                    evnt.ProcessInThread(Globals.Data);
                }
            }
            catch (Exception e)
            {
                LogManager.SendLogMessage(e.Message);
            }
        }
        #endregion


        //================================================================================================================
        //  CreateEmergencyStopEvent
        //================================================================================================================
        #region CreateEmergencyStopEvent
        private static void CreateEmergencyStopEvent(Locomotive loco)
        {
            try
            {
                using (EmergencyStopEvent evnt = new EmergencyStopEvent(loco))
                {
                    evnt.Process(Globals.Data);
                }
            }
            catch (Exception e)
            {
                LogManager.SendLogMessage(e.Message);
            }
        }
        #endregion

        //================================================================================================================
        //  CreateLocoSelect
        //================================================================================================================
        #region CreateLocoSelect
        private static void CreateLocoSelect(Locomotive loco, bool selectFlag)
        {
            try
            {
                // A null loco sends nothing. selectFlag is true when called from SetSelectedLoco
                // and false when called from UnSetSelectedLoco.
                if (loco != null)
                {
                    using (LocoSelectedEvent evnt = new LocoSelectedEvent(loco, selectFlag))
                    {
                        evnt.ProcessInThread(Globals.Data);
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.SendLogMessage(e.Message);
            }
        }
        #endregion

        //================================================================================================================
        //  UpdateLocoScreenStatus
        //================================================================================================================
        #region UpdateLocoScreenStatus
        public void UpdateLocoScreenStatus(Locomotive loco)
        {
            // The speed and function parts are written first, then the identity block. With null,
            // the function part also disables the speed controls.
            UpdateLocoScreenSpeedStatus(loco);
            UpdateLocoScreenFunctionStatus(loco);

            if (loco == null)
            {
                txtSelectedLocoAddress.Text = "";
                txtSelectedLocoDescription.Text = "Select Loco";
                txtSelectedLocoDescription.ForeColor = System.Drawing.Color.Gray;
                imgSelectedLoco.Image = null;
                imgSelectedLoco.Visible = false;
                arrowForward.Visible = false;
                arrowBackward.Visible = false;
                reverseDirectionArrows.Visible = false;
                btnNudgeFast.Enabled = false;
                btnNudge.Enabled = false;
            }
            else
            {
                // Shows the header code followed by the address in brackets; for example,
                // HeaderCode S and address 42 give S [42].
                txtSelectedLocoAddress.Text = string.Format("{0} [{1}]", loco.HeaderCode, loco.LocoAddress);
                txtSelectedLocoDescription.Text = loco.LocoDescription;
                txtSelectedLocoDescription.ForeColor = System.Drawing.Color.Yellow;
                imgSelectedLoco.Image = loco.GetLocoImageDirectionOfTravel(false);
                imgSelectedLoco.Visible = true;

                reverseDirectionArrows.Visible = true;
                // Exactly one arrow is shown. The forward arrow appears for Forward when
                // DirectionArrowReversed is false, and for any other direction when it is true;
                // otherwise the backward arrow appears.
                if (loco.LocoSpeed.LocoDirection == Direction.Forward)
                {
                    if (!loco.DirectionArrowReversed)
                    {
                        arrowForward.Visible = true;
                        arrowBackward.Visible = false;
                    }
                    else
                    {
                        arrowForward.Visible = false;
                        arrowBackward.Visible = true;
                    }                  
                }
                else
                {
                    if (!loco.DirectionArrowReversed)
                    {
                        arrowForward.Visible = false;
                        arrowBackward.Visible = true;
                    }
                    else
                    {
                        arrowForward.Visible = true;
                        arrowBackward.Visible = false;
                    }
                }

                // The shunt buttons follow the panel's own loco, not the parameter. These differ
                // when UnSetSelectedLoco shows a row that is not the current loco. The buttons are
                // enabled only at absolute speed 0, so a pulse starts from standstill.
                if (SelectedlocoLocal != null && SelectedlocoLocal.LocoSpeed.AbsoluteSpeed == 0)
                {
                    btnNudge.Enabled = true;
                    btnNudgeFast.Enabled = true;
                }
                else
                {
                    btnNudge.Enabled = false;
                    btnNudgeFast.Enabled = false;
                }
            }
        }
        #endregion 

        //================================================================================================================
        //  UpdateLocoScreenSpeedStatus
        //================================================================================================================
        #region UpdateLocoScreenSpeedStatus
        private void UpdateLocoScreenSpeedStatus(Locomotive loco)
        {

            if (loco != null)
            {

                int currentSpeed = loco.LocoSpeed.ProportionalSpeed;

                // The slider shows ProportionalSpeed + 1, so a speed of 40 appears as 41. checked
                // makes an int overflow throw OverflowException instead of wrapping.
                int invertedSpeed = checked(currentSpeed + 1);

                trkSpeed.Value = invertedSpeed;

                lblSpeedIndicator.Text = loco.LocoSpeed.AbsoluteSpeed.ToString();

                lblDirectionIndicator.Text = (loco.LocoSpeed.LocoDirection == Direction.Forward) ? "FWD:" : "BCK:";

                // Any mode other than 128 is shown as 28.
                if (loco.LocoSpeed.LocoSpeedMode == SpeedMode.SpeedMode128)
                {
                    lblSpeedMode.Text = "128";
                    lblSpeedMode.ForeColor = Color.Wheat;
                }
                else
                {
                    lblSpeedMode.Text = "28";
                    lblSpeedMode.ForeColor = Color.Wheat;
                }

                // On this drop-down list, setting Text selects the item with matching text.
                ddlMomentum.Text = loco.Momentum;

                // Repaints the invalidated areas now instead of waiting for the next paint cycle.
                Update();
            }
            else
            {
                // With null, the direction, mode and function labels keep their previous text.
                lblSpeedIndicator.Text = "000";
                ddlMomentum.Text = "Momentum Value";
            }
        }
        #endregion

        //================================================================================================================
        //  setSelectedLoco
        //================================================================================================================
        #region SetSelectedLoco
        private void SetSelectedLoco()
        {
            // The cast requires every row to be a Locomotive, and each row added by the fill
            // methods is one.
            Locomotive selectedloco = (Locomotive)ddlSelectedLoco.SelectedItem;

            // A row without an address, or one flagged NullLoco, is not taken as the new
            // selection. The panel then keeps its previous loco, and the rest of the method still
            // runs for that loco.
            if ((selectedloco != null) && (!String.IsNullOrEmpty(selectedloco.LocoAddress)) && (!selectedloco.NullLoco))
            {
                SelectedlocoLocal = selectedloco;
                // On a successful pick, SelectedLocoChanged is raised here and again in the block
                // below.
                OnSelectedLocoChanged();
                UpdateLocoScreenStatus(selectedloco);
            }

            if (SelectedlocoLocal != null)
            {
                SelectedlocoLocal.MarkLocoAsActive();
                EnableDisableLocoButtons(true);
                Program.MessageBroker.GetFunctionButtonPane().EnableDisableFunctionButtons(true);
                OnSelectedLocoChanged();
            }

            // Sent even when the row failed the checks above; only a null row is skipped inside
            // CreateLocoSelect.
            CreateLocoSelect(selectedloco, true);

            // After a new pick the selection differs from m_prev_selected_loco, so this rebuilds
            // the list and reselects the row.
            PopulateSelectedLocoDDL();

            // Only a master panel writes the global selection here. A slave keeps its loco local.
            if (!this.IsSlave)
            {
                Globals.Data.SelectedLoco = SelectedlocoLocal;
            }

            groupLocoSpeedButtons.Enabled = true;

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  Enable Buttons
        //================================================================================================================
        #region Enable Buttons
        public void EnableDisableLocoButtons(bool state)
        {
            // Disabling this panel disables every control inside it: the trackbar, both shunt
            // buttons and the four speed buttons.
            groupLocoSpeedButtons.Enabled = state;
            // Overrides the controller-based choice made in ControllerSpecificSettings.
            ddlMomentum.Enabled = state;
            btnDirection.Enabled = state;
            btnStop.Enabled = state;
        }
        #endregion

        //================================================================================================================
        //  unsetSelectedLoco
        //================================================================================================================
        #region UnSetSelectedLoco
        private void UnSetSelectedLoco()
        {
            // Called when the list is double-clicked and during control construction and creation.
            Locomotive selectedloco = (Locomotive)ddlSelectedLoco.SelectedItem;

            if ((selectedloco != null) && (!String.IsNullOrEmpty(selectedloco.LocoAddress)) && (!selectedloco.NullLoco))
            {
                // Deselect in UI
                if (SelectedlocoLocal == selectedloco)
                {
                    groupLocoSpeedButtons.Enabled = false;
                    // Through the setter, this also clears the global selection when the panel is
                    // a master.
                    SelectedlocoLocal = null;
                    // Only this branch marks a loco inactive; the everything-deselected path below
                    // has no row to mark.
                    selectedloco.MarkLocoAsInactive();
                    UpdateLocoScreenStatus(null);
                    EnableDisableLocoButtons(false);
                    Program.MessageBroker.GetFunctionButtonPane().EnableDisableFunctionButtons(false);
                    OnSelectedLocoChanged();
                }

                // update selection If it has been selected elsewhere
                else
                {
                    // SelectedlocoLocal is left unchanged; only the display switches to the
                    // clicked row.
                    UpdateLocoScreenStatus(selectedloco);
                    OnSelectedLocoChanged();
                }
            }
            // Everything deselected
            else
            {
                groupLocoSpeedButtons.Enabled = false;
                SelectedlocoLocal = null;
                UpdateLocoScreenStatus(null);
                EnableDisableLocoButtons(false);
            }
            // For a null row this sends nothing.
            CreateLocoSelect(selectedloco, false);

            // A null selection always makes this rebuild the list.
            PopulateSelectedLocoDDL();

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  populateSelectedLocoDDL
        //================================================================================================================
        #region populateSelectedLocoDDL
        private void PopulateSelectedLocoDDL()
        {
            PopulateSelectedLocoDDL(false);
        }

        private void PopulateSelectedLocoDDL(bool force)
        {
            try
            {
                // Unless forced, the list is only rebuilt when the selection differs from the one
                // used at the last fill. A null selection always rebuilds.
                if (!force && SelectedlocoLocal != null && SelectedlocoLocal == m_prev_selected_loco)
                    return;

                // GroupActiveLocos chooses between listing the recent locos at the top of the list
                // and only highlighting them in their sorted place.
                if (Globals.Data.GroupActiveLocos)
                {
                    PopulateSelectedLocoDDL_ActiveGrouped();
                    // Recorded only after a fill completes. If the fill throws, the swallowed
                    // exception leaves the old value, so the next call tries again.
                    m_prev_selected_loco = SelectedlocoLocal;
                }
                else
                {
                    PopulateSelectedLocoDDL_OrderedHighlighted();
                    m_prev_selected_loco = SelectedlocoLocal;
                }

            }
            catch
            {
            }
        }

        private void PopulateSelectedLocoDDL_ActiveGrouped()
        {
            // The cap applies only to the alphabetical part; recent rows above it do not count
            // toward it.
            int maxLocos = Globals.Data.LicenseKeys.LocoCount();

            Globals.Data.LocoFleet.LocoList.ForEach(
                delegate(Locomotive l)
                {
                    // Every highlight is cleared first, so only the locos that RecentLocos returns
                    // now end up flagged.
                    l.Highlighted = false;
                }
            );

            ddlSelectedLoco.DisplayMember = "LocoDescription";
            ddlSelectedLoco.ValueMember = "LocoAddress";

            ddlSelectedLoco.Items.Clear();

            int locoCount = 0;
            Globals.Data.LocoFleet.RecentLocos().ForEach
                (
                delegate(Locomotive l)
                {
                    l.Highlighted = true;
                    ddlSelectedLoco.Items.Add(l);
                    locoCount++;
                }
                );

            //Do not add this if junk is going to come after it.
            if (locoCount > 0)
            {
                // An extra Locomotive(true) row is placed between the recent rows and the sorted
                // list, and only when there are recent rows.
                ddlSelectedLoco.Items.Add(new Locomotive(true));
            }

            locoCount = 0;

            Globals.Data.LocoFleet.SortedLocosByDescription().ForEach
                (
                delegate(Locomotive nextLoco)
                {
                    // Post-increment: with maxLocos 3, the locos seen at counts 0, 1 and 2 are
                    // added and the rest are skipped, and a cap of 0 adds none. The sorted list is
                    // not filtered, so a recent loco can appear in both parts.
                    if (locoCount++ >= maxLocos)
                        return;

                    ddlSelectedLoco.Items.Add(nextLoco);
                }
                );


            if (SelectedlocoLocal != null)
            {
                // Setting Text selects the row whose displayed LocoDescription matches, so the
                // current loco is selected again after the Clear.
                ddlSelectedLoco.Text = SelectedlocoLocal.LocoDescription;
            }
        }


        /// <summary>
        /// Unlike the grouped fill, the recent locos are only flagged, not added. They keep their
        /// alphabetical place and stand out through the colours chosen in DdlSelectedLocoDrawItem.
        /// </summary>
        private void PopulateSelectedLocoDDL_OrderedHighlighted()
        {
            int maxLocos = Globals.Data.LicenseKeys.LocoCount();

            Globals.Data.LocoFleet.LocoList.ForEach(
                delegate(Locomotive l)
                {
                    l.Highlighted = false;
                }
            );

            ddlSelectedLoco.DisplayMember = "LocoDescription";
            ddlSelectedLoco.ValueMember = "LocoAddress";

            ddlSelectedLoco.Items.Clear();

            int locoCount = 0;
            Globals.Data.LocoFleet.RecentLocos().ForEach
                (
                delegate(Locomotive l)
                {
                    l.Highlighted = true;
                    locoCount++;
                }
                );

            locoCount = 0;

            Globals.Data.LocoFleet.SortedLocosByDescription().ForEach
                (
                delegate(Locomotive nextLoco)
                {
                    // Uses the same count cap as the grouped fill.
                    if (locoCount++ >= maxLocos)
                        return;

                    ddlSelectedLoco.Items.Add(nextLoco);
                }
                );


            if (SelectedlocoLocal != null)
            {
                ddlSelectedLoco.Text = SelectedlocoLocal.LocoDescription;
            }
        }
        #endregion

        //================================================================================================================
        //  btnIncSlow_Click
        //================================================================================================================
        #region btnIncSlow_Click
        private void BtnIncSlowClick(object sender, System.EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            // Steps the speed by 1; the fast buttons step by 4. Each change is sent, redrawn and
            // followed by NotifyChange.
            SelectedlocoLocal.LocoSpeed.DeltaSpeed(Direction.Forward, 1);

            CreateSpeedEvent(SelectedlocoLocal);

            UpdateLocoScreenStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  btnDecSlow_Click
        //================================================================================================================
        #region btnDecSlow_Click
        private void BtnDecSlowClick(object sender, System.EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            // A step of -1; how DeltaSpeed handles speeds below zero is up to LocoSpeed.
            SelectedlocoLocal.LocoSpeed.DeltaSpeed(Direction.Forward, -1);

            CreateSpeedEvent(SelectedlocoLocal);

            UpdateLocoScreenStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  btnIncFast_Click
        //================================================================================================================
        #region btnIncFast_Click
        private void BtnIncFastClick(object sender, System.EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            // A step of 4, the fast counterpart of BtnIncSlowClick.
            SelectedlocoLocal.LocoSpeed.DeltaSpeed(Direction.Forward, 4);

            CreateSpeedEvent(SelectedlocoLocal);

            UpdateLocoScreenStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  btnDecFast_Click
        //================================================================================================================
        #region btnDecFast_Click
        private void BtnDecFastClick(object sender, System.EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            // A step of -4, the fast counterpart of BtnDecSlowClick.
            SelectedlocoLocal.LocoSpeed.DeltaSpeed(Direction.Forward, -4);

            CreateSpeedEvent(SelectedlocoLocal);

            UpdateLocoScreenStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }
        #endregion

        //================================================================================================================
        //  ControllerSpecificSettings
        //================================================================================================================
        #region ControllerSpecificSettings
        private void ControllerSpecificSettings()
        {
            // Momentum can be chosen for only two of the listed controller type strings. Every
            // other listed one, and any unlisted value, disables it.
            switch (Globals.Data.ControllerType)
            {
                case "Digitrax (LocoNet USB)":
                    ddlMomentum.Enabled = true;
                    break;
                case "NCE PowerCab/PowerPro":
                    ddlMomentum.Enabled = true;
                    break;
                case "Lenz LI100 Adapter (9600 BAUD)":
                    ddlMomentum.Enabled = false;
                    break;
                case "Lenz LI101 (19,200 BAUD)":
                    ddlMomentum.Enabled = false;
                    break;
                case "Lenz LI-USB (57,600 BAUD)":
                    ddlMomentum.Enabled = false;
                    break;
                case "Hornby Select & Elite DCC":
                    ddlMomentum.Enabled = false;
                    break;
                case "Roco LokMaus II/III & MultiMaus":
                    ddlMomentum.Enabled = false;
                    break;
                case "Atlas Commander & HandCommand":
                    ddlMomentum.Enabled = false;
                    break;
                case "ZTC DCC Controller":
                    ddlMomentum.Enabled = false;
                    break;
                case "XpressNet (X-bus) V3 Compatible":
                    ddlMomentum.Enabled = false;
                    break;
                default:
                    ddlMomentum.Enabled = false;
                    break;
            }
        }
        #endregion

        //================================================================================================================
        //  Events
        //================================================================================================================
        #region Events
        private void ddlSelectedLoco_DoubleClick(object sender, EventArgs e)
        {
            // A double click releases the row, while a single click (the handler below) takes it.
            UnSetSelectedLoco();

            // UnSetSelectedLoco has already notified, so this sends a second notification.
            Globals.Data.NotifyChange();
        }
        private void ddlSelectedLoco_Click(object sender, EventArgs e)
        {
            SetSelectedLoco();

            Globals.Data.NotifyChange();
        }
        #endregion

        /// <summary>
        /// Wired to reverseDirectionArrows. It flips only which arrow is drawn for a direction, not
        /// the loco's direction, and persists the flag.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (SelectedlocoLocal == null)
                return;

            SelectedlocoLocal.DirectionArrowReversed = !SelectedlocoLocal.DirectionArrowReversed;

            Globals.Data.Store();

            this.UpdateLocoScreenStatus(SelectedlocoLocal);

            Globals.Data.NotifyChange();
        }

        #region Events
        public void OnSelectedLocoChanged()
        {
            // Checked so that raising the event with no subscribers does nothing.
            if (this.SelectedLocoChanged != null)
            {
                this.SelectedLocoChanged(SelectedlocoLocal);
            }
        }
        #endregion

        private void btnNudgeFast_Click(object sender, EventArgs e)
        {
            // The button turns yellow for the length of the pulse. Update repaints it at once,
            // because the blocking call below stops normal painting.
            System.Drawing.Color backColor = btnNudgeFast.BackColor;
            btnNudgeFast.BackColor = System.Drawing.Color.Yellow;
            btnNudgeFast.Update();

            // A 1000 ms pulse; the plain shunt button uses 750 ms.
            CreateNudgeEvents(SelectedlocoLocal, 1000);

            btnNudgeFast.BackColor = backColor;
            btnNudgeFast.Update();
            
            Globals.Data.NotifyChange();
        }

        private void btnNudge_Click(object sender, EventArgs e)
        {
            System.Drawing.Color backColor = btnNudge.BackColor;
            btnNudge.BackColor = System.Drawing.Color.Yellow;
            btnNudge.Update();

            // A 750 ms pulse, shorter than the 1000 ms of the shunt + button.
            CreateNudgeEvents(SelectedlocoLocal, 750);

            btnNudge.BackColor = backColor;
            btnNudge.Update();

            Globals.Data.NotifyChange();
        }



        //================================================================================================================
        //  Trackbar Events
        //================================================================================================================
        #region Trackbar Events
        private void trkSpeed_MouseCaptureChanged(object sender, EventArgs e)
        {
            // MouseCaptureChanged fires when the slider loses mouse capture, such as at the end of
            // a drag, so the speed is sent once per drag instead of on every step.
            if (SelectedlocoLocal == null)
                return;

            int newSpeed = trkSpeed.Value;
            int adjustedSpeed = newSpeed;

            // The slider value is stored as ProportionalSpeed without adjustment, and the display
            // is not redrawn here.
            SelectedlocoLocal.LocoSpeed.ProportionalSpeed = adjustedSpeed;

            CreateSpeedEvent(SelectedlocoLocal);


            Globals.Data.NotifyChange();
        }
        #endregion
        #region Misc
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>


        //================================================================================================================
        //  dispose
        //================================================================================================================
        #region dispose
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components. The polling loop ends through the Disposed handler
            // added in the constructor, which the base class raises during disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        //================================================================================================================
        //  InitializeComponent
        //================================================================================================================
        #region InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusDisplayTypeA));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.reverseDirectionArrows = new System.Windows.Forms.Button();
            this.arrowBackward = new System.Windows.Forms.PictureBox();
            this.arrowForward = new System.Windows.Forms.PictureBox();
            this.imgSelectedLoco = new System.Windows.Forms.PictureBox();
            this.txtSelectedLocoDescription = new System.Windows.Forms.Label();
            this.txtSelectedLocoAddress = new System.Windows.Forms.Label();
            this.ddlMomentum = new System.Windows.Forms.ComboBox();
            this.ddlSelectedLoco = new System.Windows.Forms.ListBox();
            this.btnDirection = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnDecSlow = new System.Windows.Forms.Button();
            this.btnIncSlow = new System.Windows.Forms.Button();
            this.btnDecFAst = new System.Windows.Forms.Button();
            this.btnIncFast = new System.Windows.Forms.Button();
            this.groupLocoSpeedButtons = new System.Windows.Forms.Panel();
            this.trkSpeed = new DevExpress.XtraEditors.TrackBarControl();
            this.btnNudge = new System.Windows.Forms.Button();
            this.btnNudgeFast = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblSpeedIndicator = new System.Windows.Forms.Label();
            this.lblDirectionIndicator = new System.Windows.Forms.Label();
            this.lblFunctions = new System.Windows.Forms.Label();
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowBackward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSelectedLoco)).BeginInit();
            this.groupLocoSpeedButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSpeed.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.ddlMomentum);
            this.panel3.Controls.Add(this.ddlSelectedLoco);
            this.panel3.Controls.Add(this.btnDirection);
            this.panel3.Controls.Add(this.btnStop);
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(280, 143);
            this.panel3.TabIndex = 44;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.reverseDirectionArrows);
            this.panel8.Controls.Add(this.arrowBackward);
            this.panel8.Controls.Add(this.arrowForward);
            this.panel8.Controls.Add(this.imgSelectedLoco);
            this.panel8.Controls.Add(this.txtSelectedLocoDescription);
            this.panel8.Controls.Add(this.txtSelectedLocoAddress);
            this.panel8.Location = new System.Drawing.Point(6, 5);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 109);
            this.panel8.TabIndex = 53;
            this.panel8.Tag = "9999";
            // 
            // reverseDirectionArrows
            // 
            this.reverseDirectionArrows.BackColor = System.Drawing.Color.DarkOrange;
            this.reverseDirectionArrows.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reverseDirectionArrows.Location = new System.Drawing.Point(52, 94);
            this.reverseDirectionArrows.Name = "reverseDirectionArrows";
            this.reverseDirectionArrows.Size = new System.Drawing.Size(29, 11);
            this.reverseDirectionArrows.TabIndex = 57;
            this.reverseDirectionArrows.UseVisualStyleBackColor = false;
            this.reverseDirectionArrows.Click += new System.EventHandler(this.button1_Click);
            // 
            // arrowBackward
            // 
            this.arrowBackward.Image = ((System.Drawing.Image)(resources.GetObject("arrowBackward.Image")));
            this.arrowBackward.Location = new System.Drawing.Point(1, 94);
            this.arrowBackward.Name = "arrowBackward";
            this.arrowBackward.Size = new System.Drawing.Size(66, 10);
            this.arrowBackward.TabIndex = 56;
            this.arrowBackward.TabStop = false;
            // 
            // arrowForward
            // 
            this.arrowForward.Image = ((System.Drawing.Image)(resources.GetObject("arrowForward.Image")));
            this.arrowForward.Location = new System.Drawing.Point(67, 94);
            this.arrowForward.Name = "arrowForward";
            this.arrowForward.Size = new System.Drawing.Size(66, 10);
            this.arrowForward.TabIndex = 55;
            this.arrowForward.TabStop = false;
            // 
            // imgSelectedLoco
            // 
            this.imgSelectedLoco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imgSelectedLoco.Location = new System.Drawing.Point(1, 57);
            this.imgSelectedLoco.Name = "imgSelectedLoco";
            this.imgSelectedLoco.Size = new System.Drawing.Size(132, 37);
            this.imgSelectedLoco.TabIndex = 54;
            this.imgSelectedLoco.TabStop = false;
            // 
            // txtSelectedLocoDescription
            // 
            this.txtSelectedLocoDescription.BackColor = System.Drawing.Color.Transparent;
            this.txtSelectedLocoDescription.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtSelectedLocoDescription.ForeColor = System.Drawing.Color.Yellow;
            this.txtSelectedLocoDescription.Location = new System.Drawing.Point(2, 2);
            this.txtSelectedLocoDescription.Margin = new System.Windows.Forms.Padding(0);
            this.txtSelectedLocoDescription.Name = "txtSelectedLocoDescription";
            this.txtSelectedLocoDescription.Size = new System.Drawing.Size(130, 34);
            this.txtSelectedLocoDescription.TabIndex = 51;
            this.txtSelectedLocoDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedLocoAddress
            // 
            this.txtSelectedLocoAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtSelectedLocoAddress.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtSelectedLocoAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSelectedLocoAddress.Location = new System.Drawing.Point(2, 39);
            this.txtSelectedLocoAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtSelectedLocoAddress.Name = "txtSelectedLocoAddress";
            this.txtSelectedLocoAddress.Size = new System.Drawing.Size(130, 17);
            this.txtSelectedLocoAddress.TabIndex = 52;
            this.txtSelectedLocoAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddlMomentum
            // 
            this.ddlMomentum.BackColor = System.Drawing.Color.SteelBlue;
            this.ddlMomentum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlMomentum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlMomentum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ddlMomentum.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ddlMomentum.ForeColor = System.Drawing.Color.White;
            this.ddlMomentum.FormattingEnabled = true;
            this.ddlMomentum.Items.AddRange(new object[] {
            "Momentum Value",
            "0 Momentum",
            "1 Momentum",
            "2 Momentum",
            "3 Momentum",
            "4 Momentum",
            "5 Momentum",
            "6 Momentum",
            "7 Momentum",
            "8 Momentum",
            "9 Momentum"});
            this.ddlMomentum.Location = new System.Drawing.Point(6, 118);
            this.ddlMomentum.Name = "ddlMomentum";
            this.ddlMomentum.Size = new System.Drawing.Size(124, 21);
            this.ddlMomentum.TabIndex = 7;
            this.ddlMomentum.SelectionChangeCommitted += new System.EventHandler(this.DdlMomentumSelectionChangeCommitted);
            // 
            // ddlSelectedLoco
            // 
            this.ddlSelectedLoco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ddlSelectedLoco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlSelectedLoco.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlSelectedLoco.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ddlSelectedLoco.FormattingEnabled = true;
            this.ddlSelectedLoco.ItemHeight = 14;
            this.ddlSelectedLoco.Location = new System.Drawing.Point(149, 5);
            this.ddlSelectedLoco.Name = "ddlSelectedLoco";
            this.ddlSelectedLoco.Size = new System.Drawing.Size(127, 102);
            this.ddlSelectedLoco.TabIndex = 46;
            this.ddlSelectedLoco.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DdlSelectedLocoDrawItem);
            this.ddlSelectedLoco.DoubleClick += new System.EventHandler(this.ddlSelectedLoco_DoubleClick);
            this.ddlSelectedLoco.Click += new System.EventHandler(this.ddlSelectedLoco_Click);
            // 
            // btnDirection
            // 
            this.btnDirection.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDirection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDirection.ForeColor = System.Drawing.Color.White;
            this.btnDirection.Location = new System.Drawing.Point(136, 118);
            this.btnDirection.Name = "btnDirection";
            this.btnDirection.Size = new System.Drawing.Size(81, 23);
            this.btnDirection.TabIndex = 5;
            this.btnDirection.Text = "DIRECTION";
            this.btnDirection.UseVisualStyleBackColor = false;
            this.btnDirection.Click += new System.EventHandler(this.BtnDirectionClick);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Tomato;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnStop.ForeColor = System.Drawing.Color.White;
            this.btnStop.Location = new System.Drawing.Point(218, 118);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(59, 23);
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "STOP";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.BtnStopClick);
            // 
            // btnDecSlow
            // 
            this.btnDecSlow.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDecSlow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDecSlow.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDecSlow.ForeColor = System.Drawing.Color.White;
            this.btnDecSlow.Location = new System.Drawing.Point(179, 49);
            this.btnDecSlow.Name = "btnDecSlow";
            this.btnDecSlow.Size = new System.Drawing.Size(85, 40);
            this.btnDecSlow.TabIndex = 11;
            this.btnDecSlow.Text = "DECREASE";
            this.btnDecSlow.UseVisualStyleBackColor = false;
            this.btnDecSlow.Click += new System.EventHandler(this.BtnDecSlowClick);
            // 
            // btnIncSlow
            // 
            this.btnIncSlow.BackColor = System.Drawing.Color.SteelBlue;
            this.btnIncSlow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIncSlow.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnIncSlow.ForeColor = System.Drawing.Color.White;
            this.btnIncSlow.Location = new System.Drawing.Point(179, 7);
            this.btnIncSlow.Name = "btnIncSlow";
            this.btnIncSlow.Size = new System.Drawing.Size(85, 40);
            this.btnIncSlow.TabIndex = 10;
            this.btnIncSlow.Text = "INCREASE";
            this.btnIncSlow.UseVisualStyleBackColor = false;
            this.btnIncSlow.Click += new System.EventHandler(this.BtnIncSlowClick);
            // 
            // btnDecFAst
            // 
            this.btnDecFAst.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDecFAst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDecFAst.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDecFAst.ForeColor = System.Drawing.Color.White;
            this.btnDecFAst.Location = new System.Drawing.Point(10, 49);
            this.btnDecFAst.Name = "btnDecFAst";
            this.btnDecFAst.Size = new System.Drawing.Size(85, 40);
            this.btnDecFAst.TabIndex = 9;
            this.btnDecFAst.Text = "DEC FAST";
            this.btnDecFAst.UseVisualStyleBackColor = false;
            this.btnDecFAst.Click += new System.EventHandler(this.BtnDecFastClick);
            // 
            // btnIncFast
            // 
            this.btnIncFast.BackColor = System.Drawing.Color.SteelBlue;
            this.btnIncFast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIncFast.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnIncFast.ForeColor = System.Drawing.Color.White;
            this.btnIncFast.Location = new System.Drawing.Point(10, 7);
            this.btnIncFast.Name = "btnIncFast";
            this.btnIncFast.Size = new System.Drawing.Size(85, 40);
            this.btnIncFast.TabIndex = 8;
            this.btnIncFast.Text = "INC FAST";
            this.btnIncFast.UseVisualStyleBackColor = false;
            this.btnIncFast.Click += new System.EventHandler(this.BtnIncFastClick);
            // 
            // groupLocoSpeedButtons
            // 
            this.groupLocoSpeedButtons.BackColor = System.Drawing.Color.Transparent;
            this.groupLocoSpeedButtons.Controls.Add(this.trkSpeed);
            this.groupLocoSpeedButtons.Controls.Add(this.btnNudge);
            this.groupLocoSpeedButtons.Controls.Add(this.btnNudgeFast);
            this.groupLocoSpeedButtons.Controls.Add(this.btnIncFast);
            this.groupLocoSpeedButtons.Controls.Add(this.btnDecFAst);
            this.groupLocoSpeedButtons.Controls.Add(this.btnDecSlow);
            this.groupLocoSpeedButtons.Controls.Add(this.btnIncSlow);
            this.groupLocoSpeedButtons.Location = new System.Drawing.Point(2, 177);
            this.groupLocoSpeedButtons.Name = "groupLocoSpeedButtons";
            this.groupLocoSpeedButtons.Size = new System.Drawing.Size(277, 123);
            this.groupLocoSpeedButtons.TabIndex = 46;
            // 
            // trkSpeed
            // 
            this.trkSpeed.EditValue = null;
            this.trkSpeed.Location = new System.Drawing.Point(112, 11);
            this.trkSpeed.Name = "trkSpeed";
            this.trkSpeed.Properties.LookAndFeel.SkinName = "CalbeMex_Blue";
            this.trkSpeed.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.trkSpeed.Properties.Maximum = 100;
            this.trkSpeed.Properties.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkSpeed.Properties.TickFrequency = 10;
            this.trkSpeed.Size = new System.Drawing.Size(45, 104);
            this.trkSpeed.TabIndex = 15;
            this.trkSpeed.MouseCaptureChanged += new System.EventHandler(this.trkSpeed_MouseCaptureChanged);
            // 
            // btnNudge
            // 
            this.btnNudge.BackColor = System.Drawing.Color.SteelBlue;
            this.btnNudge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNudge.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnNudge.ForeColor = System.Drawing.Color.White;
            this.btnNudge.Location = new System.Drawing.Point(179, 92);
            this.btnNudge.Name = "btnNudge";
            this.btnNudge.Size = new System.Drawing.Size(85, 25);
            this.btnNudge.TabIndex = 14;
            this.btnNudge.Text = "shunt";
            this.btnNudge.UseVisualStyleBackColor = false;
            this.btnNudge.Click += new System.EventHandler(this.btnNudge_Click);
            // 
            // btnNudgeFast
            // 
            this.btnNudgeFast.BackColor = System.Drawing.Color.SteelBlue;
            this.btnNudgeFast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNudgeFast.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnNudgeFast.ForeColor = System.Drawing.Color.White;
            this.btnNudgeFast.Location = new System.Drawing.Point(10, 92);
            this.btnNudgeFast.Name = "btnNudgeFast";
            this.btnNudgeFast.Size = new System.Drawing.Size(85, 25);
            this.btnNudgeFast.TabIndex = 13;
            this.btnNudgeFast.Text = "shunt +";
            this.btnNudgeFast.UseVisualStyleBackColor = false;
            this.btnNudgeFast.Click += new System.EventHandler(this.btnNudgeFast_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.lblSpeedIndicator);
            this.panel7.Controls.Add(this.lblDirectionIndicator);
            this.panel7.Controls.Add(this.lblFunctions);
            this.panel7.Controls.Add(this.lblSpeedMode);
            this.panel7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.panel7.Location = new System.Drawing.Point(7, 148);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(270, 26);
            this.panel7.TabIndex = 45;
            this.panel7.Tag = "9999";
            // 
            // lblSpeedIndicator
            // 
            this.lblSpeedIndicator.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSpeedIndicator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSpeedIndicator.Location = new System.Drawing.Point(50, 0);
            this.lblSpeedIndicator.Name = "lblSpeedIndicator";
            this.lblSpeedIndicator.Size = new System.Drawing.Size(47, 24);
            this.lblSpeedIndicator.TabIndex = 43;
            this.lblSpeedIndicator.Text = "000";
            this.lblSpeedIndicator.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblDirectionIndicator
            // 
            this.lblDirectionIndicator.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDirectionIndicator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDirectionIndicator.Location = new System.Drawing.Point(4, 0);
            this.lblDirectionIndicator.Name = "lblDirectionIndicator";
            this.lblDirectionIndicator.Size = new System.Drawing.Size(56, 24);
            this.lblDirectionIndicator.TabIndex = 42;
            this.lblDirectionIndicator.Text = "FWD:";
            this.lblDirectionIndicator.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblFunctions
            // 
            this.lblFunctions.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblFunctions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFunctions.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblFunctions.Location = new System.Drawing.Point(98, -3);
            this.lblFunctions.Name = "lblFunctions";
            this.lblFunctions.Size = new System.Drawing.Size(136, 27);
            this.lblFunctions.TabIndex = 44;
            this.lblFunctions.Text = "----------";
            this.lblFunctions.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblSpeedMode
            // 
            this.lblSpeedMode.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSpeedMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSpeedMode.Location = new System.Drawing.Point(233, 3);
            this.lblSpeedMode.Name = "lblSpeedMode";
            this.lblSpeedMode.Size = new System.Drawing.Size(32, 18);
            this.lblSpeedMode.TabIndex = 45;
            this.lblSpeedMode.Text = "128";
            this.lblSpeedMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StatusDisplayTypeA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupLocoSpeedButtons);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel3);
            this.Name = "StatusDisplayTypeA";
            this.Size = new System.Drawing.Size(282, 300);
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arrowBackward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSelectedLoco)).EndInit();
            this.groupLocoSpeedButtons.ResumeLayout(false);
            this.groupLocoSpeedButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSpeed)).EndInit();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
