/*
 * A Windows Forms user control that holds a large set of track element icon controls, split
 * between dynamic and passive icon types, together with DevExpress XtraNavBar groups and group
 * containers, table layout panels and an embedded web browser. The fields are assigned by
 * InitializeComponent, which the constructor runs first. At run time the constructor then points
 * the browser at an HTML help page inside the product's installation directory. Failures while
 * loading the help are swallowed, so the control still appears without the page. Dispose releases
 * the optional components container before the base control tears down its handle and children.
 */
using System;
using System.Windows.Forms;
using track_diagram.GUI;

namespace railway.GUI.Track_Diagram.Main_Panel_Views {
    public partial class WidePalletteV2 : UserControl {
        /// <summary>
        /// The dynamic icon fields are declared in no numeric order, so their numbering says
        /// nothing about position on screen. Finding a given icon means looking up where
        /// InitializeComponent assigns and places it, not counting along this list.
        /// </summary>
        private DynamicTrackElementIcon dynamicTrackElementIcon62;
        private DynamicTrackElementIcon dynamicTrackElementIcon61;
        private DynamicTrackElementIcon dynamicTrackElementIcon2;
        private DynamicTrackElementIcon dynamicTrackElementIcon3;
        private DynamicTrackElementIcon dynamicTrackElementIcon8;
        private DynamicTrackElementIcon dynamicTrackElementIcon5;
        private DynamicTrackElementIcon dynamicTrackElementIcon12;
        private DynamicTrackElementIcon dynamicTrackElementIcon11;
        private DynamicTrackElementIcon dynamicTrackElementIcon13;
        private DynamicTrackElementIcon dynamicTrackElementIcon10;
        private DynamicTrackElementIcon dynamicTrackElementIcon14;
        private DynamicTrackElementIcon dynamicTrackElementIcon9;
        private DynamicTrackElementIcon dynamicTrackElementIcon15;
        private DynamicTrackElementIcon dynamicTrackElementIcon16;
        private DynamicTrackElementIcon dynamicTrackElementIcon1;
        private DynamicTrackElementIcon dynamicTrackElementIcon7;
        private DynamicTrackElementIcon dynamicTrackElementIcon6;
        private DynamicTrackElementIcon dynamicTrackElementIcon4;
        private DynamicTrackElementIcon dynamicTrackElementIcon33;
        private DynamicTrackElementIcon dynamicTrackElementIcon34;
        private DynamicTrackElementIcon dynamicTrackElementIcon35;
        private DynamicTrackElementIcon dynamicTrackElementIcon36;
        private DynamicTrackElementIcon dynamicTrackElementIcon37;
        private DynamicTrackElementIcon dynamicTrackElementIcon38;
        private DynamicTrackElementIcon dynamicTrackElementIcon39;
        private DynamicTrackElementIcon dynamicTrackElementIcon40;
        private DynamicTrackElementIcon dynamicTrackElementIcon29;
        private DynamicTrackElementIcon dynamicTrackElementIcon30;
        private DynamicTrackElementIcon dynamicTrackElementIcon31;
        private DynamicTrackElementIcon dynamicTrackElementIcon32;
        private DynamicTrackElementIcon dynamicTrackElementIcon27;
        private DynamicTrackElementIcon dynamicTrackElementIcon28;
        private DynamicTrackElementIcon dynamicTrackElementIcon25;
        private DynamicTrackElementIcon dynamicTrackElementIcon26;
        private DynamicTrackElementIcon dynamicTrackElementIcon53;
        private DynamicTrackElementIcon dynamicTrackElementIcon55;
        private DynamicTrackElementIcon dynamicTrackElementIcon56;
        private DynamicTrackElementIcon dynamicTrackElementIcon54;
        private DynamicTrackElementIcon dynamicTrackElementIcon49;
        private DynamicTrackElementIcon dynamicTrackElementIcon50;
        private DynamicTrackElementIcon dynamicTrackElementIcon51;
        private DynamicTrackElementIcon dynamicTrackElementIcon52;
        private DynamicTrackElementIcon dynamicTrackElementIcon46;
        private DynamicTrackElementIcon dynamicTrackElementIcon47;
        private DynamicTrackElementIcon dynamicTrackElementIcon48;
        private DynamicTrackElementIcon dynamicTrackElementIcon45;
        private DynamicTrackElementIcon dynamicTrackElementIcon41;
        private DynamicTrackElementIcon dynamicTrackElementIcon42;
        private DynamicTrackElementIcon dynamicTrackElementIcon43;
        private DynamicTrackElementIcon dynamicTrackElementIcon44;
        private DynamicTrackElementIcon dynamicTrackElementIcon24;
        private DynamicTrackElementIcon dynamicTrackElementIcon23;
        private DynamicTrackElementIcon dynamicTrackElementIcon22;
        private DynamicTrackElementIcon dynamicTrackElementIcon21;
        private DynamicTrackElementIcon dynamicTrackElementIcon20;
        private DynamicTrackElementIcon dynamicTrackElementIcon19;
        private DynamicTrackElementIcon dynamicTrackElementIcon17;
        private DynamicTrackElementIcon dynamicTrackElementIcon18;
        private DynamicTrackElementIcon dynamicTrackElementIcon59;
        private DynamicTrackElementIcon dynamicTrackElementIcon60;
        private DynamicTrackElementIcon dynamicTrackElementIcon58;
        private DynamicTrackElementIcon dynamicTrackElementIcon57;
        /// <summary>
        /// The DevExpress navigation bar is the outer host of this control's sections. A
        /// NavBarGroup is a collapsible header. A NavBarGroupControlContainer lets a group show
        /// arbitrary WinForms controls, such as a table layout panel full of icons, instead of
        /// plain link items.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        /// <summary>
        /// A NavBarItem is a link entry rather than a control container, so it is the one
        /// navigation element here that holds no icon grid.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        /// <summary>
        /// The table layout panels arrange the icons in a grid of rows and columns. Adding an icon
        /// means giving it a cell in the right panel, not just declaring a field.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;
        private DynamicTrackElementIcon dynamicTrackElementIcon66;
        private DynamicTrackElementIcon dynamicTrackElementIcon67;
        private DynamicTrackElementIcon dynamicTrackElementIcon68;
        private DynamicTrackElementIcon dynamicTrackElementIcon77;
        private DynamicTrackElementIcon dynamicTrackElementIcon78;
        private DynamicTrackElementIcon dynamicTrackElementIcon79;
        private DynamicTrackElementIcon dynamicTrackElementIcon80;
        private DynamicTrackElementIcon dynamicTrackElementIcon97;
        private DynamicTrackElementIcon dynamicTrackElementIcon98;
        private DynamicTrackElementIcon dynamicTrackElementIcon99;
        private DynamicTrackElementIcon dynamicTrackElementIcon100;
        private DynamicTrackElementIcon dynamicTrackElementIcon101;
        private DynamicTrackElementIcon dynamicTrackElementIcon102;
        private DynamicTrackElementIcon dynamicTrackElementIcon103;
        private DynamicTrackElementIcon dynamicTrackElementIcon104;
        private DynamicTrackElementIcon dynamicTrackElementIcon105;
        private DynamicTrackElementIcon dynamicTrackElementIcon106;
        private DynamicTrackElementIcon dynamicTrackElementIcon107;
        private DynamicTrackElementIcon dynamicTrackElementIcon108;
        private DynamicTrackElementIcon dynamicTrackElementIcon109;
        private DynamicTrackElementIcon dynamicTrackElementIcon110;
        private DynamicTrackElementIcon dynamicTrackElementIcon111;
        private DynamicTrackElementIcon dynamicTrackElementIcon112;
        private DynamicTrackElementIcon dynamicTrackElementIcon113;
        private DynamicTrackElementIcon dynamicTrackElementIcon114;
        private DynamicTrackElementIcon dynamicTrackElementIcon115;
        private DynamicTrackElementIcon dynamicTrackElementIcon116;
        private DynamicTrackElementIcon dynamicTrackElementIcon117;
        private DynamicTrackElementIcon dynamicTrackElementIcon118;
        private DynamicTrackElementIcon dynamicTrackElementIcon119;
        private DynamicTrackElementIcon dynamicTrackElementIcon120;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The passive icons are a separate control type from the dynamic icons. Code that walks
        /// the icons by type has to handle both classes.
        /// </summary>
        private PassiveTrackElementIcon passiveTrackElementIcon44;
        private PassiveTrackElementIcon passiveTrackElementIcon45;
        private PassiveTrackElementIcon passiveTrackElementIcon46;
        private PassiveTrackElementIcon passiveTrackElementIcon47;
        private PassiveTrackElementIcon passiveTrackElementIcon43;
        private PassiveTrackElementIcon passiveTrackElementIcon42;
        private PassiveTrackElementIcon passiveTrackElementIcon36;
        private PassiveTrackElementIcon passiveTrackElementIcon37;
        private PassiveTrackElementIcon passiveTrackElementIcon38;
        private PassiveTrackElementIcon passiveTrackElementIcon39;
        private PassiveTrackElementIcon passiveTrackElementIcon24;
        private PassiveTrackElementIcon passiveTrackElementIcon23;
        private PassiveTrackElementIcon passiveTrackElementIcon12;
        private PassiveTrackElementIcon passiveTrackElementIcon34;
        private PassiveTrackElementIcon passiveTrackElementIcon11;
        private PassiveTrackElementIcon passiveTrackElementIcon29;
        private PassiveTrackElementIcon passiveTrackElementIcon22;
        private PassiveTrackElementIcon passiveTrackElementIcon30;
        private PassiveTrackElementIcon passiveTrackElementIcon21;
        private PassiveTrackElementIcon passiveTrackElementIcon32;
        private PassiveTrackElementIcon passiveTrackElementIcon31;
        private PassiveTrackElementIcon passiveTrackElementIcon10;
        private PassiveTrackElementIcon passiveTrackElementIcon9;
        private PassiveTrackElementIcon passiveTrackElementIcon26;
        private PassiveTrackElementIcon passiveTrackElementIcon25;
        private PassiveTrackElementIcon passiveTrackElementIcon16;
        private PassiveTrackElementIcon passiveTrackElementIcon15;
        private PassiveTrackElementIcon passiveTrackElementIcon27;
        private PassiveTrackElementIcon passiveTrackElementIcon1;
        private PassiveTrackElementIcon passiveTrackElementIcon28;
        private PassiveTrackElementIcon passiveTrackElementIcon2;
        private PassiveTrackElementIcon passiveTrackElementIcon8;
        private PassiveTrackElementIcon passiveTrackElementIcon14;
        private PassiveTrackElementIcon passiveTrackElementIcon7;
        private PassiveTrackElementIcon passiveTrackElementIcon18;
        private PassiveTrackElementIcon passiveTrackElementIcon6;
        private PassiveTrackElementIcon passiveTrackElementIcon13;
        private PassiveTrackElementIcon passiveTrackElementIcon5;
        private PassiveTrackElementIcon passiveTrackElementIcon3;
        private PassiveTrackElementIcon passiveTrackElementIcon20;
        private PassiveTrackElementIcon passiveTrackElementIcon4;
        private PassiveTrackElementIcon passiveTrackElementIcon17;
        private PassiveTrackElementIcon passiveTrackElementIcon19;
        private PassiveTrackElementIcon passiveTrackElementIcon35;
        private PassiveTrackElementIcon passiveTrackElementIcon33;
        private PassiveTrackElementIcon passiveTrackElementIcon41;
        private PassiveTrackElementIcon passiveTrackElementIcon40;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private TableLayoutPanel tableLayoutPanel3;
        private DynamicTrackElementIcon dynamicTrackElementIcon126;
        private DynamicTrackElementIcon dynamicTrackElementIcon151;
        private DynamicTrackElementIcon dynamicTrackElementIcon152;
        private DynamicTrackElementIcon dynamicTrackElementIcon153;
        private DynamicTrackElementIcon dynamicTrackElementIcon154;
        private DynamicTrackElementIcon dynamicTrackElementIcon157;
        private DynamicTrackElementIcon dynamicTrackElementIcon158;
        private DynamicTrackElementIcon dynamicTrackElementIcon125;
        private DynamicTrackElementIcon dynamicTrackElementIcon63;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        /// <summary>
        /// Browser that shows the designer help page. The constructor sets its Url only outside
        /// design mode and only if building the Uri succeeds, so it can be left on its default
        /// blank content.
        /// </summary>
        private WebBrowser designerHelpWeb;
        /// <summary>
        /// Named unlike the numbered containers, but it is the same DevExpress group container type
        /// as the others. It is referred to only by this field here.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navDccSignals;
        private TableLayoutPanel tableLayoutPanel4;
        private DynamicTrackElementIcon dynamicTrackElementIcon90;
        private DynamicTrackElementIcon dynamicTrackElementIcon91;
        private DynamicTrackElementIcon dynamicTrackElementIcon92;
        private DynamicTrackElementIcon dynamicTrackElementIcon95;
        private DynamicTrackElementIcon dynamicTrackElementIcon96;
        private DynamicTrackElementIcon dynamicTrackElementIcon127;
        private DynamicTrackElementIcon dynamicTrackElementIcon128;
        private DynamicTrackElementIcon dynamicTrackElementIcon129;
        private DynamicTrackElementIcon dynamicTrackElementIcon134;
        private DynamicTrackElementIcon dynamicTrackElementIcon135;
        private DynamicTrackElementIcon dynamicTrackElementIcon136;
        private DynamicTrackElementIcon dynamicTrackElementIcon137;
        private DynamicTrackElementIcon dynamicTrackElementIcon138;
        private DynamicTrackElementIcon dynamicTrackElementIcon139;
        private DynamicTrackElementIcon dynamicTrackElementIcon140;
        private DynamicTrackElementIcon dynamicTrackElementIcon141;
        private DynamicTrackElementIcon dynamicTrackElementIcon174;
        private DynamicTrackElementIcon dynamicTrackElementIcon175;
        private DynamicTrackElementIcon dynamicTrackElementIcon176;
        private DynamicTrackElementIcon dynamicTrackElementIcon177;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DynamicTrackElementIcon dynamicTrackElementIcon64;
        private DynamicTrackElementIcon dynamicTrackElementIcon65;
        private DynamicTrackElementIcon dynamicTrackElementIcon94;
        private DynamicTrackElementIcon dynamicTrackElementIcon93;
        private DynamicTrackElementIcon dynamicTrackElementIcon69;
        private DynamicTrackElementIcon dynamicTrackElementIcon73;
        private DynamicTrackElementIcon dynamicTrackElementIcon72;
        private DynamicTrackElementIcon dynamicTrackElementIcon71;
        private DynamicTrackElementIcon dynamicTrackElementIcon74;
        private DynamicTrackElementIcon dynamicTrackElementIcon75;
        private DynamicTrackElementIcon dynamicTrackElementIcon76;
        private DynamicTrackElementIcon dynamicTrackElementIcon81;
        private DynamicTrackElementIcon dynamicTrackElementIcon82;
        private DynamicTrackElementIcon dynamicTrackElementIcon83;
        private DynamicTrackElementIcon dynamicTrackElementIcon84;
        private DynamicTrackElementIcon dynamicTrackElementIcon70;
        private PassiveTrackElementIcon passiveTrackElementIcon51;
        private PassiveTrackElementIcon passiveTrackElementIcon50;
        private PassiveTrackElementIcon passiveTrackElementIcon49;
        private PassiveTrackElementIcon passiveTrackElementIcon48;
        private DynamicTrackElementIcon dynamicTrackElementIcon85;
        /// <summary>
        /// Holds any non-control components that InitializeComponent may register, such as timers.
        /// It starts as null, and Dispose checks for that, so a control that never registers any
        /// component disposes cleanly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters. InitializeComponent must run before anything touches designerHelpWeb,
        /// because until then the field is null. The help lookup is skipped in the designer, and
        /// its errors are ignored so that building the palette never fails because of help.
        /// </summary>
        public WidePalletteV2() {
            InitializeComponent();
            // Returning here in design mode keeps the designer from calling into the license and
            // installation lookup, which depends on the running application's global state. The
            // rest of the constructor runs only when DesignMode reports false.
            if (this.DesignMode) return;
            // The installation directory is expected without a trailing separator, since the
            // relative part begins with a backslash. For example, a directory of C:\Prog gives
            // C:\Prog\help2.1\designerHelp.htm. A directory that already ends in a backslash gives
            // a doubled separator, and the file lookup may still tolerate that.
            var helpAddress =
                Globals.Data.License.GetProductInstallationDir() +
                @"\help2.1\designerHelp.htm"; 
            // Any exception inside this block is caught and discarded. That covers a bad path, a
            // relative address, a null browser or a browser navigation error. The control then
            // shows no help page, and the caller gets no sign that anything went wrong.
            try {
                designerHelpWeb.Url = new Uri(helpAddress);
            } catch  {
            }
        }


        /// <summary>
        /// Standard WinForms dispose pattern. disposing is true when called through Dispose() and
        /// false when called from a finalizer. Managed objects such as the components container may
        /// be touched only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check covers a control that registered no components, since the field is
            // initialised to null and is then never assigned.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call must always run, whether or not disposing is true. It disposes the
            // child controls in the Controls collection, including the navigation bar and the web
            // browser, and releases the window handle.
            base.Dispose(disposing);
        }
    }
}
