/*
 * A background agent for one train indicator: each constructor queues a thread-pool loop that
 * wakes once a second to keep the indicator current and, when driving is on, to move the train.
 * Every change to the display goes through SendControlMessage, which posts a TrainControlMessage
 * onto the indicator's UI thread. RegisterNewPosition, called from the UI side when the indicator
 * moves, builds RouteTaken. Driving reads the last two entries of RouteTaken to choose the next
 * element, so that the train does not reverse. The loop ends when the train is reassigned
 * elsewhere or the indicator leaves the operate canvas.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using railway;
using track_diagram.GUI;

namespace track_diagram
{
    /// <summary>
    /// Handles the running thread for the train indicator, that will ensure that the indicator is kept up to date.
    /// Also handles driving the train
    /// </summary>
    public class TrainIndicatorAgent
    {
        private Train m_train;
        private BaseTrainIndicator m_parent_gui_train_indicator = null;
        private TrackItemCollection m_route_taken = null;
        private bool m_thread_active = true;
        /// <summary>
        /// This is passed by ref to Train.HasChanged, which compares it with the train's change
        /// value and updates it; -1 is the starting value.
        /// </summary>
        private int m_last_change_value_train = -1;
        /// <summary>
        /// Set by each property setter and at loop start, and cleared only after an Update message
        /// has been sent.
        /// </summary>
        private bool m_notify_change = false;
        /// <summary>
        /// Read once per loop pass and toggled from outside the loop; driving moves the train at
        /// most one element per second.
        /// </summary>
        private bool m_driving_active = false;

        //Constructor
        public TrainIndicatorAgent()
        {
            // Create a thread    
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(LaunchDynamicTrainIndicatorThread), this);
        }

        //Constructor
        public TrainIndicatorAgent(TrainIndicator _ind, Train _train)
        {
            AssociatedTrain = _train;
            ParentTrainIndicatorGui = _ind;
            m_route_taken = new TrackItemCollection();

            // Create a thread    
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(LaunchDynamicTrainIndicatorThread), this);
        }

        //Constructor
        public TrainIndicatorAgent(TrainIndicatorSquare _ind, Train _train)
        {
            AssociatedTrain = _train;
            ParentTrainIndicatorGui = _ind;
            m_route_taken = new TrackItemCollection();

            // Create a thread    
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(LaunchDynamicTrainIndicatorThread), this);
        }
        //Constructor
        public TrainIndicatorAgent(TrainIndicator _ind, Locomotive _loco)
        {
            // A single locomotive is wrapped in a new Train so the rest of the agent only deals
            // with trains.
            Train _train = new Train(_loco);
            AssociatedTrain = _train;
            ParentTrainIndicatorGui = _ind;
            m_route_taken = new TrackItemCollection();

            // Create a thread    
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(LaunchDynamicTrainIndicatorThread), this);
        }

        public void RegisterNewPosition(BaseTrackGUIElement _atTrackEl)
        {
            // Nulls and repeats of the last element are skipped, so registering A, A, B gives a
            // route of [A, B].
            if ((_atTrackEl != null) && (_atTrackEl != this.RouteTaken.LastTrackItem()))
            {
                //Add the gui element to the route_taken list
                RouteTaken.AddTrackItemToEnd(_atTrackEl);
            }

            Debug.WriteLine("RegisterNewPosition(" + _atTrackEl + ")");
        }

        public void RegisterNewPosition(ElementPanelCoordinates _atCoords)
        {
            try
            {
                // The element at the coordinates is resolved to its GUI element. Any exception
                // during the lookup leaves the route unchanged.
                track_diagram.persistence_classes.PersistentTrackItemBase el;
                el = TrackData.Data.TrackItems.GetTrackItemAtPosition(_atCoords);
                track_diagram.GUI.BaseTrackGUIElement track_element = el.CorrespondingGuiElement;
                RegisterNewPosition(track_element);
            }
            catch {
            }
                
        }

        private void UpdateIfChanged()
        {
            // A change reported by the train and a pending flag from a setter both lead to one
            // Update message.
            if ((m_train != null) && (this.m_train.HasChanged(ref m_last_change_value_train)))
            {
                m_notify_change = true;
            }

            if (m_notify_change)
            {
                UpdateTrain();
                m_notify_change = false;
            }
        }

        //**** Properties    
        public Train AssociatedTrain
        {
            get { return m_train; }
            set { m_train = value;
                  m_notify_change = true;
            }
        }
        public BaseTrainIndicator ParentTrainIndicatorGui
        {
            get { return m_parent_gui_train_indicator; }
            set { m_parent_gui_train_indicator = value;
                  m_notify_change = true;
            }
        }
        public TrackItemCollection RouteTaken
        {
            get { return m_route_taken; }
            set { m_route_taken = value;
                  m_notify_change = true;
            }
        }
        //**** Public Methods

        public void StartDriving()
        {
            m_driving_active = true;
        }
        public void StopDriving()
        {
            m_driving_active = false;
        }
        public void ToggleDriving()
        {
            m_driving_active = !m_driving_active;
        }

        //**** Thread Calls

        //Invoke thread...
        //Entry point to thread; this passes to the display update-loop
        public static void LaunchDynamicTrainIndicatorThread(Object _obj)
        {
            TrainIndicatorAgent dyn_train_ind = (TrainIndicatorAgent)_obj;
            dyn_train_ind.DynamicTrainIndicatorGo();
        }

        //Train display update-loop
        public void DynamicTrainIndicatorGo()
        {
            // Forces a full Update on the first pass, whatever HasChanged reports.
            m_notify_change = true;
            Debug.WriteLine("TrainIndicatorAgent - START THREAD");
            while (m_thread_active)
            {
                // The sleep comes before the work, so the first update arrives about one second
                // after construction.
                System.Threading.Thread.Sleep(1000);
                // RequestTerminate only clears the flag; the remaining steps of this pass still
                // run before the loop exits.
                CheckForAssociatedTrain();
                UpdateIfChanged();
                TerminateIfTrainRemovedFromCanvas();
                DriveTrainIfEnabled();
            }
            Debug.WriteLine("TrainIndicatorAgent - TERMINATE");
        }

        private void UpdateTrain()
        {
            // With no first locomotive, nothing is sent and the indicator keeps its current look.
            if ((AssociatedTrain != null) && (AssociatedTrain.Locomotive1 != null))
            {
                this.SendControlMessage(new TrainControlMessage(TrainControlMessageEnum.Update, this.AssociatedTrain));
            }
        }

        private void SetDisplayText()
        {
            if ((AssociatedTrain != null) && (AssociatedTrain.Locomotive1 != null))
            {
                // Text and speed are sent as two separate messages, taken from the first
                // locomotive rather than from the train.
                string _headcode = AssociatedTrain.Locomotive1.HeaderCode;
                this.SendControlMessage(new TrainControlMessage(TrainControlMessageEnum.SetText, _headcode));

                int _speed = AssociatedTrain.Locomotive1.LocoSpeed.AbsoluteSpeed;
                this.SendControlMessage(new TrainControlMessage(TrainControlMessageEnum.ShowSpeed, _speed));
            }
        }

        public void RequestTerminate()
        {
            m_thread_active = false; //request exit from thread now
        }

        public void SendControlMessage(TrainControlMessage _msg)
        {
            try
            {
                // A message is posted only when called off the UI thread; from the UI thread, or
                // before the control has a window handle, InvokeRequired is false and the message
                // is dropped. Any exception while posting is also dropped.
                if (this.ParentTrainIndicatorGui.InvokeRequired)
                {
                    this.ParentTrainIndicatorGui.BeginInvoke(this.ParentTrainIndicatorGui.m_train_message, _msg);
                }
            }
            catch
            {
            }
        }

        private void CheckForAssociatedTrain()
        {
            if (AssociatedTrain != null)
            {
                // If the train is now linked to another indicator, this one closes itself down and
                // stops its loop.
                if (AssociatedTrain.IsAssignedToIndicator(this))
                {
                    //OK to run
                }
                else
                {
                    SendControlMessage(new TrainControlMessage(TrainControlMessageEnum.CloseDown));
                    RequestTerminate();
                }
            }
        }

        //Determine the next item the train should head for and set-up in SM
        public void DriveTrainIfEnabled()
        {
            try
            {
                //Check if driving 
                if (m_driving_active)
                {
                    BaseTrainIndicator _train_gui = this.ParentTrainIndicatorGui;
                    RouteAndBlock _route_and_block = new RouteAndBlock(RouteAndBlock.RouteModeEnum.SignalBlock, _train_gui.TrackItemAtTrainLocation());
                    BaseTrackGUIElement _track_el_at_train = _train_gui.TrackItemAtTrainLocation();
                    // Every open entry/exit point of the current element is tried, so the train
                    // can leave in either direction.
                    TrackItemEntryExitSet _current_loc_entry_exit_points = _track_el_at_train.OpenEntryExitPoints; //allows track to be traversed in either direction
                    BaseTrackGUIElement _next_point_to_head_for = null;
                    foreach (TrackItemEntryExit _current_entry_exit_point in _current_loc_entry_exit_points.EntryExitItems)
                    {
                        BaseTrackGUIElement _potential_next_goto_point = _track_el_at_train.NextTrackElement(_current_entry_exit_point);
                        if (_potential_next_goto_point != null)
                        {
                            // The current element (last in the route) and the one before it are
                            // excluded. For example, with route [A, B], the train at B and
                            // neighbours A and C, C is chosen.
                            if ((_potential_next_goto_point != RouteTaken.LastTrackItem()) && (_potential_next_goto_point != RouteTaken.SecondFromLastTrackItem()))
                            {
                                _next_point_to_head_for = _potential_next_goto_point;
                                break;
                            }
                        }
                    }

                    // When no neighbour qualifies, as at a dead end, the train stays put.
                    if (_next_point_to_head_for != null)
                    {
                        // The indicator moves on the UI thread, and SetSizeAndPositionOnScreen
                        // then registers the new element, which extends the route for the next
                        // pass.
                        this.SendControlMessage(new TrainControlMessage(TrainControlMessageEnum.PositionAtLocation, _next_point_to_head_for.Coords));
                    }
                }
            }
            catch
            {
            }
        }

        //Terminate thread iff no longer on canvas..
        private void TerminateIfTrainRemovedFromCanvas()
        {
            // The check is only made while an operate view exists; otherwise the loop keeps
            // running.
            if (railway.Program.MessageBroker.OperateViewExists())
            {
                OperateCanvas ops_view = railway.Program.MessageBroker.GetOperateView();
                // Only direct children of the operate view count as being on the canvas.
                if (ops_view.Controls.Contains(this.ParentTrainIndicatorGui))
                {
                    //OK to run
                }
                else
                {
                    this.ParentTrainIndicatorGui.Delete();
                    RequestTerminate();
                }
            }
        }
    } //end class
} //end-namespace
