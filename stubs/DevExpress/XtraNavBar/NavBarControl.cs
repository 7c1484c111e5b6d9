// Stand-in for DevExpress.XtraNavBar (not available here): NavBarControl, NavBarGroup,
// NavBarItem, NavBarGroupControlContainer and their settings, written from the program's callers.
// NavBarControl is a Windows Forms Panel (with a scroll bar when needed) that lays its groups out as an accordion: a
// header button per group, in order, each followed by the group's control container while the
// group is expanded (GroupClientHeight high). Clicking a header expands or collapses its group and
// makes it the active group. ActiveGroup may be set before Groups is filled (as designer code
// does): it is expanded once it is there, at the latest in EndInit. Skins, the background
// gradient and the navigation pane options are held, not drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        ControlContainer
    }

    /// <summary>Panel holding a group's own controls.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }

    /// <summary>A link item of the bar: held (only control-container groups are shown).</summary>
    public class NavBarItem : Component
    {
        public string Caption { get; set; }

        public string Name { get; set; }
    }

    public class NavBarGroup : Component
    {
        private string caption = string.Empty;
        private bool expanded;
        private int groupClientHeight = 100;
        private NavBarGroupControlContainer controlContainer;

        internal NavBarControl NavBar { get; set; }

        public string Name { get; set; }

        /// <summary>Text of the group's header.</summary>
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? string.Empty;
                Changed();
            }
        }

        /// <summary>Whether the group's container is shown under its header.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                Changed();
            }
        }

        /// <summary>Height of the container while the group is expanded.</summary>
        public int GroupClientHeight
        {
            get { return groupClientHeight; }
            set
            {
                groupClientHeight = Math.Max(0, value);
                Changed();
            }
        }

        public NavBarGroupStyle GroupStyle { get; set; }

        /// <summary>Panel shown under the header while the group is expanded.</summary>
        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set
            {
                controlContainer = value;
                Changed();
            }
        }

        private void Changed()
        {
            if (NavBar != null)
                NavBar.GroupChanged(this);
        }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            if (groups == null)
                return;
            foreach (NavBarGroup group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            item.NavBar = owner;
            owner.GroupsChanged();
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            if (items == null)
                return;
            foreach (NavBarItem item in items)
                Add(item);
        }
    }

    /// <summary>Appearances of the parts of the bar.</summary>
    public class NavBarAppearances
    {
        public NavBarAppearances()
        {
            Background = new AppearanceObject();
        }

        /// <summary>The bar's background: BackColor reaches the panel; BackColor2 is held.</summary>
        public AppearanceObject Background { get; private set; }
    }

    /// <summary>Settings of the navigation-pane view: held.</summary>
    public class NavPaneOptions
    {
        public ExpandButtonMode ExpandButtonMode { get; set; }

        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 24;

        private readonly Dictionary<NavBarGroup, Button> headers = new Dictionary<NavBarGroup, Button>();
        private NavBarGroup activeGroup;
        private bool activeGroupPending;
        private int initCount;
        private bool arranging;
        private VScrollBar scrollBar;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection();
            Appearance = new NavBarAppearances();
            Appearance.Background.Changed += delegate { Appearance.Background.ApplyTo(this); };
            OptionsNavPane = new NavPaneOptions();
            scrollBar = new VScrollBar();
            scrollBar.Visible = false;
            scrollBar.ValueChanged += delegate { PerformLayout(); };
            Controls.Add(scrollBar);
        }

        public NavBarGroupCollection Groups { get; private set; }

        public NavBarItemCollection Items { get; private set; }

        public NavBarAppearances Appearance { get; private set; }

        public NavPaneOptions OptionsNavPane { get; private set; }

        /// <summary>The group last chosen; it is expanded once it is among Groups.</summary>
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                activeGroup = value;
                activeGroupPending = value != null;
                ApplyActiveGroup();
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
                Appearance.Background.ApplyTo(this);
                ApplyActiveGroup();
                SyncHeaders();
                PerformLayout();
            }
        }

        internal void GroupsChanged()
        {
            if (initCount > 0)
                return;
            ApplyActiveGroup();
            SyncHeaders();
            PerformLayout();
        }

        internal void GroupChanged(NavBarGroup group)
        {
            if (initCount > 0)
                return;
            Button header;
            if (headers.TryGetValue(group, out header))
                header.Text = group.Caption;
            SyncHeaders();
            PerformLayout();
        }

        private void ApplyActiveGroup()
        {
            if (!activeGroupPending || initCount > 0 || !Groups.Contains(activeGroup))
                return;
            activeGroupPending = false;
            activeGroup.Expanded = true;
        }

        /// <summary>Makes one header button per group and drops those of groups no longer here.</summary>
        private void SyncHeaders()
        {
            List<NavBarGroup> gone = new List<NavBarGroup>();
            foreach (NavBarGroup group in headers.Keys)
            {
                if (!Groups.Contains(group))
                    gone.Add(group);
            }
            foreach (NavBarGroup group in gone)
            {
                Button header = headers[group];
                headers.Remove(group);
                Controls.Remove(header);
                header.Dispose();
            }
            foreach (NavBarGroup group in Groups)
            {
                if (headers.ContainsKey(group))
                    continue;
                Button header = new Button();
                header.Text = group.Caption;
                header.UseMnemonic = false;
                header.TextAlign = ContentAlignment.MiddleLeft;
                header.FlatStyle = FlatStyle.Flat;
                header.BackColor = SystemColors.ControlLight;
                header.TabStop = false;
                NavBarGroup clicked = group;
                header.Click += delegate { HeaderClicked(clicked); };
                headers.Add(group, header);
                Controls.Add(header);
            }
            foreach (NavBarGroup group in Groups)
            {
                NavBarGroupControlContainer container = group.ControlContainer;
                if (container != null && container.Parent != this)
                    Controls.Add(container);
            }
        }

        private void HeaderClicked(NavBarGroup group)
        {
            activeGroup = group;
            activeGroupPending = false;
            group.Expanded = !group.Expanded;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initCount > 0 || arranging || Groups == null)
                return;
            arranging = true;
            try
            {
                Arrange();
            }
            finally
            {
                arranging = false;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!scrollBar.Visible)
                return;
            int max = scrollBar.Maximum - scrollBar.LargeChange + 1;
            int value = scrollBar.Value - e.Delta / 120 * scrollBar.SmallChange * 3;
            scrollBar.Value = Math.Max(0, Math.Min(max, value));
        }

        /// <summary>
        /// Stacks headers and expanded containers from the top, full width, in group order; a
        /// scroll bar on the right appears when they are taller than the control.
        /// </summary>
        private void Arrange()
        {
            int total = 0;
            foreach (NavBarGroup group in Groups)
            {
                if (headers.ContainsKey(group))
                    total += HeaderHeight;
                if (group.ControlContainer != null && group.Expanded)
                    total += group.GroupClientHeight;
            }
            Size client = ClientSize;
            bool needBar = total > client.Height && client.Height > 0;
            int width = client.Width;
            int offset = 0;
            if (needBar)
            {
                int barWidth = SystemInformation.VerticalScrollBarWidth;
                width = Math.Max(0, client.Width - barWidth);
                scrollBar.Minimum = 0;
                scrollBar.Maximum = total - 1;
                scrollBar.LargeChange = client.Height;
                scrollBar.SmallChange = HeaderHeight;
                int maxValue = total - client.Height;
                if (scrollBar.Value > maxValue)
                    scrollBar.Value = maxValue;
                offset = scrollBar.Value;
                SetBoundsIfChanged(scrollBar, new Rectangle(width, 0, barWidth, client.Height));
                scrollBar.BringToFront();
            }
            else if (scrollBar.Value != 0)
            {
                scrollBar.Value = 0;
            }
            if (scrollBar.Visible != needBar)
                scrollBar.Visible = needBar;

            int y = -offset;
            foreach (NavBarGroup group in Groups)
            {
                Button header;
                if (headers.TryGetValue(group, out header))
                {
                    SetBoundsIfChanged(header, new Rectangle(0, y, width, HeaderHeight));
                    y += HeaderHeight;
                }
                NavBarGroupControlContainer container = group.ControlContainer;
                if (container == null)
                    continue;
                if (group.Expanded)
                {
                    SetBoundsIfChanged(container, new Rectangle(0, y, width, group.GroupClientHeight));
                    y += group.GroupClientHeight;
                }
                if (container.Visible != group.Expanded)
                    container.Visible = group.Expanded;
            }
        }

        private static void SetBoundsIfChanged(Control control, Rectangle bounds)
        {
            if (control.Bounds != bounds)
                control.Bounds = bounds;
        }
    }
}
