// Stand-in for DevExpress.Utils tool tips (not available here): SuperToolTip, its items and setup
// arguments, and ToolTipIconType, written from the program's callers. A control's SuperTip is
// shown as an ordinary Windows Forms tool tip: the title item as the first line, then the other
// items' text; MaxWidth, LeftIndent and the icon type are held.
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        Hand,
    }

    /// <summary>One line of a SuperToolTip.</summary>
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        /// <summary>Indent of the text: held.</summary>
        public int LeftIndent { get; set; }
    }

    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
    }

    /// <summary>Text of a title or contents part in SuperToolTipSetupArgs.</summary>
    public class ToolTipSetupItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs()
        {
            Title = new ToolTipSetupItem();
            Contents = new ToolTipSetupItem();
        }

        public ToolTipSetupItem Title { get; private set; }

        public ToolTipSetupItem Contents { get; private set; }
    }

    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new ToolTipItemCollection();
        }

        public ToolTipItemCollection Items { get; private set; }

        /// <summary>Widest the tip may grow, in pixels: held.</summary>
        public int MaxWidth { get; set; }

        /// <summary>Replaces the items with a title and a contents item made from the arguments.</summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (args == null)
                return;
            if (!string.IsNullOrEmpty(args.Title.Text))
                Items.Add(new ToolTipTitleItem { Text = args.Title.Text });
            if (!string.IsNullOrEmpty(args.Contents.Text))
                Items.Add(new ToolTipItem { Text = args.Contents.Text });
        }

        /// <summary>The items' text, one item a line.</summary>
        internal string ToPlainText()
        {
            StringBuilder text = new StringBuilder();
            foreach (BaseToolTipItem item in Items)
            {
                if (item == null || string.IsNullOrEmpty(item.Text))
                    continue;
                if (text.Length > 0)
                    text.Append(Environment.NewLine);
                text.Append(item.Text);
            }
            return text.ToString();
        }
    }

    /// <summary>Shows a control's SuperTip through a Windows Forms ToolTip of its own.</summary>
    internal static class SuperTipDisplay
    {
        /// <summary>
        /// Sets the tip's text on the control's ToolTip, made on first need and disposed with
        /// the control; returns that ToolTip (null while none was needed).
        /// </summary>
        internal static ToolTip Show(Control control, SuperToolTip tip, ToolTip view)
        {
            string text = tip == null ? string.Empty : tip.ToPlainText();
            if (view == null)
            {
                if (text.Length == 0)
                    return null;
                view = new ToolTip();
                ToolTip created = view;
                control.Disposed += delegate { created.Dispose(); };
            }
            view.SetToolTip(control, text.Length == 0 ? null : text);
            return view;
        }
    }
}
