using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// An emergency stop for one address, or for the whole fleet when the address is 0. Token form:
    /// "&lt;addr&gt;STOP/&lt;F|R&gt;".
    /// </summary>
    public class EmergencyStopEvent : DelayEvent, IEvent
    {

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public EmergencyStopEvent()
        {
            var x = "";
            // Default token "0STOP/F" stops every loco.
            x = x + "0STOP/F";
            Token = x;
        }
        /// <summary>
        /// Set the raw token of the event
        /// </summary>
        /// <param name="token"></param>
        public EmergencyStopEvent(string token)
        {
            // set fields
            Token = token;
        }

        public EmergencyStopEvent(Locomotive loco)
        {
            var x = "";
            x = x + loco.LocoAddress;
            x = x + "STOP";
            // A direction value of 0 is written as F; any other value is written as R.
            x = x + "/" + (loco.LocoSpeed.LocoDirection == 0 ? "F" : "R");
            Token = x;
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
            // Anchored only at the start, so anything after the direction letter is ignored.
            var stopRegex = new System.Text.RegularExpressions.Regex("^[0-9][0-9]*STOP/[FR]", System.Text.RegularExpressions.RegexOptions.Singleline);

            return (stopRegex.IsMatch(token.ToUpper()));
        }

        /// <summary>
        /// Process the activated event
        /// </summary>
        /// <param name="store"> A reaference to the persistent storage area </param>
        public new void Process(PersistentStorage store)
        {
            // update the event status
            SetEventStateAsDeleted();

            LogManager.SendVerboseLogMessage("\r\nESTOP Event : " + Token);

            var address = 0;
            // For example, "3STOP/F" becomes "3//F" and splits to ["3", "", "F"], which is why
            // three parts are expected.
            var temp = Token.Replace("STOP", "/").Split(new char[] { '/' });

            #region NCE & XpressNet Specific

                // The event is recorded before the send, so it is recorded even if the send later
                // fails.
                var cmd = CommandSetFactory.CreateCommandSet(Globals.Data);

                // if we have a playback recorder make sure that the recorder knows about the event
                if (Program.MessageBroker.PlaybackRecorderExists())
                {
                    Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
                }


                try
                {
                    // If the token does not parse, address stays 0, and the fleet-wide pass below
                    // still runs.
                    if (temp.Length == 3 && Int32.TryParse(temp[0], out address))
                    {
                        // get the direction
                        var strDir = temp[2].ToUpper();
                        var direction = (strDir.Equals("F") ? Direction.Forward : Direction.Reverse);

                        // process only the appropriate engines
                        if (address > 0)
                        {
                            // set up the entity that we are using
                            IControllableEntity cadd = new NCE_Specific.ControllableEntity(temp[0]);

                            // create a speed signal
                            LocoSpeedParameters spp = new LocoSpeedParameters("0", SpeedMode.SpeedMode128, direction);

                            // Send the command to the command processor
                            cmd.EmergencyStopCommand(cadd, spp);
                        }
                        else
                        {
                            // set up the entity that we are using
                            IControllableEntity cadd = new NCE_Specific.ControllableEntity("0");

                            // create a speed signal
                            LocoSpeedParameters spp = new LocoSpeedParameters("0", SpeedMode.SpeedMode128, Direction.Forward);

                            // Send the command to the command processor
                            cmd.EmergencyStopAllCommand(cadd, spp);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogManager.SendVerboseLogMessage("\r\nESTOP Error : " + e.Message);
                }

                try
                {
                    // Every loco is also stopped one by one, each keeping its own direction, so
                    // the screen speeds return to zero.
                    if (address == 0)
                    {
                        // process all engines in the fleet
                        Globals.Data.LocoFleet.LocoList.ForEach(delegate(Locomotive nextLoco)
                        {
                            // set up the entity that we are using
                            IControllableEntity cadd = new NCE_Specific.ControllableEntity(nextLoco.LocoAddress);

                            // create a speed signal
                            LocoSpeedParameters spp = new LocoSpeedParameters("0", SpeedMode.SpeedMode128, nextLoco.LocoSpeed.LocoDirection);

                            // A failure on one loco is swallowed so that the rest still get
                            // stopped.
                            try
                            {
                                // Send the command to the command processor
                                cmd.EmergencyStopCommand(cadd, spp);

                                nextLoco.LocoSpeed.ZeroSpeed();
                                nextLoco.NotifyChanged();
                            }
                            catch
                            {
                            }
                        });

                    }
                }
                catch (Exception e)
                {
                    // The inner catch swallows failures per loco, so only failures outside it (a
                    // null fleet or list, for example) reach this rethrow.
                    throw new Exception("Error in Emergency Stop : " + e.Message);
                }

            #endregion


            // Runs on every path, including an unparsed token, and drops anything queued after the
            // stop.
            ThreadedEventQueue.ClearEventQueue();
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
