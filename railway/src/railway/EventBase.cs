/*
 * Abstract base holding the state that every event shares with ThreadedEventQueue. The upper-cased
 * command token, the activation time, the expiry time and EventState decide when the queue
 * processes, skips or removes an event. StreamId and PrevEvent tie the events of one sequence
 * together, and expiry waits along that PrevEvent chain. WaitingOnMessage and ResponseReceived let
 * an event pause until a matching reply token is routed to it. Properties marked XmlIgnore stay
 * out of XML serialization, and ElapsedTicks carries the elapsed time in a form XmlSerializer
 * accepts.
 */
using System;
using System.Xml.Serialization;
using railway.Interfaces;
using track_diagram;


namespace railway
{
	// these are the diagnostic xml tags, plus the RawHex, the rest are all accessories
	//
    // NOTE xml include attributes are in eventbase.cs abstract class
    // NOTE xml changes here must be changed in the EventBase declaration
    [XmlInclude(typeof(LocoSelectedEvent))]
    [XmlInclude(typeof(EmergencyStopEvent))]
    [XmlInclude(typeof(FirmwareRequestEvent))]
    [XmlInclude(typeof(LocoBellEvent))]
    [XmlInclude(typeof(LocoFunctionEvent))]
    [XmlInclude(typeof(LocoHornEvent))]
    [XmlInclude(typeof(DelayEvent))]
    [XmlInclude(typeof(LocoMomentumEvent))]
    [XmlInclude(typeof(LocoSpeedEvent))]
    [XmlInclude(typeof(MultiAspectSignalEvent))]
    [XmlInclude(typeof(RawHexEvent))]
    [XmlInclude(typeof(RestoreTrackStateEvent))]
    [XmlInclude(typeof(SequenceEvent))]
    [XmlInclude(typeof(TrainIndicatorEvent))]
    [XmlInclude(typeof(VerboseEvent))]
    [XmlInclude(typeof(TrackEvent))]
    [XmlInclude(typeof(EndRecordingEvent))]
    [XmlInclude(typeof(PauseRecordingEvent))]
    public abstract class EventBase
    {
        private bool m_disableRecording = false;
        [XmlIgnore]
        public bool DisableRecording
        {
            get { return m_disableRecording; }
            set { m_disableRecording = value; }
        }

        private Guid m_eventID;
        [XmlIgnore]
        public Guid EventID
        {
            get { return m_eventID; }
            set { m_eventID = value; }
        }

        /// <summary>
        /// The previous event of the same sequence, set by SendRouteSequenceToQueue; HasExpired
        /// consults it.
        /// </summary>
        private IEvent m_prevEvent;
        [XmlIgnore]
        public IEvent PrevEvent
        {
            get { return m_prevEvent; }
            set { m_prevEvent = value; }
        }

        private Guid m_stream;
        [XmlIgnore]
        public Guid StreamId
        {
            get { return m_stream; }
            set { m_stream = value; }
        }

        /// <summary>
        /// Offset of the event within a timed run; TimeToBeExecuted compares it with the time
        /// elapsed so far.
        /// </summary>
        private TimeSpan m_t0;
        [XmlIgnore]
        public TimeSpan ElapsedTime
        {
            get { return m_t0; }
            set { m_t0 = value; }
        }

        private DynamicState m_state;
        public DynamicState State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        private int m_address = 0;
        public virtual int Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        [XmlIgnore]
        public string WaitingOnMessage
        {
            get { return m_waiting_on_message; }
            set { m_waiting_on_message = value; }
        }

        /// <summary>
        /// Does nothing by default; LocoSelectedEvent overrides it to handle its slot reply.
        /// </summary>
        public virtual void ResponseReceived(IEvent ev, string token)
        {

        }

        // to expose it to XML we need to use a Long
        //
        public long ElapsedTicks
        {
            // ElapsedTime itself is XmlIgnore, so this tick count is its serialized form and
            // rebuilds it on load. For example, 10,000,000 ticks is one second.
            get { return ElapsedTime.Ticks; }
            set { ElapsedTime = new TimeSpan(value);  }
        }

        private string m_token = "";
        public string Token
        {
            get { return m_token; }
            set
            {
                // Null becomes empty and everything else is upper-cased, so token tests and
                // comparisons in subclasses can use upper-case literals.
                m_token = value == null ? "" : value.ToUpper();
            }
        }

        // Has the event waited long enough to be executed
        public bool TimeToBeExecuted(TimeSpan _elapsedSoFar)
        {
            // The comparison is strict: at exactly the same elapsed time the event is not yet due.
            return _elapsedSoFar > ElapsedTime;
        }


        /// <summary>
        /// Queues the event instead of processing it; with no registered queue the call does
        /// nothing.
        /// </summary>
        public void ProcessInThread(PersistentStorage store)
        {
            if (Program.MessageBroker.ThreadedEventQueueExists())
            {
                ThreadedEventQueue.InsertEventDelegate(this as IEvent);
            }
        }
        /// <summary>
        /// Set to ten seconds after construction, and moved by DeferOperationBy.
        /// </summary>
        private DateTime m_expirey_time = DateTime.Now.AddSeconds(10);
        public bool HasExpired
        {
            get
            {
                // An event cannot expire while its predecessor in a sequence is unexpired, so a
                // chain expires from the front. Each event's own time counts only once everything
                // before it has expired.
                if (PrevEvent != null)
                {
                    if (!PrevEvent.HasExpired)
                        return false;
                }

                return m_expirey_time < DateTime.Now;
            }
        }

        public void SetEventStateAsDeleted()
        {
            EventState = EventState_ENUM.deleted; // these will be deleted by the 
        }                                         // event queue when this becomes true

        public bool MarkedForQueueDeletion
        {
            get { return EventState == EventState_ENUM.deleted; }
        }

        /// <summary>
        /// Set at construction, so a new event is due at once.
        /// </summary>
        private DateTime m_future_activate_time = DateTime.Now;
        private readonly long m_when_created = DateTime.Now.Ticks;
        private string m_waiting_on_message = "";
        private EventState_ENUM m_event_state = EventState_ENUM.active;
        [XmlIgnore]
        public EventState_ENUM EventState
        {
            get
            {
                return m_event_state;
            }
            set
            {
                m_event_state = value;
            }
        }
        public long WhenCreated
        { 
            get { return m_when_created; }
        }
        public DateTime FutureActiveTime
        {
            get
            {
                return m_future_activate_time;
            }
        }

        /// <summary>
        /// Both times move together. For example, a 500 ms deferral makes the event due half a
        /// second from now and expire 10.5 seconds from now.
        /// </summary>
        public void DeferOperationBy(int milliseconds)
        {
            m_future_activate_time = DateTime.Now.AddMilliseconds(milliseconds);
            m_expirey_time = m_future_activate_time.AddSeconds(10);
        }

        /// <summary>
        /// Collects leading digits after a "0" seed and converts them. For example, "12SE/S" gives
        /// "012" and 12, and a token with no leading digit gives "0" and 0. Overflow, or a numeric
        /// character that Convert.ToInt32 rejects, is caught and yields 0.
        /// </summary>
        protected static int NumericStartingString(string _s)
        {
            try
            {
                string s = "0";
                foreach (char c in _s)
                {
                    if (char.IsNumber(c))
                        s = s + c;
                    else
                        break;
                }
                return Convert.ToInt32(s);
            }
            catch { return 0; }
        } // NumericStartingString

    } // class EventBase
} // namespace
