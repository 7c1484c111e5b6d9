using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace railway
{
	public class LocoFunctions
	{
        /// <summary>
        /// Fixed order of the short display: one character per entry, with "-" for a function that
        /// cannot be found.
        /// </summary>
        string[] c_function_list = { "L", "1", "2", "3", "4", "5", "6", "7", "8", "9" };

		private List<LocoFunctionFx> _FunctionList;
        private LocoFunctionFx _LastUpdated;

		public LocoFunctions()
		{
			FunctionList = new List<LocoFunctionFx>();
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<LocoFunctionFx> FunctionList { get { return _FunctionList; } set { _FunctionList = value; } }

		/// <summary>
		/// The name match ignores case. If there is no match and the name, with all "F" characters
		/// removed, parses as an integer, a new function is created and added. For example, "F5"
		/// finds or creates 5, but "f5" does not parse. A lookup can therefore change the list.
		/// </summary>
		public LocoFunctionFx GetFunctionByName(string _name)
		{
			LocoFunctionFx retrieved_function = FindFunction(_name);

            if (retrieved_function == null)
            {
                int val;
                if ( Int32.TryParse(_name.Replace("F", ""), out val ))
                { 
                    retrieved_function = new LocoFunctionFx(val, _name);
                    FunctionList.Add( retrieved_function );
                }
            }

			return ( retrieved_function );
		}

        /// <summary>
        /// Adds the function if it is not already known
        /// </summary>
		public void AddFunction(LocoFunctionFx _f)
		{
            if (FindFunction(_f.FunctionName) == null)
            {
                FunctionList.Add(_f);
            }
		}

        private LocoFunctionFx FindFunction(string _name)
        {
            foreach (LocoFunctionFx next_function in FunctionList)
            {
                if (next_function.FunctionName.ToUpper() == _name.ToUpper())
                {
                    return next_function;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the function if it exists
        /// </summary>
        public void RemoveFunction(LocoFunctionFx _f)
        {
            LocoFunctionFx fx = GetFunctionByName(_f.FunctionName);
            if (fx != null)
            {
                FunctionList.Remove(fx);
            }
        }
        /// <summary>
        /// Remove Function by name
        /// </summary>
        public void RemoveFunctionByName(string functionName)
        {
            LocoFunctionFx fx = GetFunctionByName(functionName);
            if (fx != null)
            {
                FunctionList.Remove(fx);
            }
        }


        public string DisplayFunctionsLong()
        {
            string s = "";

            foreach (LocoFunctionFx f in this.FunctionList)
            {
                s += String.Format("{0} ({1}){2}", f.FunctionName, f.FunctionValue, Environment.NewLine);
            }

            return (s);
        }

        /// <summary>
        /// Looks up "L", "1"… "9" without changing the list. A name that is not found is shown
        /// as "-".
        /// </summary>
        public string DisplayFunctionsShort()
        {
            string s = "";

            foreach (string f in c_function_list)
            {
                if (this.FindFunction(f) != null)
                {
                    s += f;
                }
                else
                {
                    s += "-";
                }
            }

            return (s);
        }

		/// <summary>
		/// LastUpdatedFunction is recorded even when the lookup fails, so it can become null.
		/// </summary>
		public bool ToggleFunction( string _name )
		{
			LocoFunctionFx current_status = GetFunctionByName( _name );
            LastUpdatedFunction = current_status;
			if ( current_status != null )
			{
                current_status.ToggleOnOff();
				return ( true );
			}
			else return ( false );
		}

		public bool SetFunction( string _name, bool _onoff )
		{
            // F0 also sets the function named "LIGHTS", so both stay in step. The recursive call
            // cannot loop, because "LIGHTS" is not "F0".
            if (_name == "F0")
            {
                this.SetFunction("LIGHTS", _onoff);
            }
			LocoFunctionFx current_status = GetFunctionByName( _name );
            LastUpdatedFunction = current_status;
			if ( current_status != null )
			{
				current_status.CurrentState = _onoff;
				return ( true );
			}
			else return ( false );
		}


        /// <summary>
        /// When a function is updated from the LocoNet it is not possible to know it's label. We therefore record the last updated
        /// so that we can update the label when it has a new value
        /// </summary>
        [XmlIgnore]
        public LocoFunctionFx LastUpdatedFunction
        {
            get { return _LastUpdated; }
            set { _LastUpdated = value; }
        }

    }
}
