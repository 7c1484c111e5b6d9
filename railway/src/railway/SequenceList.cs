/*
 * Keeps a list of named accessory sequences with lookup, insert-or-replace, delete and comparisons
 * between lists, matching names and sequence text through the upper-casing getters of SequenceName
 * and SequenceString. Adding a new name is capped at three entries unless Globals.Data.License
 * reports validation. FormattedList, JustNames and AutoTriggers are rebuilt on each read, and the
 * first two are left out of XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace railway
{
    public class SequenceList
    {
        private const int MaxSequencesInTrialPeriod = 3;

        List<AccessorySequence> m_list;

        public SequenceList()
        {
            List = new List<railway.AccessorySequence>();
        }

        public SequenceList(List<railway.AccessorySequence> _list)
        {
            List = _list;
        }

        public List<railway.AccessorySequence> List
        {
            get { return m_list; }
            set { m_list = value; }
        }

        [XmlIgnore]
        public List<string> FormattedList
        {
            get
            {
                List<string> temp = new List<string>();
                List.ForEach(nextSeq => temp.Add(String.Format("{0} {1}", nextSeq.Name.Value, nextSeq.Sequence.Sequence)));
                return temp;
            }
        }

        /// <summary>
        /// Insert a new sequence or replace an existing one.
        /// </summary>
        public bool InsertSequence(AccessorySequence _sequence)
        {
            // The lookup compares the stored upper-cased name with the new entry's upper-cased
            // name, so names that differ only in case count as the same entry.
            AccessorySequence local_seq = GetSequence(_sequence.Name.Value);

            if (local_seq == null)
            {
                if (Globals.Data.License.HasBeenValidated())
                {
                    List.Add(_sequence);
                }
                else
                {
                    // Without a validated license at most three entries are kept: when three are
                    // already present, a new name shows the message and nothing is added, while
                    // replacing an existing name below is not limited.
                    if (List.Count < MaxSequencesInTrialPeriod)
                        List.Add(_sequence);
                    else
                        MessageBox.Show(String.Format("Free edition allows {0} routes", MaxSequencesInTrialPeriod), "Free Edition", MessageBoxButtons.OK);
                }
            }
            else
            {
                // Only the sequence text is copied into the existing entry; its name and its other
                // members stay as they were.
                local_seq.Sequence.Sequence = _sequence.Sequence.Sequence;
            }

            return true;
        }

        /// <summary>
        /// Delete a sequence from the list.
        /// </summary>
        public void DeleteSequence(string _name)
        {
            AccessorySequence seq = GetSequence(_name);

            if (seq != null)
            {
                List.Remove(seq);
            }
        }

        /// <summary>
        /// Retrieves the sequence with the specified name or null of invalid name.
        /// </summary>
        /// <param name="_name">Case sensitive name of sequence.</param>
        public AccessorySequence GetSequence(string _name)
        {
            // The stored name is read upper-cased, so only an upper-case _name can match: a
            // sequence named "yard" is found by "YARD" but not by "yard". Returns null when
            // nothing matches.
            AccessorySequence seq = m_list.Find(s => s.Name.Value.Equals(_name));
            return seq;
        }


        [XmlIgnore]
        public List<string> JustNames
        {
            get
            {
                List<string> temp = new List<string>();
                List.ForEach(nextSeq => temp.Add(nextSeq.Name.Value));
                return temp;
            }
        }


        public List<AccessorySequence> AutoTriggers
        {
            get
            {
                List<AccessorySequence> asl = 
                m_list.FindAll(x => x.Trigger.Pattern != "");
                return asl;
            }
        }



        /// <summary>
        /// Used to determine if a recognized bit pattern nfrom the decoder matches any of the sequences we know.
        /// </summary>
        public bool Contains(AccessorySequence _sequence)
        {
            bool ret = false;
            
            foreach (AccessorySequence nextSeq in m_list)
            {
                // Only the sequence text is compared, not the names, so two entries with different
                // names but the same upper-cased sequence count as equal.
                if (nextSeq.Sequence.Sequence.Equals(_sequence.Sequence.Sequence))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        public bool HasCommonSequence(SequenceList _sequencelist)
        {
            bool ret = false;

            foreach(AccessorySequence nextSeq in m_list)
            {
                if(_sequencelist.Contains(nextSeq))
                {
                    ret = true;
                    break;
                }
            }

            return ret;

        }

        public bool HasSameSequence(SequenceList _sequencelist)
        {
            bool ret = true;

            // The test is equal counts plus every entry of this list being present in the other,
            // and repeats are not counted: lists [A, A, B] and [A, B, B] pass.
            if (m_list.Count != _sequencelist.List.Count)
            {
                ret = false;
            }
            else
            {
                foreach (AccessorySequence nextSeq in m_list)
                {
                    if (!_sequencelist.Contains(nextSeq))
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }

    }
}
