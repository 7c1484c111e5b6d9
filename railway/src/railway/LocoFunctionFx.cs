/*
 * Describes one locomotive function: its number, its name, an optional display label and an on/off
 * state that is not written to XML, with helpers to flip or set that state.
 */
using System;
using System.Xml.Serialization;

namespace railway
{
	/// <summary>
	/// Class to record the function of the loco
	/// </summary>
	public class LocoFunctionFx
	{
        private string m_function_label;
		private string _Name;
		private int _Value;
		private bool _State;

        public LocoFunctionFx()
		{
		}

        public LocoFunctionFx(int _val)
        {
            FunctionValue = _val;
            CurrentState = false;
        }

        public string FunctionLabel
        {
            // An unset label falls back to the function name.
            get { return ( m_function_label ?? FunctionName ) ; }
            set { m_function_label = value; }
        }

		public LocoFunctionFx(int _val, string _name)
		{
			FunctionValue = _val;
			FunctionName = _name;
		}

		public bool IsValid(string _f)
		{
			// Only two-character names starting with F or f pass, so "F3" is valid but "F10" is
			// not; the instance's own fields are not consulted.
			if ( _f.Length==2 && _f.ToUpper().StartsWith( "F" ) )
			{
				return ( true ) ;
			}
			else
			{
				return ( false );
			}
		}


		public string FunctionName { get { return _Name; }set { _Name = value; } }
		public int FunctionValue { get { return _Value; } set { _Value = value; } }

        [XmlIgnore]
        public bool CurrentState { get { return _State; } set { _State = value; } }

        public bool ToggleOnOff()
		{
			// Flips the state and returns the new value.
			CurrentState = ( CurrentState == true ) ? false : true ;
			return ( CurrentState );
		}

        public void StatusON()
        {
            CurrentState = true;
        }

        public void StatusOFF()
        {
            CurrentState = false;
        }

	}

}
