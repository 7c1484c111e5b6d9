/*
 * Declares an internal class with no state and an empty constructor.
 */
using Microsoft;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace railway.Detection_Classes
{
   class WebCamDetector
   {
      public WebCamDetector()
      {
      }
   }

}
