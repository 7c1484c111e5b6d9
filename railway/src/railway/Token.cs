/*
 * Token carries an address, a command and up to two arguments, and turns them back into one
 * string. The constructors that take explicit parts store them and fill each argument not given
 * with an empty string. ToString then joins the non-empty parts in order.
 */
using System;
using System.Text.RegularExpressions;

namespace railway
{
    public class Token
    {
        string m_command;
        string m_address;
        string m_arg1;
        string m_arg2;

        /// <summary>
        ///  Parse the string containing a full token.
        /// </summary>
        /// <param name="_tokenStr"></param>
        public Token(String _tokenStr)
        {
            // Split the incoming string into a Prefix, a number and a suffix
            string[] bits = Regex.Split(_tokenStr, @"\D+");   // Splits on non-digit groups

            if (bits.Length == 2)
            {
                string pre = bits[0];
                string num = bits[1];
                string suffix = _tokenStr;
                if (pre.Length > 0)
                    suffix = suffix.Replace(pre, "");
                if (num.Length > 0)
                    suffix = suffix.Replace(num, "");

                // Split on the variable delimiter
                string[] components = num.Split('/');
            }
        }

        public Token(string _address, string _command)
        {
            Address = _address;
            Command = _command;
            Arg1 = "";
            Arg2 = "";
        }

        public Token(string _address, string _command, string _arg1)
        {
            Address = _address;
            Command = _command;
            Arg1 = _arg1;
            Arg2 = "";
        }

        public Token(string _address, string _command, string _arg1, string _arg2)
        {
            Address = _address;
            Command = _command;
            Arg1 = _arg1;
            Arg2 = _arg2;
        }

        /// <summary>
        /// These properties have no access modifier, so they are private. Outside code sets them
        /// only through the constructors and sees them only through ToString.
        /// </summary>
        string Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        string Arg1
        {
            get { return m_arg1; }
            set { m_arg1 = value; }
        }

        string Arg2
        {
            get { return m_arg2; }
            set { m_arg2 = value; }
        }

        /// <summary>
        /// Arg2 is tested first, so its branch prints Arg1 even when Arg1 is empty. For example,
        /// Address "A", Command "B", Arg1 "" and Arg2 "2" give "AB/2", while Arg1 "1" with an empty
        /// Arg2 gives "AB1". A null argument counts as empty.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Arg2))
                return String.Format("{0}{1}{2}/{3}", Address, Command, Arg1, Arg2);
            else if (!string.IsNullOrEmpty(Arg1))
                return String.Format("{0}{1}{2}", Address, Command, Arg1);
            else
                return String.Format("{0}{1}", Address, Command);
        }
    }
}
