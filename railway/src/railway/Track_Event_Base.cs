/*
 * Defines an event base with no added members, and EventCollection, a serializable ordered list of
 * events with a cursor and XML save and load. StartAtBeginning resets the cursor.
 * NextEventInSequence returns the event at the cursor and advances, CurrentEventInSequence returns
 * it without advancing, and both return null past the end. Store and Load use files in the data
 * folder from DataFileSource.
 */
using System;
using track_diagram;
using System.Collections.Generic;
using System.Windows.Forms;
using track_diagram.GUI;
using System.Diagnostics;
using railway.NCE_Specific;
using railway.Exceptions;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace railway
{
    // =============================================================================
    // Base Classes
    // =============================================================================
    public class TrackEventBase : EventBase
    {
      public TrackEventBase()
      {
      }
    }

    // =============================================================================
    // EventCollection - This is a collection of events that can be run by the 
    // controller with a single command
    // =============================================================================
    [Serializable]
   public class EventCollection
   {
      private List<EventBase> m_events;

      // ----------------------------------------------------
      // Constructors
      // ----------------------------------------------------
      public EventCollection()
      {
         // XmlSerializer needs this public parameterless constructor to rebuild a collection on
         // Load.
         EventList = new List<EventBase>();
         TotalLengthMs = 0;
      }

      public List<EventBase> EventList
      {
         get { return m_events; }
         set { m_events = value; }
      }

      public double TotalLengthMs { get; set; }
      public bool ControlTracks { get; set; }
      public bool ControlLocos { get; set; }

      public void AddEvent(EventBase _event)
      {
         EventList.Add(_event);
         // Replaces rather than adds: events at 0, 1500 and 4000 ms leave 4000, so the total is
         // the last added event's time.
         TotalLengthMs = _event.ElapsedTime.TotalMilliseconds;
      }

      public void Clear()
      {
         EventList.Clear();
         // Resets the cursor as well, but TotalLengthMs keeps its old value.
         StartAtBeginning();
      }

      // ----------------------------------------------------
      // Enumnerator for accessing Events
      // ----------------------------------------------------
      private int m_next_position;
      public void StartAtBeginning()
      {
         m_next_position = 0;
      }

      public EventBase NextEventInSequence()
      {
         if (m_next_position < EventList.Count)
            return EventList[m_next_position++];
         else
            return null;
      }

      public EventBase CurrentEventInSequence()
      {
         if (m_next_position < EventList.Count)
            return EventList[m_next_position];
         else
            return null;
      }

      public int EventIndex
      {
         get { return m_next_position; }
      }

      public EventBase EventAtIndex(int _i)
      {
         // Only the upper bound is checked here; a negative index fails inside the list itself.
         if (_i < EventList.Count)
            return EventList[_i];
         else
            throw new Exception("Tried to get an event that was off the list");
      }

      // ----------------------------------------------------
      // File methods
      // ----------------------------------------------------

      // -------------------
      // Store - saves the event collection to file
      // -------------------
      public void Store(string _filename)
      {
         try
         {
            // FullPath creates the folder if needed and ends with a backslash, so _filename is a
            // bare file name.
            string l_fname = DataFileSource.FullPath + _filename;

            // FileMode.Create replaces any existing file of that name.
            Stream l_stream = new FileStream(l_fname, FileMode.Create);

            try
            {
               XmlSerializer l_ser = new XmlSerializer(this.GetType());
               l_ser.Serialize(l_stream, this);
            }
            catch (Exception ex)
            {
               // Serialization errors are logged and then passed on to the caller.
               System.Diagnostics.Debug.WriteLine("Store ERROR: " + ex.InnerException);
               l_stream.Close();
               throw;
            }

            l_stream.Close();
         }
         catch (Exception ex)
         {
            // Any failure, including the rethrown serializer error, is thrown again as a plain
            // Exception that keeps only the message.
            throw new Exception(ex.Message);
         }
      }

      // -------------------
      // Load - load the event collection from file
      // -------------------
      public EventCollection Load(string _filename)
      {
         try
         {
            string l_fname = DataFileSource.FullPath + _filename;

            Stream l_stream = new FileStream(l_fname, FileMode.Open);

            try
            {
               XmlSerializer l_ser = new XmlSerializer(this.GetType());
               XmlReaderSettings l_settings = new XmlReaderSettings();
               // With DTDs prohibited, a file that contains one fails to deserialize, and Load
               // returns null.
               l_settings.DtdProcessing = DtdProcessing.Prohibit;
               l_settings.XmlResolver = null;
               // Returns a new collection and leaves the instance Load is called on unchanged.
               EventCollection newCollection = (EventCollection)l_ser.Deserialize(XmlReader.Create(l_stream, l_settings));

               l_stream.Close();
               return newCollection;
            }
            catch (Exception ex)
            {
               Debug.WriteLine("Load ERROR: " + ex.InnerException);
               l_stream.Close();
               // Parse errors give null, while a file that cannot be opened throws from the outer
               // catch.
               return null;
            }
         }
         catch (Exception ex)
         {
            throw new Exception(ex.Message);
         }
      }
   }
}
