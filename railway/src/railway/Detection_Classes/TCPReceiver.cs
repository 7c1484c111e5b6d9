using System;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using railway.Interfaces;

namespace railway.Detection_Classes
{
   // ========================================================
   // TCP/IP receiver class
   // ========================================================
   public class TCPReceiver
   {
      // TCP port to listen on
      private const Int32 TCP_PortNo = 4472;

      // Once started, this thread waits on RxData signal(s)
      private Thread listening_thread;

      // ========================================================
      // Start - Start the listening thread
      // ========================================================
      public void Start()
      {
         // Runs as a background thread, so it does not keep the process alive at exit.
         listening_thread = new Thread(ListeningThread);
         listening_thread.IsBackground = true;
         listening_thread.Start();
      }

      // ========================================================
      // ProcessInboundEvent
      // ========================================================
      private static void ProcessInboundEvent(string Command)
      {
         // Create a new factory event
         IEvent new_event = EventFactory.CreateEvent(Command);
         // Events are queued rather than run on the listening thread.
         ThreadedEventQueue.InsertEventDelegate(new_event);
      }

      // ========================================================
      // ListeningThread
      // ========================================================
      private void ListeningThread()
      {
         TcpListener server = null;

         try
         {
            // Set the TcpListener.
            Int32 port = TCP_PortNo;
            // Listens on loopback only, so only processes on this machine can connect.
            IPAddress localAddr = IPAddress.Parse("127.0.0.1");

            server = new TcpListener(localAddr, port);
            server.Start();

            // Buffer for reading data 
            Byte[] bytes = new Byte[256];
            String data = null;

            while (true)
            {
               // Perform a blocking call to accept requests.
               // You could also user server.AcceptSocket() here.
               TcpClient client = server.AcceptTcpClient();

               // Clients are served one at a time; the next one is accepted only after this one
               // closes.
               data = null;

               // Get a stream object for reading and writing
               NetworkStream stream = client.GetStream();
               try
               {
                  int i;

                  // Loop to receive all the data sent by the client.
                  while ((i = stream.Read(bytes, 0, bytes.Length)) != 0)
                  {
                     // Translate data bytes to a ASCII string.
                     data = System.Text.Encoding.ASCII.GetString(bytes, 0, i);

                     // Each read of up to 256 bytes is handled on its own, line by line. A line
                     // counts only if it starts with ">>", and every ">>" in it is removed before
                     // the rest goes to the factory as one command.
                     foreach (string line in data.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                     {
                        if (line.StartsWith(">>"))
                        {
                           string cmd = line.Replace(">>", "");
                           ProcessInboundEvent(cmd);
                        }
                     }
                  }
               }
               catch
               {
                  // After a read error the thread pauses for one second, then closes the client
                  // and accepts the next one.
                  Thread.Sleep(1000);
               }

               // Shutdown and end connection
               client.Close();
            }
         }
         catch (SocketException e)
         {
            // A socket error, such as the port already being in use, ends the thread, and no
            // further commands are received.
            Console.WriteLine("SocketException: {0}", e);
         }
         finally
         {
            // Stop listening for new clients.
            server.Stop();
         }
      }
   }
}
