/*
 * Stacks three resource pictures, docked at the top at their natural size, in a white panel that
 * scrolls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace railway.GUI.Config_Screens
{
    /// <summary>
    /// Help tab: the help pictures held in the program's resources, one under the other.
    /// </summary>
    public class HelpPanel : UserControl
    {
        public HelpPanel()
        {
            AutoScroll = true;
            BackColor = Color.White;
            foreach (Image picture in new Image[] {
                railway.Properties.Resources.AddLocoFleetHelp,
                railway.Properties.Resources.RoutesAndSequencesHelp,
                railway.Properties.Resources.FastkeyAndSequencesHelp })
            {
                PictureBox box = new PictureBox();
                box.Image = picture;
                box.SizeMode = PictureBoxSizeMode.AutoSize;
                box.Dock = DockStyle.Top;
                Controls.Add(box);
                // Moving each new box to child index 0 makes it dock last, so the pictures appear
                // in array order with the first at the top.
                Controls.SetChildIndex(box, 0);
            }
        }
    }
}
