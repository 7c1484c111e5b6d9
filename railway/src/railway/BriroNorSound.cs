/*
 * Plays a named sound from the assembly's embedded "railway.Images.Sounds" resources on a
 * thread-pool thread. The name and volume are plain properties, and of the volume settings only
 * Off is checked: it skips playback.
 */
using System;
using System.Resources;
using System.IO;
using System.Reflection;
using track_diagram;
using System.Windows.Forms;
using System.Media;
using System.Threading;

namespace railway
{
  public class BriroNorSound : IDisposable
  {
    private SoundVolumeEnum m_sound_volume = SoundVolumeEnum.Medium;
    private string m_sound_name;

    public BriroNorSound()
    {
    }

    /// <summary>
    /// Takes its volume from the global settings, while the parameterless constructor keeps Medium.
    /// </summary>
    public BriroNorSound(string _imageName)
    {
      SoundName = _imageName;
      SoundVolume = Globals.Data.SoundVolume;
    }

    public SoundVolumeEnum SoundVolume 
    {
      get { return m_sound_volume; } 
      set { m_sound_volume = value; } 
    }

    public string SoundName
    {
      get { return m_sound_name; }
      set { m_sound_name = value; }
    }

    public void PlaySound()
    {
      try
      {
        if (SoundVolume != SoundVolumeEnum.Off)
        {
          ResourceManager resources =
              new ResourceManager("railway.Images.Sounds", Assembly.GetExecutingAssembly());

          // Playback runs on a pool thread so the caller is not blocked. The outer catch covers
          // only setup and queueing.
          ThreadPool.QueueUserWorkItem(delegate
          {
            try
            {
              using (UnmanagedMemoryStream str = resources.GetStream(SoundName))
              {
                using (SoundPlayer player = new SoundPlayer(str))
                {
                  // PlaySync blocks only the pool thread, and a missing resource or playback error
                  // is swallowed silently.
                  player.PlaySync();
                }
              }
            }
            catch
            {
            }
          });
        }
      }
      catch 
      {
      }
    }

    public void Dispose()
    {
    }
  }
}
