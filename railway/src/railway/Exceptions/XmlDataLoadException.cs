/*
 * Defines an ApplicationException subclass that can be created with no message or with one passed
 * to the base.
 */
using System;

namespace railway.Exceptions
{
   // =====================================================================
   // XmlDataLoadException - 
   // =====================================================================
   public class XmlDataLoadException : ApplicationException
   {
      public XmlDataLoadException()
      {
      }
      public XmlDataLoadException(string msg) : base(msg)
      {
      }
   }
}
