/*
 * Holds the application's saved settings and reads and writes them as one XML file through
 * XmlSerializer. The settings cover layout name, licence keys, controller type, serial port,
 * sequences, locomotive fleet, speed dials and display options. Most property setters bump a
 * shared change counter, and callers poll HasChanged with their own counter to see whether
 * anything moved since they last looked. Store writes to a _partial file, checks its size, then
 * swaps it in and keeps the previous file as _save. Load deserializes the file and takes a
 * timestamped .bak copy; on any failure it restores the newest non-empty .bak and loads again. Old
 * .bak files are pruned at the start of each Load.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using railway.Exceptions;
using System.Windows.Forms;
using track_diagram;
using railway.Interfaces;
using System.Linq;

namespace railway
{
    [Serializable]
    [XmlInclude(typeof(TrainControllerSerialPort))]
    public class PersistentStorage
    {
        #region Member Variables
        /// <summary>
        /// Starts at 1 so a caller whose counter begins at 0 sees a change on its first HasChanged
        /// call.
        /// </summary>
        private int m_notify_changed = 1;   // start non zero

        private licensing.LicenseKey m_license;
        private licensing.LicenseKeyHistory m_license_key_history;
        private string m_layout_name;
        private string m_controller_type; 
        private TrainControllerSerialPort m_serial_port;
        private SequenceList m_sequence_list;
        private ControllerTypes m_controller_types;
        private LocoFleet m_loco_fleet;
        private Locomotive m_selected_loco;
        private FastKeys m_speed_dials;
        private uint m_max_recalls;
        private bool m_group_active_locos;
        /// <summary>
        /// Set well in the past so the first Store on a new instance is never held back by the
        /// minimum delay.
        /// </summary>
        private DateTime m_last_saved = DateTime.Now.AddHours(-100);
        private string m_verbose_flag = "OFF";
        private uint m_max_fastkeys = 5;
        private string m_clock_type = "";
        private SoundVolumeEnum m_disable_sounds = SoundVolumeEnum.Medium;



        /// <summary>
        /// Unforced Store calls made within this many milliseconds of the last save return without
        /// writing.
        /// </summary>
        private const int MinDelayBetweenSaves = 10000; // 10 sec
        /// <summary>
        /// Number of write-and-verify attempts Store makes before giving up without touching the
        /// live file.
        /// </summary>
        private const int MaxSaveAttempts = 20;
        /// <summary>
        /// PurgeOldBackups keeps one fewer than this many .bak files, so after Load writes its new
        /// copy there are at most this many.
        /// </summary>
        private const int MaxBackupFiles = 10;
        #endregion
        #region Ctor
        /// <summary>
        /// Defaults for a new file. XmlSerializer also runs this constructor before applying stored
        /// values, so these remain for any element missing from the file. Each setter call here
        /// also bumps the change counter.
        /// </summary>
        public PersistentStorage()
        {
            #region Initialise persistant things
            LayoutName = "My Layout";
            License = new licensing.LicenseKey();
            LicenseKeys = new licensing.LicenseKeyHistory();

            ControllerType = "NCE PowerCab/PowerPro";
            SerialPort = new TrainControllerSerialPort("COM1");
            Sequences = new SequenceList();
            Controllers = new ControllerTypes();
            LocoFleet = new LocoFleet();
            SpeedDials = new FastKeys();
            SpeedDials.FastKeyList = new System.Collections.Generic.List<FastKey>();
            SelectedLoco = null;
            MaxLocoRecalls = 5;
            GroupActiveLocos = false;
            #endregion
        }
        #endregion
        #region Change Notification
        public void NotifyChange()
        {
            m_notify_changed++;
        }
        /// <summary>
        /// Returns true and brings _counter up to date when the store has changed since that
        /// counter was last updated. Each caller keeps its own counter, so several observers can
        /// poll independently. Example: a counter of 0 with the store at 3 gives true and sets the
        /// counter to 3; a second call gives false until another change.
        /// </summary>
        public bool HasChanged(ref int _counter)
        {
            if (_counter < m_notify_changed)
            {
                _counter = m_notify_changed;
                return true;
            }
            else return false;

        }
        #endregion
        #region Store and Load the XML config file 
        public void Store()
        {
            Store(false);
        }
        /// <summary>
        /// _force bypasses the delay check. The timestamp is updated before writing, so even a
        /// failed save blocks further unforced saves for ten seconds.
        /// </summary>
        public void Store(bool _force)
        {
            TimeSpan dt = DateTime.Now - m_last_saved;
            if (!_force && dt.TotalMilliseconds < MinDelayBetweenSaves)
            {
                return;
            }
            m_last_saved = DateTime.Now;

            #region Save to Renamed File - Most Secure
            int fail_count = 0;
            string datapath_tmp = DatafilePath + "_partial";
            bool store_again = false;
            // Each pass recreates the _partial file, serializes into it, then rereads it and
            // compares its size with the stream length, so a short write counts as a failure.
            // store_again becomes true only after a verified write, and that ends the loop.
            while (fail_count < MaxSaveAttempts && !store_again)
            {
                Stream stream_tmp = new FileStream(datapath_tmp, FileMode.Create);
                try
                {
                    XmlSerializer ser = XmlSerializer.FromTypes(new Type[] { typeof(PersistentStorage) })[0];
                    ser.Serialize(stream_tmp, this);
                    
                    // The length is read before Close, since a closed stream can no longer report
                    // it.
                    long xmlsize = stream_tmp.Length ;
                    stream_tmp.Flush();
                    stream_tmp.Close();
                    
                    byte[] allbytes1 = System.IO.File.ReadAllBytes(datapath_tmp);
                    if (allbytes1.Length != xmlsize) throw new Exception("file save error");
                    allbytes1 = null;
                    store_again = true;
                }
                catch (Exception)
                {
                    #region retry saving
                    stream_tmp.Close();
                    fail_count++;
                    #endregion
                }
            }

            #region If no error move files and rename
            // Runs only after a verified write. The old _save is deleted, the live file becomes
            // the new _save, and the partial file takes the live name, so a complete copy stays on
            // disk at each step. If all attempts fail, the live file is left as it was.
            if (store_again)
            {
                if (System.IO.File.Exists(DatafilePath + "_save"))
                {
                    System.IO.File.Delete(DatafilePath + "_save");
                }
                if (System.IO.File.Exists(DatafilePath))
                {
                    System.IO.File.Move(DatafilePath, DatafilePath + "_save");
                }
                if (System.IO.File.Exists(DatafilePath))
                {
                    System.IO.File.Delete(DatafilePath);
                }
                System.IO.File.Move(datapath_tmp, DatafilePath);
            }

            #endregion
            #endregion


        }
        /// <summary>
        /// Returns a new PersistentStorage read from disk rather than filling this one, so callers
        /// must use the returned object. A missing file is first created by Store from this
        /// instance's current values.
        /// </summary>
        public PersistentStorage Load()
        {
            // Pruning runs before the new backup below is written, which keeps the total at or
            // under MaxBackupFiles.
            PurgeOldBackups();

            Stream stream = null;
            try
            {
                #region If data file doensnt exist, make it
                if (!System.IO.File.Exists(DatafilePath))
                {
                    Store();
                }
                #endregion
                #region Open File and load the data
                LogManager.SendLogMessage("\r\nLoading file: " + DatafilePath);
                stream = new FileStream(DatafilePath, FileMode.Open);
                XmlSerializer ser = XmlSerializer.FromTypes(new Type[] { typeof(PersistentStorage) })[0];
                PersistentStorage data = (PersistentStorage)ser.Deserialize(stream);
                stream.Close();
                #endregion

                #region backup the file, but only if it is greater than 0 bytes
                // A timestamped .bak copy is made after each good load, to the second; a second
                // load in the same second overwrites that second's copy.
                if (System.IO.File.ReadAllBytes(DatafilePath).Length > 0)
                {
                    LogManager.SendLogMessage("\r\nMaking Backup file: " + DatafilePath);
                    // Argument 1 is the data file path and argument 0 the time. This gives the
                    // data file name, a dot, a fourteen-digit stamp and .bak, the pattern that
                    // PurgeOldBackups and CopyLastBestVersion search for.
                    string file_path_backup = string.Format("{1}.{0:yyyyMMddHHmmss}.bak", DateTime.Now, DatafilePath);
                    System.IO.File.Copy(DatafilePath, file_path_backup, true);
                }
                #endregion

                return data; // and exit, no exceptions
            }
            catch (System.Exception)
            {
                #region Xml is bad. Delete it and replace it with the last backup
                // Any failure in the block above lands here, including a bad file or a failed
                // backup copy. The recovery load below has no catch, so if no usable backup
                // exists, the exception from CopyLastBestVersion or from the second deserialize
                // reaches the caller.
                if (stream != null) stream.Close();

                MessageBox.Show(String.Format("There was a problem loading {0}. Using last good copy.", DatafilePath), "Issue loading ZendeLio file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CopyLastBestVersion(); // Overwrites exsiting file with last good version
                // Load again from last good version;
                stream = new FileStream(DatafilePath, FileMode.Open);
                XmlSerializer ser = XmlSerializer.FromTypes(new Type[] { typeof(PersistentStorage) })[0];
                PersistentStorage data = (PersistentStorage)ser.Deserialize(stream);
                stream.Close();
                return data; // and exit, no exceptions
                #endregion

            }

        }
        #endregion
        #region Purge and copies of the file from the data folder
        /// <summary>
        /// Lists the .bak files for the data file, newest first by last-write time, and deletes all
        /// but the nine newest.
        /// </summary>
        private void PurgeOldBackups()
        {
            // get all the backup files form the data-folder
            System.IO.DirectoryInfo l_data_folders = new System.IO.DirectoryInfo(DataFileSource.FullPath);
            var l_data_files_for_discard = from f in l_data_folders.GetFiles()
                                           where f.Name.StartsWith(PersistentStorage.DataFileName + ".") && f.Name.EndsWith(".bak")
                                           orderby f.LastWriteTime descending
                                           select f;
            var l_actual_files_for_discard = l_data_files_for_discard.Skip(PersistentStorage.MaxBackupFiles - 1);  // keep the nine most recent files
            #region Purge all other files
            foreach (System.IO.FileInfo f_to_delete in l_actual_files_for_discard)
            {
                System.IO.File.Delete(DataFileSource.FullPath + f_to_delete.Name);
            }
            #endregion

        }
        /// <summary>
        /// Keeps the broken data file as .Corrupt, replacing any earlier one, then copies the
        /// newest non-empty .bak over the data file path. First throws InvalidOperationException
        /// when no such backup exists, before any file is touched.
        /// </summary>
        private void CopyLastBestVersion()
        {
            // take the most recent non-empty backup
            System.IO.DirectoryInfo l_data_folders = new System.IO.DirectoryInfo(PersistentStorage.DatafolderPath);
            var l_data_files_for_use = from f in l_data_folders.GetFiles()
                                       where f.Name.StartsWith(PersistentStorage.DataFileName + ".") && f.Name.EndsWith(".bak") && f.Length > 0
                                       orderby f.LastWriteTime descending
                                       select f;
            var l_actual_files_for_use = (from f in l_data_files_for_use
                                         where f.Length > 0
                                         orderby f.LastWriteTime descending 
                                         select f).First();
            #region Replace the corrupt file
            System.IO.File.Delete(PersistentStorage.DatafilePath + ".Corrupt");  // delete pior corrupt file!!!!!!!!!!!!!!!
            System.IO.File.Copy(PersistentStorage.DatafilePath, PersistentStorage.DatafilePath + ".Corrupt");
            System.IO.File.Delete(PersistentStorage.DatafilePath);

            // The backup is found in DatafolderPath and read from the same folder.
            System.IO.File.Copy(PersistentStorage.DatafolderPath + l_actual_files_for_use.Name, PersistentStorage.DatafilePath);

            #endregion
        }

        #endregion
        #region Persistent Data items
        public licensing.LicenseKey License
        {
            get { return m_license; }
            set { NotifyChange(); m_license = value; }
        }
        public licensing.LicenseKeyHistory LicenseKeys
        {
            get { return m_license_key_history; }
            set { NotifyChange(); m_license_key_history = value; }
        }
        public static string DataFileName
        {
            // Fixed file name; every path and backup name pattern in this class is built from it.
            get { const string filename = "train.xml"; return filename; }
        }
        public static string DatafilePath
        {
            // Plain string concatenation, so DataFileSource.FullPath must end with a directory
            // separator; the delete and copy paths in the purge and restore methods rely on the
            // same thing.
            get { return DatafolderPath + DataFileName; }
        }
        public static string DefaultDatafilePath
        {
            get { return DefaultDatafolderPath + DataFileName; }
        }
        public static string DatafolderPath
        {
            get { return DataFileSource.FullPath; }
        }
        public static string DefaultDatafolderPath
        {
            get { return DataFileSource.DefaultFullPath; }
        }
        public string ControllerType
        {
            get { return m_controller_type; }
            set { NotifyChange(); m_controller_type = value; }
        }
        /// <summary>
        /// Unlike most setters, this one does not call NotifyChange, so HasChanged pollers do not
        /// see volume changes, though the value is still serialized.
        /// </summary>
        public SoundVolumeEnum SoundVolume
        {
            get { return m_disable_sounds; }
            set { m_disable_sounds = value; }
        }
        /// <summary>
        /// Excluded from the XML, so every loaded instance starts with the field's OFF value.
        /// </summary>
        [XmlIgnore]
        public string VerboseFlag
        {
            get { return m_verbose_flag; }
            set { NotifyChange(); m_verbose_flag = value; }
        }
        public string LayoutName
        {
            get { return m_layout_name; }
            set { NotifyChange(); m_layout_name = value; }
        }
        public TrainControllerSerialPort SerialPort
        {
            get { return m_serial_port; }
            set { NotifyChange(); m_serial_port = value; }
        }
        public SequenceList Sequences
        {
            get { return m_sequence_list; }
            set { NotifyChange(); m_sequence_list = value; }
        }
        public ControllerTypes Controllers
        {
            get { return m_controller_types; }
            set { NotifyChange(); m_controller_types = value; }
        }
        public LocoFleet LocoFleet
        {
            get { return m_loco_fleet; }
            set { NotifyChange(); m_loco_fleet = value; }
        }
        public uint MaxLocoRecalls
        {
            get { return m_max_recalls; }
            set { NotifyChange(); m_max_recalls = value; }
        }
        public bool GroupActiveLocos
        {
            get { return m_group_active_locos; }
            set { NotifyChange(); m_group_active_locos = value; }
        }
        public FastKeys SpeedDials
        {
            get { return m_speed_dials; }
            set { NotifyChange(); m_speed_dials = value; }
        }
        public uint MaxVisibleFastKeys
        {
            get { return m_max_fastkeys; }
            set { NotifyChange(); m_max_fastkeys = value; }
        }
        public string ClockType
        {
            get { return m_clock_type; }
            set { NotifyChange(); m_clock_type = value; }
        }
        #endregion
        #region Other Stuff that is not persistent - ignored by the serializer
        /// <summary>
        /// Not serialized, so every loaded instance has it true.
        /// </summary>
        [XmlIgnore]
        public bool EnableStore = true;
        [XmlIgnore]
        public Locomotive SelectedLoco
        {
            get
            {
                return m_selected_loco;
            }

            // Both the outgoing and the incoming locomotive are notified, so observers of either
            // one see the change; either may be null.
            set
            {
                NotifyChange();
                if (m_selected_loco != null) m_selected_loco.NotifyChanged();
                m_selected_loco = value;
                if (m_selected_loco != null) m_selected_loco.NotifyChanged();
            }
        }
        #endregion
    }
}
