using System;
using System.Collections.Generic;
using System.Linq;
using railway.Interfaces;
using System.Xml.Serialization;
using railway.GUI;

namespace railway
{
    /// <summary>
    /// Contains a valid accessory triggering sequence name, the sequence that should be triggered and the command that will trigger it
    /// This is used for automated accessory testing - also contains code to parse the required events from the sequence string
    /// </summary>
    public class AccessorySequence
    {
        private SequenceTrigger m_trigger;
        
        public AccessorySequence()
        { }

        public AccessorySequence(SequenceName name, SequenceString seqstr)
		{
			Name = name;
			Sequence = seqstr;
		}

		public AccessorySequence(string name, string seqstr, string pattern)
		{
			Name = new SequenceName(name);
			Sequence = new SequenceString(seqstr);
            Trigger = new SequenceTrigger(pattern);
		}

		public SequenceName Name
		{
			get;
			set;
		}

        /// <summary>
        /// When no trigger is set, each read returns a new empty trigger that is not stored, so
        /// changes made to it are lost.
        /// </summary>
        public SequenceTrigger Trigger
        {
            get { if (m_trigger == null) return new SequenceTrigger(); else return m_trigger; }
            set { m_trigger = value; }
        }


		/// <summary>
		/// Throws if Name has not been set, as after the parameterless constructor.
		/// </summary>
		public string NameStr 
        {
            get { return Name.Value; }
        }
		
        public SequenceString Sequence
		{
			get;
			set;
		}

		public string SequenceStr
		{
            get { return Sequence.Sequence; }
		}

        /// <summary>
        /// Parses the sequence string and returns a list of events (eg On, Off, Stop, Delay) that
        /// represent the sequence - these events are processed in sequence by the EventTimer
        /// </summary>
        public List<IEvent> Parse()
        {
            List<IEvent> events = new List<IEvent>();
            string[] tokens = Sequence.Sequence.Split('-');
            Array.ForEach<string>(tokens, nextToken =>
            {
                try
                {
                    IEvent evt = EventFactory.CreateEvent(nextToken);
                    if (evt != null)
                    {
                        events.Add(evt);
                    }
                }
                catch (Exception)
                {
                }
            });

            return events;
        }


		public override string ToString()
		{
			return NameStr;
		}
    }
}
