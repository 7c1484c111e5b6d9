/*
 * Holds a trigger pattern of clauses joined by '&', each an address with a comma-separated list of
 * values, and decides whether a state change fires it. CheckForAutoTriggers runs on a state change
 * and tests every auto-trigger sequence against the entity's first address and the new state. It
 * runs the command string of each match at once, with recording disabled. A match needs a clause
 * for the changed address that lists the new value, and every other clause must be satisfied by
 * the current GUI state of its address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using railway.Interfaces;
using System.Text.RegularExpressions;
using track_diagram.GUI;
using track_diagram;
using track_diagram.persistence_classes;

namespace railway
{
   // =============================================================
   // SequenceTrigger
   // =============================================================
   [Serializable]
   public class SequenceTrigger
   {
      private string m_accessory_trigger = "";

      public SequenceTrigger()
      {
      }

      public SequenceTrigger(string _trigger)
      {
         Pattern = _trigger;
      }

      // Sample Trigger: [2066/A]  [104=N] & [301=10]

      public string Pattern
      {
         // A null stored pattern reads as empty, and any stored value comes back upper-cased.
         get { return m_accessory_trigger == null ? "" : m_accessory_trigger.ToUpper(); }
         set { m_accessory_trigger = value; }
      }

      public bool HasValidTrigger()
      {
         return Pattern != null && Pattern != "";
      }

      public bool TriggerPatternMatches(DynamicState _state, int _address)
      {
         // Removes spaces and brackets, so "[104=N] & [301=10]" becomes "104=N&301=10".
         string strPattern = Pattern.ToUpper().Replace(" ", "").Replace("[", "").Replace("]", "");
         string triggerPatStr = string.Format("^{0}=", _address);

         Regex endOfPattern = new Regex(triggerPatStr, RegexOptions.Singleline);

         // First check: some clause must start with this address and list the state value, e.g.
         // "301=1,2" for address 301 with value 2. The value must be one whole entry of the list,
         // so value 1 does not fit "301=10".
         string s1 = @"^" + _address + @"=([0-9]+,)*" + _state.Value + @"(,[0-9]+)*$";

         Regex thisPattern = new Regex(s1, RegexOptions.Singleline);

         bool StateValueIsInAutoTrigger = false;

         // First pass: the changed address must appear with the new value in at least one clause,
         // or no other clause is checked.
         foreach (string autoPattern in strPattern.Split('&'))
         {
            if (thisPattern.IsMatch(autoPattern))
            {
               StateValueIsInAutoTrigger = true; 
               break;
            }
         }

         if (!StateValueIsInAutoTrigger)
            return false;

         bool ClauseFailed = false;

         // Second pass over the clauses. Any clause that is not a whole-number address followed by
         // one '=' fails the trigger, such as "2066/A". The clause for the changed address itself
         // passes here.
         strPattern.Split('&').ToList().ForEach(nextPart =>
         {
            string[] clause = nextPart.Split('=');

            int testAddr = 0;
            if (clause.Length == 2 && Int32.TryParse(clause[0], out testAddr))
            {
               if (testAddr != _address)
               {
                  // An address with no track item fails the trigger.
                  PersistentTrackItemBase t = track_diagram.TrackData.Data.TrackItems.FindWithAddress(testAddr);

                  if (t != null)
                  {
                     DynamicTrackElement el = (DynamicTrackElement)t.CorrespondingGuiElement;

                     if (el != null)
                     {
                        // The item's current State1 or State2, whichever belongs to that address,
                        // must be one of the entries in the value list. If the item has no GUI element,
                        // the clause still passes.
                        if (!(t.Address1CodeAsInt == testAddr && clause[1].Split(',').Contains(el.State1.Value.ToString())) &&
                            !(t.Address2CodeAsInt == testAddr && clause[1].Split(',').Contains(el.State2.Value.ToString())))
                           ClauseFailed = true;
                     }
                  }
                  else
                     ClauseFailed = true;
               }
            }
            else
               ClauseFailed = true;
         });

         return !ClauseFailed;
      }

      public override string ToString()
      {
         return Pattern == null ? "" : Pattern;
      }

      // ==================================================================
      // CheckForAutoTriggers
      // ==================================================================
      static public void CheckForAutoTriggers(DynamicState _state, IControllableEntity _entity)
      {
         try
         {
            Globals.Data.Sequences.AutoTriggers.ForEach(nextSeq =>
            {
               // Only the entity's first address is tested, and an exception in any sequence
               // silently ends the loop for the rest.
               if (nextSeq.Trigger.TriggerPatternMatches(_state, (_entity as IControllableEntity).Address1CodeAsInt))
               {
                  SendRouteSequenceDirect(nextSeq.SequenceStr);
               }
            });
         }
         catch
         {
         }
      }

      // ==================================================================
      // SendRouteSequenceDirect
      // ==================================================================
      static void SendRouteSequenceDirect (string CommandString)
      {
         try
         {
            if (CommandString != "")
            {
               // Wraps the command string in a throwaway sequence to reuse its parser, then
               // processes each event in order on the calling thread. An empty string does
               // nothing, and an error silently stops the remaining events.
               AccessorySequence accseq = new AccessorySequence("DUMMY", CommandString, "");
               List<IEvent> l = accseq.Parse();
               l.ForEach(nextEvent => { nextEvent.DisableRecording = true; nextEvent.Process(Globals.Data); });
            }
         }
         catch
         {
         }
      }
   }
}
