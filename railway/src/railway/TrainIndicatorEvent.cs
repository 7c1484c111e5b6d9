/*
 * Creates or removes a train indicator on the operate view from a token of the form
 * <loco>TI<n>/<C|M|D>/<row>/<col>. Process replaces "TI" with '/' and splits, so "3TI1/C/4/7"
 * gives 3, 1, C, 4 and 7. C and M both create an indicator for the loco at that row and column,
 * and D removes the loco's indicators. Failures are written to debug output only.
 */
using System;
using System.Diagnostics;
using track_diagram.GUI;
using track_diagram.persistence_classes;
using track_diagram;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using railway.NCE_Specific;
using railway.Interfaces;


namespace railway
{
   // =============================================================================
   // TrainIndicatorEvent - create a train indicator
   // =============================================================================
   public class TrainIndicatorEvent : EventBase, IEvent
   {
      public TrainIndicatorEvent()
      {
      }

      public TrainIndicatorEvent(string token)
      {
         Token = token;
      }

      public static bool IsAppropriate(string token)
      {
         token = token.ToUpper();
         // Only the start is anchored, so a token with extra '/'-separated parts still matches
         // here and is rejected later by the part count in Process.
         Regex regexp =
            new Regex("^[0-9][0-9]*TI[0-9][0-9]*/[CMD]/[0-9][0-9]*/[0-9][0-9]*", RegexOptions.Singleline);

         if (regexp.IsMatch(token.ToUpper()))
            return true;

         return false;
      }

      public void Process(PersistentStorage store)
      {
         // Marked deleted before the try, so this happens even when the token is rejected.
         SetEventStateAsDeleted();

         try
         {
            LogManager.SendVerboseLogMessage("\r\nTrain Indicator Event : " + Token);

            string[] parts = Token.Replace("TI", "/").Split('/');

            if (!IsAppropriate(Token))
            {
               throw new Exception(String.Format("Bad command token {0} in TrainIndicatorEvent", Token));
            }
            if (parts.Length != 5)
            {
               throw new Exception("TrainIndicatorEvent event must have 5 parts");
            }

            // The part before "TI" gives the loco address, and its first address becomes this
            // event's Address.
            IControllableEntity address = new NCE_Specific.ControllableEntity(parts[0]);

            Address = address.Address1CodeAsInt;
            string cmdString = parts[2];
            string row_string = parts[3].ToUpper();
            string col_string = parts[4].ToUpper();

            // Create a TrainIndicator
            if (cmdString == "C")
               CreateTrainIndicator(address, row_string, col_string);
            else if (cmdString == "M")
               CreateTrainIndicator(address, row_string, col_string);
            // OR
            // Delete a TrainIndicator
            else if (cmdString == "D")
               DeleteTrainIndicator(address);

            // Recording happens whenever the checks above pass, even if create or delete changed
            // nothing, since those methods catch their own errors.
            if (Program.MessageBroker.PlaybackRecorderExists())
            {
               Program.MessageBroker.GetPlayBackRecorder().RecordEvent(this);
            }
         }
         catch (Exception ex)
         {
            Debug.WriteLine("TrainIndicatorEvent.Process ERROR - " + ex.Message);
         }
      }

      public void ProcessInThread(PersistentStorage store)
      {
         base.ProcessInThread(store);
      }

      // ===========================================================================
      // CreateTrainIndicator
      // ===========================================================================
      private void CreateTrainIndicator(IControllableEntity _entity, string _rowy, string _colx)
      {
         try
         {
            string l_loco_address = _entity.Address1CodeAsString;

            Locomotive locomotive = Globals.Data.LocoFleet.GetLocoByAddress(l_loco_address);

            // Row and column are the last two parts; a number too large for an int throws and is
            // caught below.
            int rowy = Convert.ToInt32(_rowy);
            int colx = Convert.ToInt32(_colx);

            // Nothing happens when no operate view is open or the fleet has no loco with that
            // address.
            if (Program.MessageBroker.OperateViewExists() && locomotive != null)
            {
               OperateCanvas op = Program.MessageBroker.GetOperateView();

               ElementPanelCoordinates coords = new ElementPanelCoordinates(rowy, colx, true);
               DynamicTrackItemType pti = new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.TrainIndicator);
               BaseTrainIndicator gui = (BaseTrainIndicator) DynamicTrackElementFactory.CreateTrackElement(pti, new track_diagram.Orientation(), coords);
               // DeleteTrainIndicator finds indicators by this control name.
               gui.Name = "BaseTrainIndicator";

               gui.AssignTrainOrLoco(locomotive);
               
               // Need to add indicator to the canvas, but must be done on an OperateCanvas thread
               op.BeginInvoke(op.m_add_track_element, gui, coords);
            }
         }
         catch (Exception ex)
         {
            Debug.WriteLine("CreateTrainIndicator ERROR - " + ex.Message);
         }
      }

      // ===========================================================================
      // DeleteTrainIndicator
      // ===========================================================================
      private static void DeleteTrainIndicator(IControllableEntity _entity)
      {
         try
         {
            string l_loco_address = _entity.Address1CodeAsString;

            Locomotive locomotive = Globals.Data.LocoFleet.GetLocoByAddress(l_loco_address);

            if (Program.MessageBroker.OperateViewExists() && locomotive != null)
            {
               OperateCanvas op = Program.MessageBroker.GetOperateView();

               // Searches only the canvas's direct children, by name. The returned array is
               // separate from the control collection, so removing items in the loop is allowed.
               Control[] ctrs = op.Controls.Find("BaseTrainIndicator", false);

               // Each found control is cast to BaseTrackGUIElement; one of another type throws and
               // ends the search, which is logged below.
               foreach (BaseTrackGUIElement ti in ctrs)
               {
                  if (ti is TrainIndicator)
                  {
                     Train train = ((ti as TrainIndicator).GetAssociatedTrain());

                     // Only the train's first locomotive is compared with the address.
                     if (train.Locomotive1.HasAddress(l_loco_address))
                     {
                        op.RemoveTrackItem(ti);
                     }
                  }
                  if (ti is TrainIndicatorSquare)
                  {
                     Train train = ((ti as TrainIndicatorSquare).GetAssociatedTrain());

                     if (train.Locomotive1.HasAddress(l_loco_address))
                     {
                        op.RemoveTrackItem(ti);
                     }
                  }
               }
            }
         }
         catch (Exception ex)
         {
            Debug.WriteLine("DeleteTrainIndicator ERROR - " + ex.Message);
         }
      }

      public string Display()
      {
         // Shows the token in brackets, e.g. "[3TI1/C/4/7]".
         return String.Format("[{0}]", Token);
      }

      public void Dispose()
      {
      }
   }
}
