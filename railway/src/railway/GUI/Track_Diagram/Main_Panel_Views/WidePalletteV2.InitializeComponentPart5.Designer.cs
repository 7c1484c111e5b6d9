#region Using statements
using System.Windows.Forms;
#endregion

namespace railway.GUI.Track_Diagram.Main_Panel_Views
{
    public partial class WidePalletteV2 : UserControl
    {
        /// <summary>
        /// Finishes with EndInit and ResumeLayout, so it must run as the last initialization part.
        /// </summary>
        void InitializeComponentPart5()
        {
            this.dynamicTrackElementIcon70.TooltipText = "Drag and drop onto track then right click to set a command sequence or to assign" +
    " to a named sequence from the Configuration Tab";
            this.dynamicTrackElementIcon70.TooltipTitle = "On-track Button";
            this.dynamicTrackElementIcon70.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.FastKey;
            // 
            // dynamicTrackElementIcon69
            // 
            this.dynamicTrackElementIcon69.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon69.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon69.BlockType = track_diagram.BlockTypeEnum.BlockTerminator;
            this.dynamicTrackElementIcon69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon69.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon69.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon69.Location = new System.Drawing.Point(87, 45);
            this.dynamicTrackElementIcon69.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon69.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon69.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon69.Name = "dynamicTrackElementIcon69";
            this.dynamicTrackElementIcon69.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon69.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon69.SuppressSounds = true;
            this.dynamicTrackElementIcon69.TabIndex = 62;
            this.dynamicTrackElementIcon69.TooltipText = "Marks a section";
            this.dynamicTrackElementIcon69.TooltipTitle = "On-track self centering two-way toggle switch";
            this.dynamicTrackElementIcon69.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Toggle;
            // 
            // dynamicTrackElementIcon151
            // 
            this.dynamicTrackElementIcon151.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon151.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon151.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon151.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon151.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon151.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon151.Location = new System.Drawing.Point(11, 24);
            this.dynamicTrackElementIcon151.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon151.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon151.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon151.Name = "dynamicTrackElementIcon151";
            this.dynamicTrackElementIcon151.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon151.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon151.SuppressSounds = false;
            this.dynamicTrackElementIcon151.TabIndex = 28;
            this.dynamicTrackElementIcon151.TooltipText = "Drag and drop on track area then right click to specify which accessory it will co" +
    "ntrol";
            this.dynamicTrackElementIcon151.TooltipTitle = "Yellow Lever";
            this.dynamicTrackElementIcon151.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverYel;
            // 
            // dynamicTrackElementIcon152
            // 
            this.dynamicTrackElementIcon152.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon152.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon152.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon152.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon152.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon152.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon152.Location = new System.Drawing.Point(49, 24);
            this.dynamicTrackElementIcon152.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon152.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon152.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon152.Name = "dynamicTrackElementIcon152";
            this.dynamicTrackElementIcon152.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon152.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon152.SuppressSounds = false;
            this.dynamicTrackElementIcon152.TabIndex = 29;
            this.dynamicTrackElementIcon152.TooltipText = "Drag and drop on track area then right click to specify which accessory it will co" +
    "ntrol";
            this.dynamicTrackElementIcon152.TooltipTitle = "Blue Lever";
            this.dynamicTrackElementIcon152.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverBlu;
            // 
            // dynamicTrackElementIcon153
            // 
            this.dynamicTrackElementIcon153.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon153.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon153.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon153.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon153.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon153.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon153.Location = new System.Drawing.Point(87, 24);
            this.dynamicTrackElementIcon153.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon153.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon153.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon153.Name = "dynamicTrackElementIcon153";
            this.dynamicTrackElementIcon153.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon153.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon153.SuppressSounds = false;
            this.dynamicTrackElementIcon153.TabIndex = 30;
            this.dynamicTrackElementIcon153.TooltipText = "Drag and drop on track area then right click to specify which accessory it will co" +
    "ntrol";
            this.dynamicTrackElementIcon153.TooltipTitle = "Red Lever";
            this.dynamicTrackElementIcon153.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverRed;
            // 
            // dynamicTrackElementIcon154
            // 
            this.dynamicTrackElementIcon154.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon154.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon154.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon154.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon154.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon154.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon154.Location = new System.Drawing.Point(125, 24);
            this.dynamicTrackElementIcon154.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon154.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon154.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon154.Name = "dynamicTrackElementIcon154";
            this.dynamicTrackElementIcon154.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon154.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon154.SuppressSounds = false;
            this.dynamicTrackElementIcon154.TabIndex = 31;
            this.dynamicTrackElementIcon154.TooltipText = "Drag and drop on track area then right click to specify which accessory it will co" +
    "ntrol";
            this.dynamicTrackElementIcon154.TooltipTitle = "Green Lever";
            this.dynamicTrackElementIcon154.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.LeverGrn;
            // 
            // dynamicTrackElementIcon157
            // 
            this.dynamicTrackElementIcon157.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon157.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon157.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon157.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon157.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon157.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon157.Location = new System.Drawing.Point(87, 3);
            this.dynamicTrackElementIcon157.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon157.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon157.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon157.Name = "dynamicTrackElementIcon157";
            this.dynamicTrackElementIcon157.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon157.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon157.SuppressSounds = false;
            this.dynamicTrackElementIcon157.TabIndex = 24;
            this.dynamicTrackElementIcon157.TooltipText = null;
            this.dynamicTrackElementIcon157.TooltipTitle = "Text Box";
            this.dynamicTrackElementIcon157.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Legend;
            // 
            // dynamicTrackElementIcon158
            // 
            this.dynamicTrackElementIcon158.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon158.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon158.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon158.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon158.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon158.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon158.Location = new System.Drawing.Point(125, 3);
            this.dynamicTrackElementIcon158.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon158.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon158.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon158.Name = "dynamicTrackElementIcon158";
            this.dynamicTrackElementIcon158.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon158.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon158.SuppressSounds = false;
            this.dynamicTrackElementIcon158.TabIndex = 25;
            this.dynamicTrackElementIcon158.TooltipText = "Drag and drop onto track area, right click in Operate Tab to change clock speed a" +
    "nd start time.";
            this.dynamicTrackElementIcon158.TooltipTitle = "BR Digital Station Clock";
            this.dynamicTrackElementIcon158.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.BRDigitalClock;
            // 
            // dynamicTrackElementIcon125
            // 
            this.dynamicTrackElementIcon125.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon125.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon125.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon125.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon125.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon125.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon125.Location = new System.Drawing.Point(11, 3);
            this.dynamicTrackElementIcon125.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon125.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon125.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon125.Name = "dynamicTrackElementIcon125";
            this.dynamicTrackElementIcon125.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon125.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon125.SuppressSounds = false;
            this.dynamicTrackElementIcon125.TabIndex = 61;
            this.dynamicTrackElementIcon125.TooltipText = "Drag and drop onto track area then right click to assign a loco. Further settings" +
    " available with the assigned loco in the configuration tab.";
            this.dynamicTrackElementIcon125.TooltipTitle = "Speedometer";
            this.dynamicTrackElementIcon125.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Speedo;
            // 
            // dynamicTrackElementIcon126
            // 
            this.dynamicTrackElementIcon126.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon126.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon126.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon126.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon126.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon126.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon126.Location = new System.Drawing.Point(49, 3);
            this.dynamicTrackElementIcon126.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon126.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon126.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon126.Name = "dynamicTrackElementIcon126";
            this.dynamicTrackElementIcon126.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon126.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon126.SuppressSounds = false;
            this.dynamicTrackElementIcon126.TabIndex = 60;
            this.dynamicTrackElementIcon126.TooltipText = "Drag and drop onto track area, right click in Operate Tab to change clock speed a" +
    "nd start time.";
            this.dynamicTrackElementIcon126.TooltipTitle = "Analogue Clock";
            this.dynamicTrackElementIcon126.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.DxAnalogueClock;

            navBarGroupControlContainer4.Controls.Add(designerHelpWeb);
            navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            navBarGroupControlContainer4.Size = new System.Drawing.Size(152, 293);
            navBarGroupControlContainer4.TabIndex = 3;

            designerHelpWeb.Dock = DockStyle.Fill;
            designerHelpWeb.Location = new System.Drawing.Point(0, 0);
            designerHelpWeb.MinimumSize = new System.Drawing.Size(20, 20);
            designerHelpWeb.Name = "designerHelpWeb";
            designerHelpWeb.Size = new System.Drawing.Size(152, 293);
            designerHelpWeb.TabIndex = 0;

            navDccSignals.Controls.Add(tableLayoutPanel4);
            navDccSignals.Name = "navDccSignals";
            navDccSignals.Size = new System.Drawing.Size(152, 128);
            navDccSignals.TabIndex = 4;

            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon73, 0, 5);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon72, 0, 5);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon90, 0, 0);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon91, 1, 0);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon92, 3, 1);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon95, 0, 1);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon96, 2, 1);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon127, 1, 1);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon128, 3, 0);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon129, 2, 0);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon134, 0, 2);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon135, 1, 2);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon136, 0, 3);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon137, 1, 3);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon138, 2, 2);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon139, 3, 2);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon140, 2, 3);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon141, 3, 3);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon174, 0, 4);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon175, 1, 4);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon176, 2, 4);
            tableLayoutPanel4.Controls.Add(dynamicTrackElementIcon177, 3, 4);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 6;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel4.Size = new System.Drawing.Size(152, 128);
            tableLayoutPanel4.TabIndex = 27;

            this.dynamicTrackElementIcon73.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon73.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon73.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon73.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon73.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon73.Location = new System.Drawing.Point(11, 109);
            this.dynamicTrackElementIcon73.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon73.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon73.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon73.Name = "dynamicTrackElementIcon73";
            this.dynamicTrackElementIcon73.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon73.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon73.SuppressSounds = false;
            this.dynamicTrackElementIcon73.TabIndex = 63;
            this.dynamicTrackElementIcon73.TooltipText = "Place next to light signal as required";
            this.dynamicTrackElementIcon73.TooltipTitle = "Feather";
            this.dynamicTrackElementIcon73.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Feather;
            // 
            // dynamicTrackElementIcon72
            // 
            this.dynamicTrackElementIcon72.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon72.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon72.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon72.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon72.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon72.Location = new System.Drawing.Point(49, 109);
            this.dynamicTrackElementIcon72.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon72.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon72.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon72.Name = "dynamicTrackElementIcon72";
            this.dynamicTrackElementIcon72.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon72.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon72.SuppressSounds = false;
            this.dynamicTrackElementIcon72.TabIndex = 62;
            this.dynamicTrackElementIcon72.TooltipText = "Place next to light signal as required";
            this.dynamicTrackElementIcon72.TooltipTitle = "Feather";
            this.dynamicTrackElementIcon72.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Feather;
            // 
            // dynamicTrackElementIcon90
            // 
            this.dynamicTrackElementIcon90.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon90.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon90.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon90.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon90.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon90.Location = new System.Drawing.Point(11, 3);
            this.dynamicTrackElementIcon90.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon90.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon90.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon90.Name = "dynamicTrackElementIcon90";
            this.dynamicTrackElementIcon90.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon90.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon90.SuppressSounds = false;
            this.dynamicTrackElementIcon90.TabIndex = 8;
            this.dynamicTrackElementIcon90.TooltipText = null;
            this.dynamicTrackElementIcon90.TooltipTitle = "Two aspect Signal";
            this.dynamicTrackElementIcon90.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon91
            // 
            this.dynamicTrackElementIcon91.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon91.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon91.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon91.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon91.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon91.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon91.Location = new System.Drawing.Point(49, 3);
            this.dynamicTrackElementIcon91.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon91.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon91.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon91.Name = "dynamicTrackElementIcon91";
            this.dynamicTrackElementIcon91.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon91.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon91.SuppressSounds = false;
            this.dynamicTrackElementIcon91.TabIndex = 9;
            this.dynamicTrackElementIcon91.TooltipText = null;
            this.dynamicTrackElementIcon91.TooltipTitle = "Two aspect Signal";
            this.dynamicTrackElementIcon91.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon92
            // 
            this.dynamicTrackElementIcon92.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon92.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon92.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon92.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon92.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon92.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon92.Location = new System.Drawing.Point(125, 24);
            this.dynamicTrackElementIcon92.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon92.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon92.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon92.Name = "dynamicTrackElementIcon92";
            this.dynamicTrackElementIcon92.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon92.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon92.SuppressSounds = false;
            this.dynamicTrackElementIcon92.TabIndex = 15;
            this.dynamicTrackElementIcon92.TooltipText = "Drag and drop onto track then right click to set DCC addresses. Signals can be ch" +
    "ained.";
            this.dynamicTrackElementIcon92.TooltipTitle = "Three and Four aspect signals";
            this.dynamicTrackElementIcon92.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon95
            // 
            this.dynamicTrackElementIcon95.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon95.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon95.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon95.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon95.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon95.Location = new System.Drawing.Point(11, 24);
            this.dynamicTrackElementIcon95.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon95.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon95.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon95.Name = "dynamicTrackElementIcon95";
            this.dynamicTrackElementIcon95.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon95.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon95.SuppressSounds = false;
            this.dynamicTrackElementIcon95.TabIndex = 10;
            this.dynamicTrackElementIcon95.TooltipText = null;
            this.dynamicTrackElementIcon95.TooltipTitle = "Two aspect Signal";
            this.dynamicTrackElementIcon95.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon96
            // 
            this.dynamicTrackElementIcon96.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon96.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon96.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon96.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon96.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon96.Location = new System.Drawing.Point(87, 24);
            this.dynamicTrackElementIcon96.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon96.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon96.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon96.Name = "dynamicTrackElementIcon96";
            this.dynamicTrackElementIcon96.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon96.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon96.SuppressSounds = false;
            this.dynamicTrackElementIcon96.TabIndex = 14;
            this.dynamicTrackElementIcon96.TooltipText = "Drag and drop onto track then right click to set DCC addresses. Signals can be ch" +
    "ained.";
            this.dynamicTrackElementIcon96.TooltipTitle = "Three and Four aspect signals";
            this.dynamicTrackElementIcon96.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon127
            // 
            this.dynamicTrackElementIcon127.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon127.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon127.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon127.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon127.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon127.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon127.Location = new System.Drawing.Point(49, 24);
            this.dynamicTrackElementIcon127.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon127.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon127.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon127.Name = "dynamicTrackElementIcon127";
            this.dynamicTrackElementIcon127.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon127.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon127.SuppressSounds = false;
            this.dynamicTrackElementIcon127.TabIndex = 11;
            this.dynamicTrackElementIcon127.TooltipText = null;
            this.dynamicTrackElementIcon127.TooltipTitle = "Two aspect Signal";
            this.dynamicTrackElementIcon127.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights2Aspect;
            // 
            // dynamicTrackElementIcon128
            // 
            this.dynamicTrackElementIcon128.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon128.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon128.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon128.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon128.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon128.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon128.Location = new System.Drawing.Point(125, 3);
            this.dynamicTrackElementIcon128.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon128.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon128.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon128.Name = "dynamicTrackElementIcon128";
            this.dynamicTrackElementIcon128.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon128.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon128.SuppressSounds = false;
            this.dynamicTrackElementIcon128.TabIndex = 13;
            this.dynamicTrackElementIcon128.TooltipText = "Drag and drop onto track then right click to set DCC addresses. Signals can be ch" +
    "ained.";
            this.dynamicTrackElementIcon128.TooltipTitle = "Three and Four aspect signals";
            this.dynamicTrackElementIcon128.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon129
            // 
            this.dynamicTrackElementIcon129.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon129.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon129.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon129.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon129.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon129.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon129.Location = new System.Drawing.Point(87, 3);
            this.dynamicTrackElementIcon129.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon129.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon129.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon129.Name = "dynamicTrackElementIcon129";
            this.dynamicTrackElementIcon129.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon129.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon129.SuppressSounds = false;
            this.dynamicTrackElementIcon129.TabIndex = 12;
            this.dynamicTrackElementIcon129.TooltipText = "Drag and drop onto track then right click to set DCC addresses. Signals can be ch" +
    "ained.";
            this.dynamicTrackElementIcon129.TooltipTitle = "Three and Four aspect signals";
            this.dynamicTrackElementIcon129.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            // 
            // dynamicTrackElementIcon134
            // 
            this.dynamicTrackElementIcon134.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon134.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon134.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon134.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon134.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon134.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon134.Location = new System.Drawing.Point(11, 45);
            this.dynamicTrackElementIcon134.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon134.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon134.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon134.Name = "dynamicTrackElementIcon134";
            this.dynamicTrackElementIcon134.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon134.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon134.SuppressSounds = false;
            this.dynamicTrackElementIcon134.TabIndex = 32;
            this.dynamicTrackElementIcon134.TooltipText = null;
            this.dynamicTrackElementIcon134.TooltipTitle = "Home Signal";
            this.dynamicTrackElementIcon134.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon135
            // 
            this.dynamicTrackElementIcon135.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon135.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon135.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon135.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon135.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon135.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon135.Location = new System.Drawing.Point(49, 45);
            this.dynamicTrackElementIcon135.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon135.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon135.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon135.Name = "dynamicTrackElementIcon135";
            this.dynamicTrackElementIcon135.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon135.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon135.SuppressSounds = false;
            this.dynamicTrackElementIcon135.TabIndex = 33;
            this.dynamicTrackElementIcon135.TooltipText = null;
            this.dynamicTrackElementIcon135.TooltipTitle = "Home Signal";
            this.dynamicTrackElementIcon135.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon136
            // 
            this.dynamicTrackElementIcon136.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon136.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon136.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon136.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon136.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon136.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon136.Location = new System.Drawing.Point(11, 66);
            this.dynamicTrackElementIcon136.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon136.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon136.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon136.Name = "dynamicTrackElementIcon136";
            this.dynamicTrackElementIcon136.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon136.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon136.SuppressSounds = false;
            this.dynamicTrackElementIcon136.TabIndex = 34;
            this.dynamicTrackElementIcon136.TooltipText = null;
            this.dynamicTrackElementIcon136.TooltipTitle = "Home Signal";
            this.dynamicTrackElementIcon136.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon137
            // 
            this.dynamicTrackElementIcon137.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon137.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon137.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon137.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon137.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon137.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon137.Location = new System.Drawing.Point(49, 66);
            this.dynamicTrackElementIcon137.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon137.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon137.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon137.Name = "dynamicTrackElementIcon137";
            this.dynamicTrackElementIcon137.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon137.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon137.SuppressSounds = false;
            this.dynamicTrackElementIcon137.TabIndex = 35;
            this.dynamicTrackElementIcon137.TooltipText = null;
            this.dynamicTrackElementIcon137.TooltipTitle = "Home Signal";
            this.dynamicTrackElementIcon137.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect;
            // 
            // dynamicTrackElementIcon138
            // 
            this.dynamicTrackElementIcon138.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon138.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon138.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon138.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon138.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon138.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon138.Location = new System.Drawing.Point(87, 45);
            this.dynamicTrackElementIcon138.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon138.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon138.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon138.Name = "dynamicTrackElementIcon138";
            this.dynamicTrackElementIcon138.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon138.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon138.SuppressSounds = false;
            this.dynamicTrackElementIcon138.TabIndex = 36;
            this.dynamicTrackElementIcon138.TooltipText = null;
            this.dynamicTrackElementIcon138.TooltipTitle = null;
            this.dynamicTrackElementIcon138.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon139
            // 
            this.dynamicTrackElementIcon139.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon139.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon139.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon139.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon139.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon139.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon139.Location = new System.Drawing.Point(125, 45);
            this.dynamicTrackElementIcon139.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon139.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon139.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon139.Name = "dynamicTrackElementIcon139";
            this.dynamicTrackElementIcon139.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon139.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon139.SuppressSounds = false;
            this.dynamicTrackElementIcon139.TabIndex = 37;
            this.dynamicTrackElementIcon139.TooltipText = null;
            this.dynamicTrackElementIcon139.TooltipTitle = null;
            this.dynamicTrackElementIcon139.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon140
            // 
            this.dynamicTrackElementIcon140.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon140.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon140.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon140.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon140.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon140.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon140.Location = new System.Drawing.Point(87, 66);
            this.dynamicTrackElementIcon140.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon140.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon140.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon140.Name = "dynamicTrackElementIcon140";
            this.dynamicTrackElementIcon140.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon140.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon140.SuppressSounds = false;
            this.dynamicTrackElementIcon140.TabIndex = 38;
            this.dynamicTrackElementIcon140.TooltipText = null;
            this.dynamicTrackElementIcon140.TooltipTitle = null;
            this.dynamicTrackElementIcon140.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon141
            // 
            this.dynamicTrackElementIcon141.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon141.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon141.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon141.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon141.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon141.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon141.Location = new System.Drawing.Point(125, 66);
            this.dynamicTrackElementIcon141.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon141.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon141.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon141.Name = "dynamicTrackElementIcon141";
            this.dynamicTrackElementIcon141.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon141.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon141.SuppressSounds = false;
            this.dynamicTrackElementIcon141.TabIndex = 39;
            this.dynamicTrackElementIcon141.TooltipText = null;
            this.dynamicTrackElementIcon141.TooltipTitle = null;
            this.dynamicTrackElementIcon141.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect;
            // 
            // dynamicTrackElementIcon174
            // 
            this.dynamicTrackElementIcon174.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon174.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon174.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon174.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon174.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon174.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon174.Location = new System.Drawing.Point(11, 87);
            this.dynamicTrackElementIcon174.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon174.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon174.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon174.Name = "dynamicTrackElementIcon174";
            this.dynamicTrackElementIcon174.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon174.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon174.SuppressSounds = false;
            this.dynamicTrackElementIcon174.TabIndex = 58;
            this.dynamicTrackElementIcon174.TooltipText = null;
            this.dynamicTrackElementIcon174.TooltipTitle = null;
            this.dynamicTrackElementIcon174.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // dynamicTrackElementIcon175
            // 
            this.dynamicTrackElementIcon175.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon175.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon175.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon175.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon175.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon175.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon175.Location = new System.Drawing.Point(49, 87);
            this.dynamicTrackElementIcon175.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon175.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon175.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon175.Name = "dynamicTrackElementIcon175";
            this.dynamicTrackElementIcon175.RotOrientation = track_diagram.CompassPointEnum.W;
            this.dynamicTrackElementIcon175.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon175.SuppressSounds = false;
            this.dynamicTrackElementIcon175.TabIndex = 59;
            this.dynamicTrackElementIcon175.TooltipText = null;
            this.dynamicTrackElementIcon175.TooltipTitle = null;
            this.dynamicTrackElementIcon175.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // dynamicTrackElementIcon176
            // 
            this.dynamicTrackElementIcon176.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon176.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon176.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon176.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon176.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon176.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon176.Location = new System.Drawing.Point(87, 87);
            this.dynamicTrackElementIcon176.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon176.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon176.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon176.Name = "dynamicTrackElementIcon176";
            this.dynamicTrackElementIcon176.RotOrientation = track_diagram.CompassPointEnum.N;
            this.dynamicTrackElementIcon176.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon176.SuppressSounds = false;
            this.dynamicTrackElementIcon176.TabIndex = 57;
            this.dynamicTrackElementIcon176.TooltipText = null;
            this.dynamicTrackElementIcon176.TooltipTitle = null;
            this.dynamicTrackElementIcon176.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // dynamicTrackElementIcon177
            // 
            this.dynamicTrackElementIcon177.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicTrackElementIcon177.BackColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon177.BlockType = track_diagram.BlockTypeEnum.BlockElement;
            this.dynamicTrackElementIcon177.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon177.DirOrientation = track_diagram.DirOrientationEnum.RightToLeft;
            this.dynamicTrackElementIcon177.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon177.Location = new System.Drawing.Point(125, 87);
            this.dynamicTrackElementIcon177.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon177.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon177.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon177.Name = "dynamicTrackElementIcon177";
            this.dynamicTrackElementIcon177.RotOrientation = track_diagram.CompassPointEnum.S;
            this.dynamicTrackElementIcon177.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon177.SuppressSounds = false;
            this.dynamicTrackElementIcon177.TabIndex = 56;
            this.dynamicTrackElementIcon177.TooltipText = null;
            this.dynamicTrackElementIcon177.TooltipTitle = null;
            this.dynamicTrackElementIcon177.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.RedShuntSig;
            // 
            // navBarGroup5
            // 
            navBarGroup5.Caption = "DCC Signals";
            navBarGroup5.ControlContainer = navDccSignals;
            navBarGroup5.GroupClientHeight = 135;
            navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup5.Name = "navBarGroup5";
            // 
            // navBarGroup2
            // 
            navBarGroup2.Caption = "Straights & Curves";
            navBarGroup2.ControlContainer = navBarGroupControlContainer2;
            navBarGroup2.GroupClientHeight = 285;
            navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroup3
            // 
            navBarGroup3.Caption = "Other Active Items";
            navBarGroup3.ControlContainer = navBarGroupControlContainer3;
            navBarGroup3.Expanded = true;
            navBarGroup3.GroupClientHeight = 70;
            navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroup4
            // 
            navBarGroup4.Caption = "Help";
            navBarGroup4.ControlContainer = navBarGroupControlContainer4;
            navBarGroup4.Expanded = true;
            navBarGroup4.GroupClientHeight = 300;
            navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup4.Name = "navBarGroup4";
            this.dynamicTrackElementIcon85.Anchor = (System.Windows.Forms.AnchorStyles.None);
            this.dynamicTrackElementIcon85.BackColor = System.Drawing.Color.Maroon;
            this.dynamicTrackElementIcon85.BlockType = track_diagram.BlockTypeEnum.NonBlockElement;
            this.dynamicTrackElementIcon85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dynamicTrackElementIcon85.DirOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            this.dynamicTrackElementIcon85.ForeColor = System.Drawing.Color.White;
            this.dynamicTrackElementIcon85.Location = new System.Drawing.Point(11, 45);
            this.dynamicTrackElementIcon85.Margin = new System.Windows.Forms.Padding(0);
            this.dynamicTrackElementIcon85.MaximumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon85.MinimumSize = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon85.Name = "dynamicTrackElementIcon85";
            this.dynamicTrackElementIcon85.RotOrientation = track_diagram.CompassPointEnum.E;
            this.dynamicTrackElementIcon85.Size = new System.Drawing.Size(15, 15);
            this.dynamicTrackElementIcon85.SuppressSounds = true;
            this.dynamicTrackElementIcon85.TabIndex = 64;
            this.dynamicTrackElementIcon85.TooltipText = "Send any command sequence when switch is throw UP or DOWN and each was On return " +
    "to centre. ";
            this.dynamicTrackElementIcon85.TooltipTitle = "On-track self centering two-way toggle switch";
            this.dynamicTrackElementIcon85.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Toggle;
            // 
            // WidePalletteV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(navBarControl1);
            this.Name = "WidePalletteV2";
            this.Size = new System.Drawing.Size(160, 533);
            ((System.ComponentModel.ISupportInitialize)(navBarControl1)).EndInit();
            navBarControl1.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            navBarGroupControlContainer2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            navBarGroupControlContainer3.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            navBarGroupControlContainer4.ResumeLayout(false);
            navDccSignals.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
