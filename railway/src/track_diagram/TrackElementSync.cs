using System.Windows.Forms;
using railway;
using track_diagram.GUI;
using track_diagram.persistence_classes;

namespace track_diagram
{
    /// <summary>
    /// Applies dynamic-state updates to the on-screen track elements
    /// </summary>
    public class TrackElementSync
    {
        //Constructor
        public TrackElementSync()
        {
        }

        //**** Method
        //Set the screen layout using just an address - may set one item alone, or many items, e.g. sccm track section will set 3 elements. 
        public void SyncScreenLayoutUsingAddress(int _address, DynamicState _state)
        {
            // Every element sharing this address is collected, so one address can drive several
            // diagram elements at once; an empty result leaves the screen unchanged.
            PersistentTrackItemCollection el_list = TrackData.Data.TrackItems.FindAllWithAddress(_address);
            DynamicTrackElement dyn_track_el;
            foreach (PersistentTrackItemBase el in el_list.TrackItemCollection)
            {
                // Items with no GUI element, or whose GUI element is not a DynamicTrackElement,
                // are skipped, since they have no dynamic state.
                dyn_track_el = el.CorrespondingGuiElement as DynamicTrackElement;
                if (dyn_track_el != null)
                {
                    dyn_track_el.SetStateAsPerAddress(_address, _state, DynamicTrackElement.ChangeStateMode.Screen);
                }
            }
        }
    }
} //end-namespace
