/*
 * Lets the user set the column count, row count and element size of the track diagram held in
 * TrackData.Data, writing each change back and storing it at once. The two number boxes share one
 * handler that writes both sizes, stores them and then raises DimensionsChanged. The size list
 * writes the setting, stores with Store(true) and raises TrackSizeChanged.
 */
using System;
using System.Windows.Forms;

namespace track_diagram.GUI
{
    /// <summary>
    /// Sets the grid of the track diagram in TrackData.Data: columns and rows raise
    /// DimensionsChanged, the element size raises TrackSizeChanged.
    /// </summary>
    public class DimensionsControl : UserControl
    {
        public event DimensionsChangedHandler TrackSizeChanged;
        public event DimensionsChangedHandler DimensionsChanged;

        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.NumericUpDown numColumns;
        private System.Windows.Forms.Label lblRows;
        private System.Windows.Forms.NumericUpDown numRows;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.ComboBox cmbElementSize;

        public DimensionsControl()
        {
            InitializeComponent();

            // The stored values are shown before the handlers are attached, so showing them
            // raises no event.
            numColumns.Value = TrackData.Data.SizeX;
            // The stored counts must lie within the boxes' 1 to 1000 range, since NumericUpDown
            // throws when Value is set outside Minimum and Maximum.
            numRows.Value = TrackData.Data.SizeY;
            // The enum's order must match the four list items; for example, a setting with value 2
            // selects "Large", and a value outside 0 to 3 throws.
            cmbElementSize.SelectedIndex = (int)TrackData.Data.Dimensions.ElementSizeSetting;
            numColumns.ValueChanged += new EventHandler(this.numColumnsRows_ValueChanged);
            numRows.ValueChanged += new EventHandler(this.numColumnsRows_ValueChanged);
            cmbElementSize.SelectedIndexChanged += new EventHandler(this.cmbElementSize_SelectedIndexChanged);
        }

        private void numColumnsRows_ValueChanged(object sender, EventArgs e)
        {
            // Both sizes are rewritten whichever box changed: raising rows from 15 to 16 also
            // writes back the current column count.
            TrackData.Data.SizeX = (int)numColumns.Value;
            TrackData.Data.SizeY = (int)numRows.Value;
            TrackData.Data.Store();
            // Raised only after the store, so listeners read the saved sizes.
            if (DimensionsChanged != null) DimensionsChanged(this);
        }

        /// <summary>
        /// Stored at once, since the handler may restart the program.
        /// </summary>
        private void cmbElementSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the same index-to-enum order as the constructor.
            TrackData.Data.Dimensions.ElementSizeSetting = (DimensionManager.ElementSizeEnum)cmbElementSize.SelectedIndex;
            TrackData.Data.Store(true);
            if (TrackSizeChanged != null) TrackSizeChanged(this);
        }

        private void InitializeComponent()
        {
            this.lblColumns = new System.Windows.Forms.Label();
            this.numColumns = new System.Windows.Forms.NumericUpDown();
            this.lblRows = new System.Windows.Forms.Label();
            this.numRows = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.cmbElementSize = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            this.SuspendLayout();
            // 
            // lblColumns
            // 
            this.lblColumns.ForeColor = System.Drawing.Color.White;
            this.lblColumns.Location = new System.Drawing.Point(0, 11);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(52, 16);
            this.lblColumns.TabIndex = 0;
            this.lblColumns.Text = "Columns";
            // 
            // numColumns
            // 
            this.numColumns.Location = new System.Drawing.Point(52, 9);
            this.numColumns.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numColumns.Name = "numColumns";
            this.numColumns.Size = new System.Drawing.Size(46, 20);
            this.numColumns.TabIndex = 1;
            this.numColumns.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // lblRows
            // 
            this.lblRows.ForeColor = System.Drawing.Color.White;
            this.lblRows.Location = new System.Drawing.Point(102, 11);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new System.Drawing.Size(36, 16);
            this.lblRows.TabIndex = 2;
            this.lblRows.Text = "Rows";
            // 
            // numRows
            // 
            this.numRows.Location = new System.Drawing.Point(138, 9);
            this.numRows.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRows.Name = "numRows";
            this.numRows.Size = new System.Drawing.Size(46, 20);
            this.numRows.TabIndex = 3;
            this.numRows.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblSize
            // 
            this.lblSize.ForeColor = System.Drawing.Color.White;
            this.lblSize.Location = new System.Drawing.Point(188, 11);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(30, 16);
            this.lblSize.TabIndex = 4;
            this.lblSize.Text = "Size";
            // 
            // cmbElementSize
            // 
            this.cmbElementSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbElementSize.Items.AddRange(new object[] {
            "Small",
            "Medium",
            "Large",
            "XLarge"});
            this.cmbElementSize.Location = new System.Drawing.Point(218, 8);
            this.cmbElementSize.Name = "cmbElementSize";
            this.cmbElementSize.Size = new System.Drawing.Size(78, 21);
            this.cmbElementSize.TabIndex = 5;
            // 
            // DimensionsControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cmbElementSize);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.numRows);
            this.Controls.Add(this.lblRows);
            this.Controls.Add(this.numColumns);
            this.Controls.Add(this.lblColumns);
            this.Name = "DimensionsControl";
            this.Size = new System.Drawing.Size(300, 38);
            ((System.ComponentModel.ISupportInitialize)(this.numColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
