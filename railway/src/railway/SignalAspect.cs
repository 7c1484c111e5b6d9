/*
 * Holds a signal aspect number, either set directly or parsed from text.
 */
using System;

namespace railway
{
    public class SignalAspect
    {
        int m_aspect;

        public int Aspect
        {
            get
            {
                return m_aspect;
            }
            set
            {
                m_aspect = value;
            }
        }

        public SignalAspect()
        {
        }

        public SignalAspect(int _a)
        {
            Aspect = _a;
        }

        public SignalAspect(string _a)
        {
            try
            {
                // The text must parse as an unsigned 16-bit value from 0 to 65535; negative,
                // oversized or non-numeric text raises a plain Exception that names the input.
                Aspect = Convert.ToUInt16(_a);
            }
            catch
            {
                throw new Exception("BAd signal aspect " + _a);
            }
        }
    }
}
