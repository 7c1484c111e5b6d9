// Stand-in for DevExpress.XtraEditors.Controls (not available here): BorderStyles,
// ButtonPredefines, EditorButton with its collection, and TextEditStyles, written from the
// program's callers. Editor buttons are held: the Windows Forms combo box draws its own arrow.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
    }

    public enum ButtonPredefines
    {
        Combo,
    }

    /// <summary>How the text part of an editor takes typing.</summary>
    public enum TextEditStyles
    {
        /// <summary>Text can be typed.</summary>
        Standard,
        /// <summary>Text cannot be typed; a value is picked from the list.</summary>
        DisableTextEditor,
    }

    /// <summary>A button shown inside an editor: held.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            if (buttons == null)
                return;
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }
}
