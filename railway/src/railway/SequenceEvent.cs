/*
 * Runs a stored accessory sequence by name. A token is accepted only when it starts with a letter
 * and the sequence collection finds a sequence under that text. Processing then hands the token to
 * the threaded event queue instead of running the sequence's steps here.
 */
using System;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using System.Text.RegularExpressions;
using track_diagram;

namespace railway
{
    public class SequenceEvent : EventBase, IEvent
    {
        #region Constructors

        public SequenceEvent()
            : base()
        {
        }

        public SequenceEvent(string token)
            : base()
        {
            Token = token;
        }

        public SequenceEvent(string token, Guid stream)
            : base()
        {
            Token = token;
            this.StreamId = stream;
        }

        #endregion //Constructors

        #region IEvent Members

        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();

            //we expect the string to be in the format...
            //RANDOM
            //
            var re = new Regex(@"^[A-Z].*", RegexOptions.Singleline);

            if (!re.IsMatch(token.ToUpper()))
            {
                return false;
            }

            //SEQUENCE currently operates for an entire sequence name
            var match = re.Match(token.ToUpper()).ToString();
            //check that the sequence name is available in the sequence collection
            PersistentStorage store = Globals.Data;
            AccessorySequence sequence = store.Sequences.GetSequence(match);
            // A name with no stored sequence returns false, so the factory falls through to its
            // later checks.
            return (sequence != null);
        }

        public void Process(PersistentStorage store)
        {
            SetEventStateAsDeleted();

            LogManager.SendVerboseLogMessage("\r\nSequence Event : " + Token);

            //write the sequence on the queue            
            ThreadedEventQueue.SendRouteSequenceToQueue(Token);
        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return String.Format("[{0}]", Token);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
