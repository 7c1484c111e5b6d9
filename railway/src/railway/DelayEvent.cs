using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// Handles "#" tokens: a number after "#" waits that many seconds, and each bare "#" waits half
    /// a second.
    /// </summary>
    public class DelayEvent : EventBase, IEvent
    {
        public DelayEvent()
        {

        }
        /// <summary>
        /// Set the raw token of the event
        /// </summary>
        /// <param name="token"></param>
        public DelayEvent(string token)
        {
            // set fields
            Token = token;
        }

        /// <summary>
        /// Select this as appropriate for the given token
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static bool IsAppropriate(String token)
        {
            // determine if appropriate
            token = token.ToUpper();
            // StartsWith already fails on an empty string, so the length check adds nothing; the
            // ToUpper call does not affect "#".
            return (token.Length >= 1 && token.StartsWith("#"));
        }

 
        /// <summary>
        /// Process the activated event
        /// </summary>
        /// <param name="store"> A reaference to the persistent storage area </param>
        public void Process(PersistentStorage store)
        {
            // update the event status
            SetEventStateAsDeleted();

            LogManager.SendVerboseLogMessage("\r\nSpecial Event : " + Token);

            // The pattern is anchored only at the start, so "#5X" matches, then fails TryParse and
            // produces no delay.
            var numericRegex = new System.Text.RegularExpressions.Regex("^#[0-9][0-9]*", System.Text.RegularExpressions.RegexOptions.Singleline);
            if (numericRegex.IsMatch(Token.ToUpper()))
            {
                     // This removes every "#", not just the first, so "#1#2" is read as 12
                     // seconds.
                     var startToken = Token.Replace("#", "");
                    
                    var delay = 0;
                  if (Int32.TryParse(startToken, out delay))
                     {
                        Debug.WriteLine(String.Format("SpecialEvent.Process sleeping for {0} seconds", delay));
                        // Overflows above about 2.1 million seconds; checked turns that into an
                        // OverflowException instead of a wrapped negative sleep.
                        var ms = checked(delay * 1000);
                        DelayBy(ms);
                     }
                }
                else
                {
                    // else none of the above
                    foreach (char c in Token)
                    {
                        // Any character other than "#" is only logged; it adds no delay.
                        switch (c)
                        {
                                case '#':
                                {
 						            Debug.WriteLine("SpecialEvent.Process sleeping for 0.5 seconds");
                                    DelayBy(500);
                                    break;
                                }
                            default:
                                {
                                    Debug.WriteLine("SpecialEvent.Process UNKNOWN TOKEN " + this.Token);
                                    break;
                                }
                        }
                    }
            }

            // if we have a playback recorder make sure that the recorder knows about the event
            if (Program.MessageBroker.PlaybackRecorderExists())
            {
                // Recorded after the delay has run, so the recording holds the token and not the
                // time taken.
                Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
            }
        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        /// <summary>
        /// Inside a stream, the stream is deferred rather than the thread blocked; with no stream
        /// the calling thread sleeps.
        /// </summary>
        private void DelayBy(int milliseconds)
        {
            if (StreamId != Guid.Empty)
            {
                if (Program.MessageBroker.ThreadedEventQueueExists())
                {
                    // With a stream but no threaded queue, no delay happens.
                    Program.MessageBroker.GetThreadedEventQueue().DeferStreamByDelegate(StreamId, milliseconds);
                }
            }
            else
            {
                // otherwise - this will be called in the main UI thread
                System.Threading.Thread.Sleep(milliseconds);
            }

            return;
        }

        public string Display()
        {
            return "";
        }

        public void Dispose()
        {
        }

    }
}
