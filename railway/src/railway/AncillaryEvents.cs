/*
 * Event types built from command tokens for firmware requests, loco selection and recording
 * control. The four event classes share one shape: a static IsAppropriate tests a token's form,
 * constructors set Token (upper-cased by EventBase), Process acts through Globals.Data and the
 * controller command set, and ProcessInThread hands the event to the threaded queue instead of
 * running it. The recording events pass themselves to the playback recorder when
 * Program.MessageBroker has one. LocoSelectedEvent can stay in the queue in the waiting state
 * until a reply token reaches it through ResponseReceived.
 */
namespace railway
{
    using System.Diagnostics;
    using System.Text.RegularExpressions;

    using railway.Interfaces;

    using track_diagram;
    using System;

    public class AncillaryEventBase : EventBase
    {
        public AncillaryEventBase()
        {
        }
    }

    /// <summary>
    /// Built from tokens beginning with 0FWV; Process marks the event deleted and asks the
    /// controller for its software version.
    /// </summary>
    public class FirmwareRequestEvent : LocoEventBase, IEvent
    {
        public FirmwareRequestEvent()
        {
        }

        public FirmwareRequestEvent(string token)
        {
                this.Token = token;
        }

        /// <summary>
        /// Leading digits of the token, so "0FWV" gives 0.
        /// </summary>
        public override int Address
        {
            get { return NumericStartingString(this.Token); }
        }

        /// <summary>
        /// The token is upper-cased first, so "0fwv" also matches, and the pattern is anchored only
        /// at the start, so any suffix is accepted. A null token throws NullReferenceException.
        /// </summary>
        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            Regex test = new Regex("^0FWV", RegexOptions.Singleline);
            if (test.IsMatch(token.ToUpper()))
                return true;
            return false;
        } // IsAppropriate

        private static readonly CommandSetFactory cmd_fact = new CommandSetFactory();
        public void Process(PersistentStorage store)
        {
            // Marked deleted before the command goes out, so the queue drops the event on its next
            // pass however the request turns out.
            SetEventStateAsDeleted();
            LogManager.SendVerboseLogMessage("\r\nSoftware Firmware Event : " + this.Token);

            IControllerCommand nextCmd = CommandSetFactory.CreateCommandSet(Globals.Data);
            nextCmd.RequestSoftwareVersion();

        }

        /// <summary>
        /// Does not run Process: EventBase.ProcessInThread adds this event to the threaded queue,
        /// whose worker calls Process once the event is due.
        /// </summary>
        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }
        public void Dispose() { }
    } // FirmwareRequestEvent
    //////////////////////////////////////////////////////////////////////////////////
    public class EndRecordingEvent : AncillaryEventBase, IEvent
    {
        public EndRecordingEvent()
        {
            // The default token is the one IsAppropriate accepts.
            Token = "EOFREC";
        }

        public EndRecordingEvent(string token)
        {
            this.Token = token;
        }

        public EndRecordingEvent(Locomotive loco)
        {
        }

        /// <summary>
        /// Exact match after upper-casing, so "eofrec" qualifies but "EOFREC1" does not.
        /// </summary>
        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            return (token.ToUpper() == "EOFREC");
        }

        /// <summary>
        /// passes the end of recording event on to the playback recorder
        /// </summary>
        /// <param name="store"></param>
        public void Process(PersistentStorage store)
        {
            // Deleted first, so the queue removes it whether or not a recorder exists.
            SetEventStateAsDeleted();
            LogManager.SendVerboseLogMessage("\r\nEOFREC Event");

            if (Program.MessageBroker.PlaybackRecorderExists())
                Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
            else
                return;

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
    } // class EndRecordingEvent

    //////////////////////////////////////////////////////////////////////////////////
    public class LocoSelectedEvent : LocoEventBase, IEvent
    {	

        public LocoSelectedEvent()
        {
        }

        private readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public LocoSelectedEvent(string token)
        {
                this.Token = token;
        }


        /// <summary>
        /// Builds the select token from the loco's address. For example, LocoAddress "3" with
        /// selected true gives "3SE/S", and with false gives "3SE/R". IsAppropriate accepts both
        /// forms.
        /// </summary>
        public LocoSelectedEvent(Locomotive loco, bool selected)
        {
            string newToken = "";
            newToken = loco.LocoAddress;
            newToken = newToken + "SE";
            newToken = newToken + "/" + (selected ? "S" : "R");

            this.Token = newToken;
        }

        public override int Address
        {
            get { return NumericStartingString(this.Token); }
        }

        /// <summary>
        /// Needs one or more digits, then "SE/", then S or R, all from the start. Text after that
        /// is allowed because there is no end anchor.
        /// </summary>
        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            Regex test = new Regex("^[0-9][0-9]*SE/[SR]", RegexOptions.Singleline);
            return test.IsMatch(token.ToUpper());
        }

        public void Process(PersistentStorage store)
        {
            LogManager.SendVerboseLogMessage("\r\nLoco Select Event : " + this.Token);

            // A malformed token throws here; ProcessQueue catches the exception and marks the
            // event deleted.
            if (IsAppropriate(Token) == false)
            {
                throw new Exception(string.Format("Bad command token {0} in LocoSelectEvent", Token));
            }

            // Turning "SE" into "/" yields three parts. For example, "3SE/S" becomes "3//S", which
            // splits into "3", "" and "S". That leaves the address in parts[0] and the select flag
            // in parts[2].
            string[] parts = Token.Replace("SE", "/").Split('/');
            if (parts.Length == 3)
            {
                string selectStateAsString = parts[2];
                // Only "S" selects; anything else, including "R", deselects.
                bool select = selectStateAsString.Equals("S") ? true : false;

                // capture the appropriate command factory
				IControllerCommand cmd = CommandSetFactory.CreateCommandSet(Globals.Data);
                
                // record the controller command in the playback - if required
                if (Program.MessageBroker.PlaybackRecorderExists())
                    Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);

                IControllableEntity entityParameter =  new NCE_Specific.ControllableEntity(parts[0]); 
                if (select)
                {
                    cmd.LocoSelected(entityParameter);
                }
                else
                {
                    cmd.LocoDeSelected(entityParameter);
                }

                // With this controller type the event waits for the slot reply instead of being
                // deleted. WaitingOnMessage becomes, for example, "3#LNSNR", and the waiting state
                // keeps the event out of ActiveEventQueue, so Process does not run again. It
                // leaves the queue when ResponseReceived deletes it or when HasExpired turns true.
                if (Globals.Data.ControllerType.Equals("Digitrax (LocoNet USB)"))
                {
                    WaitingOnMessage = string.Format("{0}#LNSNR", entityParameter.Address1CodeAsInt);
                    EventState = EventState_ENUM.waiting;
                    Debug.WriteLine("LocoSelectedEvent Waiting on " + WaitingOnMessage);
                }
                else
                {
                    SetEventStateAsDeleted();
                }
            }

        } // Process

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }
        /// <summary>
        /// Called by ThreadedEventQueue.CheckResponseWaiting with a reply whose token begins with
        /// WaitingOnMessage. For "3#LNSNR5" the split gives "3" and "5", so loco 3 gets
        /// LoconetReadSlot 5 and a slot move from 5 to 5 is sent.
        /// </summary>
        public override void ResponseReceived(IEvent ev, string token)
        {
            try
            {
                string[] parts = System.Text.RegularExpressions.Regex.Split(token, "#LNSNR");
                
                if (parts.Length == 2)
                {
                    IControllableEntity entity = new NCE_Specific.ControllableEntity();
                    entity.SLOT = Convert.ToInt32(parts[1]);

                    // after locomotive selected, update the locomotive's slot address
                    Locomotive loc = Globals.Data.LocoFleet.GetLocoByAddress(parts[0]);
                    if (loc != null)
                    {
                        loc.LoconetReadSlot = entity.SLOT;

                        // The cast works only when the configured controller's command set
                        // implements IControllerCommand_LocoNet. Otherwise the
                        // InvalidCastException is caught below.
                        IControllerCommand_LocoNet cmd =  (IControllerCommand_LocoNet)CommandSetFactory.CreateCommandSet(Globals.Data);
                        cmd.LocoNetMoveSlot(entity, entity.SLOT, entity.SLOT);
                    }                        
                }
            }
            catch (Exception ex) { Debug.WriteLine(ex.Message); }

            // Runs after the try, so the event is deleted even when the reply cannot be parsed or
            // no loco matches, which ends the wait.
            SetEventStateAsDeleted();
        }
        public void Dispose()
        {
        }

    }


    public class PauseRecordingEvent : AncillaryEventBase, IEvent
    {
        public PauseRecordingEvent()
        {
            Token = "PAUSEREC";
        }

        public PauseRecordingEvent(string token)
        {
            this.Token = token;
        }

        public PauseRecordingEvent(Locomotive loco)
        {
        }

        /// <summary>
        /// Accepts both pause and restart tokens, so one class carries both; DoPause and DoRestart
        /// tell them apart.
        /// </summary>
        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            return (token.ToUpper() == "PAUSEREC" || token.ToUpper() == "STARTREC");
        }

        /// <summary>
        /// passes the pause or restart event on to the playback recorder
        /// </summary>
        /// <param name="store"></param>
        public void Process(PersistentStorage store)
        {
            // Deleted before forwarding, as in EndRecordingEvent, so the queue drops it whether or
            // not a recorder exists.
            SetEventStateAsDeleted();
            LogManager.SendVerboseLogMessage("\r\nPAUSEREC Event");

            if (Program.MessageBroker.PlaybackRecorderExists())
                Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
            else
                return;

        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }

        /// <summary>
        /// Token is upper-cased by EventBase, so these compare against upper-case literals. A token
        /// that is neither of the two, such as the empty token, gives false for both.
        /// </summary>
        public bool DoPause() { return Token == "PAUSEREC"; }
        public bool DoRestart() { return Token == "STARTREC";  }
        public void Dispose()
        {
        }

    } // PauseRecordingEvent
}
