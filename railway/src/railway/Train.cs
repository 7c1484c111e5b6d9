/*
 * Train groups one or two Locomotives. Locomotive1 alone supplies the derived values (speed,
 * direction, name, colour, header code, image and era), and each of those falls back to a fixed
 * default when it is null. Locomotive2 takes part only in change tracking, selection checks and
 * indicator-agent assignment. HasChanged combines the train's own counter with each loco's
 * counter, so a poller learns about changes to either the train or its locos.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using track_diagram;

namespace railway
{
    /// <summary>
    /// This class records details on individual trains (running in the locomotive process) - 1 or 2 locomotives
    /// </summary>
    public class Train
    {
        private Locomotive m_loco1 = null;
        /// <summary>
        /// Starts at -1, below Locomotive's initial counter of 1, so the first poll after a loco is
        /// assigned reports a change.
        /// </summary>
        private int m_last_change_value_loco1 = -1;
        private Locomotive m_loco2 = null;
        private int m_last_change_value_loco2 = -1;
        private DirOrientationEnum m_orientation = DirOrientationEnum.LeftToRight;

        /// <summary>
        /// The constructors that take locos run the setters, so their trains start at 1 rather than
        /// 0.
        /// </summary>
        private int m_notify_changed = 0;

        public Train() { }

        /// <summary>
        /// Constructor for a train with a single locomotive
        /// </summary>
        public Train(Locomotive _loco)
        {
            this.Locomotive1 = _loco;
        }

        /// <summary>
        /// Constructor where there are 2 locos to consider - first locomotive is the 'back' which the controller has selected, second is the front
        /// </summary>
        public Train(Locomotive _loco1, Locomotive _loco2)
        {
            this.Locomotive1 = _loco1;
            this.Locomotive2 = _loco2;
           
        }
        private void NotifyChanged()
        {
            this.m_notify_changed++;
        }

        public bool HasChanged(ref int _currentNotifyValue)
        {
            // Only the train counter uses the caller's variable; the loco watermarks are fields of
            // this train, so every caller polling this train shares them.
            bool result = (this.m_notify_changed > _currentNotifyValue) ;
            _currentNotifyValue = this.m_notify_changed;
            if (Locomotive1 != null)
            { result |= Locomotive1.HasChanged(ref this.m_last_change_value_loco1);
             }
            if (Locomotive2 != null)
            {
                result |= Locomotive2.HasChanged(ref this.m_last_change_value_loco2);
            }
                return result;
        }
        public DirOrientationEnum TrainOrientation
        {
            get
            {
                return m_orientation;
            }
            set
            {
                m_orientation = value;
            }
        }

        [XmlIgnore]
        public DirOrientationEnum TrainOrientationAdjustedForDirectionOfTravel
        {
            get
            {
                // Forward keeps the stored orientation; Reverse swaps it. Example: LeftToRight in
                // Reverse gives RightToLeft.
                return 
                    
                    (DirectionOfTravel == Direction.Forward) ? m_orientation : (m_orientation == DirOrientationEnum.LeftToRight) ? DirOrientationEnum.RightToLeft : DirOrientationEnum.LeftToRight;
            }
            
        }
        [XmlIgnore]
        public Direction DirectionOfTravel
        {
            get
            {
                // With no first loco the train is treated as moving Forward.
                return ((Locomotive1 != null) ? Locomotive1.LocoSpeed.LocoDirection : Direction.Forward);
            }
        }
        /// <summary>
        /// The locomotive closest to the end of the train (the loco with which the controller directly dins with)
        /// </summary>
        public Locomotive Locomotive1
        {
            get
            {
                return m_loco1;
            }
            set
            {
                m_loco1 = value;
                this.NotifyChanged();
            }
        }

        /// <summary>
        /// Slave loco organised as a pusher engine
        /// </summary>
        public Locomotive Locomotive2
        {
            get
            {
                return m_loco2;
            }
            set
            {
                m_loco2 = value;
                this.NotifyChanged();
            }
       }

    public string GetHeaderCode()
        {
            // With no first loco, these accessors return "", 0, Forward, "", Gray and a null image
            // in turn.
            return ((this.Locomotive1 == null) ? "" : Locomotive1.HeaderCode);
        }

    [XmlIgnore]
    public int AbsoluteSpeed
        {
            get
            {
                return ((this.Locomotive1 == null) ? 0 : Locomotive1.LocoSpeed.AbsoluteSpeed);
            }
        }

        [XmlIgnore]
        public Direction TrainDirection
        {
            get
            {
                return ((this.Locomotive1 == null) ? Direction.Forward : Locomotive1.LocoSpeed.LocoDirection);
            }

        }
         public string GetName()
        {
            return ((Locomotive1 == null) ? "" : Locomotive1.LocoDescription);
        }
        public System.Drawing.Color GetDefaultTrainColor()
        {
            return ((Locomotive1 == null) ? System.Drawing.Color.Gray : Locomotive1.GetDefaultLocoColour());
        }
        public Image GetTrainImage()
        {
            return ((Locomotive1 != null) ? Locomotive1.GetLocoImageNormalisedFacingRight() : null);
        }
        public bool ContainsSelectedLoco()
        {
            return ((Locomotive1 != null && Locomotive1.IsSelectedLoco()) || (Locomotive2 != null && Locomotive2.IsSelectedLoco()));
        }
        public TrainEraEnum TrainEra()
        { if (Locomotive1 != null)
            {
                // Shunter counts as Steam. An unknown type, or no first loco, gives Unknown.
                switch (Locomotive1.LocoType)
                {
                    case "Unclassified": return TrainEraEnum.Unknown;
                    case "Steam": return TrainEraEnum.Steam;
                    case "Diesel": return TrainEraEnum.Modern;
                    case "Diesel-Electric": return TrainEraEnum.Modern;
                    case "Electric": return TrainEraEnum.Modern;
                    case "EMU": return TrainEraEnum.Modern;
                    case "DMU": return TrainEraEnum.Modern;
                    case "Shunter": return TrainEraEnum.Steam;
                    case "Maintenence": return TrainEraEnum.Modern;

                    default: return TrainEraEnum.Unknown;
                }
            }
         return TrainEraEnum.Unknown; }
        public bool AssignTrainAgentForLocos(TrainIndicatorAgent _trainAgent)
        { bool result = false;
          if (Locomotive1!=null)
          { result |= Locomotive1.AssignTrainIndicatorAgent(_trainAgent);
          }
          if (Locomotive2!=null)
          {result |= Locomotive2.AssignTrainIndicatorAgent(_trainAgent);
          }
          this.NotifyChanged();
          return result;
          }
        public bool IsAssignedToIndicator(TrainIndicatorAgent _agent)
        { bool result=true;
            if (Locomotive1 != null && !Locomotive1.IsAssignedToAgent(_agent))
                    { result = false; }
            if (Locomotive2 != null && !Locomotive2.IsAssignedToAgent(_agent))
            { result = false; }
            return result;
    }
    }
}
