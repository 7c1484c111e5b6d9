// Stand-in for DevExpress.LookAndFeel (not available here): UserLookAndFeel, LookAndFeelStyle and
// DefaultLookAndFeel, written from the program's callers. Skins and styles are a renderer's
// work: the settings are held, not drawn.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Office2003,
        Skin
    }

    /// <summary>Skin and paint style chosen for a control, or for the whole program (Default).</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel()
        {
            SkinName = string.Empty;
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = true;
        }

        /// <summary>The program-wide settings, as set through DefaultLookAndFeel.</summary>
        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public string SkinName { get; set; }

        public LookAndFeelStyle Style { get; set; }

        /// <summary>True while the control follows Default rather than its own settings.</summary>
        public bool UseDefaultLookAndFeel { get; set; }
    }

    /// <summary>Component through which a form sets the program-wide look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }
}
