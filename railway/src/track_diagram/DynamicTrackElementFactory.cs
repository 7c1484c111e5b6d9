using System;
using track_diagram.GUI;

namespace track_diagram
{
	public class DynamicTrackElementFactory
	{
		public static BaseTrackGUIElement CreateTrackElement(DynamicTrackItemType _type, Orientation _orient, ElementPanelCoordinates _coords)
		{
			BaseTrackGUIElement newTrackElem = null;

			// Makes up to 50 attempts and swallows each failure. Returns null if every attempt
			// fails.
			for (int ix = 0; (newTrackElem == null && ix < 50); ix++)
			{
				try
				{
					newTrackElem = CreateTrackElementHelper(_type, _orient, _coords);
				}
				catch (Exception e)
				{
					//this is a hack to solve the situation where the Controls collection of a Panel can be
					//changed in one thread whilst being enumerated in another thread.
					System.Diagnostics.Debug.WriteLine(String.Format("DynamicTrackElementFactory.CreateTrackElement ERROR [{0}]{1}", ix, e.Message));
				}
			}

			return newTrackElem;
		}

		static BaseTrackGUIElement CreateTrackElementHelper(DynamicTrackItemType _type, Orientation _orient, ElementPanelCoordinates _coords)
		{
			BaseTrackGUIElement newTrackElem = null;

			// Every element is created hidden; the caller has to make it visible.
			if (_type.Value == DynamicTrackItemType.D_TypeEnum.Legend)
			{
				//create a LegendTrackElement as a special type of DynamicTrackItem
				newTrackElem = new LegendTrackElement(_type, _orient, _coords){ Visible = false };
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.BRDigitalClock)
			{
				//create a BRDigitalClockTrackElement as a special type of DynamicTrackItem
				newTrackElem = new BRDigitalClockTrackElement(_type, _orient, _coords){ Visible = false };
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.DxAnalogueClock)
			{
				//create a DxAnalogueClockTrackElement as a special type of DynamicTrackItem
				BaseTrackGUIElement dndClock = new DxAnalogueClockTrackElement(_type, _orient, _coords){ Visible = false };
				return dndClock;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.TrainIndicator)
			{
				//create a TrainIndicatorSquare as a special type of DynamicTrackItem
				newTrackElem = new TrainIndicatorSquare(_type, _orient, _coords){ Visible = false };
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.SignalMan)
			{
				//create a SignalMan as a special type of DynamicTrackItem
				newTrackElem = new SignalMan(_coords){ Visible = false };
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.Speedo)
			{
				//create a Speedo as a special type of DynamicTrackItem
				newTrackElem = new SpeedoTrackElement(_type, _orient, _coords) { Visible = false };
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.FastKey)
			{
				//create a FastKeyTrackElement as a special type of DynamicTrackItem
				newTrackElem = new FastKeyTrackElement(_type, _orient, _coords) { Visible = false };
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.Lights4Aspect)   //signal type element
			{
				//create a 4 state signal
				newTrackElem = new DynamicTrackElement(_type, _orient, _coords){ Visible = false };
				// The four-aspect signal type is set after construction, on the element's
				// persistent item.
				newTrackElem.PersistentTrackItem.SignalType = new railway.Track_Diagram_Classes.SignalTypeClass(railway.Track_Diagram_Classes.SignalTypeClass.SignalTypeEnum.FourAsp_R_A_AA_G);
				return newTrackElem;
			}
			else if (_type.Value == DynamicTrackItemType.D_TypeEnum.Toggle)
			{
				//create a toggle (temporary fix)
				newTrackElem = new DynamicTrackElement(_type, _orient, _coords){ Visible = false };
				// Every toggle element gets these fixed addresses.
				newTrackElem.PersistentTrackItem.Address1CodeAsInt = 999;
				newTrackElem.PersistentTrackItem.Address2CodeAsInt = 998;
				return newTrackElem;
			}
			else
			{
				//create a DynamicTrackElement as a generic type of DynamicTrackItem
				BaseTrackGUIElement dnd = new DynamicTrackElement(_type, _orient, _coords){ Visible = false };
				return dnd;
			}
		}
	}
}
