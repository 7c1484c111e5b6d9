#pragma warning restore 1591

namespace railway.GUI.Track_Diagram.Main_Panel_Views
{
    partial class WidePalletteV2
    {
        private void InitializeComponentPart2()
        {
            this.dynamicTrackElementIcon32.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon32.Name = "dynamicTrackElementIcon32";
            this.dynamicTrackElementIcon32.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon32.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon32.SuppressSounds = false;
            this.dynamicTrackElementIcon32.TabIndex = 31;
            this.dynamicTrackElementIcon32.TooltipText = null;
            this.dynamicTrackElementIcon32.TooltipTitle = null;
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
            this.dynamicTrackElementIcon27.SuppressSounds = false;
            this.dynamicTrackElementIcon27.TabIndex = 26;
            this.dynamicTrackElementIcon27.TooltipText = null;
            this.dynamicTrackElementIcon27.TooltipTitle = null;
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
            this.dynamicTrackElementIcon28.SuppressSounds = false;
            this.dynamicTrackElementIcon28.TabIndex = 27;
            this.dynamicTrackElementIcon28.TooltipText = null;
            this.dynamicTrackElementIcon28.TooltipTitle = null;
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
            this.dynamicTrackElementIcon25.SuppressSounds = false;
            this.dynamicTrackElementIcon25.TabIndex = 24;
            this.dynamicTrackElementIcon25.TooltipText = null;
            this.dynamicTrackElementIcon25.TooltipTitle = null;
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
            this.dynamicTrackElementIcon26.SuppressSounds = false;
            this.dynamicTrackElementIcon26.TabIndex = 25;
            this.dynamicTrackElementIcon26.TooltipText = null;
            this.dynamicTrackElementIcon26.TooltipTitle = null;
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
            this.dynamicTrackElementIcon53.SuppressSounds = false;
            this.dynamicTrackElementIcon53.TabIndex = 52;
            this.dynamicTrackElementIcon53.TooltipText = null;
            this.dynamicTrackElementIcon53.TooltipTitle = null;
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
            this.dynamicTrackElementIcon55.SuppressSounds = false;
            this.dynamicTrackElementIcon55.TabIndex = 54;
            this.dynamicTrackElementIcon55.TooltipText = null;
            this.dynamicTrackElementIcon55.TooltipTitle = null;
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
            this.dynamicTrackElementIcon56.SuppressSounds = false;
            this.dynamicTrackElementIcon56.TabIndex = 55;
            this.dynamicTrackElementIcon56.TooltipText = null;
            this.dynamicTrackElementIcon56.TooltipTitle = null;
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
            this.dynamicTrackElementIcon54.SuppressSounds = false;
            this.dynamicTrackElementIcon54.TabIndex = 53;
            this.dynamicTrackElementIcon54.TooltipText = null;
            this.dynamicTrackElementIcon54.TooltipTitle = null;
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
            this.dynamicTrackElementIcon49.SuppressSounds = false;
            this.dynamicTrackElementIcon49.TabIndex = 48;
            this.dynamicTrackElementIcon49.TooltipText = null;
            this.dynamicTrackElementIcon49.TooltipTitle = null;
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
            this.dynamicTrackElementIcon50.SuppressSounds = false;
            this.dynamicTrackElementIcon50.TabIndex = 49;
            this.dynamicTrackElementIcon50.TooltipText = null;
            this.dynamicTrackElementIcon50.TooltipTitle = null;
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
            this.dynamicTrackElementIcon51.SuppressSounds = false;
            this.dynamicTrackElementIcon51.TabIndex = 50;
            this.dynamicTrackElementIcon51.TooltipText = null;
            this.dynamicTrackElementIcon51.TooltipTitle = null;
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
            this.dynamicTrackElementIcon52.SuppressSounds = false;
            this.dynamicTrackElementIcon52.TabIndex = 51;
            this.dynamicTrackElementIcon52.TooltipText = null;
            this.dynamicTrackElementIcon52.TooltipTitle = null;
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
            this.dynamicTrackElementIcon46.SuppressSounds = false;
            this.dynamicTrackElementIcon46.TabIndex = 45;
            this.dynamicTrackElementIcon46.TooltipText = null;
            this.dynamicTrackElementIcon46.TooltipTitle = null;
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
            this.dynamicTrackElementIcon47.SuppressSounds = false;
            this.dynamicTrackElementIcon47.TabIndex = 46;
            this.dynamicTrackElementIcon47.TooltipText = null;
            this.dynamicTrackElementIcon47.TooltipTitle = null;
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
            this.dynamicTrackElementIcon48.SuppressSounds = false;
            this.dynamicTrackElementIcon48.TabIndex = 47;
            this.dynamicTrackElementIcon48.TooltipText = null;
            this.dynamicTrackElementIcon48.TooltipTitle = null;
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
            this.dynamicTrackElementIcon45.SuppressSounds = false;
            this.dynamicTrackElementIcon45.TabIndex = 44;
            this.dynamicTrackElementIcon45.TooltipText = null;
            this.dynamicTrackElementIcon45.TooltipTitle = null;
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
            this.dynamicTrackElementIcon41.SuppressSounds = false;
            this.dynamicTrackElementIcon41.TabIndex = 40;
            this.dynamicTrackElementIcon41.TooltipText = null;
            this.dynamicTrackElementIcon41.TooltipTitle = null;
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
            this.dynamicTrackElementIcon42.SuppressSounds = false;
            this.dynamicTrackElementIcon42.TabIndex = 41;
            this.dynamicTrackElementIcon42.TooltipText = null;
            this.dynamicTrackElementIcon42.TooltipTitle = null;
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
            this.dynamicTrackElementIcon43.SuppressSounds = false;
            this.dynamicTrackElementIcon43.TabIndex = 42;
            this.dynamicTrackElementIcon43.TooltipText = null;
            this.dynamicTrackElementIcon43.TooltipTitle = null;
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
            this.dynamicTrackElementIcon44.SuppressSounds = false;
            this.dynamicTrackElementIcon44.TabIndex = 43;
            this.dynamicTrackElementIcon44.TooltipText = null;
            this.dynamicTrackElementIcon44.TooltipTitle = null;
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
            this.dynamicTrackElementIcon24.SuppressSounds = false;
            this.dynamicTrackElementIcon24.TabIndex = 20;
            this.dynamicTrackElementIcon24.TooltipText = null;
            this.dynamicTrackElementIcon24.TooltipTitle = null;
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
            this.dynamicTrackElementIcon23.SuppressSounds = false;
            this.dynamicTrackElementIcon23.TabIndex = 21;
            this.dynamicTrackElementIcon23.TooltipText = null;
            this.dynamicTrackElementIcon23.TooltipTitle = null;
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
            this.dynamicTrackElementIcon22.SuppressSounds = false;
            this.dynamicTrackElementIcon22.TabIndex = 22;
            this.dynamicTrackElementIcon22.TooltipText = null;
            this.dynamicTrackElementIcon22.TooltipTitle = null;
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
            this.dynamicTrackElementIcon21.SuppressSounds = false;
            this.dynamicTrackElementIcon21.TabIndex = 23;
            this.dynamicTrackElementIcon21.TooltipText = null;
            this.dynamicTrackElementIcon21.TooltipTitle = null;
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
            this.dynamicTrackElementIcon20.SuppressSounds = false;
            this.dynamicTrackElementIcon20.TabIndex = 16;
            this.dynamicTrackElementIcon20.TooltipText = null;
            this.dynamicTrackElementIcon20.TooltipTitle = null;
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
            this.dynamicTrackElementIcon19.SuppressSounds = false;
            this.dynamicTrackElementIcon19.TabIndex = 17;
            this.dynamicTrackElementIcon19.TooltipText = null;
            this.dynamicTrackElementIcon19.TooltipTitle = null;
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
            this.dynamicTrackElementIcon17.SuppressSounds = false;
            this.dynamicTrackElementIcon17.TabIndex = 19;
            this.dynamicTrackElementIcon17.TooltipText = null;
            this.dynamicTrackElementIcon17.TooltipTitle = null;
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
            this.dynamicTrackElementIcon18.SuppressSounds = false;
            this.dynamicTrackElementIcon18.TabIndex = 18;
            this.dynamicTrackElementIcon18.TooltipText = null;
            this.dynamicTrackElementIcon18.TooltipTitle = null;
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
            this.dynamicTrackElementIcon59.SuppressSounds = false;
            this.dynamicTrackElementIcon59.TabIndex = 58;
            this.dynamicTrackElementIcon59.TooltipText = null;
            this.dynamicTrackElementIcon59.TooltipTitle = null;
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
            this.dynamicTrackElementIcon60.SuppressSounds = false;
            this.dynamicTrackElementIcon60.TabIndex = 59;
            this.dynamicTrackElementIcon60.TooltipText = null;
            this.dynamicTrackElementIcon60.TooltipTitle = null;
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
            this.dynamicTrackElementIcon58.SuppressSounds = false;
            this.dynamicTrackElementIcon58.TabIndex = 57;
            this.dynamicTrackElementIcon58.TooltipText = null;
            this.dynamicTrackElementIcon58.TooltipTitle = null;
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
            this.dynamicTrackElementIcon57.SuppressSounds = false;
            this.dynamicTrackElementIcon57.TabIndex = 56;
            this.dynamicTrackElementIcon57.TooltipText = null;
            this.dynamicTrackElementIcon57.TooltipTitle = null;
            this.dynamicTrackElementIcon57.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Appearance.Background.BackColor = System.Drawing.Color.White;
            this.navBarControl1.Appearance.Background.BackColor2 = System.Drawing.Color.White;
            this.navBarControl1.Appearance.Background.Options.UseBackColor = true;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Controls.Add(this.navDccSignals);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup5,
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Margin = new System.Windows.Forms.Padding(0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 160;
            this.navBarControl1.Size = new System.Drawing.Size(160, 533);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "DCC Track";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 260;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.tableLayoutPanel2);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(152, 253);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon94, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon93, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon66, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon67, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon68, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon77, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon78, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon79, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon80, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon97, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon98, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon99, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon100, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon101, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon102, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon103, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon104, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon105, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon106, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon107, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon108, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon109, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon110, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon111, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon112, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon113, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon114, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon115, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon116, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon118, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon119, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon120, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon63, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon71, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon74, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon75, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon76, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon117, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon81, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon82, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon83, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon84, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon64, 3, 10);
            this.tableLayoutPanel2.Controls.Add(this.dynamicTrackElementIcon65, 2, 10);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 12;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(152, 253);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // dynamicTrackElementIcon94
            // 
            this.dynamicTrackElementIcon94.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon94.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon94.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon94.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon94.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon94.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon94.Location = new System.Drawing.Point(49, 211);
            this.dynamicTrackElementIcon94.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon94.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon94.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon94.Name = "dynamicTrackElementIcon94";
            this.dynamicTrackElementIcon94.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon94.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon94.SuppressSounds = false;
            this.dynamicTrackElementIcon94.TabIndex = 64;
            this.dynamicTrackElementIcon94.TooltipText = null;
            this.dynamicTrackElementIcon94.TooltipTitle = "Vertical Decoupler";
            this.dynamicTrackElementIcon94.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Decoupler;
            // 
            // dynamicTrackElementIcon93
            // 
            this.dynamicTrackElementIcon93.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon93.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon93.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon93.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon93.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon93.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon93.Location = new System.Drawing.Point(11, 211);
            this.dynamicTrackElementIcon93.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon93.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon93.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon93.Name = "dynamicTrackElementIcon93";
            this.dynamicTrackElementIcon93.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon93.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon93.SuppressSounds = false;
            this.dynamicTrackElementIcon93.TabIndex = 63;
            this.dynamicTrackElementIcon93.TooltipText = null;
            this.dynamicTrackElementIcon93.TooltipTitle = "Horizontal Decoupler";
            this.dynamicTrackElementIcon93.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Decoupler;
            // 
            // dynamicTrackElementIcon66
            // 
            this.dynamicTrackElementIcon66.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon66.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon66.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon66.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon66.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon66.Location = new System.Drawing.Point(11, 24);
            this.dynamicTrackElementIcon66.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon66.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon66.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon66.Name = "dynamicTrackElementIcon66";
            this.dynamicTrackElementIcon66.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon66.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon66.SuppressSounds = false;
            this.dynamicTrackElementIcon66.TabIndex = 2;
            this.dynamicTrackElementIcon66.TooltipText = "";
            this.dynamicTrackElementIcon66.TooltipTitle = "Turnout";
            this.dynamicTrackElementIcon66.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
            // 
            // dynamicTrackElementIcon67
            // 
            this.dynamicTrackElementIcon67.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon67.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon67.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
        }
    }
}
