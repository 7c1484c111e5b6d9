using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// Sounds the bell on the function number set up for the loco. Token form: "&lt;addr&gt;B".
    /// </summary>
    public class LocoBellEvent : LocoEventBase, IEvent
    {

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public LocoBellEvent()
        {
        }

        public LocoBellEvent(string token)
        {
            // set fields
            Token = token;
        }

        public LocoBellEvent(Locomotive loco)
        {
            if (loco != null)
            {
                var x = "";
                // This overwrites the empty start; a null address gives the token "B".
                x = loco.LocoAddress;
                x = x + "B";
                Token = x;
            }

        }


        public override int Address
        {
            get { return NumericStartingString(Token); }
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

            var speedRegex = new System.Text.RegularExpressions.Regex("^[0-9][0-9]*B", System.Text.RegularExpressions.RegexOptions.Singleline);

            if (speedRegex.IsMatch(token.ToUpper()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Process the activated event
        /// </summary>
        /// <param name="store"> A reaference to the persistent storage area </param>
        public void Process(PersistentStorage store)
        {
            // update the event status
            SetEventStateAsDeleted();

            LogManager.SendVerboseLogMessage("\r\nBell Event : " + Token);

            // Splits on B; the Token setter has upper-cased the token, so "3b" splits the same way.
            var temp = Token.Split(new char[] { 'B' });
            if (temp.Length == 2)
            {
                var cmd = CommandSetFactory.CreateCommandSet(Globals.Data);

                // set up the entity that we are using
                IControllableEntity cadd = new NCE_Specific.ControllableEntity(temp[0]);

                // lookup the address to get the preferred function number.
                var loco = Globals.Data.LocoFleet.GetLocoByAddress(cadd.Address1CodeAsString);
                // An unknown address is only logged: nothing is sent and nothing is recorded.
                if (loco == null)
                {
                    LogManager.SendVerboseLogMessage("\r\nBell Event Error - no loco found for address: " + cadd.Address1CodeAsString);
                }
                else
                {
                    // Send the command to the command processor
                    cmd.LocoBellCommand(cadd, loco.BellFunctionNumber);

                    // if we have a playback recorder make sure that the recorder knows about the event
                    if (Program.MessageBroker.PlaybackRecorderExists())
                    {
                        Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
                    }

                }

            }

        }

        public new void ProcessInThread(PersistentStorage store)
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
    }
}
