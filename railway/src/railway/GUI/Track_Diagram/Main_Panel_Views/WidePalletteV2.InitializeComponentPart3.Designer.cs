namespace railway.GUI.Track_Diagram.Main_Panel_Views {
    partial class WidePalletteV2 {
        private void InitializeComponentPart3()
        {
            this.dynamicTrackElementIcon67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon67.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon67.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon67.Location = new System.Drawing.Point(87, 3);
            this.dynamicTrackElementIcon67.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon67.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon67.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon67.Name = "dynamicTrackElementIcon67";
            this.dynamicTrackElementIcon67.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon67.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon67.SuppressSounds = false;
            this.dynamicTrackElementIcon67.TabIndex = 4;
            this.dynamicTrackElementIcon67.TooltipText = "";
            this.dynamicTrackElementIcon67.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon67.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon68
            // 
            this.dynamicTrackElementIcon68.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon68.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon68.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon68.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon68.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon68.Location = new System.Drawing.Point(125, 24);
            this.dynamicTrackElementIcon68.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon68.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon68.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon68.Name = "dynamicTrackElementIcon68";
            this.dynamicTrackElementIcon68.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon68.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon68.SuppressSounds = false;
            this.dynamicTrackElementIcon68.TabIndex = 7;
            this.dynamicTrackElementIcon68.TooltipText = "";
            this.dynamicTrackElementIcon68.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon68.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon77
            // 
            this.dynamicTrackElementIcon77.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon77.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon77.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon77.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon77.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon77.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon77.Location = new System.Drawing.Point(125, 3);
            this.dynamicTrackElementIcon77.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon77.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon77.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon77.Name = "dynamicTrackElementIcon77";
            this.dynamicTrackElementIcon77.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon77.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon77.SuppressSounds = false;
            this.dynamicTrackElementIcon77.TabIndex = 0;
            this.dynamicTrackElementIcon77.TooltipText = "";
            this.dynamicTrackElementIcon77.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon77.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon78
            // 
            this.dynamicTrackElementIcon78.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon78.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon78.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon78.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon78.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon78.Location = new System.Drawing.Point(11, 3);
            this.dynamicTrackElementIcon78.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon78.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon78.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon78.Name = "dynamicTrackElementIcon78";
            this.dynamicTrackElementIcon78.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon78.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon78.SuppressSounds = false;
            this.dynamicTrackElementIcon78.TabIndex = 5;
            this.dynamicTrackElementIcon78.TooltipText = "";
            this.dynamicTrackElementIcon78.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon78.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon79
            // 
            this.dynamicTrackElementIcon79.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon79.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon79.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon79.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon79.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon79.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon79.Location = new System.Drawing.Point(49, 24);
            this.dynamicTrackElementIcon79.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon79.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon79.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon79.Name = "dynamicTrackElementIcon79";
            this.dynamicTrackElementIcon79.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon79.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon79.SuppressSounds = false;
            this.dynamicTrackElementIcon79.TabIndex = 6;
            this.dynamicTrackElementIcon79.TooltipText = "";
            this.dynamicTrackElementIcon79.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon79.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon80
            // 
            this.dynamicTrackElementIcon80.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon80.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon80.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon80.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon80.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon80.Location = new System.Drawing.Point(87, 24);
            this.dynamicTrackElementIcon80.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon80.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon80.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon80.Name = "dynamicTrackElementIcon80";
            this.dynamicTrackElementIcon80.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon80.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon80.SuppressSounds = false;
            this.dynamicTrackElementIcon80.TabIndex = 3;
            this.dynamicTrackElementIcon80.TooltipText = "";
            this.dynamicTrackElementIcon80.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon80.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon97
            // 
            this.dynamicTrackElementIcon97.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon97.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon97.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon97.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon97.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon97.Location = new System.Drawing.Point(11, 190);
            this.dynamicTrackElementIcon97.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon97.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon97.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon97.Name = "dynamicTrackElementIcon97";
            this.dynamicTrackElementIcon97.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon97.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon97.SuppressSounds = false;
            this.dynamicTrackElementIcon97.TabIndex = 52;
            this.dynamicTrackElementIcon97.TooltipText = null;
            this.dynamicTrackElementIcon97.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon97.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon98
            // 
            this.dynamicTrackElementIcon98.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon98.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon98.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon98.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon98.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon98.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon98.Location = new System.Drawing.Point(49, 190);
            this.dynamicTrackElementIcon98.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon98.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon98.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon98.Name = "dynamicTrackElementIcon98";
            this.dynamicTrackElementIcon98.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon98.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon98.SuppressSounds = false;
            this.dynamicTrackElementIcon98.TabIndex = 54;
            this.dynamicTrackElementIcon98.TooltipText = null;
            this.dynamicTrackElementIcon98.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon98.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon99
            // 
            this.dynamicTrackElementIcon99.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon99.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon99.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon99.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon99.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon99.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon99.Location = new System.Drawing.Point(87, 190);
            this.dynamicTrackElementIcon99.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon99.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon99.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon99.Name = "dynamicTrackElementIcon99";
            this.dynamicTrackElementIcon99.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon99.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon99.SuppressSounds = false;
            this.dynamicTrackElementIcon99.TabIndex = 55;
            this.dynamicTrackElementIcon99.TooltipText = null;
            this.dynamicTrackElementIcon99.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon99.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon100
            // 
            this.dynamicTrackElementIcon100.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon100.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon100.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon100.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon100.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon100.Location = new System.Drawing.Point(125, 190);
            this.dynamicTrackElementIcon100.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon100.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon100.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon100.Name = "dynamicTrackElementIcon100";
            this.dynamicTrackElementIcon100.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon100.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon100.SuppressSounds = false;
            this.dynamicTrackElementIcon100.TabIndex = 53;
            this.dynamicTrackElementIcon100.TooltipText = null;
            this.dynamicTrackElementIcon100.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon100.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon101
            // 
            this.dynamicTrackElementIcon101.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon101.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon101.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon101.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon101.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon101.Location = new System.Drawing.Point(11, 169);
            this.dynamicTrackElementIcon101.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon101.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon101.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon101.Name = "dynamicTrackElementIcon101";
            this.dynamicTrackElementIcon101.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon101.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon101.SuppressSounds = false;
            this.dynamicTrackElementIcon101.TabIndex = 48;
            this.dynamicTrackElementIcon101.TooltipText = null;
            this.dynamicTrackElementIcon101.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon101.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon102
            // 
            this.dynamicTrackElementIcon102.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon102.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon102.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon102.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon102.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon102.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon102.Location = new System.Drawing.Point(49, 169);
            this.dynamicTrackElementIcon102.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon102.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon102.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon102.Name = "dynamicTrackElementIcon102";
            this.dynamicTrackElementIcon102.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon102.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon102.SuppressSounds = false;
            this.dynamicTrackElementIcon102.TabIndex = 49;
            this.dynamicTrackElementIcon102.TooltipText = null;
            this.dynamicTrackElementIcon102.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon102.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon103
            // 
            this.dynamicTrackElementIcon103.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon103.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon103.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon103.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon103.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon103.Location = new System.Drawing.Point(87, 169);
            this.dynamicTrackElementIcon103.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon103.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon103.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon103.Name = "dynamicTrackElementIcon103";
            this.dynamicTrackElementIcon103.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon103.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon103.SuppressSounds = false;
            this.dynamicTrackElementIcon103.TabIndex = 50;
            this.dynamicTrackElementIcon103.TooltipText = null;
            this.dynamicTrackElementIcon103.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon103.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon104
            // 
            this.dynamicTrackElementIcon104.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon104.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon104.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon104.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon104.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon104.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon104.Location = new System.Drawing.Point(125, 169);
            this.dynamicTrackElementIcon104.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon104.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon104.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon104.Name = "dynamicTrackElementIcon104";
            this.dynamicTrackElementIcon104.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon104.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon104.SuppressSounds = false;
            this.dynamicTrackElementIcon104.TabIndex = 51;
            this.dynamicTrackElementIcon104.TooltipText = null;
            this.dynamicTrackElementIcon104.TooltipTitle = "Diagonal 3-Way Point";
            this.dynamicTrackElementIcon104.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWayDiag;
            // 
            // dynamicTrackElementIcon105
            // 
            this.dynamicTrackElementIcon105.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon105.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon105.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon105.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon105.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon105.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon105.Location = new System.Drawing.Point(11, 148);
            this.dynamicTrackElementIcon105.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon105.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon105.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon105.Name = "dynamicTrackElementIcon105";
            this.dynamicTrackElementIcon105.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon105.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon105.SuppressSounds = false;
            this.dynamicTrackElementIcon105.TabIndex = 45;
            this.dynamicTrackElementIcon105.TooltipText = null;
            this.dynamicTrackElementIcon105.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon105.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon106
            // 
            this.dynamicTrackElementIcon106.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon106.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon106.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon106.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon106.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon106.Location = new System.Drawing.Point(49, 148);
            this.dynamicTrackElementIcon106.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon106.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon106.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon106.Name = "dynamicTrackElementIcon106";
            this.dynamicTrackElementIcon106.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon106.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon106.SuppressSounds = false;
            this.dynamicTrackElementIcon106.TabIndex = 46;
            this.dynamicTrackElementIcon106.TooltipText = null;
            this.dynamicTrackElementIcon106.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon106.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon107
            // 
            this.dynamicTrackElementIcon107.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon107.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon107.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon107.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon107.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon107.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon107.Location = new System.Drawing.Point(87, 148);
            this.dynamicTrackElementIcon107.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon107.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon107.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon107.Name = "dynamicTrackElementIcon107";
            this.dynamicTrackElementIcon107.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon107.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon107.SuppressSounds = false;
            this.dynamicTrackElementIcon107.TabIndex = 47;
            this.dynamicTrackElementIcon107.TooltipText = null;
            this.dynamicTrackElementIcon107.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon107.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon108
            // 
            this.dynamicTrackElementIcon108.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon108.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon108.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon108.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon108.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon108.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon108.Location = new System.Drawing.Point(125, 148);
            this.dynamicTrackElementIcon108.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon108.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon108.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon108.Name = "dynamicTrackElementIcon108";
            this.dynamicTrackElementIcon108.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon108.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon108.SuppressSounds = false;
            this.dynamicTrackElementIcon108.TabIndex = 44;
            this.dynamicTrackElementIcon108.TooltipText = null;
            this.dynamicTrackElementIcon108.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon108.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon109
            // 
            this.dynamicTrackElementIcon109.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon109.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon109.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon109.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon109.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon109.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon109.Location = new System.Drawing.Point(11, 127);
            this.dynamicTrackElementIcon109.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon109.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon109.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon109.Name = "dynamicTrackElementIcon109";
            this.dynamicTrackElementIcon109.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon109.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon109.SuppressSounds = false;
            this.dynamicTrackElementIcon109.TabIndex = 40;
            this.dynamicTrackElementIcon109.TooltipText = null;
            this.dynamicTrackElementIcon109.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon109.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon110
            // 
            this.dynamicTrackElementIcon110.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon110.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon110.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon110.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon110.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon110.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon110.Location = new System.Drawing.Point(49, 127);
            this.dynamicTrackElementIcon110.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon110.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon110.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon110.Name = "dynamicTrackElementIcon110";
            this.dynamicTrackElementIcon110.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon110.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon110.SuppressSounds = false;
            this.dynamicTrackElementIcon110.TabIndex = 41;
            this.dynamicTrackElementIcon110.TooltipText = null;
            this.dynamicTrackElementIcon110.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon110.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon111
            // 
            this.dynamicTrackElementIcon111.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon111.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon111.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon111.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon111.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon111.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon111.Location = new System.Drawing.Point(87, 127);
            this.dynamicTrackElementIcon111.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon111.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon111.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon111.Name = "dynamicTrackElementIcon111";
            this.dynamicTrackElementIcon111.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon111.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon111.SuppressSounds = false;
            this.dynamicTrackElementIcon111.TabIndex = 42;
            this.dynamicTrackElementIcon111.TooltipText = null;
            this.dynamicTrackElementIcon111.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon111.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon112
            // 
            this.dynamicTrackElementIcon112.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon112.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon112.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon112.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon112.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon112.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon112.Location = new System.Drawing.Point(125, 127);
            this.dynamicTrackElementIcon112.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon112.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon112.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon112.Name = "dynamicTrackElementIcon112";
            this.dynamicTrackElementIcon112.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon112.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon112.SuppressSounds = false;
            this.dynamicTrackElementIcon112.TabIndex = 43;
            this.dynamicTrackElementIcon112.TooltipText = null;
            this.dynamicTrackElementIcon112.TooltipTitle = "Diagonal Turnout";
            this.dynamicTrackElementIcon112.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.TurnoutDiag;
            // 
            // dynamicTrackElementIcon113
            // 
            this.dynamicTrackElementIcon113.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon113.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon113.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon113.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon113.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon113.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon113.Location = new System.Drawing.Point(11, 106);
            this.dynamicTrackElementIcon113.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon113.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon113.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon113.Name = "dynamicTrackElementIcon113";
            this.dynamicTrackElementIcon113.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon113.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon113.SuppressSounds = false;
            this.dynamicTrackElementIcon113.TabIndex = 20;
            this.dynamicTrackElementIcon113.TooltipText = null;
            this.dynamicTrackElementIcon113.TooltipTitle = "Three Way Points";
            this.dynamicTrackElementIcon113.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon114
            // 
            this.dynamicTrackElementIcon114.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon114.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon114.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon114.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon114.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon114.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon114.Location = new System.Drawing.Point(49, 106);
            this.dynamicTrackElementIcon114.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon114.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon114.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon114.Name = "dynamicTrackElementIcon114";
            this.dynamicTrackElementIcon114.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon114.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon114.SuppressSounds = false;
            this.dynamicTrackElementIcon114.TabIndex = 21;
            this.dynamicTrackElementIcon114.TooltipText = null;
            this.dynamicTrackElementIcon114.TooltipTitle = "Three Way Points";
            this.dynamicTrackElementIcon114.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon115
            // 
            this.dynamicTrackElementIcon115.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon115.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon115.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon115.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon115.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon115.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon115.Location = new System.Drawing.Point(87, 106);
            this.dynamicTrackElementIcon115.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon115.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon115.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon115.Name = "dynamicTrackElementIcon115";
            this.dynamicTrackElementIcon115.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon115.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon115.SuppressSounds = false;
            this.dynamicTrackElementIcon115.TabIndex = 22;
            this.dynamicTrackElementIcon115.TooltipText = null;
            this.dynamicTrackElementIcon115.TooltipTitle = "Three Way Points";
            this.dynamicTrackElementIcon115.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon116
            // 
            this.dynamicTrackElementIcon116.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon116.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon116.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon116.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon116.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon116.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon116.Location = new System.Drawing.Point(125, 106);
            this.dynamicTrackElementIcon116.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon116.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon116.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon116.Name = "dynamicTrackElementIcon116";
            this.dynamicTrackElementIcon116.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon116.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon116.SuppressSounds = false;
            this.dynamicTrackElementIcon116.TabIndex = 23;
            this.dynamicTrackElementIcon116.TooltipText = null;
            this.dynamicTrackElementIcon116.TooltipTitle = "Three Way Points";
            this.dynamicTrackElementIcon116.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.ThreeWay;
            // 
            // dynamicTrackElementIcon118
            // 
            this.dynamicTrackElementIcon118.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon118.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon118.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon118.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon118.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon118.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon118.Location = new System.Drawing.Point(49, 85);
            this.dynamicTrackElementIcon118.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon118.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon118.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon118.Name = "dynamicTrackElementIcon118";
            this.dynamicTrackElementIcon118.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon118.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon118.SuppressSounds = false;
            this.dynamicTrackElementIcon118.TabIndex = 17;
            this.dynamicTrackElementIcon118.TooltipText = null;
            this.dynamicTrackElementIcon118.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon118.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon119
            // 
            this.dynamicTrackElementIcon119.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon119.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon119.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon119.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon119.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon119.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon119.Location = new System.Drawing.Point(87, 85);
            this.dynamicTrackElementIcon119.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon119.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon119.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon119.Name = "dynamicTrackElementIcon119";
            this.dynamicTrackElementIcon119.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon119.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon119.SuppressSounds = false;
            this.dynamicTrackElementIcon119.TabIndex = 19;
            this.dynamicTrackElementIcon119.TooltipText = null;
            this.dynamicTrackElementIcon119.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon119.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon120
            // 
            this.dynamicTrackElementIcon120.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon120.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon120.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon120.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon120.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon120.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon120.Location = new System.Drawing.Point(125, 85);
            this.dynamicTrackElementIcon120.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon120.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon120.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon120.Name = "dynamicTrackElementIcon120";
            this.dynamicTrackElementIcon120.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon120.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon120.SuppressSounds = false;
            this.dynamicTrackElementIcon120.TabIndex = 18;
            this.dynamicTrackElementIcon120.TooltipText = null;
            this.dynamicTrackElementIcon120.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon120.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon63
            // 
            this.dynamicTrackElementIcon63.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon63.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon63.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon63.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon63.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon63.Location = new System.Drawing.Point(49, 3);
            this.dynamicTrackElementIcon63.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon63.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon63.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon63.Name = "dynamicTrackElementIcon63";
            this.dynamicTrackElementIcon63.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon63.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon63.SuppressSounds = false;
            this.dynamicTrackElementIcon63.TabIndex = 60;
            this.dynamicTrackElementIcon63.TooltipText = "";
            this.dynamicTrackElementIcon63.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon63.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon71
            // 
            this.dynamicTrackElementIcon71.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon71.BackColor = System.Drawing.Color.DarkRed;
            this.dynamicTrackElementIcon71.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon71.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon71.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon71.Location = new System.Drawing.Point(11, 44);
            this.dynamicTrackElementIcon71.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon71.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon71.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon71.Name = "dynamicTrackElementIcon71";
            this.dynamicTrackElementIcon71.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon71.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon71.SuppressSounds = false;
            this.dynamicTrackElementIcon71.TabIndex = 66;
            this.dynamicTrackElementIcon71.TooltipText = null;
            this.dynamicTrackElementIcon71.TooltipTitle = "Double Slip";
            this.dynamicTrackElementIcon71.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon74
            // 
            this.dynamicTrackElementIcon74.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon74.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon74.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon74.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon74.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon74.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon74.Location = new System.Drawing.Point(49, 44);
            this.dynamicTrackElementIcon74.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon74.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon74.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon74.Name = "dynamicTrackElementIcon74";
            this.dynamicTrackElementIcon74.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon74.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon74.SuppressSounds = false;
            this.dynamicTrackElementIcon74.TabIndex = 67;
            this.dynamicTrackElementIcon74.TooltipText = null;
            this.dynamicTrackElementIcon74.TooltipTitle = "Double Slip";
            this.dynamicTrackElementIcon74.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon75
            // 
            this.dynamicTrackElementIcon75.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon75.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon75.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon75.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon75.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon75.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon75.Location = new System.Drawing.Point(87, 44);
            this.dynamicTrackElementIcon75.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon75.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon75.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon75.Name = "dynamicTrackElementIcon75";
            this.dynamicTrackElementIcon75.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon75.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon75.SuppressSounds = false;
            this.dynamicTrackElementIcon75.TabIndex = 68;
            this.dynamicTrackElementIcon75.TooltipText = null;
            this.dynamicTrackElementIcon75.TooltipTitle = "Double Slip";
            this.dynamicTrackElementIcon75.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon76
            // 
            this.dynamicTrackElementIcon76.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon76.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon76.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon76.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon76.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon76.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon76.Location = new System.Drawing.Point(125, 44);
            this.dynamicTrackElementIcon76.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon76.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon76.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon76.Name = "dynamicTrackElementIcon76";
            this.dynamicTrackElementIcon76.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon76.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon76.SuppressSounds = false;
            this.dynamicTrackElementIcon76.TabIndex = 69;
            this.dynamicTrackElementIcon76.TooltipText = null;
            this.dynamicTrackElementIcon76.TooltipTitle = "Double Slip";
            this.dynamicTrackElementIcon76.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DoubleSlip;
            // 
            // dynamicTrackElementIcon117
            // 
            this.dynamicTrackElementIcon117.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon117.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon117.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon117.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon117.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon117.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon117.Location = new System.Drawing.Point(11, 85);
            this.dynamicTrackElementIcon117.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon117.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon117.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon117.Name = "dynamicTrackElementIcon117";
            this.dynamicTrackElementIcon117.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon117.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon117.SuppressSounds = false;
            this.dynamicTrackElementIcon117.TabIndex = 16;
            this.dynamicTrackElementIcon117.TooltipText = null;
            this.dynamicTrackElementIcon117.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon117.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon81
            // 
            this.dynamicTrackElementIcon81.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon81.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon81.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon81.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon81.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon81.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon81.Location = new System.Drawing.Point(11, 64);
            this.dynamicTrackElementIcon81.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon81.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon81.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon81.Name = "dynamicTrackElementIcon81";
            this.dynamicTrackElementIcon81.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon81.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon81.SuppressSounds = false;
            this.dynamicTrackElementIcon81.TabIndex = 70;
            this.dynamicTrackElementIcon81.TooltipText = null;
            this.dynamicTrackElementIcon81.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon81.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon82
            // 
            this.dynamicTrackElementIcon82.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon82.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon82.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon82.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon82.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon82.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon82.Location = new System.Drawing.Point(49, 64);
            this.dynamicTrackElementIcon82.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon82.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon82.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon82.Name = "dynamicTrackElementIcon82";
            this.dynamicTrackElementIcon82.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon82.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon82.SuppressSounds = false;
            this.dynamicTrackElementIcon82.TabIndex = 71;
            this.dynamicTrackElementIcon82.TooltipText = null;
            this.dynamicTrackElementIcon82.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon82.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon83
            // 
            this.dynamicTrackElementIcon83.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon83.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon83.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon83.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon83.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon83.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon83.Location = new System.Drawing.Point(87, 64);
            this.dynamicTrackElementIcon83.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon83.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon83.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon83.Name = "dynamicTrackElementIcon83";
            this.dynamicTrackElementIcon83.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon83.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon83.SuppressSounds = false;
            this.dynamicTrackElementIcon83.TabIndex = 72;
            this.dynamicTrackElementIcon83.TooltipText = null;
            this.dynamicTrackElementIcon83.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon83.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon84
            // 
            this.dynamicTrackElementIcon84.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon84.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon84.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon84.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon84.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon84.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon84.Location = new System.Drawing.Point(125, 64);
            this.dynamicTrackElementIcon84.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon84.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon84.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon84.Name = "dynamicTrackElementIcon84";
            this.dynamicTrackElementIcon84.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon84.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon84.SuppressSounds = false;
            this.dynamicTrackElementIcon84.TabIndex = 73;
            this.dynamicTrackElementIcon84.TooltipText = null;
            this.dynamicTrackElementIcon84.TooltipTitle = "Single Slip";
            this.dynamicTrackElementIcon84.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.SingleSlip;
            // 
            // dynamicTrackElementIcon64
            // 
            this.dynamicTrackElementIcon64.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon64.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon64.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon64.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon64.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon64.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon64.Location = new System.Drawing.Point(125, 211);
            this.dynamicTrackElementIcon64.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon64.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon64.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon64.Name = "dynamicTrackElementIcon64";
            this.dynamicTrackElementIcon64.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon64.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon64.SuppressSounds = false;
            this.dynamicTrackElementIcon64.TabIndex = 61;
            this.dynamicTrackElementIcon64.TooltipText = null;
            this.dynamicTrackElementIcon64.TooltipTitle = "16 Exit/8 Way Turntable";
            this.dynamicTrackElementIcon64.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turntable8;
            // 
            // dynamicTrackElementIcon65
            // 
            this.dynamicTrackElementIcon65.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon65.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon65.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon65.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon65.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon65.Location = new System.Drawing.Point(87, 211);
            this.dynamicTrackElementIcon65.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon65.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon65.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon65.Name = "dynamicTrackElementIcon65";
            this.dynamicTrackElementIcon65.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon65.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon65.SuppressSounds = false;
            this.dynamicTrackElementIcon65.TabIndex = 62;
            this.dynamicTrackElementIcon65.TooltipText = null;
            this.dynamicTrackElementIcon65.TooltipTitle = "8 Exit/4 Way Turntable";
            this.dynamicTrackElementIcon65.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turntable4;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.tableLayoutPanel1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(152, 278);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon51, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon50, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon49, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon48, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.passiveTrackElementIcon43, 0, 9);
        }
    }
}
