/*
 * Keeps the user's locomotives in one list and offers lookups, deletion, sorted views and a
 * rotating recent picker. Adding is limited to two locos until the license is validated.
 * NextMostRecentLoco and NextRecentIndex share m_next_recent_index. It advances on each read and
 * resets to zero on a delete or when it reaches the recall limit or the fleet size. Four methods
 * sort LocoList itself, so its stored order changes as a side effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace railway
{
    /// <summary>
    /// LocoFleet - Stores a collection of loco objects put together by the user
    /// </summary>
    public class LocoFleet
    {
        private const int MaxLocosInTrialPeriod = 2;
        private List<Locomotive> _Locos;
        /// <summary>
        /// Position, in the comparer-sorted list, of the next loco to offer; starts at 0.
        /// </summary>
        private int m_next_recent_index;

        public LocoFleet()
        {
            LocoList = new List<Locomotive>();            
        }


        public List<Locomotive> LocoList { get { return _Locos; } set { _Locos = value; } }

        public uint Count()
        {
            return ((uint)LocoList.Count);
        }


        public Locomotive GetLocoByName(string _name)
        {
            Locomotive retrieved_locomotive = null;

            foreach (Locomotive next_loco in LocoList )
            {
                // Matches either the description or the address, case-sensitively, and returns the
                // first hit in list order, or null.
                if ( (String.Compare( next_loco.LocoDescription, _name )==0 ) ||
                     (String.Compare( next_loco.LocoAddress, _name, false )==0))
                {
                    retrieved_locomotive = next_loco;   
                    break;
                }

            }

            return (retrieved_locomotive);  
        }

        public Locomotive GetLocoByAddress(string _address)
        {
            Locomotive retrieved_locomotive = null;

            foreach (Locomotive next_loco in LocoList)
            {
                if (next_loco.HasAddress(_address))
                {
                    retrieved_locomotive = next_loco;                    
                    break;
                }

            }

            return (retrieved_locomotive);
        }

        public bool LocoExists(string _name)
        {
            return ( GetLocoByName(_name) == null  ) ? false : true;
        }

        public bool AddLoco(Locomotive new_loco)
        {
			// if we have a valid license add the loco the the fleet - otherwise check the limit
			if ( Globals.Data.License.HasBeenValidated() )
			{
	            LocoList.Add(new_loco);
			}
			else
			{
				// Under trial, a third add is refused with a message box and the list is left
				// unchanged.
				if ( LocoList.Count >= MaxLocosInTrialPeriod )
				{
					System.Windows.Forms.MessageBox.Show( 
						String.Format("Trial version allows {0} locomotive", MaxLocosInTrialPeriod ), 
						"Trail Period", 
						System.Windows.Forms.MessageBoxButtons.OK);
				}
				else
				{
					LocoList.Add(new_loco);
				}
			}
            // True is returned on every path, including a refused add.
            return (true);
        }

        /// <summary>
        /// Like the other overload, this resets the recall index after removing the loco, so the
        /// index stays within the smaller list.
        /// </summary>
        public bool DeleteLoco(string loco_name)
        {
            // The name goes through GetLocoByName, so an address also selects the loco to delete.
            Locomotive loco = GetLocoByName(loco_name);
            if (loco != null)
            {
                LocoList.Remove(loco);
                ResetToMostRecent();
            }

            return (true);
        }

        public bool DeleteLoco(Locomotive loco)
        {
            // A null or unknown loco changes nothing and still reports true.
            if (loco == null || !LocoList.Contains(loco))
                return(true);

            LocoList.Remove(loco);      
            ResetToMostRecent();
            return (true);
        }

        [XmlIgnore]
        public List<string> JustAddresses
        {
            get
            {
                List<string> temp = new List<string>();
                LocoList.ForEach(nextLoco => temp.Add(nextLoco.LocoAddress));
                return (temp);
            }
        }

        [XmlIgnore]
        public List<string> LocoDescriptions
        {
            get
            {
                List<string> temp = new List<string>();                
                LocoList.ForEach(nextLoco => temp.Add(String.Format("{0} {1}", nextLoco.LocoAddress, nextLoco.LocoDescription)));
                return (temp);
            }
        }

        public List<Locomotive> SortedLocosByDescription()
        {
            // This is the fleet's own list, not a copy, so the sort reorders LocoList for every
            // caller.
            List<Locomotive> locoList = this.LocoList;
            locoList.Sort((Locomotive l1, Locomotive l2) => l1.LocoDescription.CompareTo(l2.LocoDescription));
            return (locoList);
        }

        public List<Locomotive> SortedLocosByAddress()
        {
            List<Locomotive> locoList = this.LocoList;
            locoList.Sort((Locomotive l1, Locomotive l2) => l1.LocoAddress.CompareTo(l2.LocoAddress));
            return (locoList);
        }

        [XmlIgnore]
        public int NextRecentIndex
        {
            get
            {
                int index = m_next_recent_index;
                ++m_next_recent_index;
                // Example: with 3 locos and a recall limit above 3, reads return 0, 1 and 2, and
                // the third read resets the counter, so the next read returns 0 again. The count
                // checked here belongs to the global fleet.
                if (m_next_recent_index >= Globals.Data.MaxLocoRecalls || m_next_recent_index == Globals.Data.LocoFleet.LocoList.Count)
                {
                    ResetToMostRecent();
                }

                return index;
            }
            set
            {
                m_next_recent_index = value;
            }
        }

        public Locomotive NextMostRecentLoco()
        {
            List<Locomotive> locoList = this.LocoList;
            LocomotiveComparer comparer = new LocomotiveComparer();
            locoList.Sort(comparer);

            // With more than one loco, the next index is taken; if it lands on the currently
            // selected loco, the index advances once more so that a different loco is offered.
            if (LocoList.Count > 1)
            {
                int index = this.NextRecentIndex;
                if (Globals.Data.SelectedLoco != null && (string.Compare(Globals.Data.SelectedLoco.LocoAddress, locoList[index].LocoAddress)==0))
                {
                    index = this.NextRecentIndex;
                }
                return (locoList[index]);
            }
            else if (LocoList.Count == 1)
            {
                return (locoList[0]);
            }

            // An empty fleet yields null.
            return null;
        }

        public List<Locomotive> RecentLocos()
        {
            List<Locomotive> recent_list = new List<Locomotive>();
            List<Locomotive> locoList = this.LocoList;
            LocomotiveComparer comparer = new LocomotiveComparer();
            locoList.Sort(comparer);

            int count = 0;
            locoList.ForEach(nextLoco =>
                {
                    // count rises for every loco, so only the first MaxLocoRecalls positions of
                    // the sorted list are considered. Of those, only locos last used after the
                    // start of the previous day are kept.
                    if (count++ < Globals.Data.MaxLocoRecalls && nextLoco.LastUsed > DateTime.Today.AddDays(-1.0))
                    {
                        recent_list.Add(nextLoco);
                    }
                });
            // The kept locos are then reordered by description for display.
            recent_list.Sort((Locomotive l1, Locomotive l2) => l1.LocoDescription.CompareTo(l2.LocoDescription));
            return recent_list;
        }


        public void ResetToMostRecent()
        {
            m_next_recent_index = 0;            
        }

        public int LocosAvailable()
        {
            // Example: 5 licensed locos with 7 in the fleet gives -2, which is clamped to 0.
            int locos_available_for_use = Globals.Data.LicenseKeys.LocoCount();
            int locos_remaining = locos_available_for_use - (int) this.Count();
            if ( locos_remaining < 0 )
                locos_remaining = 0;

            return ( locos_remaining );
        }

        public string FleetUsageSummary()
        {
            // The first number is the licensed total and the second is the clamped remainder from
            // LocosAvailable.
            return String.Format("{0} locos available with {1} remaining", Globals.Data.LicenseKeys.LocoCount(), this.LocosAvailable());
        }
    }
}
