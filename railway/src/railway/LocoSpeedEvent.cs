using System;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// Sets speed. Token form: "&lt;addr&gt;LS&lt;speed&gt;/&lt;F|R&gt;/&lt;A|B&gt;", for example
    /// "3LS40/F/A". The parsed parts are stored in fields so that a LocoNet reply can send them
    /// later.
    /// </summary>
    public class LocoSpeedEvent : LocoEventBase, IEvent
    {

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        private string str_operation = "";
        private string str_direction = "";
        private string str_speed_mode = "";
        private string str_address = "";

        public LocoSpeedEvent()
        {
        }

        public LocoSpeedEvent(string token)
        {
            // set fields
            Token = token;
        }

        public LocoSpeedEvent(Locomotive loco)
        {
            var x = "";
            x = loco.LocoAddress;
            // The speed mode is written as A for 128 steps and B for 28, matching how
            // SendSpeedData reads it back.
            x = x + "LS" + loco.LocoSpeed.AbsoluteSpeed;
            x = x + "/" + (loco.LocoSpeed.LocoDirection == 0 ? "F" : "R");
            x = x + "/" + (loco.LocoSpeed.LocoSpeedMode == SpeedMode.SpeedMode128 ? "A" : "B");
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

            var speedRegex = new System.Text.RegularExpressions.Regex("^[0-9][0-9]*LS[0-9][0-9]*/[FR]/[AB]", System.Text.RegularExpressions.RegexOptions.Singleline);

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

            LogManager.SendVerboseLogMessage("\r\nLoco Speed Event : " + Token);

            if (!railway.LocoSpeedEvent.IsAppropriate(Token))
            {
                throw new Exception(String.Format("Bad command token {0} in LocoSpeedEvent", Token));
            }

            // get address, operation, direction and speed mode
            var sl = Token.Replace("LS", "/").Split(new char[] { '/' });
            if (sl.Length == 4)
            {
                // get address, operation, direction and speed mode
                str_address = sl[0];
                str_operation = sl[1];
                str_direction = sl[2].ToUpper();
                str_speed_mode = sl[3].ToUpper();

                // set up the entity that we are using
                IControllableEntity cadd = new NCE_Specific.ControllableEntity(str_address);

                // Check the controller type
                if (Globals.Data.ControllerType.Equals(Dictionary.ControllerTypeLocoNet))
                {
                    Process_LocoNet(cadd, str_address);
                }
                else
                {
                    SendSpeedData(cadd);  // Send the command to the command processor

                    SetEventStateAsDeleted();
                }
            }

        }

        /// <summary>
        /// Run in the event of a Locomotive being summoned while being controlled by the LocoNet Controller
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="address"></param>
        private void Process_LocoNet(IControllableEntity entity, String address)
        {
            // Retrieve loco with matching address from the data store
            var l = Globals.Data.LocoFleet.GetLocoByAddress(address);
            if (l == null)
                return;

            // LocoNet can't control the Loco until we have an allocated slot
            if (l.LoconetReadSlot == 0)
            {
                // Initiate the Request
                ControllerCommandSet_LocoNet.InitiateLocoSlotRequest(entity);

                // Set the tokenised response string that we are expecting
                WaitingOnMessage = (entity.Address1CodeAsInt + @"#LNSNR");

                // Put this on the event queue to wait until we have the correct slot allocated
                EventState = EventState_ENUM.waiting;
            }
            else
            {
                // Slot ready, we can send it the Speed Command now
                SendSpeedData(entity);  // Send the command to the command processor

                SetEventStateAsDeleted();
            }


        }

        /// <summary>
        /// Executed one LocoNet has allocated a slot to control a Loco
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="token"></param>
        public override void ResponseReceived(IEvent ev, String token)
        {
            try
            {
                // expected token is the locos address plus a keyword #LNSNR plus the slot number to use. 
                // eg. 3#LNSNR2 means loco address 3 gets slot 2
                var tokens = System.Text.RegularExpressions.Regex.Split(token, @"#LNSNR");

                if (tokens.Length == 2)
                {
                    // set up the entity that we are using
                    IControllableEntity entity = new NCE_Specific.ControllableEntity(tokens[0]);

                    // Add slot number to this entity
                    entity.SLOT = Convert.ToInt32(tokens[1]);

                    // This has the generic ControllerCommand Interface
                    IControllerCommand_LocoNet cmd = (IControllerCommand_LocoNet)CommandSetFactory.CreateCommandSet(Globals.Data);

                    // Run the command
                    SendSpeedData(entity);  // Send the command to the command processor

                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }

            // update the event status
            SetEventStateAsDeleted();
        }

        /// <summary>
        /// This does the actual sending of the Speed Signal
        /// and updating the GUI to match the signal
        /// </summary>
        /// <param name="entity"></param>
        private void SendSpeedData(IControllableEntity entity)
        {
            // The speed text is passed on as written in the token.
            var operation = str_operation;

            var direction = str_direction.Equals("F") ? Direction.Forward : Direction.Reverse;
            // Any mode text other than "A" picks 28 steps, and any direction other than "F" picks
            // backward.
            var speedMode = str_speed_mode.Equals("A") ? SpeedMode.SpeedMode128 : SpeedMode.SpeedMode28;


            // get the relevant command set
            var cmd = CommandSetFactory.CreateCommandSet(Globals.Data);

            // if we have a playback recorder make sure that the recorder knows about the event
            if (Program.MessageBroker.PlaybackRecorderExists())
            {
                Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
            }

            // create a speed signal
            var spp = new LocoSpeedParameters(operation, speedMode, direction);

            // Send the command to the command processor
            cmd.LocoSpeedCommand(entity, spp);

            // set the local gui to match the recording
            UpdateGui(entity, spp);
        }

        public new void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        /// <summary>
        /// Only mode, direction and speed are copied onto the loco, so the loco's momentum is kept.
        /// </summary>
        private static void UpdateGui(IControllableEntity _entity, LocoSpeedParameters _speed)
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

                        // get the throttle value
                        LocoSpeedParameters tempSpeed = loco.LocoSpeed;

                        // override it with the supplied values
                        tempSpeed.LocoSpeedMode = _speed.LocoSpeedMode;
                        tempSpeed.LocoDirection = _speed.LocoDirection;
                        tempSpeed.AbsoluteSpeed = _speed.AbsoluteSpeed;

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
