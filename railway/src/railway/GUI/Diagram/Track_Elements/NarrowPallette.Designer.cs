namespace railway.GUI.Diagram.Track_Elements
{
    partial class NarrowPallette
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NarrowPallette));
            this.trackElementsPallette = new System.Windows.Forms.SplitContainer();
            this.passiveTrackElementIcon35 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon33 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon34 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon29 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon30 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon31 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon32 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon25 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon26 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon27 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon28 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon21 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon22 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon23 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon24 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon17 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon18 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon19 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon20 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon13 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon14 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon15 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon16 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon9 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon10 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon11 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon12 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon8 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon7 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon6 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon5 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon4 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon3 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon2 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon1 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.dynamicTrackElementIcon25 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon21 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon22 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon23 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon24 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon17 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon18 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon19 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon20 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon13 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon14 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon15 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon16 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon9 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon10 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon11 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon12 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon5 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon6 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon7 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon8 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon4 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon3 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon2 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon1 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.trackElementsPallette.Panel1.SuspendLayout();
            this.trackElementsPallette.Panel2.SuspendLayout();
            this.trackElementsPallette.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackElementsPallette
            // 
            this.trackElementsPallette.BackColor = System.Drawing.Color.LightCoral;
            this.trackElementsPallette.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackElementsPallette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackElementsPallette.Location = new System.Drawing.Point(0, 0);
            this.trackElementsPallette.Margin = new System.Windows.Forms.Padding(0);
            this.trackElementsPallette.Name = "trackElementsPallette";
            this.trackElementsPallette.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // trackElementsPallette.Panel1
            // 
            this.trackElementsPallette.Panel1.BackColor = System.Drawing.Color.PowderBlue;
            this.trackElementsPallette.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackElementsPallette.Panel1.BackgroundImage")));
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon35);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon33);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon34);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon29);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon30);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon31);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon32);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon25);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon26);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon27);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon28);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon21);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon22);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon23);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon24);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon17);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon18);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon19);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon20);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon13);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon14);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon15);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon16);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon9);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon10);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon11);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon12);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon8);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon7);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon6);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon5);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon4);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon3);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon2);
            this.trackElementsPallette.Panel1.Controls.Add(this.passiveTrackElementIcon1);
            // 
            // trackElementsPallette.Panel2
            // 
            this.trackElementsPallette.Panel2.BackColor = System.Drawing.Color.MistyRose;
            this.trackElementsPallette.Panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackElementsPallette.Panel2.BackgroundImage")));
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon25);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon21);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon22);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon23);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon24);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon17);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon18);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon19);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon20);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon13);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon14);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon15);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon16);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon9);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon10);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon11);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon12);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon5);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon6);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon7);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon8);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon4);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon3);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon2);
            this.trackElementsPallette.Panel2.Controls.Add(this.dynamicTrackElementIcon1);
            this.trackElementsPallette.Size = new System.Drawing.Size(40, 430);
            this.trackElementsPallette.SplitterDistance = 91;
            this.trackElementsPallette.SplitterWidth = 5;
            this.trackElementsPallette.TabIndex = 9;
            // 
            // passiveTrackElementIcon35
            // 
            this.passiveTrackElementIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon35.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon35.Location = new System.Drawing.Point(12, 327);
            this.passiveTrackElementIcon35.Name = "passiveTrackElementIcon35";
            this.passiveTrackElementIcon35.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon35.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon35.TabIndex = 34;
            this.passiveTrackElementIcon35.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Platform;
            // 
            // passiveTrackElementIcon33
            // 
            this.passiveTrackElementIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon33.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon33.Location = new System.Drawing.Point(21, 306);
            this.passiveTrackElementIcon33.Name = "passiveTrackElementIcon33";
            this.passiveTrackElementIcon33.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon33.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon33.TabIndex = 33;
            this.passiveTrackElementIcon33.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.PlatformEnd;
            // 
            // passiveTrackElementIcon34
            // 
            this.passiveTrackElementIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon34.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon34.Location = new System.Drawing.Point(4, 306);
            this.passiveTrackElementIcon34.Name = "passiveTrackElementIcon34";
            this.passiveTrackElementIcon34.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon34.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon34.TabIndex = 32;
            this.passiveTrackElementIcon34.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.PlatformEnd;
            // 
            // passiveTrackElementIcon29
            // 
            this.passiveTrackElementIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon29.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon29.Location = new System.Drawing.Point(21, 285);
            this.passiveTrackElementIcon29.Name = "passiveTrackElementIcon29";
            this.passiveTrackElementIcon29.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon29.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon29.TabIndex = 31;
            this.passiveTrackElementIcon29.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon30
            // 
            this.passiveTrackElementIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon30.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon30.Location = new System.Drawing.Point(4, 285);
            this.passiveTrackElementIcon30.Name = "passiveTrackElementIcon30";
            this.passiveTrackElementIcon30.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon30.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon30.TabIndex = 30;
            this.passiveTrackElementIcon30.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon31
            // 
            this.passiveTrackElementIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon31.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon31.Location = new System.Drawing.Point(21, 268);
            this.passiveTrackElementIcon31.Name = "passiveTrackElementIcon31";
            this.passiveTrackElementIcon31.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon31.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon31.TabIndex = 29;
            this.passiveTrackElementIcon31.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon32
            // 
            this.passiveTrackElementIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon32.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon32.Location = new System.Drawing.Point(4, 268);
            this.passiveTrackElementIcon32.Name = "passiveTrackElementIcon32";
            this.passiveTrackElementIcon32.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon32.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon32.TabIndex = 28;
            this.passiveTrackElementIcon32.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon25
            // 
            this.passiveTrackElementIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon25.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon25.Location = new System.Drawing.Point(21, 247);
            this.passiveTrackElementIcon25.Name = "passiveTrackElementIcon25";
            this.passiveTrackElementIcon25.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon25.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon25.TabIndex = 27;
            this.passiveTrackElementIcon25.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon26
            // 
            this.passiveTrackElementIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon26.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon26.Location = new System.Drawing.Point(4, 247);
            this.passiveTrackElementIcon26.Name = "passiveTrackElementIcon26";
            this.passiveTrackElementIcon26.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon26.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon26.TabIndex = 26;
            this.passiveTrackElementIcon26.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon27
            // 
            this.passiveTrackElementIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon27.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon27.Location = new System.Drawing.Point(21, 230);
            this.passiveTrackElementIcon27.Name = "passiveTrackElementIcon27";
            this.passiveTrackElementIcon27.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon27.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon27.TabIndex = 25;
            this.passiveTrackElementIcon27.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon28
            // 
            this.passiveTrackElementIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon28.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon28.Location = new System.Drawing.Point(4, 230);
            this.passiveTrackElementIcon28.Name = "passiveTrackElementIcon28";
            this.passiveTrackElementIcon28.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon28.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon28.TabIndex = 24;
            this.passiveTrackElementIcon28.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon21
            // 
            this.passiveTrackElementIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon21.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon21.Location = new System.Drawing.Point(21, 133);
            this.passiveTrackElementIcon21.Name = "passiveTrackElementIcon21";
            this.passiveTrackElementIcon21.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon21.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon21.TabIndex = 23;
            this.passiveTrackElementIcon21.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon22
            // 
            this.passiveTrackElementIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon22.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon22.Location = new System.Drawing.Point(4, 133);
            this.passiveTrackElementIcon22.Name = "passiveTrackElementIcon22";
            this.passiveTrackElementIcon22.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon22.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon22.TabIndex = 22;
            this.passiveTrackElementIcon22.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon23
            // 
            this.passiveTrackElementIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon23.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon23.Location = new System.Drawing.Point(21, 116);
            this.passiveTrackElementIcon23.Name = "passiveTrackElementIcon23";
            this.passiveTrackElementIcon23.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon23.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon23.TabIndex = 21;
            this.passiveTrackElementIcon23.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon24
            // 
            this.passiveTrackElementIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon24.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon24.Location = new System.Drawing.Point(4, 116);
            this.passiveTrackElementIcon24.Name = "passiveTrackElementIcon24";
            this.passiveTrackElementIcon24.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon24.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon24.TabIndex = 20;
            this.passiveTrackElementIcon24.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon17
            // 
            this.passiveTrackElementIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon17.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon17.Location = new System.Drawing.Point(21, 210);
            this.passiveTrackElementIcon17.Name = "passiveTrackElementIcon17";
            this.passiveTrackElementIcon17.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon17.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon17.TabIndex = 19;
            this.passiveTrackElementIcon17.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon18
            // 
            this.passiveTrackElementIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon18.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon18.Location = new System.Drawing.Point(4, 210);
            this.passiveTrackElementIcon18.Name = "passiveTrackElementIcon18";
            this.passiveTrackElementIcon18.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon18.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon18.TabIndex = 18;
            this.passiveTrackElementIcon18.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon19
            // 
            this.passiveTrackElementIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon19.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon19.Location = new System.Drawing.Point(21, 193);
            this.passiveTrackElementIcon19.Name = "passiveTrackElementIcon19";
            this.passiveTrackElementIcon19.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon19.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon19.TabIndex = 17;
            this.passiveTrackElementIcon19.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon20
            // 
            this.passiveTrackElementIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon20.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon20.Location = new System.Drawing.Point(4, 193);
            this.passiveTrackElementIcon20.Name = "passiveTrackElementIcon20";
            this.passiveTrackElementIcon20.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon20.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon20.TabIndex = 16;
            this.passiveTrackElementIcon20.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon13
            // 
            this.passiveTrackElementIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon13.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon13.Location = new System.Drawing.Point(21, 171);
            this.passiveTrackElementIcon13.Name = "passiveTrackElementIcon13";
            this.passiveTrackElementIcon13.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon13.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon13.TabIndex = 15;
            this.passiveTrackElementIcon13.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon14
            // 
            this.passiveTrackElementIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon14.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon14.Location = new System.Drawing.Point(4, 171);
            this.passiveTrackElementIcon14.Name = "passiveTrackElementIcon14";
            this.passiveTrackElementIcon14.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon14.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon14.TabIndex = 14;
            this.passiveTrackElementIcon14.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon15
            // 
            this.passiveTrackElementIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon15.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon15.Location = new System.Drawing.Point(21, 154);
            this.passiveTrackElementIcon15.Name = "passiveTrackElementIcon15";
            this.passiveTrackElementIcon15.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon15.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon15.TabIndex = 13;
            this.passiveTrackElementIcon15.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon16
            // 
            this.passiveTrackElementIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon16.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon16.Location = new System.Drawing.Point(4, 154);
            this.passiveTrackElementIcon16.Name = "passiveTrackElementIcon16";
            this.passiveTrackElementIcon16.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon16.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon16.TabIndex = 12;
            this.passiveTrackElementIcon16.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon9
            // 
            this.passiveTrackElementIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon9.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon9.Location = new System.Drawing.Point(21, 96);
            this.passiveTrackElementIcon9.Name = "passiveTrackElementIcon9";
            this.passiveTrackElementIcon9.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon9.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon9.TabIndex = 11;
            this.passiveTrackElementIcon9.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon10
            // 
            this.passiveTrackElementIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon10.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon10.Location = new System.Drawing.Point(4, 96);
            this.passiveTrackElementIcon10.Name = "passiveTrackElementIcon10";
            this.passiveTrackElementIcon10.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon10.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon10.TabIndex = 10;
            this.passiveTrackElementIcon10.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon11
            // 
            this.passiveTrackElementIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon11.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon11.Location = new System.Drawing.Point(21, 79);
            this.passiveTrackElementIcon11.Name = "passiveTrackElementIcon11";
            this.passiveTrackElementIcon11.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon11.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon11.TabIndex = 9;
            this.passiveTrackElementIcon11.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon12
            // 
            this.passiveTrackElementIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon12.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon12.Location = new System.Drawing.Point(4, 79);
            this.passiveTrackElementIcon12.Name = "passiveTrackElementIcon12";
            this.passiveTrackElementIcon12.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon12.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon12.TabIndex = 8;
            this.passiveTrackElementIcon12.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon8
            // 
            this.passiveTrackElementIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon8.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon8.Location = new System.Drawing.Point(21, 59);
            this.passiveTrackElementIcon8.Name = "passiveTrackElementIcon8";
            this.passiveTrackElementIcon8.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon8.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon8.TabIndex = 7;
            this.passiveTrackElementIcon8.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon7
            // 
            this.passiveTrackElementIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon7.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon7.Location = new System.Drawing.Point(4, 59);
            this.passiveTrackElementIcon7.Name = "passiveTrackElementIcon7";
            this.passiveTrackElementIcon7.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon7.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon7.TabIndex = 6;
            this.passiveTrackElementIcon7.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon6
            // 
            this.passiveTrackElementIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon6.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon6.Location = new System.Drawing.Point(21, 42);
            this.passiveTrackElementIcon6.Name = "passiveTrackElementIcon6";
            this.passiveTrackElementIcon6.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon6.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon6.TabIndex = 5;
            this.passiveTrackElementIcon6.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon5
            // 
            this.passiveTrackElementIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon5.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon5.Location = new System.Drawing.Point(4, 42);
            this.passiveTrackElementIcon5.Name = "passiveTrackElementIcon5";
            this.passiveTrackElementIcon5.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon5.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon5.TabIndex = 4;
            this.passiveTrackElementIcon5.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon4
            // 
            this.passiveTrackElementIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon4.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon4.Location = new System.Drawing.Point(21, 23);
            this.passiveTrackElementIcon4.Name = "passiveTrackElementIcon4";
            this.passiveTrackElementIcon4.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon4.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon4.TabIndex = 3;
            this.passiveTrackElementIcon4.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Diag;
            // 
            // passiveTrackElementIcon3
            // 
            this.passiveTrackElementIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon3.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon3.Location = new System.Drawing.Point(4, 23);
            this.passiveTrackElementIcon3.Name = "passiveTrackElementIcon3";
            this.passiveTrackElementIcon3.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon3.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon3.TabIndex = 2;
            this.passiveTrackElementIcon3.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Diag;
            // 
            // passiveTrackElementIcon2
            // 
            this.passiveTrackElementIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon2.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon2.Location = new System.Drawing.Point(21, 5);
            this.passiveTrackElementIcon2.Name = "passiveTrackElementIcon2";
            this.passiveTrackElementIcon2.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon2.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon2.TabIndex = 1;
            this.passiveTrackElementIcon2.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Straight;
            // 
            // passiveTrackElementIcon1
            // 
            this.passiveTrackElementIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon1.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon1.Location = new System.Drawing.Point(4, 5);
            this.passiveTrackElementIcon1.Name = "passiveTrackElementIcon1";
            this.passiveTrackElementIcon1.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon1.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon1.TabIndex = 0;
            this.passiveTrackElementIcon1.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Straight;
            // 
            // dynamicTrackElementIcon25
            // 
            this.dynamicTrackElementIcon25.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon25.Location = new System.Drawing.Point(4, 270);
            this.dynamicTrackElementIcon25.Name = "dynamicTrackElementIcon25";
            this.dynamicTrackElementIcon25.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon25.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon25.TabIndex = 24;
            this.dynamicTrackElementIcon25.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Legend;
            // 
            // dynamicTrackElementIcon21
            // 
            this.dynamicTrackElementIcon21.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon21.Location = new System.Drawing.Point(21, 235);
            this.dynamicTrackElementIcon21.Name = "dynamicTrackElementIcon21";
            this.dynamicTrackElementIcon21.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon21.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon21.TabIndex = 23;
            this.dynamicTrackElementIcon21.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon22
            // 
            this.dynamicTrackElementIcon22.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon22.Location = new System.Drawing.Point(4, 235);
            this.dynamicTrackElementIcon22.Name = "dynamicTrackElementIcon22";
            this.dynamicTrackElementIcon22.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon22.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon22.TabIndex = 22;
            this.dynamicTrackElementIcon22.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon23
            // 
            this.dynamicTrackElementIcon23.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon23.Location = new System.Drawing.Point(21, 218);
            this.dynamicTrackElementIcon23.Name = "dynamicTrackElementIcon23";
            this.dynamicTrackElementIcon23.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon23.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon23.TabIndex = 21;
            this.dynamicTrackElementIcon23.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon24
            // 
            this.dynamicTrackElementIcon24.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon24.Location = new System.Drawing.Point(4, 218);
            this.dynamicTrackElementIcon24.Name = "dynamicTrackElementIcon24";
            this.dynamicTrackElementIcon24.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon24.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon24.TabIndex = 20;
            this.dynamicTrackElementIcon24.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon17
            // 
            this.dynamicTrackElementIcon17.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon17.Location = new System.Drawing.Point(22, 194);
            this.dynamicTrackElementIcon17.Name = "dynamicTrackElementIcon17";
            this.dynamicTrackElementIcon17.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon17.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon17.TabIndex = 19;
            this.dynamicTrackElementIcon17.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon18
            // 
            this.dynamicTrackElementIcon18.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon18.Location = new System.Drawing.Point(5, 193);
            this.dynamicTrackElementIcon18.Name = "dynamicTrackElementIcon18";
            this.dynamicTrackElementIcon18.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon18.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon18.TabIndex = 18;
            this.dynamicTrackElementIcon18.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon19
            // 
            this.dynamicTrackElementIcon19.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon19.Location = new System.Drawing.Point(22, 176);
            this.dynamicTrackElementIcon19.Name = "dynamicTrackElementIcon19";
            this.dynamicTrackElementIcon19.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon19.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon19.TabIndex = 17;
            this.dynamicTrackElementIcon19.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon20
            // 
            this.dynamicTrackElementIcon20.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon20.Location = new System.Drawing.Point(5, 176);
            this.dynamicTrackElementIcon20.Name = "dynamicTrackElementIcon20";
            this.dynamicTrackElementIcon20.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon20.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon20.TabIndex = 16;
            this.dynamicTrackElementIcon20.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon13
            // 
            this.dynamicTrackElementIcon13.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon13.Location = new System.Drawing.Point(21, 153);
            this.dynamicTrackElementIcon13.Name = "dynamicTrackElementIcon13";
            this.dynamicTrackElementIcon13.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon13.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon13.TabIndex = 15;
            this.dynamicTrackElementIcon13.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon14
            // 
            this.dynamicTrackElementIcon14.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon14.Location = new System.Drawing.Point(4, 152);
            this.dynamicTrackElementIcon14.Name = "dynamicTrackElementIcon14";
            this.dynamicTrackElementIcon14.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon14.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon14.TabIndex = 14;
            this.dynamicTrackElementIcon14.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon15
            // 
            this.dynamicTrackElementIcon15.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon15.Location = new System.Drawing.Point(22, 135);
            this.dynamicTrackElementIcon15.Name = "dynamicTrackElementIcon15";
            this.dynamicTrackElementIcon15.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon15.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon15.TabIndex = 13;
            this.dynamicTrackElementIcon15.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon16
            // 
            this.dynamicTrackElementIcon16.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon16.Location = new System.Drawing.Point(5, 135);
            this.dynamicTrackElementIcon16.Name = "dynamicTrackElementIcon16";
            this.dynamicTrackElementIcon16.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon16.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon16.TabIndex = 12;
            this.dynamicTrackElementIcon16.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon9
            // 
            this.dynamicTrackElementIcon9.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon9.Location = new System.Drawing.Point(21, 111);
            this.dynamicTrackElementIcon9.Name = "dynamicTrackElementIcon9";
            this.dynamicTrackElementIcon9.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon9.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon9.TabIndex = 11;
            this.dynamicTrackElementIcon9.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon10
            // 
            this.dynamicTrackElementIcon10.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon10.Location = new System.Drawing.Point(4, 110);
            this.dynamicTrackElementIcon10.Name = "dynamicTrackElementIcon10";
            this.dynamicTrackElementIcon10.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon10.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon10.TabIndex = 10;
            this.dynamicTrackElementIcon10.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon11
            // 
            this.dynamicTrackElementIcon11.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon11.Location = new System.Drawing.Point(22, 93);
            this.dynamicTrackElementIcon11.Name = "dynamicTrackElementIcon11";
            this.dynamicTrackElementIcon11.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon11.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon11.TabIndex = 9;
            this.dynamicTrackElementIcon11.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon12
            // 
            this.dynamicTrackElementIcon12.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon12.Location = new System.Drawing.Point(5, 93);
            this.dynamicTrackElementIcon12.Name = "dynamicTrackElementIcon12";
            this.dynamicTrackElementIcon12.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon12.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon12.TabIndex = 8;
            this.dynamicTrackElementIcon12.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon5
            // 
            this.dynamicTrackElementIcon5.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon5.Location = new System.Drawing.Point(20, 65);
            this.dynamicTrackElementIcon5.Name = "dynamicTrackElementIcon5";
            this.dynamicTrackElementIcon5.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon5.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon5.TabIndex = 7;
            this.dynamicTrackElementIcon5.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon6
            // 
            this.dynamicTrackElementIcon6.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon6.Location = new System.Drawing.Point(3, 64);
            this.dynamicTrackElementIcon6.Name = "dynamicTrackElementIcon6";
            this.dynamicTrackElementIcon6.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon6.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon6.TabIndex = 6;
            this.dynamicTrackElementIcon6.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon7
            // 
            this.dynamicTrackElementIcon7.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon7.Location = new System.Drawing.Point(21, 47);
            this.dynamicTrackElementIcon7.Name = "dynamicTrackElementIcon7";
            this.dynamicTrackElementIcon7.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon7.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon7.TabIndex = 5;
            this.dynamicTrackElementIcon7.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon8
            // 
            this.dynamicTrackElementIcon8.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon8.Location = new System.Drawing.Point(4, 47);
            this.dynamicTrackElementIcon8.Name = "dynamicTrackElementIcon8";
            this.dynamicTrackElementIcon8.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon8.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon8.TabIndex = 4;
            this.dynamicTrackElementIcon8.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon4
            // 
            this.dynamicTrackElementIcon4.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon4.Location = new System.Drawing.Point(21, 20);
            this.dynamicTrackElementIcon4.Name = "dynamicTrackElementIcon4";
            this.dynamicTrackElementIcon4.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon4.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon4.TabIndex = 3;
            this.dynamicTrackElementIcon4.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon3
            // 
            this.dynamicTrackElementIcon3.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon3.Location = new System.Drawing.Point(4, 20);
            this.dynamicTrackElementIcon3.Name = "dynamicTrackElementIcon3";
            this.dynamicTrackElementIcon3.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon3.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon3.TabIndex = 2;
            this.dynamicTrackElementIcon3.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon2
            // 
            this.dynamicTrackElementIcon2.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon2.Location = new System.Drawing.Point(21, 3);
            this.dynamicTrackElementIcon2.Name = "dynamicTrackElementIcon2";
            this.dynamicTrackElementIcon2.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon2.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon2.TabIndex = 1;
            this.dynamicTrackElementIcon2.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon1
            // 
            this.dynamicTrackElementIcon1.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon1.Location = new System.Drawing.Point(4, 3);
            this.dynamicTrackElementIcon1.Name = "dynamicTrackElementIcon1";
            this.dynamicTrackElementIcon1.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon1.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon1.TabIndex = 0;
            this.dynamicTrackElementIcon1.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // NarrowPallette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trackElementsPallette);
            this.Name = "NarrowPallette";
            this.Size = new System.Drawing.Size(40, 430);
            this.trackElementsPallette.Panel1.ResumeLayout(false);
            this.trackElementsPallette.Panel2.ResumeLayout(false);
            this.trackElementsPallette.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
    }
}
