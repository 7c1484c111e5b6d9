#region Auto Generated Code

namespace railway.GUI.Diagram.Track_Elements
{
    public class WidePallette : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.SplitContainer trackElementsPallette;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon35;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon33;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon34;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon29;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon30;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon31;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon32;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon25;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon26;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon27;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon28;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon21;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon22;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon23;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon24;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon17;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon18;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon19;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon20;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon13;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon14;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon15;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon16;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon9;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon10;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon11;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon12;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon8;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon7;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon6;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon5;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon4;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon3;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon2;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon1;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon25;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon21;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon22;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon23;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon24;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon17;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon18;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon19;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon20;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon13;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon14;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon15;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon16;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon9;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon10;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon11;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon12;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon5;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon6;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon7;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon8;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon4;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon3;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon2;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon26;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon27;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon28;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon29;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon30;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon31;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon32;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon36;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon37;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon38;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon39;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon33;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon34;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon35;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon36;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon37;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon38;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon39;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon40;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon41;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon48;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon47;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon46;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon45;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon42;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon43;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon44;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon49;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon56;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon55;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon54;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon53;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon50;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon51;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon52;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon43;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon42;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon41;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon40;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon44;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon45;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon46;
        private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon47;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon60;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon59;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon58;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon57;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon61;
        private track_diagram.GUI.DynamicTrackElementIcon dynamicTrackElementIcon62;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WidePallette()
		{
		        	InitializeComponent();
		}

		private void dynamicTrackElementIcon2_Load(object sender, System.EventArgs e)
		{

		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            trackElementsPallette = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.passiveTrackElementIcon44 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon45 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon46 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon47 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon43 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon42 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon36 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon37 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon38 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon39 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon24 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon23 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon12 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon34 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon11 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon29 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon22 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon30 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon21 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon32 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon31 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon10 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon9 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon26 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon25 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon16 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon15 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon27 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon1 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon28 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon2 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon8 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon14 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon7 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon18 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon6 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon13 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon5 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon3 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon20 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon4 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon17 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon19 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon35 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon33 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon41 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon40 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.dynamicTrackElementIcon62 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon61 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon2 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon3 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon8 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon5 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon12 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon11 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon13 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon10 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon14 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon9 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon15 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon16 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon1 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon7 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon6 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon4 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon33 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon34 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon35 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon36 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon37 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon38 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon39 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon40 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon29 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon30 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon31 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon32 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon27 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon28 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon25 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon26 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon53 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon55 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon56 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon54 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon49 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon50 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon51 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon52 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon46 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon47 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon48 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon45 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon41 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon42 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon43 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon44 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon24 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon23 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon22 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon21 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon20 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon19 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon17 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon18 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon59 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon60 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon58 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon57 = new track_diagram.GUI.DynamicTrackElementIcon();
            trackElementsPallette.Panel1.SuspendLayout();
            trackElementsPallette.Panel2.SuspendLayout();
            trackElementsPallette.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackElementsPallette
            // 
            trackElementsPallette.BackColor = System.Drawing.Color.LightCoral;
            trackElementsPallette.Cursor = System.Windows.Forms.Cursors.Default;
            trackElementsPallette.Dock = System.Windows.Forms.DockStyle.Fill;
            trackElementsPallette.Location = new System.Drawing.Point(0, 0);
            trackElementsPallette.Margin = new System.Windows.Forms.Padding(0);
            trackElementsPallette.Name = "trackElementsPallette";
            trackElementsPallette.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // trackElementsPallette.Panel1
            // 
            trackElementsPallette.Panel1.BackColor = System.Drawing.Color.PowderBlue;
            trackElementsPallette.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // trackElementsPallette.Panel2
            // 
            trackElementsPallette.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            trackElementsPallette.Panel2.Controls.Add(this.tableLayoutPanel2);
            trackElementsPallette.Size = new System.Drawing.Size(90, 681);
            trackElementsPallette.SplitterDistance = 307;
            trackElementsPallette.SplitterWidth = 5;
            trackElementsPallette.TabIndex = 10;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon44, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon45, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon46, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon47, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon43, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon42, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon36, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon37, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon38, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon39, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon24, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon23, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon12, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon34, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon11, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon29, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon22, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon30, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon21, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon32, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon31, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon10, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon9, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon26, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon25, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon16, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon15, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon27, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon28, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon8, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon14, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon7, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon18, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon6, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon13, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon5, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon20, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon4, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon17, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon19, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon35, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon33, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon41, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon40, 3, 10);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(85, 258);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon62, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon61, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon8, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon5, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon12, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon11, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon13, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon10, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon14, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon9, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon15, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon16, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon1, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon6, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon4, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon33, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon34, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon35, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon36, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon37, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon38, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon39, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon40, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon29, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon30, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon31, 2, 14);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon32, 3, 14);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon27, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon28, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon25, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon26, 3, 13);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon53, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon55, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon56, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon54, 3, 12);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon49, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon50, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon51, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon52, 3, 11);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon46, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon47, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon48, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon45, 3, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon41, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon42, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon43, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon44, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon24, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon23, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon22, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon21, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon20, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon19, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon17, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon18, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon59, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon60, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon58, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon57, 3, 6);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 16;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(85, 341);
            this.tableLayoutPanel2.TabIndex = 25;
            // 
            // passiveTrackElementIcon44
            // 
            this.passiveTrackElementIcon44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon44.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon44.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon44.Location = new System.Drawing.Point(24, 237);
            this.passiveTrackElementIcon44.Name = "passiveTrackElementIcon44";
            this.passiveTrackElementIcon44.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon44.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon44.TabIndex = 46;
            this.passiveTrackElementIcon44.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon45
            // 
            this.passiveTrackElementIcon45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon45.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon45.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon45.Location = new System.Drawing.Point(3, 237);
            this.passiveTrackElementIcon45.Name = "passiveTrackElementIcon45";
            this.passiveTrackElementIcon45.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon45.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon45.TabIndex = 45;
            this.passiveTrackElementIcon45.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon46
            // 
            this.passiveTrackElementIcon46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon46.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon46.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon46.Location = new System.Drawing.Point(66, 237);
            this.passiveTrackElementIcon46.Name = "passiveTrackElementIcon46";
            this.passiveTrackElementIcon46.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon46.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon46.TabIndex = 44;
            this.passiveTrackElementIcon46.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon47
            // 
            this.passiveTrackElementIcon47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon47.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon47.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon47.Location = new System.Drawing.Point(45, 237);
            this.passiveTrackElementIcon47.Name = "passiveTrackElementIcon47";
            this.passiveTrackElementIcon47.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon47.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon47.TabIndex = 43;
            this.passiveTrackElementIcon47.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon43
            // 
            this.passiveTrackElementIcon43.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon43.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon43.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon43.Location = new System.Drawing.Point(24, 213);
            this.passiveTrackElementIcon43.Name = "passiveTrackElementIcon43";
            this.passiveTrackElementIcon43.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon43.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon43.TabIndex = 42;
            this.passiveTrackElementIcon43.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon42
            // 
            this.passiveTrackElementIcon42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon42.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon42.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon42.Location = new System.Drawing.Point(3, 213);
            this.passiveTrackElementIcon42.Name = "passiveTrackElementIcon42";
            this.passiveTrackElementIcon42.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon42.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon42.TabIndex = 41;
            this.passiveTrackElementIcon42.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon36
            // 
            this.passiveTrackElementIcon36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon36.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon36.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon36.Location = new System.Drawing.Point(66, 192);
            this.passiveTrackElementIcon36.Name = "passiveTrackElementIcon36";
            this.passiveTrackElementIcon36.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon36.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon36.TabIndex = 38;
            this.passiveTrackElementIcon36.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon37
            // 
            this.passiveTrackElementIcon37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon37.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon37.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon37.Location = new System.Drawing.Point(3, 192);
            this.passiveTrackElementIcon37.Name = "passiveTrackElementIcon37";
            this.passiveTrackElementIcon37.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon37.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon37.TabIndex = 37;
            this.passiveTrackElementIcon37.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon38
            // 
            this.passiveTrackElementIcon38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon38.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon38.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon38.Location = new System.Drawing.Point(45, 192);
            this.passiveTrackElementIcon38.Name = "passiveTrackElementIcon38";
            this.passiveTrackElementIcon38.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon38.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon38.TabIndex = 35;
            this.passiveTrackElementIcon38.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon39
            // 
            this.passiveTrackElementIcon39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon39.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon39.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon39.Location = new System.Drawing.Point(24, 192);
            this.passiveTrackElementIcon39.Name = "passiveTrackElementIcon39";
            this.passiveTrackElementIcon39.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon39.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon39.TabIndex = 36;
            this.passiveTrackElementIcon39.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon24
            // 
            this.passiveTrackElementIcon24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon24.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon24.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon24.Location = new System.Drawing.Point(3, 3);
            this.passiveTrackElementIcon24.Name = "passiveTrackElementIcon24";
            this.passiveTrackElementIcon24.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon24.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon24.TabIndex = 20;
            this.passiveTrackElementIcon24.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon23
            // 
            this.passiveTrackElementIcon23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon23.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon23.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon23.Location = new System.Drawing.Point(24, 3);
            this.passiveTrackElementIcon23.Name = "passiveTrackElementIcon23";
            this.passiveTrackElementIcon23.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon23.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon23.TabIndex = 21;
            this.passiveTrackElementIcon23.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon12
            // 
            this.passiveTrackElementIcon12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon12.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon12.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon12.Location = new System.Drawing.Point(45, 3);
            this.passiveTrackElementIcon12.Name = "passiveTrackElementIcon12";
            this.passiveTrackElementIcon12.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon12.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon12.TabIndex = 8;
            this.passiveTrackElementIcon12.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon34
            // 
            this.passiveTrackElementIcon34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon34.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon34.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon34.Location = new System.Drawing.Point(3, 171);
            this.passiveTrackElementIcon34.Name = "passiveTrackElementIcon34";
            this.passiveTrackElementIcon34.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon34.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon34.TabIndex = 32;
            this.passiveTrackElementIcon34.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.PlatformEnd;
            // 
            // passiveTrackElementIcon11
            // 
            this.passiveTrackElementIcon11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon11.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon11.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon11.Location = new System.Drawing.Point(66, 3);
            this.passiveTrackElementIcon11.Name = "passiveTrackElementIcon11";
            this.passiveTrackElementIcon11.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon11.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon11.TabIndex = 9;
            this.passiveTrackElementIcon11.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon29
            // 
            this.passiveTrackElementIcon29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon29.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon29.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon29.Location = new System.Drawing.Point(45, 150);
            this.passiveTrackElementIcon29.Name = "passiveTrackElementIcon29";
            this.passiveTrackElementIcon29.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon29.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon29.TabIndex = 31;
            this.passiveTrackElementIcon29.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon22
            // 
            this.passiveTrackElementIcon22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon22.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon22.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon22.Location = new System.Drawing.Point(3, 24);
            this.passiveTrackElementIcon22.Name = "passiveTrackElementIcon22";
            this.passiveTrackElementIcon22.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon22.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon22.TabIndex = 22;
            this.passiveTrackElementIcon22.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon30
            // 
            this.passiveTrackElementIcon30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon30.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon30.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon30.Location = new System.Drawing.Point(24, 150);
            this.passiveTrackElementIcon30.Name = "passiveTrackElementIcon30";
            this.passiveTrackElementIcon30.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon30.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon30.TabIndex = 30;
            this.passiveTrackElementIcon30.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon21
            // 
            this.passiveTrackElementIcon21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon21.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon21.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon21.Location = new System.Drawing.Point(24, 24);
            this.passiveTrackElementIcon21.Name = "passiveTrackElementIcon21";
            this.passiveTrackElementIcon21.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon21.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon21.TabIndex = 23;
            this.passiveTrackElementIcon21.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon32
            // 
            this.passiveTrackElementIcon32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon32.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon32.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon32.Location = new System.Drawing.Point(66, 150);
            this.passiveTrackElementIcon32.Name = "passiveTrackElementIcon32";
            this.passiveTrackElementIcon32.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon32.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon32.TabIndex = 28;
            this.passiveTrackElementIcon32.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon31
            // 
            this.passiveTrackElementIcon31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon31.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon31.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon31.Location = new System.Drawing.Point(3, 150);
            this.passiveTrackElementIcon31.Name = "passiveTrackElementIcon31";
            this.passiveTrackElementIcon31.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon31.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon31.TabIndex = 29;
            this.passiveTrackElementIcon31.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon10
            // 
            this.passiveTrackElementIcon10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon10.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon10.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon10.Location = new System.Drawing.Point(45, 24);
            this.passiveTrackElementIcon10.Name = "passiveTrackElementIcon10";
            this.passiveTrackElementIcon10.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon10.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon10.TabIndex = 10;
            this.passiveTrackElementIcon10.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon9
            // 
            this.passiveTrackElementIcon9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon9.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon9.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon9.Location = new System.Drawing.Point(66, 24);
            this.passiveTrackElementIcon9.Name = "passiveTrackElementIcon9";
            this.passiveTrackElementIcon9.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon9.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon9.TabIndex = 11;
            this.passiveTrackElementIcon9.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon26
            // 
            this.passiveTrackElementIcon26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon26.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon26.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon26.Location = new System.Drawing.Point(66, 129);
            this.passiveTrackElementIcon26.Name = "passiveTrackElementIcon26";
            this.passiveTrackElementIcon26.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon26.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon26.TabIndex = 26;
            this.passiveTrackElementIcon26.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon25
            // 
            this.passiveTrackElementIcon25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon25.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon25.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon25.Location = new System.Drawing.Point(45, 129);
            this.passiveTrackElementIcon25.Name = "passiveTrackElementIcon25";
            this.passiveTrackElementIcon25.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon25.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon25.TabIndex = 27;
            this.passiveTrackElementIcon25.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon16
            // 
            this.passiveTrackElementIcon16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon16.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon16.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon16.Location = new System.Drawing.Point(3, 45);
            this.passiveTrackElementIcon16.Name = "passiveTrackElementIcon16";
            this.passiveTrackElementIcon16.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon16.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon16.TabIndex = 12;
            this.passiveTrackElementIcon16.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon15
            // 
            this.passiveTrackElementIcon15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon15.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon15.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon15.Location = new System.Drawing.Point(24, 45);
            this.passiveTrackElementIcon15.Name = "passiveTrackElementIcon15";
            this.passiveTrackElementIcon15.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon15.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon15.TabIndex = 13;
            this.passiveTrackElementIcon15.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon27
            // 
            this.passiveTrackElementIcon27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon27.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon27.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon27.Location = new System.Drawing.Point(24, 129);
            this.passiveTrackElementIcon27.Name = "passiveTrackElementIcon27";
            this.passiveTrackElementIcon27.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon27.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon27.TabIndex = 25;
            this.passiveTrackElementIcon27.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon1
            // 
            this.passiveTrackElementIcon1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon1.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon1.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon1.Location = new System.Drawing.Point(45, 45);
            this.passiveTrackElementIcon1.Name = "passiveTrackElementIcon1";
            this.passiveTrackElementIcon1.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon1.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon1.TabIndex = 0;
            this.passiveTrackElementIcon1.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Straight;
            // 
            // passiveTrackElementIcon28
            // 
            this.passiveTrackElementIcon28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon28.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon28.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon28.Location = new System.Drawing.Point(3, 129);
            this.passiveTrackElementIcon28.Name = "passiveTrackElementIcon28";
            this.passiveTrackElementIcon28.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon28.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon28.TabIndex = 24;
            this.passiveTrackElementIcon28.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon2
            // 
            this.passiveTrackElementIcon2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon2.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon2.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon2.Location = new System.Drawing.Point(66, 45);
            this.passiveTrackElementIcon2.Name = "passiveTrackElementIcon2";
            this.passiveTrackElementIcon2.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon2.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon2.TabIndex = 1;
            this.passiveTrackElementIcon2.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Straight;
            // 
            // passiveTrackElementIcon8
            // 
            this.passiveTrackElementIcon8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon8.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon8.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon8.Location = new System.Drawing.Point(66, 108);
            this.passiveTrackElementIcon8.Name = "passiveTrackElementIcon8";
            this.passiveTrackElementIcon8.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon8.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon8.TabIndex = 7;
            this.passiveTrackElementIcon8.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon14
            // 
            this.passiveTrackElementIcon14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon14.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon14.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon14.Location = new System.Drawing.Point(3, 66);
            this.passiveTrackElementIcon14.Name = "passiveTrackElementIcon14";
            this.passiveTrackElementIcon14.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon14.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon14.TabIndex = 14;
            this.passiveTrackElementIcon14.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon7
            // 
            this.passiveTrackElementIcon7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon7.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon7.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon7.Location = new System.Drawing.Point(45, 108);
            this.passiveTrackElementIcon7.Name = "passiveTrackElementIcon7";
            this.passiveTrackElementIcon7.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon7.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon7.TabIndex = 6;
            this.passiveTrackElementIcon7.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon18
            // 
            this.passiveTrackElementIcon18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon18.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon18.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon18.Location = new System.Drawing.Point(3, 108);
            this.passiveTrackElementIcon18.Name = "passiveTrackElementIcon18";
            this.passiveTrackElementIcon18.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon18.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon18.TabIndex = 18;
            this.passiveTrackElementIcon18.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon6
            // 
            this.passiveTrackElementIcon6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon6.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon6.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon6.Location = new System.Drawing.Point(66, 87);
            this.passiveTrackElementIcon6.Name = "passiveTrackElementIcon6";
            this.passiveTrackElementIcon6.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon6.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon6.TabIndex = 5;
            this.passiveTrackElementIcon6.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon13
            // 
            this.passiveTrackElementIcon13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon13.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon13.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon13.Location = new System.Drawing.Point(24, 66);
            this.passiveTrackElementIcon13.Name = "passiveTrackElementIcon13";
            this.passiveTrackElementIcon13.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon13.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon13.TabIndex = 15;
            this.passiveTrackElementIcon13.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon5
            // 
            this.passiveTrackElementIcon5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon5.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon5.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon5.Location = new System.Drawing.Point(45, 87);
            this.passiveTrackElementIcon5.Name = "passiveTrackElementIcon5";
            this.passiveTrackElementIcon5.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon5.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon5.TabIndex = 4;
            this.passiveTrackElementIcon5.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon3
            // 
            this.passiveTrackElementIcon3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon3.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon3.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon3.Location = new System.Drawing.Point(45, 66);
            this.passiveTrackElementIcon3.Name = "passiveTrackElementIcon3";
            this.passiveTrackElementIcon3.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon3.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon3.TabIndex = 2;
            this.passiveTrackElementIcon3.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Diag;
            // 
            // passiveTrackElementIcon20
            // 
            this.passiveTrackElementIcon20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon20.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon20.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon20.Location = new System.Drawing.Point(3, 87);
            this.passiveTrackElementIcon20.Name = "passiveTrackElementIcon20";
            this.passiveTrackElementIcon20.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon20.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon20.TabIndex = 16;
            this.passiveTrackElementIcon20.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon4
            // 
            this.passiveTrackElementIcon4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon4.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon4.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon4.Location = new System.Drawing.Point(66, 66);
            this.passiveTrackElementIcon4.Name = "passiveTrackElementIcon4";
            this.passiveTrackElementIcon4.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon4.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon4.TabIndex = 3;
            this.passiveTrackElementIcon4.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Diag;
            // 
            // passiveTrackElementIcon17
            // 
            this.passiveTrackElementIcon17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon17.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon17.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon17.Location = new System.Drawing.Point(24, 87);
            this.passiveTrackElementIcon17.Name = "passiveTrackElementIcon17";
            this.passiveTrackElementIcon17.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon17.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon17.TabIndex = 19;
            this.passiveTrackElementIcon17.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon19
            // 
            this.passiveTrackElementIcon19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon19.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon19.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon19.Location = new System.Drawing.Point(24, 108);
            this.passiveTrackElementIcon19.Name = "passiveTrackElementIcon19";
            this.passiveTrackElementIcon19.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon19.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon19.TabIndex = 17;
            this.passiveTrackElementIcon19.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon35
            // 
            this.passiveTrackElementIcon35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon35.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon35.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon35.Location = new System.Drawing.Point(24, 171);
            this.passiveTrackElementIcon35.Name = "passiveTrackElementIcon35";
            this.passiveTrackElementIcon35.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon35.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon35.TabIndex = 34;
            this.passiveTrackElementIcon35.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Platform;
            // 
            // passiveTrackElementIcon33
            // 
            this.passiveTrackElementIcon33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon33.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon33.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon33.Location = new System.Drawing.Point(45, 171);
            this.passiveTrackElementIcon33.Name = "passiveTrackElementIcon33";
            this.passiveTrackElementIcon33.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon33.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon33.TabIndex = 33;
            this.passiveTrackElementIcon33.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.PlatformEnd;
            // 
            // passiveTrackElementIcon41
            // 
            this.passiveTrackElementIcon41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon41.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon41.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon41.Location = new System.Drawing.Point(45, 213);
            this.passiveTrackElementIcon41.Name = "passiveTrackElementIcon41";
            this.passiveTrackElementIcon41.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon41.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon41.TabIndex = 40;
            this.passiveTrackElementIcon41.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon40
            // 
            this.passiveTrackElementIcon40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon40.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon40.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon40.Location = new System.Drawing.Point(66, 213);
            this.passiveTrackElementIcon40.Name = "passiveTrackElementIcon40";
            this.passiveTrackElementIcon40.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon40.Size = new System.Drawing.Size(15, 14);
            this.passiveTrackElementIcon40.TabIndex = 39;
            this.passiveTrackElementIcon40.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // dynamicTrackElementIcon62
            // 
            this.dynamicTrackElementIcon62.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon62.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon62.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon62.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon62.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon62.Location = new System.Drawing.Point(3, 320);
            this.dynamicTrackElementIcon62.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon62.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon62.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon62.Name = "dynamicTrackElementIcon62";
            this.dynamicTrackElementIcon62.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon62.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon62.TabIndex = 61;
            this.dynamicTrackElementIcon62.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DxAnalogueClock;
            // 
            // dynamicTrackElementIcon61
            // 
            this.dynamicTrackElementIcon61.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon61.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon61.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon61.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon61.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon61.Location = new System.Drawing.Point(24, 320);
            this.dynamicTrackElementIcon61.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon61.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon61.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon61.Name = "dynamicTrackElementIcon61";
            this.dynamicTrackElementIcon61.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon61.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon61.TabIndex = 60;
            this.dynamicTrackElementIcon61.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Speedo;
            // 
            // dynamicTrackElementIcon2
            // 
            this.dynamicTrackElementIcon2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon2.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon2.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon2.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon2.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon2.Location = new System.Drawing.Point(24, 3);
            this.dynamicTrackElementIcon2.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon2.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon2.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon2.Name = "dynamicTrackElementIcon2";
            this.dynamicTrackElementIcon2.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon2.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon2.TabIndex = 1;
            this.dynamicTrackElementIcon2.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            this.dynamicTrackElementIcon2.Load += new System.EventHandler(this.dynamicTrackElementIcon2_Load);
            // 
            // dynamicTrackElementIcon3
            // 
            this.dynamicTrackElementIcon3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon3.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon3.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon3.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon3.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon3.Location = new System.Drawing.Point(3, 24);
            this.dynamicTrackElementIcon3.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon3.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon3.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon3.Name = "dynamicTrackElementIcon3";
            this.dynamicTrackElementIcon3.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon3.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon3.TabIndex = 2;
            this.dynamicTrackElementIcon3.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon8
            // 
            this.dynamicTrackElementIcon8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon8.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon8.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon8.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon8.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon8.Location = new System.Drawing.Point(45, 3);
            this.dynamicTrackElementIcon8.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon8.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon8.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon8.Name = "dynamicTrackElementIcon8";
            this.dynamicTrackElementIcon8.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon8.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon8.TabIndex = 4;
            this.dynamicTrackElementIcon8.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon5
            // 
            this.dynamicTrackElementIcon5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon5.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon5.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon5.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon5.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon5.Location = new System.Drawing.Point(66, 24);
            this.dynamicTrackElementIcon5.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon5.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon5.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon5.Name = "dynamicTrackElementIcon5";
            this.dynamicTrackElementIcon5.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon5.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon5.TabIndex = 7;
            this.dynamicTrackElementIcon5.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon12
            // 
            this.dynamicTrackElementIcon12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon12.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon12.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon12.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon12.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon12.Location = new System.Drawing.Point(3, 45);
            this.dynamicTrackElementIcon12.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon12.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon12.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon12.Name = "dynamicTrackElementIcon12";
            this.dynamicTrackElementIcon12.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon12.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon12.TabIndex = 8;
            this.dynamicTrackElementIcon12.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon11
            // 
            this.dynamicTrackElementIcon11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon11.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon11.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon11.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon11.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon11.Location = new System.Drawing.Point(24, 45);
            this.dynamicTrackElementIcon11.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon11.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon11.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon11.Name = "dynamicTrackElementIcon11";
            this.dynamicTrackElementIcon11.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon11.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon11.TabIndex = 9;
            this.dynamicTrackElementIcon11.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon13
            // 
            this.dynamicTrackElementIcon13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon13.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon13.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon13.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon13.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon13.Location = new System.Drawing.Point(66, 66);
            this.dynamicTrackElementIcon13.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon13.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon13.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon13.Name = "dynamicTrackElementIcon13";
            this.dynamicTrackElementIcon13.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon13.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon13.TabIndex = 15;
            this.dynamicTrackElementIcon13.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon10
            // 
            this.dynamicTrackElementIcon10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon10.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon10.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon10.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon10.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon10.Location = new System.Drawing.Point(3, 66);
            this.dynamicTrackElementIcon10.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon10.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon10.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon10.Name = "dynamicTrackElementIcon10";
            this.dynamicTrackElementIcon10.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon10.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon10.TabIndex = 10;
            this.dynamicTrackElementIcon10.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon14
            // 
            this.dynamicTrackElementIcon14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon14.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon14.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon14.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon14.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon14.Location = new System.Drawing.Point(45, 66);
            this.dynamicTrackElementIcon14.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon14.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon14.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon14.Name = "dynamicTrackElementIcon14";
            this.dynamicTrackElementIcon14.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon14.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon14.TabIndex = 14;
            this.dynamicTrackElementIcon14.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon9
            // 
            this.dynamicTrackElementIcon9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon9.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon9.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon9.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon9.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon9.Location = new System.Drawing.Point(24, 66);
            this.dynamicTrackElementIcon9.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon9.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon9.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon9.Name = "dynamicTrackElementIcon9";
            this.dynamicTrackElementIcon9.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon9.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon9.TabIndex = 11;
            this.dynamicTrackElementIcon9.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon15
            // 
            this.dynamicTrackElementIcon15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon15.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon15.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon15.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon15.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon15.Location = new System.Drawing.Point(66, 45);
            this.dynamicTrackElementIcon15.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon15.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon15.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon15.Name = "dynamicTrackElementIcon15";
            this.dynamicTrackElementIcon15.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon15.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon15.TabIndex = 13;
            this.dynamicTrackElementIcon15.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon16
            // 
            this.dynamicTrackElementIcon16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon16.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon16.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon16.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon16.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon16.Location = new System.Drawing.Point(45, 45);
            this.dynamicTrackElementIcon16.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon16.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon16.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon16.Name = "dynamicTrackElementIcon16";
            this.dynamicTrackElementIcon16.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon16.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon16.TabIndex = 12;
            this.dynamicTrackElementIcon16.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon1
            // 
            this.dynamicTrackElementIcon1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon1.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon1.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon1.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon1.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon1.Location = new System.Drawing.Point(66, 3);
            this.dynamicTrackElementIcon1.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon1.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon1.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon1.Name = "dynamicTrackElementIcon1";
            this.dynamicTrackElementIcon1.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon1.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon1.TabIndex = 0;
            this.dynamicTrackElementIcon1.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon7
            // 
            this.dynamicTrackElementIcon7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon7.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon7.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon7.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon7.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon7.Location = new System.Drawing.Point(3, 3);
            this.dynamicTrackElementIcon7.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon7.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon7.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon7.Name = "dynamicTrackElementIcon7";
            this.dynamicTrackElementIcon7.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon7.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon7.TabIndex = 5;
            this.dynamicTrackElementIcon7.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon6
            // 
            this.dynamicTrackElementIcon6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon6.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon6.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon6.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon6.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon6.Location = new System.Drawing.Point(24, 24);
            this.dynamicTrackElementIcon6.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon6.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon6.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon6.Name = "dynamicTrackElementIcon6";
            this.dynamicTrackElementIcon6.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon6.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon6.TabIndex = 6;
            this.dynamicTrackElementIcon6.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon4
            // 
            this.dynamicTrackElementIcon4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon4.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon4.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon4.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon4.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon4.Location = new System.Drawing.Point(45, 24);
            this.dynamicTrackElementIcon4.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon4.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon4.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon4.Name = "dynamicTrackElementIcon4";
            this.dynamicTrackElementIcon4.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon4.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon4.TabIndex = 3;
            this.dynamicTrackElementIcon4.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon33
            // 
            this.dynamicTrackElementIcon33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon33.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon33.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon33.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon33.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon33.Location = new System.Drawing.Point(3, 87);
            this.dynamicTrackElementIcon33.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon33.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon33.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon33.Name = "dynamicTrackElementIcon33";
            this.dynamicTrackElementIcon33.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon33.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon33.TabIndex = 32;
            this.dynamicTrackElementIcon33.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon34
            // 
            this.dynamicTrackElementIcon34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon34.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon34.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon34.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon34.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon34.Location = new System.Drawing.Point(24, 87);
            this.dynamicTrackElementIcon34.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon34.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon34.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon34.Name = "dynamicTrackElementIcon34";
            this.dynamicTrackElementIcon34.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon34.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon34.TabIndex = 33;
            this.dynamicTrackElementIcon34.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon35
            // 
            this.dynamicTrackElementIcon35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon35.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon35.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon35.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon35.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon35.Location = new System.Drawing.Point(3, 108);
            this.dynamicTrackElementIcon35.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon35.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon35.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon35.Name = "dynamicTrackElementIcon35";
            this.dynamicTrackElementIcon35.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon35.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon35.TabIndex = 34;
            this.dynamicTrackElementIcon35.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon36
            // 
            this.dynamicTrackElementIcon36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon36.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon36.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon36.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon36.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon36.Location = new System.Drawing.Point(24, 108);
            this.dynamicTrackElementIcon36.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon36.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon36.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon36.Name = "dynamicTrackElementIcon36";
            this.dynamicTrackElementIcon36.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon36.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon36.TabIndex = 35;
            this.dynamicTrackElementIcon36.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon37
            // 
            this.dynamicTrackElementIcon37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon37.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon37.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon37.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon37.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon37.Location = new System.Drawing.Point(45, 87);
            this.dynamicTrackElementIcon37.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon37.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon37.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon37.Name = "dynamicTrackElementIcon37";
            this.dynamicTrackElementIcon37.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon37.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon37.TabIndex = 36;
            this.dynamicTrackElementIcon37.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon38
            // 
            this.dynamicTrackElementIcon38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon38.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon38.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon38.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon38.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon38.Location = new System.Drawing.Point(66, 87);
            this.dynamicTrackElementIcon38.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon38.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon38.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon38.Name = "dynamicTrackElementIcon38";
            this.dynamicTrackElementIcon38.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon38.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon38.TabIndex = 37;
            this.dynamicTrackElementIcon38.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon39
            // 
            this.dynamicTrackElementIcon39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon39.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon39.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon39.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon39.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon39.Location = new System.Drawing.Point(45, 108);
            this.dynamicTrackElementIcon39.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon39.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon39.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon39.Name = "dynamicTrackElementIcon39";
            this.dynamicTrackElementIcon39.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon39.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon39.TabIndex = 38;
            this.dynamicTrackElementIcon39.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon40
            // 
            this.dynamicTrackElementIcon40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon40.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon40.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon40.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon40.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon40.Location = new System.Drawing.Point(66, 108);
            this.dynamicTrackElementIcon40.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon40.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon40.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon40.Name = "dynamicTrackElementIcon40";
            this.dynamicTrackElementIcon40.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon40.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon40.TabIndex = 39;
            this.dynamicTrackElementIcon40.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon29
            // 
            this.dynamicTrackElementIcon29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon29.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon29.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon29.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon29.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon29.Location = new System.Drawing.Point(3, 297);
            this.dynamicTrackElementIcon29.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon29.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon29.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon29.Name = "dynamicTrackElementIcon29";
            this.dynamicTrackElementIcon29.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon29.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon29.TabIndex = 28;
            this.dynamicTrackElementIcon29.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverYel;
            // 
            // dynamicTrackElementIcon30
            // 
            this.dynamicTrackElementIcon30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon30.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon30.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon30.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon30.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon30.Location = new System.Drawing.Point(24, 297);
            this.dynamicTrackElementIcon30.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon30.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon30.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon30.Name = "dynamicTrackElementIcon30";
            this.dynamicTrackElementIcon30.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon30.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon30.TabIndex = 29;
            this.dynamicTrackElementIcon30.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverBlu;
            // 
            // dynamicTrackElementIcon31
            // 
            this.dynamicTrackElementIcon31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon31.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon31.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon31.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon31.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon31.Location = new System.Drawing.Point(45, 297);
            this.dynamicTrackElementIcon31.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon31.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon31.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon31.Name = "dynamicTrackElementIcon31";
            this.dynamicTrackElementIcon31.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon31.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon31.TabIndex = 30;
            this.dynamicTrackElementIcon31.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverRed;
            // 
            // dynamicTrackElementIcon32
            // 
            this.dynamicTrackElementIcon32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon32.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon32.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon32.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon32.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon32.Location = new System.Drawing.Point(66, 297);
            this.dynamicTrackElementIcon32.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon32.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon32.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon32.Name = "dynamicTrackElementIcon32";
            this.dynamicTrackElementIcon32.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon32.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon32.TabIndex = 31;
            this.dynamicTrackElementIcon32.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverGrn;
            // 
            // dynamicTrackElementIcon27
            // 
            this.dynamicTrackElementIcon27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon27.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon27.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon27.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon27.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon27.Location = new System.Drawing.Point(3, 276);
            this.dynamicTrackElementIcon27.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon27.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon27.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon27.Name = "dynamicTrackElementIcon27";
            this.dynamicTrackElementIcon27.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon27.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon27.TabIndex = 26;
            this.dynamicTrackElementIcon27.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Decoupler;
            // 
            // dynamicTrackElementIcon28
            // 
            this.dynamicTrackElementIcon28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon28.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon28.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon28.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon28.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon28.Location = new System.Drawing.Point(24, 276);
            this.dynamicTrackElementIcon28.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon28.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon28.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon28.Name = "dynamicTrackElementIcon28";
            this.dynamicTrackElementIcon28.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon28.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon28.TabIndex = 27;
            this.dynamicTrackElementIcon28.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Decoupler;
            // 
            // dynamicTrackElementIcon25
            // 
            this.dynamicTrackElementIcon25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon25.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon25.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon25.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon25.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon25.Location = new System.Drawing.Point(45, 276);
            this.dynamicTrackElementIcon25.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon25.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon25.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon25.Name = "dynamicTrackElementIcon25";
            this.dynamicTrackElementIcon25.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon25.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon25.TabIndex = 24;
            this.dynamicTrackElementIcon25.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Legend;
            // 
            // dynamicTrackElementIcon26
            // 
            this.dynamicTrackElementIcon26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon26.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon26.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon26.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon26.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon26.Location = new System.Drawing.Point(66, 276);
            this.dynamicTrackElementIcon26.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon26.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon26.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon26.Name = "dynamicTrackElementIcon26";
            this.dynamicTrackElementIcon26.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon26.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon26.TabIndex = 25;
            this.dynamicTrackElementIcon26.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.BRDigitalClock;
            // 
            // dynamicTrackElementIcon53
            // 
            this.dynamicTrackElementIcon53.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon53.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon53.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon53.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon53.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon53.Location = new System.Drawing.Point(3, 255);
            this.dynamicTrackElementIcon53.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon53.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon53.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon53.Name = "dynamicTrackElementIcon53";
            this.dynamicTrackElementIcon53.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon53.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon53.TabIndex = 52;
            this.dynamicTrackElementIcon53.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon55
            // 
            this.dynamicTrackElementIcon55.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon55.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon55.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon55.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon55.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon55.Location = new System.Drawing.Point(24, 255);
            this.dynamicTrackElementIcon55.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon55.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon55.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon55.Name = "dynamicTrackElementIcon55";
            this.dynamicTrackElementIcon55.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon55.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon55.TabIndex = 54;
            this.dynamicTrackElementIcon55.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon56
            // 
            this.dynamicTrackElementIcon56.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon56.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon56.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon56.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon56.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon56.Location = new System.Drawing.Point(45, 255);
            this.dynamicTrackElementIcon56.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon56.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon56.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon56.Name = "dynamicTrackElementIcon56";
            this.dynamicTrackElementIcon56.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon56.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon56.TabIndex = 55;
            this.dynamicTrackElementIcon56.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon54
            // 
            this.dynamicTrackElementIcon54.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon54.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon54.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon54.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon54.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon54.Location = new System.Drawing.Point(66, 255);
            this.dynamicTrackElementIcon54.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon54.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon54.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon54.Name = "dynamicTrackElementIcon54";
            this.dynamicTrackElementIcon54.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon54.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon54.TabIndex = 53;
            this.dynamicTrackElementIcon54.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon49
            // 
            this.dynamicTrackElementIcon49.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon49.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon49.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon49.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon49.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon49.Location = new System.Drawing.Point(3, 234);
            this.dynamicTrackElementIcon49.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon49.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon49.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon49.Name = "dynamicTrackElementIcon49";
            this.dynamicTrackElementIcon49.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon49.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon49.TabIndex = 48;
            this.dynamicTrackElementIcon49.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon50
            // 
            this.dynamicTrackElementIcon50.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon50.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon50.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon50.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon50.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon50.Location = new System.Drawing.Point(24, 234);
            this.dynamicTrackElementIcon50.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon50.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon50.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon50.Name = "dynamicTrackElementIcon50";
            this.dynamicTrackElementIcon50.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon50.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon50.TabIndex = 49;
            this.dynamicTrackElementIcon50.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon51
            // 
            this.dynamicTrackElementIcon51.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon51.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon51.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon51.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon51.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon51.Location = new System.Drawing.Point(45, 234);
            this.dynamicTrackElementIcon51.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon51.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon51.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon51.Name = "dynamicTrackElementIcon51";
            this.dynamicTrackElementIcon51.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon51.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon51.TabIndex = 50;
            this.dynamicTrackElementIcon51.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon52
            // 
            this.dynamicTrackElementIcon52.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon52.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon52.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon52.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon52.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon52.Location = new System.Drawing.Point(66, 234);
            this.dynamicTrackElementIcon52.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon52.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon52.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon52.Name = "dynamicTrackElementIcon52";
            this.dynamicTrackElementIcon52.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon52.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon52.TabIndex = 51;
            this.dynamicTrackElementIcon52.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon46
            // 
            this.dynamicTrackElementIcon46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon46.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon46.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon46.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon46.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon46.Location = new System.Drawing.Point(3, 213);
            this.dynamicTrackElementIcon46.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon46.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon46.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon46.Name = "dynamicTrackElementIcon46";
            this.dynamicTrackElementIcon46.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon46.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon46.TabIndex = 45;
            this.dynamicTrackElementIcon46.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon47
            // 
            this.dynamicTrackElementIcon47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon47.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon47.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon47.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon47.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon47.Location = new System.Drawing.Point(24, 213);
            this.dynamicTrackElementIcon47.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon47.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon47.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon47.Name = "dynamicTrackElementIcon47";
            this.dynamicTrackElementIcon47.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon47.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon47.TabIndex = 46;
            this.dynamicTrackElementIcon47.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon48
            // 
            this.dynamicTrackElementIcon48.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon48.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon48.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon48.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon48.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon48.Location = new System.Drawing.Point(45, 213);
            this.dynamicTrackElementIcon48.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon48.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon48.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon48.Name = "dynamicTrackElementIcon48";
            this.dynamicTrackElementIcon48.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon48.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon48.TabIndex = 47;
            this.dynamicTrackElementIcon48.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon45
            // 
            this.dynamicTrackElementIcon45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon45.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon45.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon45.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon45.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon45.Location = new System.Drawing.Point(66, 213);
            this.dynamicTrackElementIcon45.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon45.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon45.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon45.Name = "dynamicTrackElementIcon45";
            this.dynamicTrackElementIcon45.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon45.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon45.TabIndex = 44;
            this.dynamicTrackElementIcon45.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon41
            // 
            this.dynamicTrackElementIcon41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon41.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon41.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon41.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon41.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon41.Location = new System.Drawing.Point(3, 192);
            this.dynamicTrackElementIcon41.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon41.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon41.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon41.Name = "dynamicTrackElementIcon41";
            this.dynamicTrackElementIcon41.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon41.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon41.TabIndex = 40;
            this.dynamicTrackElementIcon41.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon42
            // 
            this.dynamicTrackElementIcon42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon42.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon42.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon42.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon42.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon42.Location = new System.Drawing.Point(24, 192);
            this.dynamicTrackElementIcon42.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon42.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon42.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon42.Name = "dynamicTrackElementIcon42";
            this.dynamicTrackElementIcon42.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon42.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon42.TabIndex = 41;
            this.dynamicTrackElementIcon42.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon43
            // 
            this.dynamicTrackElementIcon43.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon43.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon43.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon43.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon43.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon43.Location = new System.Drawing.Point(45, 192);
            this.dynamicTrackElementIcon43.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon43.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon43.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon43.Name = "dynamicTrackElementIcon43";
            this.dynamicTrackElementIcon43.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon43.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon43.TabIndex = 42;
            this.dynamicTrackElementIcon43.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon44
            // 
            this.dynamicTrackElementIcon44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon44.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon44.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon44.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon44.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon44.Location = new System.Drawing.Point(66, 192);
            this.dynamicTrackElementIcon44.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon44.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon44.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon44.Name = "dynamicTrackElementIcon44";
            this.dynamicTrackElementIcon44.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon44.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon44.TabIndex = 43;
            this.dynamicTrackElementIcon44.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon24
            // 
            this.dynamicTrackElementIcon24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon24.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon24.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon24.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon24.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon24.Location = new System.Drawing.Point(3, 171);
            this.dynamicTrackElementIcon24.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon24.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon24.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon24.Name = "dynamicTrackElementIcon24";
            this.dynamicTrackElementIcon24.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon24.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon24.TabIndex = 20;
            this.dynamicTrackElementIcon24.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon23
            // 
            this.dynamicTrackElementIcon23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon23.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon23.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon23.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon23.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon23.Location = new System.Drawing.Point(24, 171);
            this.dynamicTrackElementIcon23.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon23.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon23.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon23.Name = "dynamicTrackElementIcon23";
            this.dynamicTrackElementIcon23.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon23.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon23.TabIndex = 21;
            this.dynamicTrackElementIcon23.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon22
            // 
            this.dynamicTrackElementIcon22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon22.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon22.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon22.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon22.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon22.Location = new System.Drawing.Point(45, 171);
            this.dynamicTrackElementIcon22.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon22.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon22.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon22.Name = "dynamicTrackElementIcon22";
            this.dynamicTrackElementIcon22.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon22.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon22.TabIndex = 22;
            this.dynamicTrackElementIcon22.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon21
            // 
            this.dynamicTrackElementIcon21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon21.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon21.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon21.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon21.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon21.Location = new System.Drawing.Point(66, 171);
            this.dynamicTrackElementIcon21.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon21.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon21.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon21.Name = "dynamicTrackElementIcon21";
            this.dynamicTrackElementIcon21.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon21.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon21.TabIndex = 23;
            this.dynamicTrackElementIcon21.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon20
            // 
            this.dynamicTrackElementIcon20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon20.BackColor = System.Drawing.Color.DarkRed;
            this.dynamicTrackElementIcon20.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon20.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon20.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon20.Location = new System.Drawing.Point(3, 150);
            this.dynamicTrackElementIcon20.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon20.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon20.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon20.Name = "dynamicTrackElementIcon20";
            this.dynamicTrackElementIcon20.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon20.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon20.TabIndex = 16;
            this.dynamicTrackElementIcon20.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon19
            // 
            this.dynamicTrackElementIcon19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon19.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon19.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon19.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon19.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon19.Location = new System.Drawing.Point(24, 150);
            this.dynamicTrackElementIcon19.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon19.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon19.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon19.Name = "dynamicTrackElementIcon19";
            this.dynamicTrackElementIcon19.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon19.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon19.TabIndex = 17;
            this.dynamicTrackElementIcon19.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon17
            // 
            this.dynamicTrackElementIcon17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon17.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon17.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon17.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon17.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon17.Location = new System.Drawing.Point(45, 150);
            this.dynamicTrackElementIcon17.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon17.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon17.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon17.Name = "dynamicTrackElementIcon17";
            this.dynamicTrackElementIcon17.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon17.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon17.TabIndex = 19;
            this.dynamicTrackElementIcon17.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon18
            // 
            this.dynamicTrackElementIcon18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon18.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon18.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon18.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon18.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon18.Location = new System.Drawing.Point(66, 150);
            this.dynamicTrackElementIcon18.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon18.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon18.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon18.Name = "dynamicTrackElementIcon18";
            this.dynamicTrackElementIcon18.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon18.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon18.TabIndex = 18;
            this.dynamicTrackElementIcon18.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon59
            // 
            this.dynamicTrackElementIcon59.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon59.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon59.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon59.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon59.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon59.Location = new System.Drawing.Point(3, 129);
            this.dynamicTrackElementIcon59.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon59.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon59.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon59.Name = "dynamicTrackElementIcon59";
            this.dynamicTrackElementIcon59.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon59.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon59.TabIndex = 58;
            this.dynamicTrackElementIcon59.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // dynamicTrackElementIcon60
            // 
            this.dynamicTrackElementIcon60.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon60.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon60.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon60.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon60.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon60.Location = new System.Drawing.Point(24, 129);
            this.dynamicTrackElementIcon60.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon60.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon60.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon60.Name = "dynamicTrackElementIcon60";
            this.dynamicTrackElementIcon60.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon60.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon60.TabIndex = 59;
            this.dynamicTrackElementIcon60.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // dynamicTrackElementIcon58
            // 
            this.dynamicTrackElementIcon58.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon58.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon58.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon58.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon58.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon58.Location = new System.Drawing.Point(45, 129);
            this.dynamicTrackElementIcon58.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon58.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon58.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon58.Name = "dynamicTrackElementIcon58";
            this.dynamicTrackElementIcon58.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon58.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon58.TabIndex = 57;
            this.dynamicTrackElementIcon58.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // dynamicTrackElementIcon57
            // 
            this.dynamicTrackElementIcon57.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon57.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon57.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon57.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon57.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon57.Location = new System.Drawing.Point(66, 129);
            this.dynamicTrackElementIcon57.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon57.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon57.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon57.Name = "dynamicTrackElementIcon57";
            this.dynamicTrackElementIcon57.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon57.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon57.TabIndex = 56;
            this.dynamicTrackElementIcon57.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // WidePallette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(trackElementsPallette);
            this.Name = "WidePallette";
            this.Size = new System.Drawing.Size(90, 681);
            trackElementsPallette.Panel1.ResumeLayout(false);
            trackElementsPallette.Panel2.ResumeLayout(false);
            trackElementsPallette.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            
        }
    }
}

#endregion
