/*
 * Carries one train control message: a TrainControlMessageEnum type plus an optional payload of
 * text, integers, a colour, panel coordinates, a train or a track element. Each constructor sets
 * the type and at most two payload fields, and every other field keeps its default value. Nothing
 * records which payload fields were filled, so a receiver has to choose the fields to read from
 * MessageType.
 */
using System;
using System.Drawing;


namespace track_diagram
{
    public class TrainControlMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        ///
        public TrainControlMessage()
        {

        }


        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType)
        {
            MessageType = _msgType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, string _arg1)
        {
            MessageType = _msgType;
            MessageText1 = _arg1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, int _arg1)
        {
            MessageType = _msgType;
            MessageInt1 = _arg1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, Color _arg1)
        {
            MessageType = _msgType;
            MessageColour1 = _arg1;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, string _arg1, int _arg2)
        {
            // Fills MessageText1 and MessageInt1, the same fields the single-text and single-int
            // overloads use. A receiver can therefore read them the same way.
            MessageType = _msgType;
            MessageText1 = _arg1;
            MessageInt1 = _arg2;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, ElementPanelCoordinates _arg1)
        {
            MessageType = _msgType;
            MessageCoord1 = _arg1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, railway.Train _arg1)
        {
            MessageType = _msgType;
            // Only the reference is stored; the train object is shared with the sender.
            MessageTrain = _arg1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrainControlMessage(TrainControlMessageEnum _msgType, track_diagram.GUI.BaseTrackGUIElement _arg1)
        {
            MessageType = _msgType;
            // Only the reference is stored, so the receiver sees the element's current state, not
            // a snapshot.
            MessageTrackElem = _arg1;
        }



        #region Public Properties

        /// <summary>
        /// Message Type
        /// </summary>
        public TrainControlMessageEnum MessageType
        {
            get { return m_message_type; }
            set { m_message_type = value; }
        }

        /// <summary>
        /// The Train being reported on
        /// </summary>
        public railway.Train MessageTrain
        {
            get { return m_train; }
            set { m_train = value; }
        }

        /// <summary>
        /// The track element being reported on
        /// </summary>
        public track_diagram.GUI.BaseTrackGUIElement MessageTrackElem
        {
            get { return m_track_elem; }
            set { m_track_elem = value; }
        }

        /// <summary>
        /// Text attached
        /// </summary>
        public string MessageText1
        {
            get { return m_message_text1; }
            set { m_message_text1 = value; }
        }

        /// <summary>
        /// Additional text attached
        /// </summary>
        public string MessageText2
        {
            // No constructor sets this; it can only be filled through the setter after
            // construction.
            get { return m_message_text2; }
            set { m_message_text2 = value; }
        }

        /// <summary>
        /// A integer value
        /// </summary>
        public int MessageInt1
        {
            get { return m_intvalue_1; }
            set { m_intvalue_1 = value; }
        }

        /// <summary>
        /// Another integer value
        /// </summary>
        public int MessageInt2
        {
            // Like MessageText2, this can only be set through the property and is otherwise 0.
            get { return m_intvalue_2; }
            set { m_intvalue_2 = value; }
        }

        /// <summary>
        /// Coordinates transmitted with message
        /// </summary>
        public ElementPanelCoordinates MessageCoord1
        {
            get { return m_coordinate_1; }
            set { m_coordinate_1 = value; }
        }

        /// <summary>
        /// Colour transmitted with message
        /// </summary>
        public Color MessageColour1
        {
            get { return m_colour; }
            set { m_colour = value; }
        }
        #endregion

        #region Member variables
        /// <summary>
        /// There is no initializer, so an unset type is the enum's zero value rather than a
        /// distinct "none".
        /// </summary>
        TrainControlMessageEnum m_message_type;
        string m_message_text1;
        string m_message_text2;
        int m_intvalue_1;
        int m_intvalue_2;
        ElementPanelCoordinates m_coordinate_1;
        Color m_colour;
        railway.Train m_train;
        /// <summary>
        /// An explicit null gives the same value as the default for the other reference fields.
        /// </summary>
        track_diagram.GUI.BaseTrackGUIElement m_track_elem = null;
        #endregion
    }
}
