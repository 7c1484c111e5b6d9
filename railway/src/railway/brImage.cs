/*
 * Loads a bitmap from the assembly's embedded resources, with the resource set and key chosen by
 * image type. Track item icons come from a resource set for each graphic set, with keys built from
 * a type prefix, the graphic set, the image name and the size suffix. Clock and general images use
 * the image name as key. IsValid reports whether the last lookup found a bitmap.
 */
using System;
using System.Resources;
using System.Reflection;
using track_diagram;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace railway
{
   // =================================================================
   // ImageTypeEnum
   // =================================================================
   public enum ImageTypeEnum
   {
      DynamicTrackItem,
      PassiveTrackItem,
      BRDigitalClock,
      General
   }

   // =================================================================
   // BriroNorImage - represents a .NET Image
   // =================================================================
   public class BriroNorImage : IDisposable
   {
      /// <summary>
      /// Starts true, so an instance built with the parameterless constructor reports valid with a
      /// null bitmap until SetBitmap runs.
      /// </summary>
      private bool m_valid_image = true;
      private Bitmap m_bitmap = null;

      public BriroNorImage()
      {
      }

      public BriroNorImage(ImageTypeEnum _imageType, string _imageName)
      {
         ImageName = _imageName;
         ImageType = _imageType;

         // Loaded at construction from the current graphic set and size; calling SetBitmap again
         // reloads from the values current then.
         SetBitmap();
      }

      public ImageTypeEnum ImageType { get; set; }
      public string ImageName { get; set; }

      public bool IsValid()
      {
         return m_valid_image;
      }

      public Bitmap GetBitmap()
      {
         // Returned without a validity check, so it may be null.
         return m_bitmap;
      }

      public Bitmap GetBitmap(track_diagram.Orientation _orientation, bool _enableFlip180)
      {
         return IsValid() ? 
            _orientation.OrientateIconImage(m_bitmap, _enableFlip180) :
            null;
      }

      public void Dispose()
      {
      }

      public void SetBitmap()
      {
         if (ImageType == ImageTypeEnum.DynamicTrackItem)
         {
            string l_suffix = track_diagram.TrackData.Data.Dimensions.SizeSuffix;
            string l_gs = "railway.Images.DynamicIcons" + track_diagram.TrackData.Data.GraphicSet;

            ResourceManager resources =
              new ResourceManager(l_gs, Assembly.GetExecutingAssembly());

            // For example, graphic set "1", image "Points" and suffix "_S" read key "D_1_Points_S"
            // from "railway.Images.DynamicIcons1". A missing key gives null and so an invalid
            // image.
            m_bitmap = 
              (Bitmap) resources.GetObject(string.Format("D_{0}_{1}{2}", 
                  track_diagram.TrackData.Data.GraphicSet, ImageName, l_suffix));

            m_valid_image = m_bitmap != null;
         }
         else if (ImageType == ImageTypeEnum.PassiveTrackItem)
         {
            string l_suffix = track_diagram.TrackData.Data.Dimensions.SizeSuffix;
            string l_gs = "railway.Images.PassiveIcons" + track_diagram.TrackData.Data.GraphicSet;

            ResourceManager resources =
              new ResourceManager(l_gs, Assembly.GetExecutingAssembly());

            // Same scheme, with the "P_" prefix and the passive icon resource set.
            m_bitmap =
              (Bitmap) resources.GetObject(string.Format("P_{0}_{1}{2}", 
                 track_diagram.TrackData.Data.GraphicSet, ImageName, l_suffix));

            m_valid_image = m_bitmap != null;
         }
         else if (ImageType == ImageTypeEnum.BRDigitalClock)
         {
            ResourceManager resources =
              new ResourceManager("railway.Images.7Segment_A",
                                  Assembly.GetExecutingAssembly());

            // An object under this name that is not a Bitmap makes the cast throw, and it is not
            // caught here.
            m_bitmap = (Bitmap)resources.GetObject(ImageName);

            m_valid_image = m_bitmap != null;
         }
         else if (ImageType == ImageTypeEnum.General)
         {
            ResourceManager resources =
              new ResourceManager("railway.Images.Images",
                                  Assembly.GetExecutingAssembly());

            m_bitmap = (Bitmap)resources.GetObject(ImageName);

            m_valid_image = m_bitmap != null;
         }   
      }
   }
}
