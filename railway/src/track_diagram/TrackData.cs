/*
 * Keeps one TrackDiagramData in a static field that the static Data property reads and replaces,
 * so every caller shares the same store.
 */
using System.Xml.Serialization;
using track_diagram.persistence_classes;
using track_diagram.GUI;
using railway.Track_Diagram_Classes;

namespace track_diagram
{
   public class TrackData
    {
       
       /// <summary>
       /// Each new TrackData instance replaces that shared store with an empty TrackDiagramData,
       /// discarding whatever Data held before.
       /// </summary>
       public TrackData()
        {
           m_store = new TrackDiagramData();
        }


       //Global static - used across everything...
       static private TrackDiagramData m_store = new TrackDiagramData();
       static public TrackDiagramData Data
       {
           get
           {
               return m_store;
           }
           set
           {
               m_store = value;
           }
       }
    }


}
