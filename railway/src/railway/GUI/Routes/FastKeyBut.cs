/*
 * Button that shows one numbered speed-dial fast key and dispatches its stored sequence when
 * clicked. The label is loaded from Globals.Data.SpeedDials when the control is created and again
 * on Refresh. A click first raises FastKeyPressed. It then sends the key's value to the registered
 * route input box through Program.MessageBroker, or straight to ThreadedEventQueue when no box
 * exists. Lookup and send failures are caught and not rethrown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace railway.GUI.Routes
{
    public class FastKeyBut : DevExpress.XtraEditors.SimpleButton
    {
        #region Constructors and Destructors

        public FastKeyBut()
        {
            InitializeComponent();
            CustomInitialisation();
        }

        /// <summary>
        /// The number must be set before the control is created, because OnCreateControl reads it
        /// to build the label; the parameterless constructor leaves it at 0.
        /// </summary>
        public FastKeyBut(int bn)
        {
            InitializeComponent();
            CustomInitialisation();
            FastKeyNumber = bn;
            Width = 100;
        }

        #endregion

        #region Public Properties

        public int FastKeyNumber { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Runs after InitializeComponent, so its dock, margin and skin settings replace the
        /// designer's values.
        /// </summary>
        private void CustomInitialisation()
        {
            Dock = DockStyle.Fill;
            var fastMargin = new Padding(0, 0, 1, 1);
            Margin = fastMargin;
            LookAndFeel.SkinName = "Lilian";
            LookAndFeel.UseDefaultLookAndFeel = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            SetUpFastKeyButton();
        }

        #endregion

        public delegate void FastKeyPressedHandler(object sender);

        public event FastKeyPressedHandler FastKeyPressed;

        /// <summary>
        /// Passes this button as sender; when there are no subscribers, nothing happens.
        /// </summary>
        public void OnFastKeyPressed()
        {
            if (null != this.FastKeyPressed)
            {
                this.FastKeyPressed(this);
            }
        }

        public override void Refresh()
        {
            SetUpFastKeyButton();
        }

        /// <summary>
        /// Label rule: an empty value gives "FastKey N", otherwise the annotation, or the value
        /// when the annotation is empty. For example, key 3 with value "" shows "FastKey 3", and
        /// value "12A" with no annotation shows "12A". Any exception during the lookup shows "Not
        /// Set".
        /// </summary>
        private void SetUpFastKeyButton()
        {
            try
            {
                FastKey fastKey = Globals.Data.SpeedDials.GetFastKey(FastKeyNumber);
                string beautifyName = fastKey.FastKeyAnnotation == string.Empty ? fastKey.FastKeyValue : fastKey.FastKeyAnnotation;
                Text = fastKey.FastKeyValue == string.Empty ? String.Format("FastKey {0}", FastKeyNumber) : beautifyName;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("SetUpFastKeyButton ERROR - " + ex.Message);
                Text = "Not Set";
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ProcessFastKey();
        }

        /// <summary>
        /// The event fires before the lookup, so subscribers are notified even when the send then
        /// fails silently.
        /// </summary>
        private void ProcessFastKey()
        {
            OnFastKeyPressed();
            try
            {
                FastKey fastKey = Globals.Data.SpeedDials.GetFastKey(FastKeyNumber);
                if (Program.MessageBroker.RouteInputBoxExists())
                {
                    Program.MessageBroker.SendRouteInputBox(fastKey.FastKeyValue);
                }
                else
                {
                    SendRouteSequenceDirect(fastKey.FastKeyValue);
                }
            }
            catch
            {

            }
        }

        private static void SendRouteSequenceDirect(string sequence)
        {
            try
            {
                ThreadedEventQueue.SendRouteSequenceToQueue(sequence);
            }
            catch
            {
            }
        }

        #region Designer Generated Code

        #region Component Destructor

        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        #endregion

        #region Component Designer Code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Appearance
            // 
            this.Appearance.BackColor = System.Drawing.Color.Red;
            this.Appearance.BackColor2 = System.Drawing.Color.DarkRed;
            this.Appearance.BorderColor = System.Drawing.Color.Maroon;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.ForeColor = System.Drawing.Color.MistyRose;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoWidthInLayoutControl = true;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.MaximumSize = new System.Drawing.Size(130, 0);
            this.MinimumSize = new System.Drawing.Size(130, 0);
            this.Size = new System.Drawing.Size(130, 0);
            this.Text = "FastKeyBut";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
