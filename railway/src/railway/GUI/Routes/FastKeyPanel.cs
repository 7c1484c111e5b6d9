/*
 * User control that lays out one FastKeyBut per visible fast key in a two-row table, followed by a
 * RouteBox, and sizes itself to the columns used. Building the table also registers that RouteBox
 * with Program.MessageBroker, which is where the buttons send their sequences. Refreshing rebuilds
 * the whole table from Globals.Data before relabelling each button.
 */
using System.Windows.Forms;

namespace railway.GUI.Routes
{
    public class FastKeyPanel : UserControl
    {
        private TableLayoutPanel buttonTable;

        #region Constructors and Destructors

        public FastKeyPanel()
        {
            InitializeComponent();
            if (DesignMode) return;
            InitialiseButtons();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each column is 130 wide, matching the designer column styles and the button size;
        /// returns 0 in design mode.
        /// </summary>
        public int CalculateWidth
        {
            get
            {
                return !DesignMode ? buttonTable.ColumnCount*130 : 0;
            }
        }

        #endregion

        #region Public Methods and Operators

        public override void Refresh()
        {
            RefreshFastkeyButtons();
        }

        #endregion

        #region Methods

        private void InitialiseButtons()
        {
            if (DesignMode) return;
            uint numOfFastKeys = Globals.Data.MaxVisibleFastKeys;
            // Clearing first lets a rebuild replace the old buttons and the old route box instead
            // of appending to them.
            buttonTable.Controls.Clear();

            for (int i = 1; i <= numOfFastKeys; i++)
            {
                var button = new FastKeyBut(i);
                buttonTable.Controls.Add(button);
            }

            // With two rows, the column count rounds up: 9 keys give (9+1)/2 = 5 columns, and 8
            // keys give 4.
            int numOfColumns = (int) ((numOfFastKeys + 1)/2);
            buttonTable.ColumnCount = numOfColumns;
            Width = CalculateWidth;

            //Add RouteBox to Right of Button Block
            var rb = new RouteBox {Dock = DockStyle.Fill};
            // Added after the buttons, so with GrowStyle AddColumns it takes the next free cell,
            // or a new column when the grid is full (8 keys in 4 columns).
            buttonTable.Controls.Add(rb);
            // The fast keys send their sequences through the route box registered here
            Program.MessageBroker.RegisterRouteInputBox(rb);
        }

        public void RefreshFastkeyButtons()
        {
            InitialiseButtons();
            foreach (Control control in buttonTable.Controls)
            {
                if (control is FastKeyBut)
                {
                    (control as FastKeyBut).Refresh();
                }
            }
        }

        #endregion

        #region Designer Generated Code

        #region Component Destructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonTable = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // buttonTable
            // 
            this.buttonTable.AutoSize = true;
            this.buttonTable.BackColor = System.Drawing.Color.Maroon;
            this.buttonTable.ColumnCount = 5;
            this.buttonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTable.ForeColor = System.Drawing.Color.White;
            this.buttonTable.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.buttonTable.Location = new System.Drawing.Point(0, 0);
            this.buttonTable.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTable.Name = "buttonTable";
            this.buttonTable.RowCount = 2;
            this.buttonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonTable.Size = new System.Drawing.Size(734, 66);
            this.buttonTable.TabIndex = 2;
            // 
            // FastKeyPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Maroon;
            this.Controls.Add(this.buttonTable);
            this.Name = "FastKeyPanel";
            this.Size = new System.Drawing.Size(734, 66);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #endregion
    }
}
