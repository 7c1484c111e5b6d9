using System.Windows.Forms;
using railway;
using railway.Interfaces;
using railway.GUI;
using track_diagram.persistence_classes;

namespace track_diagram.GUI
{
	/// <summary>
	///  This is the base class of all train indicators.
	/// </summary>
	public class BaseTrainIndicator : BaseTrackGUIElement
	{
		/// <summary>
		/// Delegate slot for forwarding train messages; it starts null and nothing in this class
		/// assigns or invokes it.
		/// </summary>
		public TrainMessageDelegate m_train_message = null;

		#region message handling

		/// <summary>
		/// Method to receive a control message from the train's associated signaller.
		/// </summary>
		/// <param name="_msg"></param>
		public virtual void ReceiveControlMessage(TrainControlMessage _msg)
		{
			// NO CODE -- implement at level above this
		}
		#endregion

		/// <summary> A link to the train indicator agent
		/// which handles the internals of the train's behaviour.
		/// </summary>
		protected TrainIndicatorAgent m_train_indicator_agent = null;
        public TrainIndicatorAgent LinkedTrainIndicatorAgent
        {
            get
            {
                return m_train_indicator_agent;
            }
            set
            {
                m_train_indicator_agent = value;
            }
        }

		/// <summary>
		/// Associate a railway Train's logic with this
		/// physical and visible train indicator.
		/// </summary>
		/// <param name="_train">The train to be assigned</param>
        public void AssignTrainOrLoco(Train _train)
        {
            // Throws NullReferenceException if no agent has been linked yet; unlike
            // GetAssociatedTrain, there is no null check here.
            m_train_indicator_agent.AssociatedTrain = _train;
        }

		/// <summary>
		/// Associate a railway Locomotive's logic with this
		/// physical and visible train indicator.
		/// </summary>
		/// <param name="_loco">The locomotive to be assigned</param>
        public void AssignTrainOrLoco(Locomotive _loco)
        {
            // A lone locomotive is wrapped in a new Train so the agent always deals with a Train,
            // whether loco or multiple unit.
            Train train = new Train(_loco);
            m_train_indicator_agent.AssociatedTrain = train;
            // Runs after the assignment above because it reaches the train through the agent, so
            // it must already be the new wrapper.
            m_train_indicator_agent.AssociatedTrain.AssignTrainAgentForLocos(m_train_indicator_agent);
        }

		/// <summary>
		/// Get the Railway <see cref="railway.Train"/> which is
		/// represented by this <see cref="BaseTrainIndicator"/>.
		/// This might be a loco or a multiple-unit train.
		/// </summary>
		/// <returns>The indicator's <see cref="railway.Train">Train</see></returns>
		public Train GetAssociatedTrain()
		{
			// Returns null rather than throwing when no agent is linked, so callers must handle a
			// null train.
			if ( LinkedTrainIndicatorAgent != null )
				return LinkedTrainIndicatorAgent.AssociatedTrain;
			else
				return null;
		}

		/// <summary>
		/// Gets a track item located at the indicator's physical location on the panel.
		/// </summary>
		/// <returns>
		/// The <see cref="BaseTrackGUIElement"/> or
		/// <see langword="null"/> if there wasn't one there.
		/// </returns>
        public BaseTrackGUIElement TrackItemAtTrainLocation()
        {
            // Any failure, including no track item at this position (a null pb), falls through to
            // the catch and yields null.
            try
            {
                ElementPanelCoordinates epc = Coords;
                PersistentTrackItemBase pb = TrackData.Data.TrackItems.GetTrackItemAtPosition(epc);
                return pb.CorrespondingGuiElement;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Move the train indicator visually and positionally when
        /// the target track item has been reached.
        /// Register the new position with the Signaller and Algorithms.
        /// </summary>
        /// <param name="_location"></param>
        public BaseTrackGUIElement MoveTrainToLocation(ElementPanelCoordinates _location)
        {
            // A missing track item or a failed registration both end in the catch, so a null
            // result does not say which step failed.
            try
            {
                PersistentTrackItemBase trackitem = TrackData.Data.TrackItems.GetTrackItemAtPosition(_location);

                BaseTrackGUIElement trackelement = trackitem.CorrespondingGuiElement;
                // Without an agent, the element at the location is still returned but no position
                // is registered.
                if (m_train_indicator_agent != null)
                {
                    m_train_indicator_agent.RegisterNewPosition(trackelement);
                }
                return trackitem.CorrespondingGuiElement;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Currently the same as TrackItemAtTrainLocation; it does not look beyond the current
        /// position.
        /// </summary>
        public BaseTrackGUIElement NextTrackItemAtTrainLocation()
        {
            BaseTrackGUIElement element = TrackItemAtTrainLocation();
            return element; 
        }


        // shifting and related stuff

        #region drag and drop methods


        /// <summary>
        /// Base helper method for the MouseDown event handler
        /// for drawing and movement of this <see cref="BaseTrainIndicator"/>
        /// </summary>
        /// <param name="sender">Sending object (not used).</param>
        /// <param name="e">Event arguments.</param>
        protected void DrawMove_BaseHelper(
            object sender,
            MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a single left click starts a move, so the second press of a double click
                // does not start another drag.
                if (e.Clicks == 1)
                {
                    DoDragDrop(this, DragDropEffects.Move);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right-button drag offers Link instead of Move, letting a drop target tell the
                // two gestures apart.
                DoDragDrop(this, DragDropEffects.Link);
            }
        }

        #endregion

    }
}
