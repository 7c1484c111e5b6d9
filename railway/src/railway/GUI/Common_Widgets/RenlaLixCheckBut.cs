using DevExpress.XtraEditors;

namespace railway.GUI.Common_Widgets
    {
    /// <summary>
    /// Check button that always reports a flat style with the visual-style back colour, whatever
    /// callers assign.
    /// </summary>
    public class RenlaLixCheckBut : CheckButton
        {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> Constructor: Calls InitializeComponent</summary>
        public RenlaLixCheckBut ()
            {
            InitializeComponent ();
            }
        /// <summary> Calls InitializeComponent</summary>
        public RenlaLixCheckBut ( System.ComponentModel.IContainer container )
            {
            // Registering with the container ties this button's disposal to the container's.
            container.Add ( this );
            InitializeComponent ();
            }
        /// <summary> Suppress use default color </summary>
        public new bool UseVisualStyleBackColor
            {
            get
                {
                // Always true; assignments are ignored, so designer or code settings cannot switch
                // it off.
                return true;
                }
            set
                {
                }
            }
        /// <summary> Override flat style </summary>
        public new System.Windows.Forms.FlatStyle FlatStyle
            {
            get
                {
                // Always Flat; the setter discards values, so the style cannot be changed from
                // outside.
                return System.Windows.Forms.FlatStyle.Flat;
                }
            set
                {
                }
            }
        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose ( bool disposing )
            {
            if ( disposing && ( components != null ) )
                {
                components.Dispose ();
                }
            base.Dispose ( disposing );
            }
        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent ()
            {
            components = new System.ComponentModel.Container ();
            }
        }
    }
