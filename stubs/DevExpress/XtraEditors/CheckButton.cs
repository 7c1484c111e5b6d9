// Stand-in for DevExpress.XtraEditors.CheckButton (not available here), written from the
// program's callers: a Windows Forms CheckBox shown as a push button that stays down while
// checked.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
