/*
 * Switches verbose logging from the tokens "VERBOSE/ON" and "VERBOSE/OFF". The setting text is
 * stored on the global data, and logging is enabled only for ON. Processing in a thread calls
 * Process directly on the calling thread rather than going through the base class.
 */
using System;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using System.Text.RegularExpressions;

namespace railway
{
    public class VerboseEvent : EventBase, IEvent
    {
        #region Constructors

        private readonly CommandSetFactory cmd_fact = new CommandSetFactory();

        public VerboseEvent():base()
        {
        }

        public VerboseEvent(string token)
            : base()
        {
            Token = token;
        }

        public VerboseEvent(Locomotive loco)
            : base()
        {
        }

        #endregion //Constructors

        #region IEvent Members

        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            //we expect the string to be in the format...
            //VERBOSE/ON OR VERBOSE/OFF
            //
            var re1 = new Regex(String.Format(@"^VERBOSE/({0}|{1})", "ON", "OFF"), RegexOptions.Singleline);

            if (re1.IsMatch(token.ToUpper()))
            {
                return true;
            }
            return false;
        }

        public void Process(PersistentStorage store)
        {
            SetEventStateAsDeleted();

            System.Diagnostics.Debug.WriteLine(String.Format("VerboseEvent.Process [{0}]", Token));
            try
            {
                String[] verbose = Token.Split('/');
                // A token with a second slash splits into more than two parts and changes nothing.
                if (verbose.Length == 2)
                {
                    String setting = verbose[1].ToUpper();
                    Globals.Data.VerboseFlag = setting;
                    // OFF only stores the setting; nothing here turns logging off.
                    if (setting.ToUpper() == "ON")
                    { 
                        LogManager.EnableLogging();
                    }
                }
            }
            catch (Exception e)
            {
                throw new System.Exception("VerboseEvent ERROR - " + e.Message);
            }
        }

        public void ProcessInThread(PersistentStorage store)
        {
            Process(store); 
        }

        public string Display()
        {
            return Token;
        }
        #endregion //IEvent Members

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
