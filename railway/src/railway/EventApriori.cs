/*
 * Declares the delegate types for deferring a stream by milliseconds and for inserting an event
 * string, and the four states an event can be in.
 */
using System;

namespace railway
{
    public delegate void DeferStreamByDelegate(Guid stream, int milliseconds);

    public enum EventState_ENUM : int { active, idle, waiting, deleted }

    public delegate void InsertEventDelegate(string _eventString);
}
