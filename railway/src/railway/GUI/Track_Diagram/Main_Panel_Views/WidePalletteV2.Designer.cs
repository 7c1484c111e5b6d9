namespace railway.GUI.Track_Diagram.Main_Panel_Views
{
    public partial class WidePalletteV2 : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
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
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dynamicTrackElementIcon94 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon93 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon66 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon67 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon68 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon77 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon78 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon79 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon80 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon97 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon98 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon99 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon100 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon101 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon102 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon103 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon104 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon105 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon106 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon107 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon108 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon109 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon110 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon111 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon112 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon113 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon114 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon115 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon116 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon118 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon119 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon120 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon63 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon71 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon74 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon75 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon76 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon117 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon81 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon82 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon83 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon84 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon64 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon65 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.passiveTrackElementIcon51 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon50 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon49 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon48 = new track_diagram.GUI.PassiveTrackElementIcon();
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
            this.passiveTrackElementIcon22 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon21 = new track_diagram.GUI.PassiveTrackElementIcon();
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
            this.passiveTrackElementIcon45 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon44 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon46 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon47 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon31 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon30 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon29 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.passiveTrackElementIcon32 = new track_diagram.GUI.PassiveTrackElementIcon();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dynamicTrackElementIcon70 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon69 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon151 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon152 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon153 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon154 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon157 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon158 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon125 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon126 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.designerHelpWeb = new System.Windows.Forms.WebBrowser();
            this.navDccSignals = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.dynamicTrackElementIcon73 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon72 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon90 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon91 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon92 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon95 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon96 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon127 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon128 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon129 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon134 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon135 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon136 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon137 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon138 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon139 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon140 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon141 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon174 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon175 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon176 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.dynamicTrackElementIcon177 = new track_diagram.GUI.DynamicTrackElementIcon();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.dynamicTrackElementIcon85 = new track_diagram.GUI.DynamicTrackElementIcon();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            this.navDccSignals.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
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
            this.dynamicTrackElementIcon62.SuppressSounds = false;
            this.dynamicTrackElementIcon62.TabIndex = 61;
            this.dynamicTrackElementIcon62.TooltipText = null;
            this.dynamicTrackElementIcon62.TooltipTitle = null;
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
            this.dynamicTrackElementIcon61.SuppressSounds = false;
            this.dynamicTrackElementIcon61.TabIndex = 60;
            this.dynamicTrackElementIcon61.TooltipText = null;
            this.dynamicTrackElementIcon61.TooltipTitle = null;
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
            this.dynamicTrackElementIcon2.SuppressSounds = false;
            this.dynamicTrackElementIcon2.TabIndex = 1;
            this.dynamicTrackElementIcon2.TooltipText = null;
            this.dynamicTrackElementIcon2.TooltipTitle = null;
            this.dynamicTrackElementIcon2.TrackItemType = track_diagram.DynamicTrackItemType.D_TypeEnum.Turnout;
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
            this.dynamicTrackElementIcon3.SuppressSounds = false;
            this.dynamicTrackElementIcon3.TabIndex = 2;
            this.dynamicTrackElementIcon3.TooltipText = null;
            this.dynamicTrackElementIcon3.TooltipTitle = null;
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
            this.dynamicTrackElementIcon8.SuppressSounds = false;
            this.dynamicTrackElementIcon8.TabIndex = 4;
            this.dynamicTrackElementIcon8.TooltipText = null;
            this.dynamicTrackElementIcon8.TooltipTitle = null;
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
            this.dynamicTrackElementIcon5.SuppressSounds = false;
            this.dynamicTrackElementIcon5.TabIndex = 7;
            this.dynamicTrackElementIcon5.TooltipText = null;
            this.dynamicTrackElementIcon5.TooltipTitle = null;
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
            this.dynamicTrackElementIcon12.SuppressSounds = false;
            this.dynamicTrackElementIcon12.TabIndex = 8;
            this.dynamicTrackElementIcon12.TooltipText = null;
            this.dynamicTrackElementIcon12.TooltipTitle = null;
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
            this.dynamicTrackElementIcon11.SuppressSounds = false;
            this.dynamicTrackElementIcon11.TabIndex = 9;
            this.dynamicTrackElementIcon11.TooltipText = null;
            this.dynamicTrackElementIcon11.TooltipTitle = null;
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
            this.dynamicTrackElementIcon13.SuppressSounds = false;
            this.dynamicTrackElementIcon13.TabIndex = 15;
            this.dynamicTrackElementIcon13.TooltipText = null;
            this.dynamicTrackElementIcon13.TooltipTitle = null;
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
            this.dynamicTrackElementIcon10.SuppressSounds = false;
            this.dynamicTrackElementIcon10.TabIndex = 10;
            this.dynamicTrackElementIcon10.TooltipText = null;
            this.dynamicTrackElementIcon10.TooltipTitle = null;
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
            this.dynamicTrackElementIcon14.SuppressSounds = false;
            this.dynamicTrackElementIcon14.TabIndex = 14;
            this.dynamicTrackElementIcon14.TooltipText = null;
            this.dynamicTrackElementIcon14.TooltipTitle = null;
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
            this.dynamicTrackElementIcon9.SuppressSounds = false;
            this.dynamicTrackElementIcon9.TabIndex = 11;
            this.dynamicTrackElementIcon9.TooltipText = null;
            this.dynamicTrackElementIcon9.TooltipTitle = null;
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
            this.dynamicTrackElementIcon15.SuppressSounds = false;
            this.dynamicTrackElementIcon15.TabIndex = 13;
            this.dynamicTrackElementIcon15.TooltipText = null;
            this.dynamicTrackElementIcon15.TooltipTitle = null;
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
            this.dynamicTrackElementIcon16.SuppressSounds = false;
            this.dynamicTrackElementIcon16.TabIndex = 12;
            this.dynamicTrackElementIcon16.TooltipText = null;
            this.dynamicTrackElementIcon16.TooltipTitle = null;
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
            this.dynamicTrackElementIcon1.SuppressSounds = false;
            this.dynamicTrackElementIcon1.TabIndex = 0;
            this.dynamicTrackElementIcon1.TooltipText = null;
            this.dynamicTrackElementIcon1.TooltipTitle = null;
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
            this.dynamicTrackElementIcon7.SuppressSounds = false;
            this.dynamicTrackElementIcon7.TabIndex = 5;
            this.dynamicTrackElementIcon7.TooltipText = null;
            this.dynamicTrackElementIcon7.TooltipTitle = null;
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
            this.dynamicTrackElementIcon6.SuppressSounds = false;
            this.dynamicTrackElementIcon6.TabIndex = 6;
            this.dynamicTrackElementIcon6.TooltipText = null;
            this.dynamicTrackElementIcon6.TooltipTitle = null;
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
            this.dynamicTrackElementIcon4.SuppressSounds = false;
            this.dynamicTrackElementIcon4.TabIndex = 3;
            this.dynamicTrackElementIcon4.TooltipText = null;
            this.dynamicTrackElementIcon4.TooltipTitle = null;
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
            this.dynamicTrackElementIcon33.SuppressSounds = false;
            this.dynamicTrackElementIcon33.TabIndex = 32;
            this.dynamicTrackElementIcon33.TooltipText = null;
            this.dynamicTrackElementIcon33.TooltipTitle = null;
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
            this.dynamicTrackElementIcon34.SuppressSounds = false;
            this.dynamicTrackElementIcon34.TabIndex = 33;
            this.dynamicTrackElementIcon34.TooltipText = null;
            this.dynamicTrackElementIcon34.TooltipTitle = null;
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
            this.dynamicTrackElementIcon35.SuppressSounds = false;
            this.dynamicTrackElementIcon35.TabIndex = 34;
            this.dynamicTrackElementIcon35.TooltipText = null;
            this.dynamicTrackElementIcon35.TooltipTitle = null;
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
            this.dynamicTrackElementIcon36.SuppressSounds = false;
            this.dynamicTrackElementIcon36.TabIndex = 35;
            this.dynamicTrackElementIcon36.TooltipText = null;
            this.dynamicTrackElementIcon36.TooltipTitle = null;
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
            this.dynamicTrackElementIcon37.SuppressSounds = false;
            this.dynamicTrackElementIcon37.TabIndex = 36;
            this.dynamicTrackElementIcon37.TooltipText = null;
            this.dynamicTrackElementIcon37.TooltipTitle = null;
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
            this.dynamicTrackElementIcon38.SuppressSounds = false;
            this.dynamicTrackElementIcon38.TabIndex = 37;
            this.dynamicTrackElementIcon38.TooltipText = null;
            this.dynamicTrackElementIcon38.TooltipTitle = null;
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
            this.dynamicTrackElementIcon39.SuppressSounds = false;
            this.dynamicTrackElementIcon39.TabIndex = 38;
            this.dynamicTrackElementIcon39.TooltipText = null;
            this.dynamicTrackElementIcon39.TooltipTitle = null;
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
            this.dynamicTrackElementIcon40.SuppressSounds = false;
            this.dynamicTrackElementIcon40.TabIndex = 39;
            this.dynamicTrackElementIcon40.TooltipText = null;
            this.dynamicTrackElementIcon40.TooltipTitle = null;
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
            this.dynamicTrackElementIcon29.SuppressSounds = false;
            this.dynamicTrackElementIcon29.TabIndex = 28;
            this.dynamicTrackElementIcon29.TooltipText = null;
            this.dynamicTrackElementIcon29.TooltipTitle = null;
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
            this.dynamicTrackElementIcon30.SuppressSounds = false;
            this.dynamicTrackElementIcon30.TabIndex = 29;
            this.dynamicTrackElementIcon30.TooltipText = null;
            this.dynamicTrackElementIcon30.TooltipTitle = null;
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
            this.dynamicTrackElementIcon31.SuppressSounds = false;
            this.dynamicTrackElementIcon31.TabIndex = 30;
            this.dynamicTrackElementIcon31.TooltipText = null;
            this.dynamicTrackElementIcon31.TooltipTitle = null;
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
