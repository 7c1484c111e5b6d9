/*
 * Turns one text token into an event object by asking each event class in turn whether the token
 * fits its format, then building the first one that does. The order of the checks decides which
 * class wins when a token fits more than one format, so moving a check changes which event is
 * made. Controller responses go through a separate, shorter list. Track-state changes are turned
 * into a token and fed back through the main list.
 */
using System;
using railway.Track_Diagram_Classes;
using track_diagram;

namespace railway
{
	public class EventFactory
	{
		public static Interfaces.IEvent CreateEvent(string nextToken)
		{
			Interfaces.IEvent newEvent = null;

			if (VerboseEvent.IsAppropriate(nextToken))
			{
				newEvent = new VerboseEvent(nextToken);
			}
			else if (RawHexEvent.IsAppropriate(nextToken))
			{
				newEvent = new RawHexEvent(nextToken);
			}
			else if (RestoreTrackStateEvent.IsAppropriate(nextToken))
			{
				newEvent = new RestoreTrackStateEvent(nextToken);
			}
			else if (TrackEvent.IsAppropriate(nextToken))
			{
				newEvent = new TrackEvent(nextToken);
			}
			else if (MultiAspectSignalEvent.IsAppropriate(nextToken))
			{
				newEvent = new MultiAspectSignalEvent(nextToken);
			}
			else if (LocoFunctionEvent.IsAppropriate(nextToken))
			{
				newEvent = new LocoFunctionEvent(nextToken);
			}
			else if (SequenceEvent.IsAppropriate(nextToken))
			{
				// This point is reached only when no earlier check matched. SequenceEvent accepts
				// any letter-led token that names a stored sequence, so a sequence whose name also
				// fits a later format is built as a sequence.
				newEvent = new SequenceEvent(nextToken);
			}
			else if (LocoSpeedEvent.IsAppropriate(nextToken))
			{
				newEvent = new LocoSpeedEvent(nextToken);
			}
			else if (LocoMomentumEvent.IsAppropriate(nextToken))
			{
				newEvent = new LocoMomentumEvent(nextToken);
			}
            else if (DelayEvent.IsAppropriate(nextToken))
            {
                newEvent = new DelayEvent(nextToken);
            }
            else if (LocoBellEvent.IsAppropriate(nextToken))
            {
                newEvent = new LocoBellEvent(nextToken);
            }
            else if (LocoHornEvent.IsAppropriate(nextToken))
            {
                newEvent = new LocoHornEvent(nextToken);
            }
            else if (EmergencyStopEvent.IsAppropriate(nextToken))
            {
                newEvent = new EmergencyStopEvent(nextToken);
            }
            else if (EndRecordingEvent.IsAppropriate(nextToken))
            {
                newEvent = new EndRecordingEvent(nextToken);
            }
            else if (PauseRecordingEvent.IsAppropriate(nextToken))
			{
				newEvent = new PauseRecordingEvent(nextToken);
			}
			else if (PauseRecordingEvent.IsAppropriate(nextToken))
			{
				newEvent = new PauseRecordingEvent(nextToken);
			}
            else if (TrainIndicatorEvent.IsAppropriate(nextToken))
            {
                newEvent = new TrainIndicatorEvent(nextToken);
            }
			else if (LocoSelectedEvent.IsAppropriate(nextToken))
			{
				newEvent = new LocoSelectedEvent(nextToken);
			}
            else if (FirmwareRequestEvent.IsAppropriate(nextToken))
            {
                newEvent = new FirmwareRequestEvent(nextToken);
            }
            else
            {
                newEvent = null;
            }

			// Only a created event gets a new identifier; an unmatched token returns null, and
			// callers must check for it.
			if (newEvent != null)
			{ 
				newEvent.EventID = Guid.NewGuid();
			}
			
			return newEvent;
		}
		public static Interfaces.IEvent CreateResponseEvent(string nextToken)
		{
			// Returns null when no response format fits; unlike CreateEvent, this method assigns
			// no identifier.
			Interfaces.IEvent newEvent = null;

			if (GenericOKResponseEvent.IsAppropriate(nextToken))
			{
				newEvent = new GenericOKResponseEvent(nextToken);
			}
            else if (FirmwareVersResponseEvent.IsAppropriate(nextToken))
            {
                newEvent = new FirmwareVersResponseEvent(nextToken);
            }
			else if (LN_SlotNoResponseEvent.IsAppropriate(nextToken))
			{
				newEvent = new LN_SlotNoResponseEvent(nextToken);
			}
			return newEvent;
		}

		public static Interfaces.IEvent CreateTrackEvent(int _address, DynamicState _state)
		{
			// Formats the address and state value as "address/value" and runs the result through
			// CreateEvent. For example, address 12 and state value 2 give "12/2", which
			// TrackEvent's format accepts. An address of zero or below gives null without building
			// a token.
			return (_address > 0) ? CreateEvent(String.Format("{0}/{1}", _address, _state.Value)) : null;
		}

	}
}
