/*
 * Builds the per-user data folder path under the ApplicationData folder. The subfolder is named
 * after the running layout's tag, or the fixed name when no layout tag is set.
 */
using System;
using System.IO;

namespace railway
{
   public class DataFileSource
   {
      // This is for the subfolder where .brw files are stored)
      public const string SubFolderConst = "BIGBEAR";

      public static string SubFolder
      {
         get
         {
            // If we are running a layout then we save this in a subfolder with lay name
            if (Program.LayoutTag != "")
            {
               return Program.LayoutTag.Trim();
            }
            else
               return SubFolderConst;
         }
      }

      /// <summary>
      /// Checks for the folder and creates it on every read, then returns it with a trailing
      /// backslash so callers can append a bare file name.
      /// </summary>
      public static string FullPath
      {
         get
         {
            if (!Directory.Exists(String.Format("{0}\\{1}",
                                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SubFolder)))
            {
               Directory.CreateDirectory(String.Format("{0}\\{1}",
                                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SubFolder));
            }

            return String.Format("{0}\\{1}\\",
                                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SubFolder);
         }
      }

      /// <summary>
      /// Always uses the fixed subfolder whatever the layout tag is, and does not create the
      /// folder.
      /// </summary>
      public static string DefaultFullPath
      {
         get
         {
            string pth = String.Format("{0}\\{1}",
                                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SubFolderConst);

            return pth + "\\";
         }
      }
   }
}
