/*
 * Casts the argument to a track diagram window and shows it; any other type raises
 * InvalidCastException.
 */
using railway.GUI;
using railway;

namespace railway
{
    public class TrackDiagramLaunch
    {



        public static void EntryPoint(object _obj)
        {
            GUI.TrackDiagram current_td = (GUI.TrackDiagram)_obj;
            current_td.Show();
        }
    }
}
