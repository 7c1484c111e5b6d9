using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// Sets momentum. Token form: "&lt;addr&gt;M&lt;digit&gt;".
    /// </summary>
    public class LocoMomentumEvent : LocoEventBase, IEvent
    {

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public LocoMomentumEvent()
        {
        }

        public LocoMomentumEvent(string token)
        {
            // set fields
            Token = token;
        }

        public LocoMomentumEvent(Locomotive loco)
        {
            var x = "";
            // With momentum not set, the token is left empty so that Process does nothing.
            if (loco.Momentum == Dictionary.MomentumNotSet)
            {
                Token = "";
            }
            else
            {
                x = loco.LocoAddress;
                // Only the first character of the momentum text is used, matching the single digit
                // the pattern needs.
                x = x + "M" + loco.Momentum.Substring(0, 1);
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

            // Only one digit is required; any further digits are also split off and parsed.
            var momentumRegex = new System.Text.RegularExpressions.Regex("^[0-9][0-9]*M[0-9]", System.Text.RegularExpressions.RegexOptions.Singleline);

            if (momentumRegex.IsMatch(token.ToUpper()))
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

            // An empty token is skipped on purpose, because playback can still hold a stale entry.
            if (Token == "")
            {
                // this is a bug protection - because the playback record will still have the old speedevent string, we do not execute anything
            }
            else
            {

                LogManager.SendVerboseLogMessage("\r\nMomentum Event : " + Token);

                if (!railway.LocoMomentumEvent.IsAppropriate(Token))
                {
                    // A token that does not fit is raised as an exception rather than ignored.
                    throw new Exception(String.Format("Bad command token {0} in LocoMomentumEvent", Token));
                }

                // get address and momentum
                var sl = Token.Split(new char[] { 'M' });
                if (sl.Length == 2)
                {
                    var strAddress = sl[0];
                    var strMomentum = sl[1].ToUpper();
                    int momentum = Convert.ToUInt16(strMomentum);

                    var cmd = CommandSetFactory.CreateCommandSet(Globals.Data);

                    // if we have a playback recorder make sure that the recorder knows about the event
                    if (Program.MessageBroker.PlaybackRecorderExists())
                    {
                        Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
                    }

                    // set up the entity that we are using
                    IControllableEntity cadd = new NCE_Specific.ControllableEntity(strAddress);

                    // create a speed signal
                    var spp = new LocoSpeedParameters();
                    spp.LocoMomentum = momentum;

                    // Send the command to the command processor
                    cmd.LocoMomentumCommand(cadd, momentum);

                    // set the local gui to match the recording
                    UpdateGui(cadd, spp);

                }

            }

        }

        public new void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }


        private void UpdateGui(IControllableEntity _entity, LocoSpeedParameters _momentum)
        {
            try
            {
                var fleet = Globals.Data.LocoFleet;
                if (fleet != null)
                {
                    // get the loco in the correct address
                    var loco = fleet.GetLocoByAddress(_entity.Address1CodeAsString);
                    if (loco != null)
                    {
                        // we have to copy it out as otherwise the other events are in effect copied by reference

                        // speed mode, direction and absolute speed come as given
                        LocoSpeedParameters tempSpeed = loco.LocoSpeed;

                        // override it with the supplied values
                        tempSpeed.LocoMomentum = _momentum.LocoMomentum;

                        // load it back
                        loco.LocoSpeed = tempSpeed;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("LocoSpeedEvent.UpdateGui ERROR - " + e.Message);
            }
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
