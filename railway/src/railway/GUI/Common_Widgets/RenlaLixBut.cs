using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace railway.GUI.Common_Widgets
{
	/// <summary>
	/// Summary description for RenlaLixBut.
	/// </summary>
    public class RenlaLixBut : Button
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public RenlaLixBut()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property: reads always return true and writes are ignored. Code using a
        /// plain Button reference reaches the base property instead.
        /// </summary>
        public new bool UseVisualStyleBackColor
        {
            get{ return true; }
            set{
            }
        } 

        /// <summary>
        /// Hides the base FlatStyle the same way: always reports Flat and ignores writes.
        /// </summary>
        public new System.Windows.Forms.FlatStyle FlatStyle
        {
            get { return FlatStyle.Flat;}
            set { }
        }
 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Text = "RenlaLixBut";
        }
        #endregion
    }
}
