using System;





namespace railway
{
    /// <summary>
    /// A layout clock that runs Scalar times faster than the PC clock from a chosen start, and does
    /// not advance while paused.
    /// </summary>
    public class LayoutTime
    {
        #region Members
        TimeSpan m_layout_from_pc_time_offset;
        DateTime m_layout_time_at_start;
        TimeSpan m_aggregated_running_time; // this is the time (not the rate) the layout time will revert to from pausing
        DateTime m_layout_time_at_pause_end;  // this gives us the moment of the last pause (scaled layout time)
        DateTime m_layout_time_at_pause_start;  // this gives us the moment of the  pause  (scaled layout time)
        Time24h12hEnum m_time_24h_12h = Time24h12hEnum.Time24Hour;
        #endregion

        public enum ClockTypeEnum : int
        {
            BRDigital
        }

        public enum Time24h12hEnum : int
        {
            Time24Hour,
            Time12Hours
        }

        public LayoutTime(): base()
        {
            StartTime(System.DateTime.Now, 1);
        }

        public LayoutTime(int _scalar) : base()
        {
            StartTime(System.DateTime.Now, _scalar);
        }

        public LayoutTime(int _scalar, System.DateTime _layout_start)
            : base()
        {
            StartTime(_layout_start, _scalar);
        }

        /// <summary>
        /// Starts the tracking the layout time from the PC clock.
        /// </summary>
        public void StartTime(System.DateTime _start, int _scalar)
        {
            LayoutTimeAtStart = _start;
            Scalar = _scalar;
            LayoutTimeAtPauseEnd = LayoutTimeAtStart;
            // The offset keeps OffsetTime equal to the layout start time at this moment, then lets
            // it advance at PC rate. Pause arithmetic is done on that unscaled clock.
            LayoutTimeOffset = LayoutTimeAtStart - System.DateTime.Now;  // the difference between layout time at the start and the PC clock
            RunningTimePriorToLastPause = new TimeSpan(0);
            IsPaused = false;
        }

        /// <summary>
        /// Pauses / freezes timer and prevents the aggregated time from updating
        /// </summary>
        public void Pause()
        {
            if (!IsPaused)
            {
                IsPaused = true;
                LayoutTimeAtPauseStart = OffsetTime;
                // The run since the last resume is added to the total. For example, 10 minutes of
                // running at Scalar 60 adds 10 minutes here, which ScaledTimeNow turns into 10
                // layout hours.
                RunningTimePriorToLastPause += (OffsetTime - LayoutTimeAtPauseEnd);
            }
        }

        /// <summary>
        /// Continues this timer
        /// </summary>
        public void Continue()
        {
            if (IsPaused)
            {
                IsPaused = false;
                // Paused time is skipped because only the run from this new point onwards is added
                // to the total.
                LayoutTimeAtPauseEnd = OffsetTime;     // resets ths clock 
            }
        }

        /// <summary>
        /// This works out the time of the layout scaled time since being freshly started or restarted
        /// It excludes any paused time.
        /// This is the time that should be used for timetable synchronisation.
        /// </summary>
        public System.DateTime ScaledTimeNow
        {
            get
            {
                if(IsPaused)
                {
                    // While paused, only the stored total is used, because
                    // RunningTimeSinceToLastPause throws during a pause. The checked multiply
                    // raises OverflowException when the tick count times Scalar overflows.
                    return LayoutTimeAtStart.AddTicks(checked(RunningTimePriorToLastPause.Ticks * Scalar));
                }
                else
                {
                    return LayoutTimeAtStart.AddTicks(checked(AggregateRunningTime.Ticks * Scalar));
                }
            }
        }

        /// <summary>
        /// Gets/Sets LayoutTimeOffset value
        /// </summary>
        public TimeSpan LayoutTimeOffset
        {
            get
            {
                return m_layout_from_pc_time_offset;
            }
            set
            {
                m_layout_from_pc_time_offset = value;
            }
        }

        /// <summary>
        /// Derived value Time which uses the offset timespan 
        /// </summary>
        public DateTime OffsetTime
        {
            get
            {
                // Reads the PC clock on every call, so two reads inside one operation can differ
                // slightly.
                return System.DateTime.Now.Add(LayoutTimeOffset);
            }            
        }

        /// <summary>
        /// Gets/Sets the time of the layout when started
        /// </summary>
        public DateTime LayoutTimeAtStart
        {
            get
            {
                return m_layout_time_at_start;
            }
            set
            {
                m_layout_time_at_start = value;
            }
        }

        /// <summary>
        /// Gets/Sets aggregated layout time, it is overwritten when paused.
        /// </summary>
        public TimeSpan RunningTimePriorToLastPause
        {
            get
            {
                return m_aggregated_running_time;
            }
            set
            {
                m_aggregated_running_time = value;
            }
        }

        /// <summary>
        /// Gets the running time since the end of the last pause; not available while paused.
        /// </summary>
        public TimeSpan RunningTimeSinceToLastPause
        {
            get
            {
                if (IsPaused)
                {
                    // Reading AggregateRunningTime while paused throws for the same reason.
                    throw new Exception("Cannot call RunningTimeSinceToLastPause during a pause");
                }
                else
                {
                    return OffsetTime - LayoutTimeAtPauseEnd;
                }
            }
        }

        /// <summary>
        /// Gets/Sets value of time at the end of the last layout timer pause.
        /// </summary>
        public DateTime LayoutTimeAtPauseEnd
        {
            get
            {
                return m_layout_time_at_pause_end;
            }
            set
            {
                m_layout_time_at_pause_end = value;
            }
        }

        public DateTime LayoutTimeAtPauseStart
        {
            get
            {
                return m_layout_time_at_pause_start;
            }
            set
            {
                m_layout_time_at_pause_start = value;
            }
        }


        /// <summary>
        /// Gets/Sets IsPaused Property value
        /// </summary>
        public bool IsPaused
        {
            get
            {
                return m_is_paused;
            }
            set
            {
                m_is_paused = value;
            }
        }
        private bool m_is_paused = false;

        public TimeSpan AggregateRunningTime
        {
            get
            {
                // This adds the prior aggregated time to last pause to the time since the last pause
                return  RunningTimePriorToLastPause + RunningTimeSinceToLastPause;
            }            
        }

        /// <summary>
        /// Gets/Sets Scalar Property value
        /// </summary>
        public int Scalar
        {
            get
            {
                return m_scalar;
            }
            set
            {
                // Changing Scalar affects the whole elapsed time at once, not just time from now
                // on, so the shown time jumps.
                m_scalar = value;
            }
        }
        private int m_scalar = 1;


        /// <summary>
        /// Gets/Sets Time24h12h Property value
        /// </summary>
        public Time24h12hEnum Time24h12h
        {
            get
            {
                return m_time_24h_12h;
            }
            set
            {
                m_time_24h_12h = value;
            }
        }
    }
}
