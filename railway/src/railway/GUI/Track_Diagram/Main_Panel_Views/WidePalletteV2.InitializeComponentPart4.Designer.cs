namespace railway.GUI.Track_Diagram.Main_Panel_Views
{
    partial class WidePalletteV2
    {
        private void InitializeComponentPart4()
        {
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon42, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon36, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon37, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon38, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon39, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon24, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon23, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon12, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon34, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon11, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon22, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon21, 1, 1);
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
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon41, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon40, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon45, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon44, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon46, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon47, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon31, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon30, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon29, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon32, 3, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(152, 278);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // passiveTrackElementIcon51
            // 
            this.passiveTrackElementIcon51.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon51.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon51.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon51.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon51.Location = new System.Drawing.Point(11, 255);
            this.passiveTrackElementIcon51.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon51.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon51.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon51.Name = "passiveTrackElementIcon51";
            this.passiveTrackElementIcon51.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon51.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon51.TabIndex = 47;
            this.passiveTrackElementIcon51.TooltipText = null;
            this.passiveTrackElementIcon51.TooltipTitle = null;
            this.passiveTrackElementIcon51.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.BufferDiag;
            // 
            // passiveTrackElementIcon50
            // 
            this.passiveTrackElementIcon50.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon50.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon50.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon50.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon50.Location = new System.Drawing.Point(125, 171);
            this.passiveTrackElementIcon50.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon50.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon50.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon50.Name = "passiveTrackElementIcon50";
            this.passiveTrackElementIcon50.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon50.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon50.TabIndex = 48;
            this.passiveTrackElementIcon50.TooltipText = null;
            this.passiveTrackElementIcon50.TooltipTitle = null;
            this.passiveTrackElementIcon50.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.BufferDiag;
            // 
            // passiveTrackElementIcon49
            // 
            this.passiveTrackElementIcon49.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon49.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon49.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon49.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon49.Location = new System.Drawing.Point(49, 255);
            this.passiveTrackElementIcon49.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon49.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon49.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon49.Name = "passiveTrackElementIcon49";
            this.passiveTrackElementIcon49.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon49.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon49.TabIndex = 49;
            this.passiveTrackElementIcon49.TooltipText = null;
            this.passiveTrackElementIcon49.TooltipTitle = null;
            this.passiveTrackElementIcon49.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.BufferDiag;
            // 
            // passiveTrackElementIcon48
            // 
            this.passiveTrackElementIcon48.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon48.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon48.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon48.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon48.Location = new System.Drawing.Point(87, 255);
            this.passiveTrackElementIcon48.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon48.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon48.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon48.Name = "passiveTrackElementIcon48";
            this.passiveTrackElementIcon48.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon48.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon48.TabIndex = 50;
            this.passiveTrackElementIcon48.TooltipText = null;
            this.passiveTrackElementIcon48.TooltipTitle = null;
            this.passiveTrackElementIcon48.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.BufferDiag;
            // 
            // passiveTrackElementIcon43
            // 
            this.passiveTrackElementIcon43.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon43.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon43.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon43.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon43.Location = new System.Drawing.Point(11, 192);
            this.passiveTrackElementIcon43.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon43.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon43.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon43.Name = "passiveTrackElementIcon43";
            this.passiveTrackElementIcon43.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon43.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon43.TabIndex = 42;
            this.passiveTrackElementIcon43.TooltipText = null;
            this.passiveTrackElementIcon43.TooltipTitle = null;
            this.passiveTrackElementIcon43.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon42
            // 
            this.passiveTrackElementIcon42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon42.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon42.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon42.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon42.Location = new System.Drawing.Point(49, 192);
            this.passiveTrackElementIcon42.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon42.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon42.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon42.Name = "passiveTrackElementIcon42";
            this.passiveTrackElementIcon42.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon42.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon42.TabIndex = 41;
            this.passiveTrackElementIcon42.TooltipText = null;
            this.passiveTrackElementIcon42.TooltipTitle = null;
            this.passiveTrackElementIcon42.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon36
            // 
            this.passiveTrackElementIcon36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon36.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon36.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon36.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon36.Location = new System.Drawing.Point(125, 213);
            this.passiveTrackElementIcon36.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon36.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon36.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon36.Name = "passiveTrackElementIcon36";
            this.passiveTrackElementIcon36.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon36.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon36.TabIndex = 38;
            this.passiveTrackElementIcon36.TooltipText = null;
            this.passiveTrackElementIcon36.TooltipTitle = null;
            this.passiveTrackElementIcon36.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon37
            // 
            this.passiveTrackElementIcon37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon37.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon37.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon37.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon37.Location = new System.Drawing.Point(11, 213);
            this.passiveTrackElementIcon37.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon37.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon37.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon37.Name = "passiveTrackElementIcon37";
            this.passiveTrackElementIcon37.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon37.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon37.TabIndex = 37;
            this.passiveTrackElementIcon37.TooltipText = null;
            this.passiveTrackElementIcon37.TooltipTitle = null;
            this.passiveTrackElementIcon37.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon38
            // 
            this.passiveTrackElementIcon38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon38.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon38.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon38.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon38.Location = new System.Drawing.Point(87, 213);
            this.passiveTrackElementIcon38.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon38.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon38.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon38.Name = "passiveTrackElementIcon38";
            this.passiveTrackElementIcon38.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon38.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon38.TabIndex = 35;
            this.passiveTrackElementIcon38.TooltipText = null;
            this.passiveTrackElementIcon38.TooltipTitle = null;
            this.passiveTrackElementIcon38.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon39
            // 
            this.passiveTrackElementIcon39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon39.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon39.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon39.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon39.Location = new System.Drawing.Point(49, 213);
            this.passiveTrackElementIcon39.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon39.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon39.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon39.Name = "passiveTrackElementIcon39";
            this.passiveTrackElementIcon39.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon39.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon39.TabIndex = 36;
            this.passiveTrackElementIcon39.TooltipText = null;
            this.passiveTrackElementIcon39.TooltipTitle = null;
            this.passiveTrackElementIcon39.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.UniStraight;
            // 
            // passiveTrackElementIcon24
            // 
            this.passiveTrackElementIcon24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon24.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon24.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon24.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon24.Location = new System.Drawing.Point(11, 3);
            this.passiveTrackElementIcon24.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon24.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon24.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon24.Name = "passiveTrackElementIcon24";
            this.passiveTrackElementIcon24.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon24.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon24.TabIndex = 20;
            this.passiveTrackElementIcon24.TooltipText = null;
            this.passiveTrackElementIcon24.TooltipTitle = null;
            this.passiveTrackElementIcon24.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon23
            // 
            this.passiveTrackElementIcon23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon23.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon23.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon23.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon23.Location = new System.Drawing.Point(49, 3);
            this.passiveTrackElementIcon23.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon23.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon23.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon23.Name = "passiveTrackElementIcon23";
            this.passiveTrackElementIcon23.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon23.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon23.TabIndex = 21;
            this.passiveTrackElementIcon23.TooltipText = null;
            this.passiveTrackElementIcon23.TooltipTitle = null;
            this.passiveTrackElementIcon23.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon12
            // 
            this.passiveTrackElementIcon12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon12.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon12.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon12.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon12.Location = new System.Drawing.Point(87, 3);
            this.passiveTrackElementIcon12.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon12.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon12.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon12.Name = "passiveTrackElementIcon12";
            this.passiveTrackElementIcon12.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon12.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon12.TabIndex = 8;
            this.passiveTrackElementIcon12.TooltipText = null;
            this.passiveTrackElementIcon12.TooltipTitle = null;
            this.passiveTrackElementIcon12.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon34
            // 
            this.passiveTrackElementIcon34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon34.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon34.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon34.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon34.Location = new System.Drawing.Point(11, 171);
            this.passiveTrackElementIcon34.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon34.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon34.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon34.Name = "passiveTrackElementIcon34";
            this.passiveTrackElementIcon34.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon34.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon34.TabIndex = 32;
            this.passiveTrackElementIcon34.TooltipText = null;
            this.passiveTrackElementIcon34.TooltipTitle = null;
            this.passiveTrackElementIcon34.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.PlatformEnd;
            // 
            // passiveTrackElementIcon11
            // 
            this.passiveTrackElementIcon11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon11.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon11.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon11.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon11.Location = new System.Drawing.Point(125, 3);
            this.passiveTrackElementIcon11.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon11.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon11.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon11.Name = "passiveTrackElementIcon11";
            this.passiveTrackElementIcon11.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon11.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon11.TabIndex = 9;
            this.passiveTrackElementIcon11.TooltipText = null;
            this.passiveTrackElementIcon11.TooltipTitle = null;
            this.passiveTrackElementIcon11.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon22
            // 
            this.passiveTrackElementIcon22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon22.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon22.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon22.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon22.Location = new System.Drawing.Point(11, 24);
            this.passiveTrackElementIcon22.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon22.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon22.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon22.Name = "passiveTrackElementIcon22";
            this.passiveTrackElementIcon22.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon22.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon22.TabIndex = 22;
            this.passiveTrackElementIcon22.TooltipText = null;
            this.passiveTrackElementIcon22.TooltipTitle = null;
            this.passiveTrackElementIcon22.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon21
            // 
            this.passiveTrackElementIcon21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon21.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon21.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon21.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon21.Location = new System.Drawing.Point(49, 24);
            this.passiveTrackElementIcon21.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon21.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon21.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon21.Name = "passiveTrackElementIcon21";
            this.passiveTrackElementIcon21.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon21.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon21.TabIndex = 23;
            this.passiveTrackElementIcon21.TooltipText = null;
            this.passiveTrackElementIcon21.TooltipTitle = null;
            this.passiveTrackElementIcon21.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon10
            // 
            this.passiveTrackElementIcon10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon10.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon10.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon10.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon10.Location = new System.Drawing.Point(87, 24);
            this.passiveTrackElementIcon10.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon10.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon10.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon10.Name = "passiveTrackElementIcon10";
            this.passiveTrackElementIcon10.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon10.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon10.TabIndex = 10;
            this.passiveTrackElementIcon10.TooltipText = null;
            this.passiveTrackElementIcon10.TooltipTitle = null;
            this.passiveTrackElementIcon10.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon9
            // 
            this.passiveTrackElementIcon9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon9.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon9.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon9.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon9.Location = new System.Drawing.Point(125, 24);
            this.passiveTrackElementIcon9.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon9.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon9.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon9.Name = "passiveTrackElementIcon9";
            this.passiveTrackElementIcon9.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon9.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon9.TabIndex = 11;
            this.passiveTrackElementIcon9.TooltipText = null;
            this.passiveTrackElementIcon9.TooltipTitle = null;
            this.passiveTrackElementIcon9.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Curve;
            // 
            // passiveTrackElementIcon26
            // 
            this.passiveTrackElementIcon26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon26.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon26.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon26.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon26.Location = new System.Drawing.Point(125, 129);
            this.passiveTrackElementIcon26.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon26.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon26.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon26.Name = "passiveTrackElementIcon26";
            this.passiveTrackElementIcon26.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon26.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon26.TabIndex = 26;
            this.passiveTrackElementIcon26.TooltipText = null;
            this.passiveTrackElementIcon26.TooltipTitle = null;
            this.passiveTrackElementIcon26.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon25
            // 
            this.passiveTrackElementIcon25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon25.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon25.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon25.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon25.Location = new System.Drawing.Point(87, 129);
            this.passiveTrackElementIcon25.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon25.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon25.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon25.Name = "passiveTrackElementIcon25";
            this.passiveTrackElementIcon25.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon25.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon25.TabIndex = 27;
            this.passiveTrackElementIcon25.TooltipText = null;
            this.passiveTrackElementIcon25.TooltipTitle = null;
            this.passiveTrackElementIcon25.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon16
            // 
            this.passiveTrackElementIcon16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon16.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon16.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon16.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon16.Location = new System.Drawing.Point(11, 45);
            this.passiveTrackElementIcon16.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon16.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon16.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon16.Name = "passiveTrackElementIcon16";
            this.passiveTrackElementIcon16.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon16.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon16.TabIndex = 12;
            this.passiveTrackElementIcon16.TooltipText = null;
            this.passiveTrackElementIcon16.TooltipTitle = null;
            this.passiveTrackElementIcon16.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon15
            // 
            this.passiveTrackElementIcon15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon15.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon15.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon15.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon15.Location = new System.Drawing.Point(49, 45);
            this.passiveTrackElementIcon15.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon15.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon15.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon15.Name = "passiveTrackElementIcon15";
            this.passiveTrackElementIcon15.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon15.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon15.TabIndex = 13;
            this.passiveTrackElementIcon15.TooltipText = null;
            this.passiveTrackElementIcon15.TooltipTitle = null;
            this.passiveTrackElementIcon15.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon27
            // 
            this.passiveTrackElementIcon27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon27.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon27.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon27.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon27.Location = new System.Drawing.Point(49, 129);
            this.passiveTrackElementIcon27.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon27.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon27.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon27.Name = "passiveTrackElementIcon27";
            this.passiveTrackElementIcon27.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon27.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon27.TabIndex = 25;
            this.passiveTrackElementIcon27.TooltipText = null;
            this.passiveTrackElementIcon27.TooltipTitle = null;
            this.passiveTrackElementIcon27.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon1
            // 
            this.passiveTrackElementIcon1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon1.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon1.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon1.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon1.Location = new System.Drawing.Point(87, 45);
            this.passiveTrackElementIcon1.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon1.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon1.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon1.Name = "passiveTrackElementIcon1";
            this.passiveTrackElementIcon1.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon1.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon1.TabIndex = 0;
            this.passiveTrackElementIcon1.TooltipText = null;
            this.passiveTrackElementIcon1.TooltipTitle = null;
            this.passiveTrackElementIcon1.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Straight;
            // 
            // passiveTrackElementIcon28
            // 
            this.passiveTrackElementIcon28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon28.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon28.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon28.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon28.Location = new System.Drawing.Point(11, 129);
            this.passiveTrackElementIcon28.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon28.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon28.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon28.Name = "passiveTrackElementIcon28";
            this.passiveTrackElementIcon28.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon28.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon28.TabIndex = 24;
            this.passiveTrackElementIcon28.TooltipText = null;
            this.passiveTrackElementIcon28.TooltipTitle = null;
            this.passiveTrackElementIcon28.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.DoubleSlip;
            // 
            // passiveTrackElementIcon2
            // 
            this.passiveTrackElementIcon2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon2.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon2.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon2.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon2.Location = new System.Drawing.Point(125, 45);
            this.passiveTrackElementIcon2.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon2.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon2.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon2.Name = "passiveTrackElementIcon2";
            this.passiveTrackElementIcon2.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon2.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon2.TabIndex = 1;
            this.passiveTrackElementIcon2.TooltipText = null;
            this.passiveTrackElementIcon2.TooltipTitle = null;
            this.passiveTrackElementIcon2.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Straight;
            // 
            // passiveTrackElementIcon8
            // 
            this.passiveTrackElementIcon8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon8.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon8.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon8.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon8.Location = new System.Drawing.Point(125, 108);
            this.passiveTrackElementIcon8.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon8.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon8.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon8.Name = "passiveTrackElementIcon8";
            this.passiveTrackElementIcon8.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon8.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon8.TabIndex = 7;
            this.passiveTrackElementIcon8.TooltipText = null;
            this.passiveTrackElementIcon8.TooltipTitle = null;
            this.passiveTrackElementIcon8.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon14
            // 
            this.passiveTrackElementIcon14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon14.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon14.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon14.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon14.Location = new System.Drawing.Point(11, 66);
            this.passiveTrackElementIcon14.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon14.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon14.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon14.Name = "passiveTrackElementIcon14";
            this.passiveTrackElementIcon14.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon14.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon14.TabIndex = 14;
            this.passiveTrackElementIcon14.TooltipText = null;
            this.passiveTrackElementIcon14.TooltipTitle = null;
            this.passiveTrackElementIcon14.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon7
            // 
            this.passiveTrackElementIcon7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon7.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon7.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon7.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon7.Location = new System.Drawing.Point(87, 108);
            this.passiveTrackElementIcon7.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon7.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon7.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon7.Name = "passiveTrackElementIcon7";
            this.passiveTrackElementIcon7.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon7.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon7.TabIndex = 6;
            this.passiveTrackElementIcon7.TooltipText = null;
            this.passiveTrackElementIcon7.TooltipTitle = null;
            this.passiveTrackElementIcon7.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon18
            // 
            this.passiveTrackElementIcon18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon18.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon18.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon18.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon18.Location = new System.Drawing.Point(11, 108);
            this.passiveTrackElementIcon18.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon18.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon18.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon18.Name = "passiveTrackElementIcon18";
            this.passiveTrackElementIcon18.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon18.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon18.TabIndex = 18;
            this.passiveTrackElementIcon18.TooltipText = null;
            this.passiveTrackElementIcon18.TooltipTitle = null;
            this.passiveTrackElementIcon18.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon6
            // 
            this.passiveTrackElementIcon6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon6.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon6.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon6.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon6.Location = new System.Drawing.Point(125, 87);
            this.passiveTrackElementIcon6.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon6.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon6.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon6.Name = "passiveTrackElementIcon6";
            this.passiveTrackElementIcon6.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon6.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon6.TabIndex = 5;
            this.passiveTrackElementIcon6.TooltipText = null;
            this.passiveTrackElementIcon6.TooltipTitle = null;
            this.passiveTrackElementIcon6.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon13
            // 
            this.passiveTrackElementIcon13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon13.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon13.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon13.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon13.Location = new System.Drawing.Point(49, 66);
            this.passiveTrackElementIcon13.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon13.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon13.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon13.Name = "passiveTrackElementIcon13";
            this.passiveTrackElementIcon13.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon13.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon13.TabIndex = 15;
            this.passiveTrackElementIcon13.TooltipText = null;
            this.passiveTrackElementIcon13.TooltipTitle = null;
            this.passiveTrackElementIcon13.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon5
            // 
            this.passiveTrackElementIcon5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon5.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon5.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon5.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon5.Location = new System.Drawing.Point(87, 87);
            this.passiveTrackElementIcon5.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon5.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon5.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon5.Name = "passiveTrackElementIcon5";
            this.passiveTrackElementIcon5.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon5.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon5.TabIndex = 4;
            this.passiveTrackElementIcon5.TooltipText = null;
            this.passiveTrackElementIcon5.TooltipTitle = null;
            this.passiveTrackElementIcon5.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.SharpCurve;
            // 
            // passiveTrackElementIcon3
            // 
            this.passiveTrackElementIcon3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon3.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon3.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon3.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon3.Location = new System.Drawing.Point(87, 66);
            this.passiveTrackElementIcon3.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon3.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon3.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon3.Name = "passiveTrackElementIcon3";
            this.passiveTrackElementIcon3.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon3.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon3.TabIndex = 2;
            this.passiveTrackElementIcon3.TooltipText = null;
            this.passiveTrackElementIcon3.TooltipTitle = null;
            this.passiveTrackElementIcon3.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Diag;
            // 
            // passiveTrackElementIcon20
            // 
            this.passiveTrackElementIcon20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon20.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon20.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon20.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon20.Location = new System.Drawing.Point(11, 87);
            this.passiveTrackElementIcon20.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon20.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon20.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon20.Name = "passiveTrackElementIcon20";
            this.passiveTrackElementIcon20.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon20.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon20.TabIndex = 16;
            this.passiveTrackElementIcon20.TooltipText = null;
            this.passiveTrackElementIcon20.TooltipTitle = null;
            this.passiveTrackElementIcon20.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon4
            // 
            this.passiveTrackElementIcon4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon4.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon4.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon4.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon4.Location = new System.Drawing.Point(125, 66);
            this.passiveTrackElementIcon4.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon4.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon4.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon4.Name = "passiveTrackElementIcon4";
            this.passiveTrackElementIcon4.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon4.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon4.TabIndex = 3;
            this.passiveTrackElementIcon4.TooltipText = null;
            this.passiveTrackElementIcon4.TooltipTitle = null;
            this.passiveTrackElementIcon4.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Diag;
            // 
            // passiveTrackElementIcon17
            // 
            this.passiveTrackElementIcon17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon17.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon17.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon17.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon17.Location = new System.Drawing.Point(49, 87);
            this.passiveTrackElementIcon17.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon17.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon17.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon17.Name = "passiveTrackElementIcon17";
            this.passiveTrackElementIcon17.RotOrientation = track_diagram.CompassPointEnum.W;
            this.passiveTrackElementIcon17.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon17.TabIndex = 19;
            this.passiveTrackElementIcon17.TooltipText = null;
            this.passiveTrackElementIcon17.TooltipTitle = null;
            this.passiveTrackElementIcon17.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon19
            // 
            this.passiveTrackElementIcon19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon19.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon19.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon19.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon19.Location = new System.Drawing.Point(49, 108);
            this.passiveTrackElementIcon19.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon19.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon19.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon19.Name = "passiveTrackElementIcon19";
            this.passiveTrackElementIcon19.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon19.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon19.TabIndex = 17;
            this.passiveTrackElementIcon19.TooltipText = null;
            this.passiveTrackElementIcon19.TooltipTitle = null;
            this.passiveTrackElementIcon19.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Turnout;
            // 
            // passiveTrackElementIcon35
            // 
            this.passiveTrackElementIcon35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon35.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon35.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon35.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon35.Location = new System.Drawing.Point(49, 171);
            this.passiveTrackElementIcon35.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon35.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon35.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon35.Name = "passiveTrackElementIcon35";
            this.passiveTrackElementIcon35.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon35.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon35.TabIndex = 34;
            this.passiveTrackElementIcon35.TooltipText = null;
            this.passiveTrackElementIcon35.TooltipTitle = null;
            this.passiveTrackElementIcon35.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Platform;
            // 
            // passiveTrackElementIcon33
            // 
            this.passiveTrackElementIcon33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon33.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon33.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon33.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon33.Location = new System.Drawing.Point(87, 171);
            this.passiveTrackElementIcon33.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon33.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon33.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon33.Name = "passiveTrackElementIcon33";
            this.passiveTrackElementIcon33.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon33.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon33.TabIndex = 33;
            this.passiveTrackElementIcon33.TooltipText = null;
            this.passiveTrackElementIcon33.TooltipTitle = null;
            this.passiveTrackElementIcon33.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.PlatformEnd;
            // 
            // passiveTrackElementIcon41
            // 
            this.passiveTrackElementIcon41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon41.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon41.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon41.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon41.Location = new System.Drawing.Point(87, 192);
            this.passiveTrackElementIcon41.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon41.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon41.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon41.Name = "passiveTrackElementIcon41";
            this.passiveTrackElementIcon41.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon41.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon41.TabIndex = 40;
            this.passiveTrackElementIcon41.TooltipText = null;
            this.passiveTrackElementIcon41.TooltipTitle = null;
            this.passiveTrackElementIcon41.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon40
            // 
            this.passiveTrackElementIcon40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon40.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon40.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon40.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon40.Location = new System.Drawing.Point(125, 192);
            this.passiveTrackElementIcon40.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon40.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon40.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon40.Name = "passiveTrackElementIcon40";
            this.passiveTrackElementIcon40.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon40.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon40.TabIndex = 39;
            this.passiveTrackElementIcon40.TooltipText = null;
            this.passiveTrackElementIcon40.TooltipTitle = null;
            this.passiveTrackElementIcon40.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge;
            // 
            // passiveTrackElementIcon45
            // 
            this.passiveTrackElementIcon45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon45.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon45.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon45.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon45.Location = new System.Drawing.Point(11, 234);
            this.passiveTrackElementIcon45.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon45.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon45.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon45.Name = "passiveTrackElementIcon45";
            this.passiveTrackElementIcon45.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon45.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon45.TabIndex = 45;
            this.passiveTrackElementIcon45.TooltipText = null;
            this.passiveTrackElementIcon45.TooltipTitle = null;
            this.passiveTrackElementIcon45.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon44
            // 
            this.passiveTrackElementIcon44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon44.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon44.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon44.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon44.Location = new System.Drawing.Point(49, 234);
            this.passiveTrackElementIcon44.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon44.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon44.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon44.Name = "passiveTrackElementIcon44";
            this.passiveTrackElementIcon44.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon44.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon44.TabIndex = 46;
            this.passiveTrackElementIcon44.TooltipText = null;
            this.passiveTrackElementIcon44.TooltipTitle = null;
            this.passiveTrackElementIcon44.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon46
            // 
            this.passiveTrackElementIcon46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon46.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon46.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon46.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon46.Location = new System.Drawing.Point(125, 234);
            this.passiveTrackElementIcon46.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon46.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon46.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon46.Name = "passiveTrackElementIcon46";
            this.passiveTrackElementIcon46.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon46.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon46.TabIndex = 44;
            this.passiveTrackElementIcon46.TooltipText = null;
            this.passiveTrackElementIcon46.TooltipTitle = null;
            this.passiveTrackElementIcon46.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon47
            // 
            this.passiveTrackElementIcon47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon47.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon47.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon47.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon47.Location = new System.Drawing.Point(87, 234);
            this.passiveTrackElementIcon47.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon47.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon47.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon47.Name = "passiveTrackElementIcon47";
            this.passiveTrackElementIcon47.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon47.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon47.TabIndex = 43;
            this.passiveTrackElementIcon47.TooltipText = null;
            this.passiveTrackElementIcon47.TooltipTitle = null;
            this.passiveTrackElementIcon47.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Bridge2;
            // 
            // passiveTrackElementIcon31
            // 
            this.passiveTrackElementIcon31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon31.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon31.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon31.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon31.Location = new System.Drawing.Point(11, 150);
            this.passiveTrackElementIcon31.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon31.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon31.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon31.Name = "passiveTrackElementIcon31";
            this.passiveTrackElementIcon31.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon31.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon31.TabIndex = 29;
            this.passiveTrackElementIcon31.TooltipText = null;
            this.passiveTrackElementIcon31.TooltipTitle = null;
            this.passiveTrackElementIcon31.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon30
            // 
            this.passiveTrackElementIcon30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon30.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon30.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon30.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon30.Location = new System.Drawing.Point(49, 150);
            this.passiveTrackElementIcon30.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon30.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon30.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon30.Name = "passiveTrackElementIcon30";
            this.passiveTrackElementIcon30.RotOrientation = track_diagram.CompassPointEnum.S;
            this.passiveTrackElementIcon30.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon30.TabIndex = 30;
            this.passiveTrackElementIcon30.TooltipText = null;
            this.passiveTrackElementIcon30.TooltipTitle = null;
            this.passiveTrackElementIcon30.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon29
            // 
            this.passiveTrackElementIcon29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon29.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon29.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon29.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.passiveTrackElementIcon29.Location = new System.Drawing.Point(87, 150);
            this.passiveTrackElementIcon29.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon29.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon29.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon29.Name = "passiveTrackElementIcon29";
            this.passiveTrackElementIcon29.RotOrientation = track_diagram.CompassPointEnum.N;
            this.passiveTrackElementIcon29.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon29.TabIndex = 31;
            this.passiveTrackElementIcon29.TooltipText = null;
            this.passiveTrackElementIcon29.TooltipTitle = null;
            this.passiveTrackElementIcon29.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // passiveTrackElementIcon32
            // 
            this.passiveTrackElementIcon32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.passiveTrackElementIcon32.BackColor = System.Drawing.Color.White;
            this.passiveTrackElementIcon32.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.passiveTrackElementIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passiveTrackElementIcon32.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.passiveTrackElementIcon32.Location = new System.Drawing.Point(125, 150);
            this.passiveTrackElementIcon32.Margin = new System.Windows.Forms.Padding(0);
            this.passiveTrackElementIcon32.MaximumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon32.MinimumSize = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon32.Name = "passiveTrackElementIcon32";
            this.passiveTrackElementIcon32.RotOrientation = track_diagram.CompassPointEnum.E;
            this.passiveTrackElementIcon32.Size = new System.Drawing.Size(15, 15);
            this.passiveTrackElementIcon32.TabIndex = 28;
            this.passiveTrackElementIcon32.TooltipText = null;
            this.passiveTrackElementIcon32.TooltipTitle = null;
            this.passiveTrackElementIcon32.TrackItemType = track_diagram.PassiveTrackItemType.P_TypeEnum.Buffer;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.tableLayoutPanel3);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(152, 63);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon70, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon69, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon151, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon152, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon153, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon154, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon157, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon158, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon125, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon126, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dynamicTrackElementIcon85, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(152, 63);
            this.tableLayoutPanel3.TabIndex = 28;
            // 
            // dynamicTrackElementIcon70
            // 
            this.dynamicTrackElementIcon70.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon70.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon70.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon70.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon70.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon70.Location = new System.Drawing.Point(49, 45);
            this.dynamicTrackElementIcon70.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon70.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon70.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon70.Name = "dynamicTrackElementIcon70";
            this.dynamicTrackElementIcon70.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon70.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon70.SuppressSounds = false;
            this.dynamicTrackElementIcon70.TabIndex = 63;
        }
    }
}
