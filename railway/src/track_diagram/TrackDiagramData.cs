/*
 * Holds the track diagram's layout settings and track items and persists the whole object as XML
 * in one data file under DataFileSource.FullPath. Store writes to a side file, checks it reads
 * back at the written length, then rotates the current file to a _save copy and moves the new one
 * into place; unforced saves are throttled to one per 10 seconds. Load trims old timestamped
 * backups, creates the file if missing, deserializes it and copies it to a new .bak. On any
 * failure it sets the current file aside as .Corrupt, restores the newest non-empty .bak and
 * deserializes again with no further fallback.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using railway;
using System.Windows.Forms;

namespace track_diagram
{
    /// <summary>
    /// XmlSerializer writes the public read/write properties and the public EnableStore field; the
    /// get-only DataFileName and DatafilePath and every private field, m_last_saved included, are
    /// not saved.
    /// </summary>
    [Serializable]
    public class TrackDiagramData
    {
        /// <summary>
        /// Milliseconds; an unforced Store within this time of the previous attempt does nothing.
        /// </summary>
        private const int MinDelayBetweenSaves = 10000;
        private const int MaxSaveAttempts = 20;
        /// <summary>
        /// Load keeps the newest MaxBackupFiles - 1 = 9 .bak files and then adds one, so at most 10
        /// remain after a load.
        /// </summary>
        private const int MaxBackupFiles = 10;
        /// <summary>
        /// Starts 100 hours in the past so the first Store of a new instance is never throttled.
        /// </summary>
        private DateTime m_last_saved = System.DateTime.Now.AddHours(-100);
        /// <summary>
        /// When false every Store, forced or not, returns at once, so Load cannot create a missing
        /// file.
        /// </summary>
        public bool EnableStore = true;

        private track_diagram.persistence_classes.PersistentTrackItemCollection m_track_items = null;
        private DimensionManager dimensions;
        private int sizex;
        private int sizey;
        private bool m_show_track_parameters = false;
        private bool m_rotate_operate_grid_180 = false;
        private string graphic_set;
        private int m_initial_width = 0;
        private int m_initial_height = 0;
        private int m_initial_position_x = 0;
        private int m_initial_position_y = 0;

        /// <summary>
        /// These defaults also apply on load, because XmlSerializer builds the object with this
        /// constructor and then overwrites only the properties present in the file.
        /// </summary>
        public TrackDiagramData()
        {
            Dimensions = new DimensionManager();
            TrackItems = new track_diagram.persistence_classes.PersistentTrackItemCollection();
            SizeX = 20;
            SizeY = 15;
            GraphicSet = "B";
            InitialHeight = 400;
            InitialWidth = 600;
            InitialPositionX = 20;
            InitialPositionY = 20;


        }

        public void Store()
        {
            Store(false);
        }

        /// <summary>
        /// Store(true) bypasses only the 10-second throttle, not EnableStore.
        /// </summary>
        public void Store(bool _force)
        {
            TimeSpan diff = DateTime.Now - m_last_saved;
            if (EnableStore == false ||
               (_force == false && diff.TotalMilliseconds < MinDelayBetweenSaves))
		{
                // Stops the track save being called many times for each item
                //  but also prevents saves until controller has been successfully
                // connected.
                return;
            }
            // Set before writing, so a failed save still starts a new throttle window.
            m_last_saved = DateTime.Now;

            int attempt = 0;
            string partialFile = this.DatafilePath + "_partial";
            bool saved = false;
            while (attempt < MaxSaveAttempts && !saved)
            {
                // FileMode.Create truncates the partial file on each attempt. Opening it is
                // outside the try, so an exception here leaves the loop and reaches the caller.
                Stream TestFileStream = new FileStream(partialFile, FileMode.Create);
                try
                {
                    XmlSerializer ser =
                      XmlSerializer.FromTypes(new[] { typeof(TrackDiagramData) })[0];

                    ser.Serialize(TestFileStream, this);

                    // Length is taken before closing and compared with the bytes File.ReadAllBytes
                    // returns, which catches a short write; a mismatch counts as a failed attempt.
                    long sizeWritten = TestFileStream.Length;
                    TestFileStream.Flush();
                    TestFileStream.Close();

                    // Now try to read from it...
                    byte[] written = File.ReadAllBytes(partialFile);
                    if (written.Length != sizeWritten)
                    {
                        throw new Exception("file save error");
                    }
                    // Read works, so try saving
                    written = null;

                    saved = true;
                }
                catch (Exception)
                {
                    TestFileStream.Close();
                    attempt++;
                }
            }
            // After 20 failed attempts nothing below runs, and the data file and its _save copy
            // are left as they were.
            if (saved)
            {
                // Remove older saved version
                if (File.Exists(this.DatafilePath + "_save"))
                {
                    File.Delete(this.DatafilePath + "_save");
                }
                // Backup the last good version
                if (File.Exists(this.DatafilePath))
                {
                    // Exactly one previous version is kept as DatafilePath_save, replaced on each
                    // successful save.
                    File.Move(this.DatafilePath, this.DatafilePath + "_save");
                }
                // delete file if move failed
                if (File.Exists(this.DatafilePath))
                {
                    // Clearing the target lets the final File.Move succeed, since File.Move does
                    // not overwrite an existing file.
                    File.Delete(this.DatafilePath);
                }
                // Move new data to real File path
                File.Move(partialFile, this.DatafilePath);
            }

        }

        /// <summary>
        /// Returns a newly deserialized object and leaves this instance's properties unchanged, so
        /// the caller must use the result.
        /// </summary>
        public TrackDiagramData Load()
        {
            // Purging first leaves room for the backup this call makes.
            PurgeOldBackups();
            Stream TestFileStream = null;
            try
            {
                if (File.Exists(DatafilePath) == false)
                {
                    // A missing file is created from this instance's current values, normally the
                    // constructor defaults.
                    this.Store();
                }
                TestFileStream = new FileStream(this.DatafilePath, FileMode.Open);

                XmlSerializer ser =
                  XmlSerializer.FromTypes(new[] { typeof(TrackDiagramData) })[0];

                TrackDiagramData data = (TrackDiagramData)ser.Deserialize(TestFileStream);
                TestFileStream.Close();

                // Make a backup file, in case of any issues...
                if (File.ReadAllBytes(this.DatafilePath).Length > 0)
                {
                    // Only backup during load if file is valid
                    // so that we keep the last good backup.
                    LogManager.SendLogMessage("\r\nMaking Backup file: " + DatafilePath);
                    // The name is the data file path plus a 14-digit yyyyMMddHHmmss stamp and
                    // .bak, so two loads in the same second overwrite the same backup.
                    string backupfile = String.Format("{1}.{0:yyyyMMddHHmmss}.bak",
                                                      DateTime.Now, this.DatafilePath);
                    File.Copy(this.DatafilePath, backupfile, true);
                }
                return data;
            }
            catch (Exception)
            {
                // It went wrong before, recover last good file...
                if (TestFileStream != null)
                {
                    TestFileStream.Close();
                }
                MessageBox.Show(String.Format("There was a problem loading {0}. Using last good copy.",
                                              this.DatafilePath),
                                              "Issue loading Big Bear file",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Warning);
                // The file that failed is kept as .Corrupt before the newest backup replaces it.
                CopyLastBestVersion();

                // Read file again, this time crash if not OK, 
                // because there's nothing else we can do....
                TestFileStream = new FileStream(this.DatafilePath, FileMode.Open);
                XmlSerializer ser =
                  XmlSerializer.FromTypes(new[] { typeof(TrackDiagramData) })[0];
                TrackDiagramData data = (TrackDiagramData)ser.Deserialize(TestFileStream);
                TestFileStream.Close();
                return data;
            }
        }
/// <summary>
/// Picks the most recently written non-empty backup of this data file. First throws when there is
/// none, and that exception leaves Load's catch block. FullPath is joined by plain concatenation,
/// so it must end with a directory separator.
/// </summary>
private void CopyLastBestVersion()
        {
            // Now look for last best file...
            DirectoryInfo dir = new DirectoryInfo(DataFileSource.FullPath);
            FileInfo last_good = (from f in dir.GetFiles()
                                  where f.Name.StartsWith(this.DataFileName + ".") &&
                                        f.Name.EndsWith(".bak") &&
                                        f.Length > 0
                                  orderby f.LastWriteTime descending
                                  select f).First();
            // Any older .Corrupt copy is removed first because File.Copy without overwrite fails
            // when the target exists.
            File.Delete(DatafilePath + ".Corrupt");
            File.Copy(DatafilePath, this.DatafilePath + ".Corrupt");
            File.Delete(DatafilePath);
            File.Copy(DataFileSource.FullPath + last_good.Name, this.DatafilePath);
        }

        /// <summary>
        /// Lists backups newest first and deletes all but the nine newest; empty backups count
        /// toward the nine here, although restores skip them.
        /// </summary>
        private void PurgeOldBackups()
        {
            // clean up - only backup if there is something to keep, i.e. valid
            // track set...
            DirectoryInfo dir = new DirectoryInfo(DataFileSource.FullPath);
            var files_to_remove =
                (from f in dir.GetFiles()
                 where f.Name.StartsWith(this.DataFileName + ".") &&
                       f.Name.EndsWith(".bak")
                 orderby f.LastWriteTime descending
                 select f).Skip(MaxBackupFiles - 1);
            foreach (FileInfo f in files_to_remove)
            {
                File.Delete(railway.DataFileSource.FullPath + f.Name);
            }
        }

        /// <summary>
        /// Rejects only null, and reports it as an exception, never as false; any non-null object
        /// is accepted whatever it contains.
        /// </summary>
        public bool Verify(TrackDiagramData data)
        {
            try
            {
                if (data == null) throw new Exception("Invalid trackdata file");
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading track date: " + ex);
            }
        }

        /// <summary>
        /// Empties only the in-memory item list; nothing reaches disk until the next Store.
        /// </summary>
        public void ClearLayout()
        {
            this.TrackItems.TrackItemCollection.Clear();
        }

        /// <summary>
        /// Trackdata file name.
        /// </summary>
        public string DataFileName
        {
            get
            {
                return "trackdiagram.xml";
            }
        }

        /// <summary>
        /// The partial, _save, .Corrupt and timestamped .bak files are all named by appending to
        /// this path.
        /// </summary>
        public string DatafilePath
        {
            get
            {
                return railway.DataFileSource.FullPath + this.DataFileName;
            }
        }
        public track_diagram.persistence_classes.PersistentTrackItemCollection TrackItems
        {
            get { return m_track_items; }
            set { m_track_items = value; }
        }
        public DimensionManager Dimensions
        {
            get { return dimensions; }
            set { dimensions = value; }
        }

        public int SizeX
        {
            get { return sizex; }
            set { sizex = value; }
        }

        public int SizeY
        {
            get { return sizey; }
            set { sizey = value; }
        }


        public int InitialWidth
        {
            get { return m_initial_width; }
            set { m_initial_width = value; }
        }


        public int InitialHeight
        {
            get { return m_initial_height; }
            set { m_initial_height = value; }
        }


        public int InitialPositionX
        {
            get { return m_initial_position_x; }
            set { m_initial_position_x = value; }
        }


        public int InitialPositionY
        {
            get { return m_initial_position_y; }
            set { m_initial_position_y = value; }
        }


        public string GraphicSet
        {
            get { return graphic_set; }
            set { graphic_set = value; }
        }


        public bool ShowTrackParameters
        {
            get { return m_show_track_parameters; }
            set { m_show_track_parameters = value; }
        }

        public bool FlipOperateGrid180
        {
            get { return m_rotate_operate_grid_180; }
            set { m_rotate_operate_grid_180 = value; }
        }

    }
}
