using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// Sounds the horn on the function number set up for the loco. Token form: "&lt;addr&gt;H".
    /// </summary>
    public class LocoHornEvent : LocoEventBase, IEvent
    {

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public LocoHornEvent()
        {
        }

        public LocoHornEvent(string token)
        {
            // set fields
            Token = token;
        }

        public LocoHornEvent(Locomotive loco)
        {
            var x = "";
            x = loco.LocoAddress;
            x = x ?? "";

            Token = x + "H";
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

            var speedRegex = new System.Text.RegularExpressions.Regex("^[0-9][0-9]*H", System.Text.RegularExpressions.RegexOptions.Singleline);

            return (speedRegex.IsMatch(token.ToUpper()));
        }

        /// <summary>
        /// Process the activated event
        /// </summary>
        /// <param name="store"> A reaference to the persistent storage area </param>
        public void Process(PersistentStorage store)
        {
            // update the event status
            SetEventStateAsDeleted();

            LogManager.SendVerboseLogMessage("\r\nHorn Event : " + Token);

            // Splits on an upper-case H only; an unknown loco is only logged, with nothing sent or
            // recorded.
            var temp = Token.Split(new char[] { 'H' });
            if (temp.Length == 2)
            {
                var cmd = CommandSetFactory.CreateCommandSet(Globals.Data);

                // set up the entity that we are using
                IControllableEntity cadd = new NCE_Specific.ControllableEntity(temp[0]);

                // lookup the address to get the preferred function number.
                var loco = Globals.Data.LocoFleet.GetLocoByAddress(cadd.Address1CodeAsString);
                if (loco == null)
                {
                    LogManager.SendVerboseLogMessage("\r\nHorn Event Error - no loco found for address: " + cadd.Address1CodeAsString);
                }
                else
                {
                    // Send the command to the command processor
                    cmd.LocoHornCommand(cadd, loco.HornFunctionNumber);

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
