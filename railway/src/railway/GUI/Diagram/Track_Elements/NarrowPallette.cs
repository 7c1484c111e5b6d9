/*
 * User control showing passive and dynamic track element icons in stacked panels.
 */
using System.Windows.Forms;

namespace railway.GUI.Diagram.Track_Elements
{
    public partial class NarrowPallette : UserControl
    {
        public NarrowPallette()
        {
            InitializeComponent();    
        }
    }
}
