using System;
using System.Collections.Generic;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using System.Text.RegularExpressions;

using track_diagram;
using track_diagram.GUI;
using track_diagram.persistence_classes;

namespace railway
{
	/// <summary>
	/// Handles accessory tokens of the form "address/code", such as "25/2".
	/// </summary>
	public class TrackEvent : TrackEventBase, IEvent
	{
		#region Constructors

		public TrackEvent() : base()
		{
		}

		public TrackEvent(string token) : base()
		{
			Token = token;
		}

		public TrackEvent(string token, DynamicState state) : base()
		{
			Token = token;
			// Building a new DynamicState means later changes to this.State do not alter the
			// caller's state object.
			this.State = new DynamicState(state.Value, state.MaxValue, state.StateValueIncreasing, state.StateIsDirectional, state.StateIs4StatelAddress, state.AddressThisControls);
			this.State.StateCommands = state.StateCommands;
		}

		#endregion //Constructors

		#region Base Members

		public override int Address
		{
			get
			{
				string[] split = Token.Split(new char[1] { '/' });
				try
				{
					return Convert.ToInt32(split[0]);
				}
				catch (Exception)
				{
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
			//  nnn/xx
			//
			var re = new Regex(@"^[0-9][0-9]*/[1-9][1-9]*", RegexOptions.Singleline);// Accessory event format

			// The code part must start with 1-9, so "25/0" is rejected. Because the match is
			// anchored only at the start, "25/10" still matches through "25/1".
			return re.IsMatch(token.ToUpper());
		}

		public void Process(PersistentStorage store)
		{
			try
			{
				SetEventStateAsDeleted();
				LogManager.SendVerboseLogMessage("\r\nTrack/Accessory Event : " + Token);

				var elements = Token.Split('/');
				if (elements.Length == 2)
				{
					var code = elements[1];

					//determine the selector code to use
					string selector1 = "";
					string selector2 = "";
					// With a one-digit code, selector2 stays empty. With a longer code only the
					// first two digits are used, so "21" gives selector1 "1" and selector2 "2".
					if (code.Length == 1)
					{
						selector1 = code[0].ToString();
						selector2 = "";
					}
					else
					{
						selector1 = code[0].ToString();
						selector2 = code[1].ToString();
					}

					//determine and send the event command as NCE or another vendors protocol
					var accessory_number = elements[0];
					// ToUInt16 limits addresses to 0..65535 and drops leading zeros, so "007"
					// becomes "7". Larger values throw and end in the outer catch.
					int accessory_number_integer = Convert.ToUInt16(accessory_number);
					accessory_number = accessory_number_integer.ToString();

					var command = CommandSetFactory.CreateCommandSet(Globals.Data);

					if (Program.MessageBroker.PlaybackRecorderExists())
					{
						Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
					}

					//this creates a clean Accessory number which excludes any switch point direction - ensures events are picked up
					IControllableEntity entity = new NCE_Specific.ControllableEntity(accessory_number, false);

					//try to find the appropriate track item based on the entity
					PersistentTrackItemBase track_item = TrackData.Data.TrackItems.FindWithAddress(entity.Address1CodeAsInt);

					// State is replaced only when the item is dynamic. Otherwise it keeps whatever
					// the constructor set.
					if ((track_item != null) && (track_item as PersistentDynamicTrackItem != null))
					{
						this.State = ((track_item as PersistentDynamicTrackItem)).State1;
					}

					// A command string configured for the current state takes precedence over
					// switching the accessory directly.
					if ((State != null) && (State.HasCommandStringForCurrentState()))
					{ 
						string sequence = State.GetCommandStringForCurrentState();

						//is a command sequence available for this TrackElement State, i.e 0,1,2,3? execute it
						SendRouteSequenceDirect(sequence);
						UpdateTrackDiagramGui(entity, selector1, selector2);
						if (State != null)
						{
							SequenceTrigger.CheckForAutoTriggers(this.State, entity);
						}
					}
					else
					{ 
						bool selector_1required = true;
						bool selector_2required = true;

						// For non-directional states, selectors 1..4 set the two flags: 1 sets
						// both, 2 only the second, 3 only the first, 4 neither. Any other value
						// throws and is swallowed by the outer catch.
						if (State != null && !State.StateIsDirectional)
						{
							switch (selector1)
							{
								case "1":
									selector_1required = true;
									selector_2required = true;
									break;
								case "2":
									selector_1required = false;
									selector_2required = true;
									break;
								case "3":
									selector_1required = true;
									selector_2required = false;
									break;
								case "4":
									selector_1required = false;
									selector_2required = false;
									break;
								default:
									throw new Exception("Invalid state 4 for track operation");
							}
						}

						if (track_item == null)
						{
							//we have no track item so this must have come from the 'Track Module'
							// With no State the flags above keep their defaults, so selector1 itself picks the state.
							String str1 = (State == null) ? selector1 : (selector_1required==true?"1":"2");
							AccessoryMode mode = new AccessoryMode(AccessoryMode.AccessoryModesEnum.Default);
							command.ChangeAccessoryState(entity, mode, str1.Equals("2") ? BinaryState.ON : BinaryState.OFF, BinaryState.OFF);
						}
						else
						{
							//at the moment we are just using the 1st address in the dynamic track item
							BinaryState stateMod1 = track_item.Flip1 ? BinaryState.ON : BinaryState.OFF;
							BinaryState stateMod2 = track_item.Flip2 ? BinaryState.ON : BinaryState.OFF;
							BinaryState state_1R = track_item.Flip1 ? BinaryState.OFF : BinaryState.ON;
							BinaryState state_2R = track_item.Flip2 ? BinaryState.OFF : BinaryState.ON;

							AccessoryMode mode = track_item.ModeForAddress(entity.Address1CodeAsInt);

							if (State != null && State.StateIsDirectional)
							{
								//is the address directional i.e Carriage light 
								command.ChangeAccessoryState(entity, mode, this.State.StateValueIncreasing ? BinaryState.ON : BinaryState.OFF, BinaryState.OFF);
							}
							else if (State != null && State.StateIs4StatelAddress)
							{
								//is this a normal points with 4 states, 1 address controls the set i.e 'Points housing with 4 aspects'
								command.ChangeAccessoryState(entity, mode, (selector_1required == true ? stateMod1 : state_1R), BinaryState.OFF);
								command.ChangeAccessoryState(entity, mode, (selector_2required == true ? stateMod2 : state_2R), BinaryState.OFF);
							}
							else
							{ //this could be (1) 'Points', (2) '2 set related lights' not using '4 aspects' or (3) 'Terminus for 2 roads'
								//this is one address controlling one light or the very old points
								if (entity.Address1CodeAsInt == track_item.Address1CodeAsInt)
								{
									command.ChangeAccessoryState(entity, mode, (selector_1required == true ? stateMod1 : state_1R), BinaryState.OFF);
								}
								else if (entity.Address1CodeAsInt == track_item.Address2CodeAsInt)
								{
									command.ChangeAccessoryState(entity, mode, (selector_1required == true ? stateMod2 : state_2R), BinaryState.OFF);
								}
							}

							UpdateTrackDiagramGui(entity, selector1, selector2);
							//make the state based upon what we received in mesasge
							State = new DynamicState(selector1);
							if (State != null)
							{
								SequenceTrigger.CheckForAutoTriggers(this.State, entity);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Failures only reach the debug output; the caller never sees them.
				System.Diagnostics.Debug.WriteLine("Error in TrackEvent.Process : " + e.Message);
			}
		}

		public void ProcessInThread(PersistentStorage store)
		{
			base.ProcessInThread(store);
		}
		static void UpdateTrackDiagramGui(IControllableEntity _entity, string _s1, string _s2)
		{
			DynamicState State1 = new DynamicState(_s1);
			DynamicState State2 = new DynamicState(_s2);

			try
			{
				// Every item with this address is updated. BeginInvoke queues the change to the
				// control's UI thread without waiting for it.
				PersistentTrackItemCollection res = TrackData.Data.TrackItems.FindAllWithAddress(_entity.Address1CodeAsInt);

				res.TrackItemCollection.ForEach((PersistentTrackItemBase trackElem) =>
				{
					if (trackElem != null)
					{
						BaseTrackGUIElement elem = trackElem.CorrespondingGuiElement;
						if (elem != null)
						{
							if (State1 != null)
								elem.BeginInvoke(elem.m_remote_control, new object[] { _entity.Address1CodeAsInt, State1 });
							if (State2 != null)
								elem.BeginInvoke(elem.m_remote_control, new object[] { _entity.Address2CodeAsInt, State2 });
						}
					}
				});
			}
			catch (Exception e)
			{
				System.Diagnostics.Debug.WriteLine("TrackEvent.UpdateGui ERROR - " + e.Message);
			}
		}

		private static void SendRouteSequenceDirect(string sequence)
		{
			try
			{
				if (!string.IsNullOrEmpty(sequence))
				{
					AccessorySequence routesequence = new AccessorySequence("DUMMY", sequence, "");
					// The command string is parsed like a sequence, and each resulting event runs
					// through its threaded path.
					List<IEvent> events = routesequence.Parse();
					events.ForEach((IEvent nextEvent) => nextEvent.ProcessInThread(Globals.Data));
				}
			}
			catch
			{	//any response indicating success should be detected in derived event base class...
			    //anything else can be ignored.
			}
		}
		public string Display()
		{
			return Token;
		}
		#endregion //IEvent Members

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion
	}
}
