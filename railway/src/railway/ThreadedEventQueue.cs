/*
 * Runs events on one background worker over a single static list shared by all callers.
 * CreateEventQueueThread starts the worker on the thread pool, registers the instance with
 * Program.MessageBroker, and refuses a second queue. Producers add events through the two
 * InsertEventDelegate overloads, which set m_execute_now; the worker then, on a 10 ms poll,
 * processes each due active event, marks expired events deleted, and removes deleted ones. Replies
 * reach waiting events through CheckResponseWaiting, and SendRouteSequenceToQueue queues a
 * sequence's events as one stream. Queue changes take m_lockObject, which the worker may take
 * again while already holding it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using railway.Interfaces;

namespace railway
{
	public class ThreadedEventQueue
	{
		/// <summary>
		/// Static, so every instance and every static member share one list; the constructor
		/// replaces it.
		/// </summary>
		public static List<IEvent> queue;

		public ThreadedEventQueue()
		{   
            m_insert_event = new InsertEventDelegate(this.InsertEventDelegate);
            ThreadedEventQueue.queue = new List<IEvent>(32);
		}
	
		/// <summary>
		/// Bound to this instance's string overload, so whoever holds the delegate can feed raw
		/// tokens to this queue.
		/// </summary>
		public InsertEventDelegate m_insert_event;

		public static void CreateEventQueueThread()
        {
            ThreadedEventQueue eventqueue = new ThreadedEventQueue();

            if (!Program.MessageBroker.ThreadedEventQueueExists())
            {
                ThreadPool.QueueUserWorkItem(LaunchEventQueue, 
                    eventqueue);

                Program.MessageBroker.RegisterThreadedEventQueue(eventqueue);

            }
            else
                throw new Exception("Only one event queue can be running");

        }

        /// <summary>
        /// FindAll returns a new list, so a pass iterates a snapshot of events that are not
        /// deleted, are due and are active. Waiting and idle events are skipped, and events added
        /// during the pass wait for a later pass.
        /// </summary>
        private static List<IEvent> ActiveEventQueue
        {
            get
            {
                return queue.FindAll(e => !e.MarkedForQueueDeletion && e.FutureActiveTime <= DateTime.Now && e.EventState == EventState_ENUM.active);
            }
        }

        private static readonly object m_lockObject = new object();	// static sync root
		private static bool m_thread_active = false;
		private static bool m_execute_now = false;

		public static void LaunchEventQueue(object obj)
		{
            // The worker loop below runs while this flag stays true.
            m_thread_active = true;

            ExecuteEventQueueThread();
		}		

		private static void ExecuteEventQueueThread()
		{            
            int queueCount = 0;

            while (m_thread_active == true)
            {
                Thread.Sleep(10);

                try
                {
                    // m_execute_now is set by both InsertEventDelegate overloads.
                    if (m_execute_now || queueCount == 100)
                    {
                        queueCount = 0;

                        // ProcessQueue takes the same lock again. Monitor locks are re-entrant for
                        // the owning thread, so the nested lock does not block.
                        lock (m_lockObject)
                        {
                            if (queue.Count > 0)
                            {
                                ProcessQueue();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Swallowing here keeps the worker alive. An event that throws is caught in
                    // ProcessQueue, so only a fault in the queue's own steps skips the pass.
                    Debug.WriteLine(ex.Message);
                }

            } // while m_thread_active
		} // ExecuteEventQueueThread

		/// <summary>
		/// Three steps in order: run due active events, mark expired events deleted, then remove
		/// every deleted event. Events deleted by their own Process in the first step are therefore
		/// gone by the end of the same pass.
		/// </summary>
		private static void ProcessQueue()
		{
            ActiveEventQueue.ForEach(nextEvent =>
                {
                    lock (m_lockObject)
                    {
                        // Rechecked under the lock, because an event deferred by
                        // DeferStreamByDelegate after the snapshot was taken is no longer due and
                        // is skipped here.
                        if (nextEvent.FutureActiveTime <= DateTime.Now)
                        {
                            // An event whose Process throws leaves the queue like one that has
                            // run, and the rest of the pass goes on.
                            try { nextEvent.Process(Globals.Data); }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                nextEvent.SetEventStateAsDeleted();
                            }
                        }
                    }
                });

            // if an event has been in queue too long then tell it to expire;
            queue.FindAll ( e => e.EventState != EventState_ENUM.deleted && e.HasExpired).ForEach( nextEvent 
                => nextEvent.SetEventStateAsDeleted());
            
            // remove processed events from the queue
			for (int i = queue.Count - 1; i >= 0; i--)
			{
				// Walking backwards means a removal only shifts entries that have already been
				// visited.
				IEvent ev = queue[i];

                if (ev.MarkedForQueueDeletion == false)
                    continue;

                lock (m_lockObject)
                {
                    queue.Remove(queue[i]);
                }
			}
		} // ProcessQueue

        /// <summary>
        /// Hands a reply to the first queued event whose WaitingOnMessage begins the reply token,
        /// e.g. waiting "3#LNSNR" matches reply "3#LNSNR5" but not "13#LNSNR5". Returns true only
        /// when a waiter is found. Tokens are upper-cased, and StartsWith compares ordinally.
        /// </summary>
        public static bool CheckResponseWaiting ( IEvent currentEvent )
        {
            
            try
            {
                if (!string.IsNullOrEmpty(currentEvent.Token))
                {
                    // Find returns the first match, so when two events wait on the same prefix
                    // only the earlier one is told. A null result is allowed because using skips
                    // Dispose for null; a found event is disposed when the block ends.
                    using (IEvent waitingevent = queue.Find(x => x.WaitingOnMessage != string.Empty && currentEvent.Token.StartsWith(x.WaitingOnMessage, StringComparison.Ordinal)))
                    {
                        if (waitingevent != null)
                        {
                            waitingevent.ResponseReceived(currentEvent, currentEvent.Token);
                            return true;
                        }
                        else
                            return false;
                    }
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                return false;
            }
        }

		/// <summary>
		/// Creates the event from a raw token and runs Process at once on the caller's thread,
		/// before the event joins the queue. A null from EventFactory ends the call quietly. Any
		/// exception, including one from Process, is written to debug output and the event is not
		/// queued. An event left active or waiting stays for the worker; one that Process marked
		/// deleted is removed on the next pass.
		/// </summary>
		public void InsertEventDelegate (string _eventToken )
		{
            try
            {
                using (IEvent currentEvent = EventFactory.CreateEvent(_eventToken))
                {
                    if (currentEvent == null) return;

                    currentEvent.Process(Globals.Data);
                    lock (m_lockObject)
                    {
                        queue.Add(currentEvent);
                    }
                    m_execute_now = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
            }
		} // InsertEventDelegate   

        /// <summary>
        /// Queues without processing, so the worker runs Process once FutureActiveTime is reached;
        /// EventBase.ProcessInThread calls this. Null is ignored.
        /// </summary>
        public static void InsertEventDelegate(IEvent _ev)
        {
            try
            {
                if (_ev == null) return;

                lock (m_lockObject)
                {
                    queue.Add(_ev);
                }
                m_execute_now = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
            }
        } // InsertEventDelegate

        /// <summary>
        /// Pushes back every undeleted event of one stream, each measured from now. For example,
        /// 200 ms makes the whole sequence due 200 ms from now and expire 10.2 seconds from now.
        /// </summary>
        public void DeferStreamByDelegate(Guid stream, int milliseconds)
        {
            List<IEvent> eventsToDefer = queue.FindAll(ev => ev.StreamId == stream && !ev.MarkedForQueueDeletion);
            eventsToDefer.ForEach(ev => ev.DeferOperationBy(milliseconds));
        }

        /// <summary>
        /// Clears the queue
        /// </summary>
		public static void ClearEventQueue()
		{
            // Drops every event, including waiting ones, so a later reply finds no waiter in
            // CheckResponseWaiting.
            lock (m_lockObject)
            {
                queue.Clear();
            }
		} // ClearEventQueue
		
		/// <summary>
		/// Queues the events of a named sequence, or, when no sequence has that name, of an
		/// AccessorySequence built from a new GUID string and the given text. All the events get
		/// one new StreamId, and each gets the event before it as PrevEvent, so
		/// DeferStreamByDelegate moves them together and each expires only after its predecessor. A
		/// null or empty name does nothing. An event whose queuing throws is logged and skipped,
		/// and the next event is then linked to the last one that succeeded.
		/// </summary>
		public static void SendRouteSequenceToQueue ( string _sequence )
		{
            try
            {
                if (!string.IsNullOrEmpty(_sequence))
                {
                    // The lock is held while events are queued. InsertEventDelegate takes it again
                    // on the same thread, which re-entrant locking allows, and the worker cannot
                    // start a pass until the whole sequence is in.
                    lock (m_lockObject)
                    {
                        IEvent PrevEvent = null;
                        Guid SequenceStream = System.Guid.NewGuid();
                        PersistentStorage data = Globals.Data;
                        AccessorySequence nextSequence = data.Sequences.GetSequence(_sequence);

                        if (nextSequence == null)
                            nextSequence = new AccessorySequence(Guid.NewGuid().ToString(), _sequence, "");

                        if (nextSequence != null)
                        {
                            List<IEvent> events = nextSequence.Parse();
                            if (events != null && events.Count > 0)
                            {
                                events.ForEach(nextEvent =>
                                {
                                    try
                                    {
                                        nextEvent.StreamId = SequenceStream;
                                        nextEvent.PrevEvent = PrevEvent;
                                        nextEvent.ProcessInThread(Globals.Data);

                                        PrevEvent = nextEvent;
                                    }
                                    catch (Exception ex)
                                    {
                                        LogManager.SendLogMessage(ex.Message);
                                    }
                                });
                            }
                        }
                    }
                }
            } // try
            catch 
            { 
            }
		} // SendRouteSequenceToQueue

	} // class ThreadedEventQueue
} // namespace railway
