/*
 * Keeps one reference to each shared panel, view, recorder, clock and queue so that other code can
 * reach them through a single broker object. Each slot follows the same pattern: a Register call
 * stores or replaces the reference, an Exists call tests it for null, and a Get call hands it
 * back. Most Get calls throw when nothing is registered. The clock, track element, loco selector,
 * fast key, dock manager and threaded queue getters return null instead, so callers should check
 * Exists first. ResetCanvases rebuilds the operate and designer views in place.
 */
using System;
using railway.GUI;
using track_diagram;
using track_diagram.GUI;
using railway.GUI.Routes;
using railway.GUI.Config_Screens;
using railway.GUI.Clock;
using railway.GUI.Common_Widgets;
using railway.GUI.Throttle;

namespace railway
{
	/// <summary>
	/// A dead simple message broker - all this does is allow storage of the references
	/// to the shared panels and views so that they can be reached from everywhere else
	/// </summary>
	public class GeneralMessageBroker
	{

        /// <summary>
        /// Every slot starts null, and the Exists checks treat null as not registered.
        /// </summary>
        private railway.GUI.Routes.RouteBox	    m_route_input_box	= null;
        private railway.GUI.Common_Widgets.LogPane           m_log_pane	= null;
        private railway.GUI.Throttle.StatusDisplayTypeA    m_status_pane = null;
        private railway.GUI.Throttle.FunctionButtonPanelA    m_function_buttons = null;
		private PlayBackRecorder	m_playback_recorder = null;
		private LayoutTime			m_layout_time		= null;
		private TrackItemCollection m_gui_track_elements = null;
		private EditPanelContainer m_track_edit_panel	= null;
		private DesignerView        m_designer_view     = null;
		private OperateCanvas		m_operate_canvas	= null;
		private LocoConfigWithImages m_loco_config_with_images	= null;
		private ClockContainer		m_clock_container	= null;
		private LocoSelector		m_loco_selector		= null;
		private FastKeyPanel		m_fast_keys			= null;	
		private ExtendedDockManager	m_dock_manager		= null;	// the dock manager associated with the frame		
        private ThreadedEventQueue m_threaded_event_queue = null;    // A Queue used to store threaded events and process them in a different UI thread

        /// <summary>
        /// Registering a second clock replaces the first without notice, and passing null clears
        /// the slot.
        /// </summary>
        public void RegisterClockContainer(ClockContainer _clock)
		{
			m_clock_container = _clock;
		}

		/// <summary>
		/// Returns null rather than throwing when no clock is registered.
		/// </summary>
		public ClockContainer GetClockContainer()
		{
			return m_clock_container;
		}

		public bool ClockContainerExists()
		{
			return ( m_clock_container == null ) ? false : true;
		}

        public void RegisterRouteInputBox( RouteBox _route_box )
        {
            m_route_input_box = _route_box;
        }

		public bool RouteInputBoxExists()
		{
			return ( m_route_input_box == null ) ? false : true;
		}		

		/// <summary>
		/// Allows the passing of a route character command to the currently registered object
		/// </summary>
        public void SendRouteInputBox( string _message )
        {
            // With no route box registered there is nowhere to deliver the message, so this throws
            // instead of dropping it silently.
            if ( m_route_input_box == null )
                throw new Exception( "SendRouteInputBox ERROR - No routebox has been registered" );

			// pass the message off to the registered object and let it do the work
			m_route_input_box.SendRouteMessage( _message );
		}
		
		public void RegisterLogPane( railway.GUI.Common_Widgets.LogPane _log_pane )
        {
            m_log_pane = _log_pane;
        }

		public bool LogPaneExists()
		{
			return ( m_log_pane == null ) ? false : true;
		}

		/// <summary>
		/// Throws when the slot is empty, which is why the LogManager helpers test LogPaneExists
		/// before calling this.
		/// </summary>
		public railway.GUI.Common_Widgets.LogPane GetLogPane()
		{
            if ( m_log_pane == null )
                throw new Exception("No log pane has been registered");

			return m_log_pane;					
		}					

		public void RegisterStatusPane(railway.GUI.Throttle.StatusDisplayTypeA _status_pane)
        {
			m_status_pane = _status_pane;
        }

		public railway.GUI.Throttle.StatusDisplayTypeA GetStatusPane()
		{
			if ( m_status_pane == null )
				throw new Exception("No status pane has been registered");

			return m_status_pane;					
		}					

		public bool StatusPaneExists()
		{
			return ( m_status_pane == null ) ? false : true;
		}

		public void RegisterFunctionButtonPane( railway.GUI.Throttle.FunctionButtonPanelA _function_buttons)
        {
			m_function_buttons = _function_buttons;
        }

		public railway.GUI.Throttle.FunctionButtonPanelA GetFunctionButtonPane()
		{
			if ( m_function_buttons == null )
				throw new Exception("No function button pane has been registered");

			return m_function_buttons;					
		}

		public bool FunctionPaneExists()
		{
			return ( m_function_buttons  == null ) ? false : true;
		}

		/// <summary>
		/// Registering over an existing recorder replaces the reference without disposing the old
		/// one; DeRegisterPlaybackRecorder is the only path here that disposes.
		/// </summary>
		public void RegisterPlaybackRecorder( PlayBackRecorder _playback_recorder)
        {
			m_playback_recorder = _playback_recorder;
        }

		/// <summary>
		/// Disposes the recorder before dropping the reference, so no other holder may use it after
		/// this call; with nothing registered it does nothing.
		/// </summary>
		public void DeRegisterPlaybackRecorder()
		{
			if ( m_playback_recorder != null )
			{
				m_playback_recorder.Dispose();
				m_playback_recorder = null;
			}
		}

		public bool PlaybackRecorderExists()
		{
			return ( m_playback_recorder == null ) ? false : true;
		}			
			
		public PlayBackRecorder GetPlayBackRecorder()
		{
			if ( m_playback_recorder == null )
				throw new Exception("No playback recorder has been registered");

			return m_playback_recorder;					
		}

		public void RegisterLayoutTime( LayoutTime _layoutTime )
		{
			m_layout_time = _layoutTime;
		}

		public LayoutTime GetLayoutTime()
		{
			if ( m_layout_time != null)
				return m_layout_time;
			else
				throw new Exception("Layout time not registered");
		}

		public bool LayoutTimeExists()
		{
			return ( m_layout_time == null ) ? false : true;
		}			

		/// <summary>
		/// The GUI Track Elements are the track items that form the visible track display
		/// </summary>
		public void RegisterGUITrackElements( TrackItemCollection _gui_track_elements )
		{
			m_gui_track_elements = _gui_track_elements;
		}

		public bool TrackElementCollectionExists()
		{
			return ( m_gui_track_elements == null ) ? false : true;
		}

		/// <summary>
		/// Returns null when nothing is registered, unlike the panel getters that throw.
		/// </summary>
		public TrackItemCollection GetTrackElementCollection()
		{
			return m_gui_track_elements;
		}

		public void RegisterTrackEditPanel( EditPanelContainer _panel )
		{
			m_track_edit_panel = _panel;
		}

		public bool TrackEditPanelExists()
		{
			return ( m_track_edit_panel == null ) ? false : true;
		}

		/// <summary>
		/// Like most getters here, it throws rather than returning null when the slot is empty.
		/// </summary>
		public LocoConfigWithImages GetLocoConfigWithImagesPanel()
		{
			if ( m_loco_config_with_images != null)
				return m_loco_config_with_images;
			else
				throw new Exception("No loco config panel registered");
		}

		public void RegisterLocoConfigWithImagesPanel( LocoConfigWithImages _panel )
		{
			m_loco_config_with_images = _panel;
		}

		public bool LocoConfigWithImagesPanelExists()
		{
			return ( m_loco_config_with_images == null ) ? false : true;
		}

		public EditPanelContainer GetTrackEditPanel()
		{
			if ( m_track_edit_panel != null)
				return m_track_edit_panel;
			else
				throw new Exception("No track edit panel registered");
		}	

		public void RegisterOperateView( OperateCanvas _view )
		{
			m_operate_canvas = _view;
		}

		public bool OperateViewExists()
		{
			return ( m_operate_canvas == null ) ? false : true;
		}

		public OperateCanvas GetOperateView()
		{
			if ( this.OperateViewExists() )
				return m_operate_canvas;
			else
				throw new Exception("No operate view cas been registered");
		}	

		/// <summary>
		/// Works through the global Program.MessageBroker rather than this instance, so it only
		/// touches views registered there. For each view that exists, the grid is disposed, then
		/// the canvas is resized, then it is redrawn, so the redraw follows the new size.
		/// </summary>
		public void ResetCanvases()
		{				
			if ( Program.MessageBroker.OperateViewExists() )
			{
				Program.MessageBroker.GetOperateView().DisposeOperateGrid();
				Program.MessageBroker.GetOperateView().ResizeCanvas();
				Program.MessageBroker.GetOperateView().Refresh( true );
			}
		
			if ( Program.MessageBroker.DesignerViewExists() )
			{
				Program.MessageBroker.GetDesignerView().DisposeDesignerGrid();
				Program.MessageBroker.GetDesignerView().ResizeCanvas();
				Program.MessageBroker.GetDesignerView().Refresh();
			}
		}

		public void RegisterDesignerView( DesignerView _view )
		{
			m_designer_view = _view;
		}

		public bool DesignerViewExists()
		{
			return ( m_designer_view == null ) ? false : true;
		}

		public DesignerView GetDesignerView()
		{
			if ( this.DesignerViewExists() )
				return m_designer_view;
			else
				throw new Exception("No designer view cas been registered");
		}

		/// <summary>
		/// Returns the stored selector or null; no exception is thrown.
		/// </summary>
		public LocoSelector GetLocoSelector()
		{
			return ( m_loco_selector );
		}

		public void RegisterLocoSelector( LocoSelector ls)
		{
			m_loco_selector = ls;
		}

		public bool LocoSelectorExists()
		{
			return ( m_loco_selector == null ) ? false : true;
		}

		/// <summary>
		/// Returns the fast key panel or null without throwing.
		/// </summary>
		public FastKeyPanel GetFastKeys()
		{
			return ( m_fast_keys );
		}

		public void RegisterFastKeys( FastKeyPanel ls)
		{
			m_fast_keys = ls;
		}

		public bool FastKeysExists()
		{
			return ( m_fast_keys == null ) ? false : true;
		}			

		/// <summary>
		/// A dock manager may exist allowing panels to be docked around the display
		/// </summary>
		public ExtendedDockManager GetDockPanelManager()
		{
			// Returns null when no dock manager is registered, so docking code must check
			// DockPanelManagerExists.
			return ( m_dock_manager );
		}

		public void RegisterDockPanelManager( ExtendedDockManager dm )
		{
			m_dock_manager = dm;
		}

		public bool DockPanelManagerExists()
		{
			return ( m_dock_manager == null ) ? false : true;
		}		

		#region ThreadedEventQueue

		/// <summary>
		/// The TEQ - used to store and forward to the UI thread received commands
		/// from the serial port driver and other asynchronous sources
		/// </summary>
		public void RegisterThreadedEventQueue( ThreadedEventQueue dm )
		{
			m_threaded_event_queue = dm;
		}

		public bool ThreadedEventQueueExists()
		{
			return ( m_threaded_event_queue == null ) ? false : true;
		}		

		/// <summary>
		/// Returns null if no queue has been registered; callers should check
		/// ThreadedEventQueueExists first.
		/// </summary>
		public ThreadedEventQueue GetThreadedEventQueue()
		{
			return ( m_threaded_event_queue );
		}

		#endregion
		
	}
}
