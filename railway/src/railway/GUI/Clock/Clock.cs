/*
 * Declares the delegate type that passes a DateTime for time updates.
 */
using System;

namespace railway.GUI.Clock
{
    public delegate void UpdateTimeDelegate(DateTime _time);
}
