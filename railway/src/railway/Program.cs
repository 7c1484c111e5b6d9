/*
 * Starts the WinForms application. It registers DevExpress skins, routes unhandled UI-thread
 * exceptions to a handler, joins the command-line arguments into one string, and starts TCP
 * reception and the event queue thread. It then runs one of three main windows, chosen from the
 * command line. The created window is stored in a public static field so other code can reach it,
 * and the message broker and TCP receiver are shared through static properties. Exceptions that
 * escape the window are logged and the user is offered a restart.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using railway.Detection_Classes;

namespace railway
{
    internal class Program
    {
        #region  Member Variables
        public static railway.GUI.DxThrottleAndDiagram_WithToolbar m_combined_v2 = null;
        public static railway.GUI.DxThrottleAndDiagram m_combined_v2_orig = null;
        public static railway.GUI.ThrottleOnly m_throttle = null;
        public static string CommandLine = "";
        public static string LayoutTag = "ZENDELIO";

        private static GeneralMessageBroker m_message_broker = new GeneralMessageBroker();
        public static  TCPReceiver m_tcp_reciever = new TCPReceiver();

        public static GeneralMessageBroker MessageBroker
        {
            get { return Program.m_message_broker; }
            set { Program.m_message_broker = value; }
        }
        public static TCPReceiver TcpComms
        {
            get { return Program.m_tcp_reciever; }
        }
        #endregion

        [STAThread]
        public static void Main(string[] args)
        {

            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.CalbeMex).Assembly);
            DevExpress.UserSkins.BonusSkins.Register();


            #region Exception Handling
            // CatchException sends exceptions from UI-thread event handlers to
            // Application_ThreadException instead of ending the process. It must be set before any
            // window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            #endregion

            #region Get the command line
            if (args != null)
            {
                // Each argument is followed by a space, so a single THROTTLE argument yields
                // "THROTTLE " with a trailing space.
                Array.ForEach(args, (arg) => CommandLine = CommandLine + arg + " ");
            }
            #endregion 
            if (m_message_broker == null) m_message_broker = new GeneralMessageBroker();
            #region TCP Comms
            // Both are started before Application.Run, which blocks until the main window closes.
            TcpComms.Start();
            ThreadedEventQueue.CreateEventQueueThread();
            #endregion

            try
            {
                // Matching ignores case and finds the word anywhere in the joined line. THROTTLE
                // is tested first, so a line containing both THROTTLE and CLASSIC opens the
                // throttle window.
                if (CommandLine.ToUpper().Contains("THROTTLE"))
                {
                    m_throttle = new GUI.ThrottleOnly();
                    System.Windows.Forms.Application.Run(m_throttle);
                }
                else
                {
                    if (CommandLine.ToUpper().Contains("CLASSIC"))
                    {
                        // The whole joined command line, trailing space included, becomes the
                        // layout tag; in throttle mode the default tag is kept.
                        LayoutTag = CommandLine;
                        m_combined_v2_orig = new GUI.DxThrottleAndDiagram();
                        System.Windows.Forms.Application.Run(m_combined_v2_orig);
                    }
                    else
                    {
                        LayoutTag = CommandLine;
                        m_combined_v2 = new GUI.DxThrottleAndDiagram_WithToolbar();
                        System.Windows.Forms.Application.Run(m_combined_v2);
                    }

                }

            }
            catch (Exceptions.XmlDataLoadException e)
            {
                // Caught separately from the general handler below only to show a shorter dialog;
                // the logging is the same.
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.Message);
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.InnerException);
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.StackTrace);

                System.Windows.Forms.DialogResult e_reponse = MessageBox.Show("Problem loading XML", "RESTART", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (e_reponse == DialogResult.OK)
                {
                    // Restart closes the application and starts a new instance with the same
                    // command line.
                    Application.Restart();
                }

            }
            catch (Exception e)
            {
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.Message);
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.InnerException);
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.StackTrace);


                System.Windows.Forms.DialogResult e_reponse = MessageBox.Show(String.Format("[{0}/{1}] .. {2}", e.Message ,e.InnerException , e.StackTrace), "RESTART", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (e_reponse == DialogResult.OK)
                {
                    Application.Restart();
                }
            }
        }
        #region General Exception Handler
        /// <summary>
        /// Handles exceptions raised on the UI thread and offers a restart. If logging or the
        /// dialog itself throws, the application exits.
        /// </summary>
        private static void Application_ThreadException(System.Object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                #region Log Error
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.Exception.Message);
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.Exception.InnerException);
                LogManager.SendLogMessageAndFileIt("\r\nProgram Error : " + e.Exception.StackTrace);
                #endregion

                DialogResult e_reponse = MessageBox.Show("Ooops! Your ZendeLio Controller encountered an error. Press OK to restart", "RESTART", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (e_reponse == DialogResult.OK)
                {
                    Application.Restart();
                }


            }
            catch
            { Application.Exit();}
        }
        #endregion
    }
}
