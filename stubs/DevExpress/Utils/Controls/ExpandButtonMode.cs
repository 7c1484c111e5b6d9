// Stand-in for DevExpress.Utils.Controls.ExpandButtonMode (not available here): the direction of
// a navigation pane's expand button. Held by NavBarControl.OptionsNavPane, not drawn.
namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode
    {
        Inverted
    }
}
