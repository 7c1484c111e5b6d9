/*
 * Static helpers that pass log text to the debug output and, when a log pane is registered with
 * Program.MessageBroker, to that pane as well.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace railway
{
    /// <summary>
    /// LogManager - simple static functions passing messages on to the Log Pane
    /// </summary>
    public class LogManager
    {

		public static void EnableLogging()
		{
			if ( Program.MessageBroker.LogPaneExists() )
				Program.MessageBroker.GetLogPane().EnableLogging();
		}

        public static void SendLogMessage( string _message )
        {
            System.Diagnostics.Debug.WriteLine( _message );
            if ( Program.MessageBroker.LogPaneExists() )
                Program.MessageBroker.GetLogPane().SetErrorMessage( _message );
        }

        public static void SendVerboseLogMessage(string _message)
        {
            System.Diagnostics.Debug.WriteLine(_message);
            // Only the exact string "ON" sends verbose text to the pane; debug output is written
            // either way.
            if (Globals.Data.VerboseFlag == "ON")
            {
                if (Program.MessageBroker.LogPaneExists())
                    Program.MessageBroker.GetLogPane().SetErrorMessage(_message);
            }
        }

        public static void SendLogMessageAndFileIt( string _message )
        {
            try
            {
                // Appends the text to a fixed file with no newline added. Any exception is
                // swallowed, and a failed write also skips the pane update. Unlike the other
                // helpers, this one null-checks the broker itself.
                System.IO.File.AppendAllText("c:\\Windows\\Temp\\railwaylog.txt", _message);
                if ( Program.MessageBroker != null && Program.MessageBroker.LogPaneExists() )
                    Program.MessageBroker.GetLogPane().SetErrorMessage( _message );
            }
            catch { }
        }

    }
}
