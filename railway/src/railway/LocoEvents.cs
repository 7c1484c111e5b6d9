/*
 * Events built from controller reply tokens. LN_SlotNoResponseEvent parses an address-and-slot
 * reply, records the slot on the matching locomotive, and passes itself to
 * ThreadedEventQueue.CheckResponseWaiting so that a waiting LocoSelectedEvent can finish.
 * FirmwareVersResponseEvent and GenericOKResponseEvent only log the token and mark themselves
 * deleted. Each class pairs a static IsAppropriate token test with a Process that acts at once and
 * a ProcessInThread that queues the event instead; LocoEventBase adds nothing to EventBase.
 */
namespace railway
{
    using railway.Interfaces;

    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Diagnostics;

    public class LocoEventBase : EventBase
    {
        public LocoEventBase()
        {
        }
    }

    public class LN_SlotNoResponseEvent : LocoEventBase, IEvent
    {
        public LN_SlotNoResponseEvent()
        {
        }

        public LN_SlotNoResponseEvent(string token)
        {
                this.Token = token;
        }

        public override int Address
        {
            get { return NumericStartingString(this.Token); }
        }

        /// <summary>
        /// Anchored at the start only: optional digits, then "#LNSN" and any number of R
        /// characters, then anything. The regex is built again on each call.
        /// </summary>
        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            System.Text.RegularExpressions.Regex test = new System.Text.RegularExpressions.Regex(
                                                        "^[0-9]*#LNSNR*", RegexOptions.Singleline);
            return test.IsMatch(token.ToUpper());
        }

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public void Process(PersistentStorage store)
        {
            LogManager.SendVerboseLogMessage("\r\nResponse OK Event : " + this.Token);

            // has to be a token of type slot
            //
            try
            {
                // For example, "3#LNSNR5" splits into "3" and "5": the loco address and the slot
                // number.
                string[] parts = System.Text.RegularExpressions.Regex.Split(Token, "#LNSNR");
                if (parts.Length == 2)
                {
                    Debug.WriteLine("LN_SlotNoResponseEvent Received " + Token);

                    // Idle keeps this reply out of ActiveEventQueue, so it is not processed again.
                    // It stays queued until HasExpired, about ten seconds after creation, lets
                    // ProcessQueue delete it.
                    EventState = EventState_ENUM.idle;
                    // A non-numeric slot throws here, and the catch below ends Process with the
                    // state left idle.
                    int slotAddress = Convert.ToInt32(parts[1]);
                    IControllableEntity entity = new NCE_Specific.ControllableEntity(parts[0]);

                    // after locomotive selected, update the locomotive's slot address
                    Locomotive loc = Globals.Data.LocoFleet.GetLocoByAddress(entity.Address1CodeAsString);
                    if (loc != null)
                    {
                        loc.LoconetReadSlot = slotAddress;
                    }

                    // Hands this reply to the queued event whose WaitingOnMessage begins its
                    // token, such as a LocoSelectedEvent waiting on "3#LNSNR".
                    ThreadedEventQueue.CheckResponseWaiting(this);
                }
                else
                {
                    // if you don't expect a response from the controller and one is sent
                    // it can cause problems for the play back manager - so do this
                    EventState = EventState_ENUM.deleted;
                }

            }
            catch { }
        }

        public void ProcessInThread(PersistentStorage store)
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

    } // LN_SlotNoResponseEvent

////////////////////////////////////////////////////////////////////////////////////////////////

    public class FirmwareVersResponseEvent : LocoEventBase, IEvent
    {
        public FirmwareVersResponseEvent()
        {
        }

        public FirmwareVersResponseEvent(string token)
        {
                this.Token = token;
        }

        public override int Address
        {
            get { return NumericStartingString(this.Token); }
        }

        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            // Matches any token beginning with "0#FWV"; the trailing pattern allows zero slashes,
            // so it adds no further requirement.
            Regex test = new Regex("^0#FWV\\/*", RegexOptions.Singleline);
            if (test.IsMatch(token.ToUpper()))
                return true;
            return false;
        }

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public void Process(PersistentStorage store)
        {
            LogManager.SendVerboseLogMessage("\r\nResponse OK Event : " + this.Token);

            // The version reply is only logged; deletion lets the queue drop it on the next pass.
            SetEventStateAsDeleted();
            
        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }

        public void Dispose() { }
    } // FirmwareVersResponseEvent


//////////////////////////////////////////////////////////////////////////////////////////////

    public class GenericOKResponseEvent : LocoEventBase, IEvent
    {
        public GenericOKResponseEvent()
        {
        }

        public GenericOKResponseEvent(string token)
        {
                this.Token = token;
        }

        public override int Address
        {
            get { return NumericStartingString(this.Token); }
        }

        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            // Any token beginning with "0K" qualifies after upper-casing.
            Regex test = new Regex("^0K", RegexOptions.Singleline);
            if (test.IsMatch(token.ToUpper()))
                return true;
            return false;
        }

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public void Process(PersistentStorage store)
        {
            LogManager.SendVerboseLogMessage("\r\nResponse OK Event : " + this.Token);

            SetEventStateAsDeleted();
            
        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }

        public void Dispose() { }
    } // GenericOKResponseEvent
}
