using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using track_diagram;

namespace railway
{
    /// <summary>
    /// Class containing the loco speed parameters: speed, speed mode and direction
    /// </summary>
    public class LocoSpeedParameters
    {
        /// <summary>
        /// Speeds run 0..127 in 128-step mode and 0..27 in 28-step mode.
        /// </summary>
        public const int MaxSpeedMode128 = 127;
        public const int MinSpeedMode128 = 0;
        public const int MaxSpeedMode28  = 27;
        public const int MinSpeedMode28  = 0;
        public const int SmallStep = 1;
        public const int LargeStep = 4;
        private int m_speed;
        public SpeedoModeEnum SpeedoMode
        {
            get
            {
                return m_speedo_mode;
            }
            set
            {
                m_speedo_mode = value;
            }
        }

        public int MaxSpeedOnSpeedo
        {
            get
            {
                return m_max_speed_on_speedo;
            }
            set
            {
                m_max_speed_on_speedo = value;
            }
        }

        public int SpeedCeilingLimit
        {
            get
            {
                return m_speed_ceiling_value;
            }
            set
            {
                m_speed_ceiling_value = value;
            }
        }
        private int m_speed_ceiling_value = 0;

        private int m_max_speed_on_speedo = 0;

        private SpeedoModeEnum m_speedo_mode = SpeedoModeEnum.Mph;
        /// <summary>
        /// Default constructor, sets speed parameters to 0
        /// </summary>
        public LocoSpeedParameters()
        {
            SetParameters("0", SpeedMode.SpeedMode128, Direction.Forward);
        }

        /// <summary>
        /// Overridden constructor, accepts some of the necessary parameters
        /// </summary>
        /// <param name="_speed">Absolute speed - 0 to 127 </param>
        /// <param name="_mode">Speed mode</param>
        /// <param name="_direction">Direction</param>
        public LocoSpeedParameters(string _speed, SpeedMode _mode, Direction _direction)
        {
            SetParameters(_speed, _mode, _direction);
        }

        /// <summary>
        /// Sets values after construction, allows restricted access for speed, mode and direction parameters
        /// </summary>
        /// <param name="_speed">Absolute speed - 0 to 127 </param>
        /// <param name="_mode">Speed mode</param>
        /// <param name="_direction">Direction</param>
        public void SetParameters(string _speed, SpeedMode _mode, Direction _direction)
        {
            try
            {
                // ToUInt16 rejects text that is negative, not numeric, or above 65535. Values from
                // 128 to 65535 are accepted here and then clamped to 127 by AbsoluteSpeed.
                AbsoluteSpeed = Convert.ToUInt16(_speed);
            }
            catch
            {
                throw new Exception("Loco speed must be numeric between 0 and 127, you entered " + _speed);
            }
            LocoSpeedMode = _mode;
            LocoDirection = _direction;
        }

        #region Absolute speed reading methods

        /// <summary>
        /// Method provides a means of asbolute speed value - range 0 to 127
        /// </summary>
        /// <returns></returns>
        public int AbsoluteSpeed
        {
            get
            {
                return m_speed;
            }
            set
            {
                // Check for 127 -- there's a threading issue which causes the odd number greater than 127 to get
                // put here.
                if (value > MaxSpeedMode128)
                {
                    System.Diagnostics.Debug.WriteLine("Warning - AbsoluteSpeed exceeds 127 - truncated");
                    m_speed = MaxSpeedMode128;
                }
                else
                {
                    m_speed = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// sets 28 or 128 speed mode
        /// </summary>
        /// Property to specify what control mode the method should use maximum limit
        public SpeedMode LocoSpeedMode { get; set; }
        /// <summary>
        /// Can be either forward or reverse
        /// </summary>
        public Direction LocoDirection { get; set; }

        public int LocoMomentum { get; set; }

        /// <summary>
        /// direction means speed up (Forward) or slow down, not the loco's direction of travel. The
        /// result is clamped to the current mode, so 25 + 4 in 28-step mode gives 27.
        /// </summary>
        public int DeltaSpeed(Direction direction, int steps)
        {
            if (direction == Direction.Forward)
            {
                this.AbsoluteSpeed = this.AbsoluteSpeed + steps;
            }
            else
            {
                this.AbsoluteSpeed = this.AbsoluteSpeed - steps;
            }
            if (this.AbsoluteSpeed > this.MaximumSpeed)
            {
                this.AbsoluteSpeed = this.MaximumSpeed;
            }
            else if (this.AbsoluteSpeed < this.MinimumSpeed)
            {
                this.AbsoluteSpeed = this.MinimumSpeed;
            }
            return this.AbsoluteSpeed;

        }
        /// <summary>
        /// Returns speed on linear scale 0-100% proportional to set speed
        /// </summary>
        /// 
        public int ProportionalSpeed
        {
            get
            {
                // Divides by max+1 so full speed stays under 100. For example 127 gives
                // 100*127/128 = 99, and 27 in 28-step mode gives 96. A speed above 27 in 28-step
                // mode gives 100 or more and throws.
                int result = 100 * (AbsoluteSpeed - MinimumSpeed) / (MaximumSpeed + 1);
                if (result < 0 || result > 99)
                {
                    throw new Exception("Program error - the calculated speed value is incorrect");
                }
                return result;
            }
            set
            {
                int propspeed = value;
                // Maps a percentage onto steps, truncating. For example 50% in 128-step mode gives
                // 127*50/100 = 63.
                this.AbsoluteSpeed = MinimumSpeed + ((MaximumSpeed - MinimumSpeed) * propspeed / 100);
            }
        }

        /// <summary>
        /// Method returns an integer representing Mph or Kmh based on scale 0-128
        /// </summary>
        public int SpeedMphKmh()
        {
            // Scales the percentage by the maximum step, not by the speedo settings. For example
            // 127 steps gives 99*127/100 = 125.
            int result = (int)(this.ProportionalSpeed * MaximumSpeed / 100.0);
            if (result > MaximumSpeed) result = MaximumSpeed;
            return result;
        }
        /// <summary>
        /// Zeroes the speed - equals to null speed
        /// </summary>
        public void ZeroSpeed()
        {
            AbsoluteSpeed = MinimumSpeed;
        }

        /// <summary>
        /// After mode change from 28 to 128 or vice versa, need to adjust for spot change in speed otherwise the step 
        /// is too high and speed changes too fast.
        /// </summary>
        public void AdjustSpeedAfterModeChange()
        {
            if (LocoSpeedMode == SpeedMode.SpeedMode128)
            {
                AbsoluteSpeed = (MaxSpeedMode128 * AbsoluteSpeed) / MaxSpeedMode28;
                if (AbsoluteSpeed > MaxSpeedMode128) AbsoluteSpeed = MaxSpeedMode128; // Trap for rounding errors
            }
            else
            {
                AbsoluteSpeed = (MaxSpeedMode28 * AbsoluteSpeed) / MaxSpeedMode128;
                if (AbsoluteSpeed > MaxSpeedMode28) AbsoluteSpeed = MaxSpeedMode28; // Trap for rounding errors
            }
        }
        /// <summary>
        /// Returns maximum speed value dependant on param speed mode - 128 or 28
        /// </summary>
        public int MaximumSpeed
        {
            get
            {
                return (LocoSpeedMode == SpeedMode.SpeedMode128) ? MaxSpeedMode128 : MaxSpeedMode28;
            }
        }
        /// <summary>
        /// Returns minimum speed value dependant on param speed mode - 128 or 28
        /// </summary>
        public int MinimumSpeed
        {
            get
            {
                return (LocoSpeedMode == SpeedMode.SpeedMode128) ? MinSpeedMode128 : MinSpeedMode28;
            }
        }
        /// <summary>
        /// Toggles speed mode, returns speed mode
        /// </summary>
        /// <returns></returns>
        public SpeedMode ToggleSpeedMode()
        {
            if (LocoSpeedMode == SpeedMode.SpeedMode128)
            {
                LocoSpeedMode = SpeedMode.SpeedMode28;
            }
            else
            {
                LocoSpeedMode = SpeedMode.SpeedMode128;
            }
            return LocoSpeedMode;
        }
        /// <summary>
        /// Toggles direction, returns actual direction value
        /// </summary>
        /// <returns></returns>
        public Direction ToggleDirection()
        {
            if (LocoDirection == Direction.Forward)
            {
                LocoDirection = Direction.Reverse;
            }
            else
            {
                LocoDirection = Direction.Forward;
            }
            return (LocoDirection);
        }
    }
}
