/*
 * Handles signal tokens made of an address, the letter S and an aspect number, such as "12S3". It
 * sends the aspect to the controller's command set and records the event when a playback recorder
 * exists. It then stores the aspect as the event's state and checks for sequences that fire
 * automatically on that state.
 */
using System;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using System.Text.RegularExpressions;
using track_diagram;

namespace railway
{
	public class MultiAspectSignalEvent : TrackEventBase, IEvent
	{
		#region Constructors

		public MultiAspectSignalEvent() : base()
		{

		}

		public MultiAspectSignalEvent(string token) : base()
		{
			Token = token;
		}

		#endregion //Constructors

		#region Base Members

		public override int Address
		{
			get
			{
				// Only the text before the 'S' is converted, so "12S3" gives 12.
				string[] split = Token.Split(new char[1] { 'S' });
				try
				{
					return Convert.ToInt32(split[0]);
				}
				catch (Exception)
				{
					// A non-numeric address part gives 0 rather than an exception.
					return 0;
				}
			}
			set
			{
				base.Address = value;
			}
		}

		#endregion //Base Members

		#region IEvent Members

		public static bool IsAppropriate(string token)
		{
			//we expect the string to be in the format...
			//  nnnSa..
			//
			var re = new Regex(@"^[0-9][0-9]*S[0-9][0-9]*", RegexOptions.Singleline);
			// Only the start is anchored, so text after the aspect digits still matches.
			return re.IsMatch(token.ToUpper());
		}

		public string Display()
		{
			return String.Format("Sig[{0}]", Token);
		}

		public void Process(PersistentStorage store)
		{
			SetEventStateAsDeleted();
			LogManager.SendVerboseLogMessage("\r\nSignal Event : " + Token);

			var elements = Token.Split('S');
			// A token with a second 'S', such as "12S3S", splits into three parts and is skipped
			// without sending anything.
			if (elements.Length == 2) //we must have a signal address followed by the letter 'S'
			{
				var aspect_index = elements[1];

				var command = CommandSetFactory.CreateCommandSet(Globals.Data);
				var entity_to_control = new NCE_Specific.ControllableEntity(elements[0], false);
				var aspect = new SignalAspect(aspect_index);

				if (Program.MessageBroker.PlaybackRecorderExists())
				{
					Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
				}

				command.ChangeMultiAspectSignal(entity_to_control, aspect);
				// The state is set after the command is sent, and the auto-trigger check then
				// reads this new state.
				State = new DynamicState(aspect_index);
				SequenceTrigger.CheckForAutoTriggers(this.State, entity_to_control);
			}

		}

		public void ProcessInThread(PersistentStorage store)
		{
			base.ProcessInThread(store);
		}

		#endregion //IEvent Members

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion
	}
}
