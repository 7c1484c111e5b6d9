/*
 * Re-sends the current state of every dynamic track item to the layout, one address at a time.
 * Each constructor copies the dynamic items' addresses, flips and states into TrackStatusItems.
 * Process walks the live track collection and sends each item's own State1 and State2. For every
 * address, SetStatus runs a track event and then a refresh event, records the address in m_done so
 * it is sent once per run, and pauses 200 ms.
 */
using System;
using System.Linq;
using track_diagram;
using track_diagram.persistence_classes;
using track_diagram.GUI;
using System.Xml.Serialization;
using railway.Interfaces;

namespace railway
{
    public class RestoreTrackStateEvent : LocoEventBase, railway.Interfaces.IEvent
    {
        // If Restore_Track_Status is called from the UI we need
        // To save the state of the track before we start
        private PersistentTrackItemCollection m_track_status_items = null;

        /// <summary>
        /// Colon-delimited list of the addresses already handled in the current Process run, such
        /// as ":12::40:".
        /// </summary>
        private string m_done = "";

        public RestoreTrackStateEvent()
        {
            LoadTrackStatus();
        }

        public RestoreTrackStateEvent(string token)
        {
            this.Token = token;
            // The field starts null, so this check always passes in a constructor and the copy is
            // always taken.
            if (TrackStatusItems == null)
            {
                LoadTrackStatus();
            }
        }

        public PersistentTrackItemCollection TrackStatusItems
        {
            get { return m_track_status_items; }
            set { m_track_status_items = value; }
        }

        public RestoreTrackStateEvent(Locomotive loco)
        {
            string l_token = "";

            // Builds the token from the loco address: address 3 gives "3RESTORESTATE", which
            // IsAppropriate accepts.
            l_token = loco.LocoAddress;
            l_token += "RESTORESTATE";

            this.Token = l_token;

            if (TrackStatusItems == null)
            {
                LoadTrackStatus();
            }
        }

        public static bool IsAppropriate(string token)
        {
            // Matches the text anywhere in the upper-cased token, so "12restorestate" also
            // qualifies; a null token throws.
            token = token.ToUpper();
            System.Text.RegularExpressions.Regex regexp =
               new System.Text.RegularExpressions.Regex
               ("RESTORESTATE", System.Text.RegularExpressions.RegexOptions.Singleline);

            return regexp.IsMatch(token.ToUpper());
        }

        public void Process(PersistentStorage store)
        {
            SetEventStateAsDeleted();
            LogManager.SendVerboseLogMessage("\r\nERESTORESTATE Event : " + Token);
            // Cleared on each run, so every address is sent again even if an earlier run handled
            // it.
            m_done = "";

            EventFactory fact = new EventFactory();
            track_diagram.TrackData.Data.TrackItems.TrackItemCollection.ForEach(
              ti =>
              {
                  // First check for dynamic tracks items
                  if (ti is PersistentDynamicTrackItem)
                  {
                      // Set the state of the track item and its corresponding gui element
                      SetStatus(fact, ti, ti.Address1CodeAsInt, (ti as PersistentDynamicTrackItem).State1);
                      // Both addresses of an item go through SetStatus, which drops repeats and
                      // non-positive addresses.
                      SetStatus(fact, ti, ti.Address2CodeAsInt, (ti as PersistentDynamicTrackItem).State2);
                  }
              });
        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }

        public void Dispose()
        {
        }

        // =================================================================
        // LoadTrackStatus
        // =================================================================
        private void LoadTrackStatus()
        {
            TrackStatusItems = new PersistentTrackItemCollection();
            PersistentTrackItemCollection track_items = track_diagram.TrackData.Data.TrackItems;
            for (int index = 0; index < track_items.TrackItemCollection.Count; index++)
            {
                PersistentDynamicTrackItem item = track_items.TrackItemCollection[index] as PersistentDynamicTrackItem;
                // Items that are not dynamic, or are not dynamic track elements, are left out of
                // the copy.
                if (item != null && item.IsDynamicTrackElement())
                {
                    PersistentDynamicTrackItem new_item = new PersistentDynamicTrackItem()
                    {
                        Address1CodeAsInt = item.Address1CodeAsInt
                        ,
                        Address2CodeAsInt = item.Address2CodeAsInt
                        ,
                        Flip1 = item.Flip1
                        ,
                        Flip2 = item.Flip2
                        ,
                        State1 = item.State1
                        ,
                        State2 = item.State2
                    };

                    TrackStatusItems.Insert(new_item);
                }
            }
        }

        // =================================================================
        // SetStatus
        // =================================================================
        private void SetStatus(EventFactory _fact, PersistentTrackItemBase _trackItem, int _address, DynamicState _state)
        {
            PersistentTrackItemBase l_item = track_diagram.TrackData.Data.TrackItems.FindWithAddress(_address);

            // We only try and fix the state if there is a track element of this type there 
            // Corresponding element in the dynamic track
            if (_trackItem == null || m_done.IndexOf(string.Format(":{0}:", _address)) >= 0 || _address <= 0)
                return;

            try
            {
                // A GUI element of another type makes this cast throw. The outer catch writes to
                // debug output, and the address is still marked done and still followed by the
                // pause.
                DynamicTrackElement dynamic_element =
                     (DynamicTrackElement)_trackItem.CorrespondingGuiElement;

                if (dynamic_element != null)
                {
                    // The track event is sent only when the item has a GUI element, and its errors
                    // are swallowed.
                    IEvent track_event = EventFactory.CreateTrackEvent(_address, _state);

                    using (track_event)
                    {
                        try
                        {
                            track_event.ProcessInThread(Globals.Data);
                        }
                        catch
                        {
                        }
                    }
                }

                // The refresh event built from "#" runs for every handled address, whether or not
                // a track event was sent.
                IEvent refresh_event = EventFactory.CreateEvent("#");

                using (refresh_event)
                {
                    try
                    {
                        refresh_event.ProcessInThread(Globals.Data);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("SetStatus ERROR - " + ex.Message);
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
            }

            // The colons keep addresses apart: after 12 is stored, a search for ":1:" still finds
            // nothing.
            m_done += string.Format(":{0}:", _address);

            // Slow down the responses so that the system does not get overloaded
            // and upset the command station
            System.Threading.Thread.Sleep(200);
        }
    }
}
