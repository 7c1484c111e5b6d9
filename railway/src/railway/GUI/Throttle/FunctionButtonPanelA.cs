using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;


namespace railway.GUI.Throttle
{
    public partial class FunctionButtonPanelA : UserControl
    {
        /// <summary>
        /// UpdateFunctionsDelegate (method dealing with a string) points to the UpdateFunctions method.
        /// Has to be public so the display thread can see and call it.
        /// </summary>
        public UpdateFunctionsDelegate m_update_display_delegate;

        /// <summary>
        /// Used to see if anything in the Loco has changed
        /// </summary>
        private int m_persistent_data_changed = 0;

        /// <summary>
        /// Locomotive used on this screen
        /// </summary>
        private Locomotive m_selectedloco_local = null;

        /// <summary>
        /// Used to run the <c>DisplayGo</c> loop in a thread.
        /// NB Does not prevent reentrancy.
        /// </summary>
        private volatile bool m_display_running = true;

        /// <summary>
        /// Selects the <c>Locomotive</c> to be displayed/used locally
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Locomotive SelectedlocoLocal
        {
            set 
            {
                // Skipped in the designer so that setting the property there never touches
                // Globals.Data.
                if (DesignMode) return;

                m_selectedloco_local = value;
                // On a master the local choice is pushed into the shared data, so the getter
                // returns it straight back.
                if (!IsSlave) Globals.Data.SelectedLoco = m_selectedloco_local;
                this.Update();

                EnableDisableFunctionButtons(((value == null) ? false : true));
                // Raises a change so this panel and any other listeners redraw for the new loco; a
                // null loco disables every button first.
                Globals.Data.NotifyChange();            // this is for myself
            }
            get
            {
                // local and slave need their own respective selected locos
                if (IsSlave)
                {
                    return m_selectedloco_local;
                }
                // Make sure we always get the selected loco from our data creator
                else if (Globals.Data != null)
                {
                    // The master panel always re-reads the shared selection and caches it here, so
                    // the field can go stale between reads; only a slave returns its own copy.
                    m_selectedloco_local = Globals.Data.SelectedLoco;
                    return m_selectedloco_local;
                }
                return null;
            }
        }

        /// <summary>
        /// see if we're configured as a remote slave
        /// </summary>
        private bool m_is_slave = false;
        public bool IsSlave
        {
            get { return m_is_slave; }
            set { m_is_slave = value; }
        }

        /// <summary>
        /// Runs when the page is first shown/allocated.
        /// Has to be public so the display thread can see and call it.
        /// Therefor just goes and calls the private implementation.
        /// </summary>
        /// <param name="_obj"></param>
        public static void LaunchStatusDisplayThread(Object _obj)
        {
            FunctionButtonPanelA fnpanel = (FunctionButtonPanelA)_obj;
            fnpanel.DisplayGo();
        }

        #region ======================== startup and general running ========================
        public FunctionButtonPanelA()
        {
            InitializeComponent();
            if (DesignMode) return;

            // Spin off a Display thread
            Disposed += (sender, e) => m_display_running = false;
            ThreadPool.QueueUserWorkItem(new WaitCallback(LaunchStatusDisplayThread), this);

            // point display method at the right place   
            m_update_display_delegate = new UpdateFunctionsDelegate(this.UpdateFunctions);

            // Draw Display Screen the first time (async method above can't do this when we're showing)
            if (m_update_display_delegate != null &&  InvokeRequired)
            {
                // Must use BeginInvoke - otherwise we'll have thread conflicts between the Invoke and the one that just calls us (as we run ctor!)
                // eg. Invoke is not thread-safe
                BeginInvoke(m_update_display_delegate, FunctionUpdateMessageEnum.All);
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Buttons start disabled until a loco is selected; only a master registers with the
            // message broker.
            EnableDisableFunctionButtons(false);
            if (!IsSlave)
            {
                Program.MessageBroker.RegisterFunctionButtonPane(this);
            }
        }
        public void DisplayGo()
        {
            // m_display_running stays true until the panel is disposed, so this pool thread runs for
            // the life of the panel and wakes every 500 ms.
            while (m_display_running)
            {
                Thread.Sleep(500);

                // Ask the main form to do it - we should only do GUI stuff from the main GUI thread.
                // so just call its Display. Note the public access to function does not call it on the main thread.
                try
                {
                    // InvokeRequired is false until the handle exists and on the GUI thread, so
                    // early ticks post nothing.
                    if (m_update_display_delegate != null && InvokeRequired)
                    {
                        // Must use BeginInvoke - otherwise we'll have thread conflicts between the Invoke and the one that just calls us (as we run ctor!)
                        // eg. Invoke is not thread-safe
                        BeginInvoke(m_update_display_delegate, FunctionUpdateMessageEnum.All);
                    }
                }
                catch
                {
                }
            }
        }
        public void UpdateFunctions(FunctionUpdateMessageEnum _msg)
        {
            if (DesignMode) return;

            switch (_msg)
            {
                // if we've set ALL then we can efficiently decide to redraw the screen
                case FunctionUpdateMessageEnum.All:
                    // must redraw screen if speedstep has changed, nonselectedlocochanges occured, or 
                    // a button send state is changed -- our state will not have changed in that case

                    // The first one is only true after loco selection by another throttle....
                    if (SelectedlocoLocal != null && 
                        SelectedlocoLocal.HasChanged(ref m_persistent_data_changed))
                    {
                        Refresh();
                    }
                    break;
            }
        }
        public override void Refresh()
        {
            // Actual values
            foreach (Control control in Controls)
            {
                if (control is LocoFnBut)
                {
                    LocoFnBut button = control as LocoFnBut;
                    // Each button gets the current loco before its own Refresh, so a newly
                    // selected loco shows on the next redraw.
                    button.SelectedlocoLocal = SelectedlocoLocal;
                    button.Refresh();            // my refresh(), not base.refresh();   
                }
            }
        }
        public void EnableDisableFunctionButtons( bool _state )
        {
            // Disabling the UserControl disables every child, including MODE and RST, not only the
            // function buttons.
            Enabled = _state;
        }
        #endregion ======================== startup and general running ========================

        private void btn28128_Click(object sender, EventArgs e)
        {
			if (SelectedlocoLocal == null) return;
            // The speed is adjusted after the mode toggle so that it fits the new step mode before
            // it is sent.
            SelectedlocoLocal.LocoSpeed.ToggleSpeedMode();
            SelectedlocoLocal.LocoSpeed.AdjustSpeedAfterModeChange();   
            
            // Errors while sending are logged, not thrown, so the click still goes on to
            // NotifyChange.
            CreateSpeedEvent(SelectedlocoLocal);    // auto-sends scrollbar position to loco
            Globals.Data.NotifyChange();            // for displaying the speedos
        }



        private static void CreateSpeedEvent(Locomotive loco)
        {
            try
            {
                using (var e = new LocoSpeedEvent(loco))
                {
                    e.ProcessInThread(Globals.Data);
                }
            }
            catch (Exception ex)
            {
                LogManager.SendLogMessage(ex.Message);
            }
        }

        private void btnResetFns_Click(object sender, EventArgs e)
        {
            if (SelectedlocoLocal == null) return;

            // Speed is zeroed and sent before the functions are reset, so the loco stops even if
            // resetting the functions fails.
            SelectedlocoLocal.LocoSpeed.ZeroSpeed();
            CreateSpeedEvent(SelectedlocoLocal);
            SelectedlocoLocal.ResetFunctions();
            Globals.Data.NotifyChange();            // this is for myself
        }
    }
}
