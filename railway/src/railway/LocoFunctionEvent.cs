using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// Turns a function on or off. Token form: "&lt;addr&gt;F&lt;n&gt;/&lt;Y|N&gt;", for example
    /// "3F2/Y".
    /// </summary>
    public class LocoFunctionEvent : LocoEventBase, IEvent
    {

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public LocoFunctionEvent()
        {
        }

        public LocoFunctionEvent(string token)
        {
            // set fields
            Token = token;
        }

        public LocoFunctionEvent(Locomotive loco, LocoFunctionFx fun)
        {
            var x = "";
            x = loco.LocoAddress;
            x = x + "F" + fun.FunctionValue;
            // A true state is written as Y and false as N.
            x = x + "/" + (fun.CurrentState ? "Y" : "N");
            Token = x;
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

            var functionRegex = new System.Text.RegularExpressions.Regex("^[0-9][0-9]*F[0-9][0-9]*/[YN]", System.Text.RegularExpressions.RegexOptions.Singleline);
            var res = functionRegex.IsMatch(token.ToUpper());

            if (res)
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

            LogManager.SendVerboseLogMessage("\r\nFunction Event : " + Token);

            #region We peel off the address at the start, and the on/off at the end, the rest is the function

            // For example, "3F2/Y" becomes "3/2/Y" and splits into three parts. The Token setter
            // has upper-cased the token, so "3f2/y" is read the same way.
            var temp = Token.Replace("F", "/").Split(new char[] { '/' });

            if (temp.Length == 3)
            {
                // get address, operation, direction and speed mode
                var strFnNumber = temp[1];
                var strOnOff = temp[2].ToUpper();
                // Convert.ToUInt16 throws on values over 65535; nothing here catches it.
                int fun = Convert.ToUInt16(strFnNumber);

                var cmd = CommandSetFactory.CreateCommandSet(Globals.Data);

                // set up the entity that we are using
                IControllableEntity cadd = new NCE_Specific.ControllableEntity(temp[0]);

                // if we have a playback recorder make sure that the recorder knows about the event
                if (Program.MessageBroker.PlaybackRecorderExists())
                {
                    Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
                }

                // onoff has to be conjured into a bool
                var onoff = (strOnOff == "Y" ? true : false);

                // set the local gui to match the recording
                UpdateGui(cadd, fun, onoff);

                // Send the command to the command processor
                cmd.LocoFunctionCommand(cadd, fun, onoff);
            }
            #endregion

        }

        public new void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        /// <summary>
        /// Udpate the GUI to match this command - the point events reply that we get back do not update the GUI when the UI is shutting down, only when it is open
        /// </summary>
        /// <param name="_entity"></param>
        /// <param name="_fn"></param>
        /// <param name="_onoff"></param>
        private static void UpdateGui(IControllableEntity _entity, int _fn, bool _onoff)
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
                        // update the loco properties
                        loco.Functions.SetFunction("F" + _fn, _onoff);

                        // call this to make the GUI update
                        loco.NotifyChanged();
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
