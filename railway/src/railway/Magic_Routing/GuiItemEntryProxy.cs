/*
 * Holds a track GUI element together with a TrackItemEntryExit so the two can be passed around as
 * one value; both are plain settable properties.
 */
namespace railway.Magic_Routing 
{
    using GUI = track_diagram.GUI;



    public class GuiItemEntryProxy
    {
        //----------------------------------------------------------------------------	

        GUI.BaseTrackGUIElement guiItem;
        public GUI.BaseTrackGUIElement GuiItem
        {
            get { return guiItem; }
            set { guiItem = value; }
        }

        track_diagram.TrackItemEntryExit sourceEntryPoint;
        public track_diagram.TrackItemEntryExit SourceEntryPoint
        {
            get { return sourceEntryPoint; }
            set { sourceEntryPoint = value; }
        }


        /// <summary>
        /// Stores both arguments as given, with no null checks, so either property may be null.
        /// </summary>
        public GuiItemEntryProxy(GUI.BaseTrackGUIElement _guiItem, track_diagram.TrackItemEntryExit _exit)
        {


            this.GuiItem = _guiItem;
            this.SourceEntryPoint = _exit;


        }

        //----------------------------------------------------------------------------

    }
    
}
