// Stand-in for DevExpress.XtraTab (not available here): XtraTabControl and XtraTabPage, written
// from the program's callers. XtraTabControl is a Windows Forms TabControl; its Appearance colours
// and font reach the control. SelectedTabPage may be set before its page is added (as designer
// code does): it is applied once the page is there, at the latest in EndInit. Border styles, the
// gradient, the look and feel and TabPageWidth are held, not drawn.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        /// <summary>Width of the page's tab, in pixels (0: fitted to the text): held.</summary>
        public int TabPageWidth { get; set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private XtraTabPage pendingSelection;
        private int initCount;

        public XtraTabControl()
        {
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        /// <summary>Colours and font of the control (hides the tab drawing style).</summary>
        public new AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>Skin settings: held, not drawn.</summary>
        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        /// <summary>Border around the whole control: held.</summary>
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Border around the pages: held.</summary>
        public BorderStyles BorderStylePage { get; set; }

        /// <summary>The page shown; one not yet added is selected once it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get
            {
                if (pendingSelection != null)
                    return pendingSelection;
                return SelectedTab as XtraTabPage;
            }
            set
            {
                pendingSelection = value;
                ApplyPendingSelection();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
            {
                appearance.ApplyTo(this);
                ApplyPendingSelection();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplyPendingSelection();
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyPendingSelection();
        }

        private void ApplyPendingSelection()
        {
            if (pendingSelection == null || initCount > 0 || !TabPages.Contains(pendingSelection))
                return;
            XtraTabPage page = pendingSelection;
            pendingSelection = null;
            SelectedTab = page;
        }
    }
}
