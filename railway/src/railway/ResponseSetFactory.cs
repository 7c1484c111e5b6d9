/*
 * Chooses the controller response set from the controller type string in the stored settings. The
 * match is exact, including case and spacing.
 */
using System;
using railway.Interfaces;

namespace railway
{
   // =====================================================================
   // ResponseSetFactory - This class creates a response set for a particular controller
   // =====================================================================
   public class ResponseSetFactory
   {
      // =================================================================
      // CreateResponseSet
      // =================================================================
      public static ICommonControllerResponse CreateResponseSet(PersistentStorage store)
      {
         switch (store.ControllerType)
         {
            case "Hornby Select & Elite DCC":
               return new ControllerResponseSet_XPressNetHornby();

            case "XpressNet (X-bus) V3 Compatible":
               return new ControllerResponseSet_XPressNet();

            case "Digitrax (LocoNet USB)":
               return new ControllerResponseSet_LocoNet();
         }

         // Any other type string, including null, falls through to here and throws, with the
         // unmatched type added to the message.
         throw new Exception("Unable to establish a command set for the controller " + store.ControllerType);
      }
   }
}
