/*
 * Holds the application's shared settings in one instance reached through GetInstance, and
 * resolves paths under a folder in the common application data directory, creating that folder
 * when needed. Load points the settings object at CommonConfig.setting in that folder and reads
 * it, and Save writes it back and shows any error in a message box. The settings keep one
 * WorkDirectorySetting per pair of product type and Ban value, created the first time that pair is
 * looked up. Each entry checks its work directory and program path against the file system.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.BeltaRio
{
    public class BeltaRioConfigManager
    {
        public static readonly string MASTER_FILENAME = "Master.xml";

        /// <summary>
        /// Created once when the type initializes, and the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static BeltaRioConfigManager beltaRioConfigManager = new BeltaRioConfigManager();
        /// <summary>
        /// Starts as an empty settings object and can be replaced through the Setting setter or by
        /// Load.
        /// </summary>
        private BeltaRioConfigSerializeClass setting;
        private BeltaRioConfigManager()
        {
            setting = new BeltaRioConfigSerializeClass();

        }
        public static BeltaRioConfigManager GetInstance()
        {
            return beltaRioConfigManager;

        }
        public BeltaRioConfigSerializeClass Setting
        {
            get { return setting; }
            set { setting = value; }
        }
        public string CommonDirectory
        {
            get
            {
                // The folder is checked and created on every read, so callers can write into the
                // returned path directly.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                dir = Path.Combine(dir, "魔法陣");
                DirectoryInfo d = new DirectoryInfo(dir);
                if (!d.Exists)
                    d.Create();
                return dir;
            }
        }

        public string MasterFilePath
        {


            get
            {
                // The copy next to the executing assembly is the source, and the copy in the
                // common directory is the path callers get.
                string filename = Path.Combine(CommonDirectory, MASTER_FILENAME);
                string originFileName = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                originFileName = Path.Combine(originFileName, MASTER_FILENAME);
                try
                {
                    FileInfo commonFile = new FileInfo(filename);
                    FileInfo originFile = new FileInfo(originFileName);
                    // Overwrites the common copy when it is missing, under 100 bytes, or older
                    // than the source file. Any error here, such as a missing source file, is
                    // ignored, and the path is returned even if no file exists there.
                    if (!commonFile.Exists || commonFile.Length < 100 || commonFile.LastWriteTime < originFile.LastWriteTime)
                        originFile.CopyTo(filename, true);
                }
                catch (Exception)
                {
                }
                return filename;
            }
        }

        public void Load()
        {
            setting.FileName = Path.Combine(CommonDirectory, "CommonConfig.setting");
            // The field is passed by reference so the load call can replace the object it refers
            // to.
            setting.Load(ref setting);

        }
        public void Save()
        {
            try
            {
                setting.Save<BeltaRioConfigSerializeClass>();
            }
            catch (Exception ex_)
            {
                // Failures are shown to the user here and not rethrown, so callers of Save never
                // see them.
                Hand.Fendevio.Lambda.MessageManager.SimpleMessageShow("error", ex_.Message, ex_.StackTrace, "", Hand.Fendevio.Lambda.MessageIconType.Error);

            }
        }
    }

    public class BeltaRioConfigSerializeClass : SerializableClass
    {
        private List<WorkDirectorySetting> workDirectorySettings;
        public BeltaRioConfigSerializeClass()
        {
            workDirectorySettings = new List<WorkDirectorySetting>();
        }
        /// <summary>
        /// Kept out of XML serialization, so only the WorkDirectorySettings list is stored.
        /// </summary>
        [XmlIgnore]
        public WorkDirectorySetting this[ProductType productType_, string ban_]
        {
            get
            {
                // The first entry matching both ProductType and Ban wins, and Ban is compared
                // ordinally and case-sensitively.
                foreach (var item in workDirectorySettings)
                {
                    if (item.ProductType == productType_ && item.Ban == ban_)
                        return item;
                }
                // With no match, a new entry for this pair is appended, so even a plain read grows
                // the list, and the new entry is stored along with the others.
                WorkDirectorySetting setting = new WorkDirectorySetting();
                workDirectorySettings.Add(setting);
                setting.ProductType = productType_;
                setting.Ban = ban_;
                return setting;
            }
        }

        public List<WorkDirectorySetting> WorkDirectorySettings { get => workDirectorySettings; set => workDirectorySettings = value; }
    }
    [Serializable]
    public class WorkDirectorySetting
    {
        private ProductType productType;
        private string ban = "";
        private string workDirectory = "";
        private string programPath = "";

        public ProductType ProductType { get => productType; set => productType = value; }
        public string Ban { get => ban; set => ban = value; }
        public string WorkDirectory { get => workDirectory; set => workDirectory = value; }
        public void WorkDirectoryReset()
        {
            // Falls back to the user's Personal folder when the folder check flags the default as
            // missing or access-denied. Other flags keep the default.
            workDirectory = GetDefaultWorkDirectory();
            FileSystemError filestystemResult = FSManager.FolderCheck(workDirectory);
            if ((filestystemResult & FileSystemError.FileOrFolderDoesntExist) > 0 || (filestystemResult & FileSystemError.AccessDenied) > 0)
                workDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
        /// <summary>
        /// Validates a chosen directory. Empty or nonexistent input yields defaultValue_. A drive
        /// root, or a local path on a drive that is neither fixed nor network, throws a
        /// LambdaException carrying message ID M14. For example, "E:\" equals its own root and
        /// throws, while "C:\Work" on a fixed drive is returned unchanged.
        /// </summary>
        public static string CheckDirectory(string setValue_, string defaultValue_)
        {
            try
            {
                if (setValue_ == "")
                    return defaultValue_;
                if (!Directory.Exists(setValue_))
                    return defaultValue_;
                string root = Path.GetPathRoot(setValue_);
                if (root == setValue_)
                {
                    LambdaException m = new LambdaException("");
                    m.MessageIDAdd("M14");
                    throw m;
                }

                // UNC paths skip the drive-type check. For other paths, the first character names
                // the drive.
                if (!setValue_.StartsWith(@"\\", StringComparison.Ordinal))
                {

                    DriveInfo di = new DriveInfo(setValue_[0].ToString());
                    if (di.DriveType != DriveType.Fixed && di.DriveType != DriveType.Network)
                    {
                        LambdaException m = new LambdaException("");
                        m.MessageIDAdd("M14");
                        throw m;
                    }
                }

                return setValue_;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [System.Runtime.InteropServices.DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool SHGetSpecialFolderPath(System.IntPtr hwndOwner, System.Text.StringBuilder lpszPath, int
        nFolder, bool fCreate);
        /// <summary>
        /// Builds the shell's shared documents path plus two fixed subfolders and creates them if
        /// absent. Only an exception from the shell call switches the base to the Personal folder.
        /// </summary>
        private string GetDefaultWorkDirectory()
        {
            System.Text.StringBuilder savePath = new System.Text.StringBuilder(4096);
            string s;
            try
            {
                const int CSIDL_COMMON_DOCUMENTS = 0x002e;
                SHGetSpecialFolderPath(new System.IntPtr(0), savePath, CSIDL_COMMON_DOCUMENTS, false);
                s = savePath.ToString();
            }
            catch (Exception)
            {
                s = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }

            s = Path.Combine(s, "魔法陣");
            s = Path.Combine(s, "魔法陣データ");
            if (!System.IO.Directory.Exists(s))
                System.IO.Directory.CreateDirectory(s);
            return s;
        }

        public string ProgramPath
        {
            get
            {
                // A stored path whose file no longer exists is cleared on read, so it stays empty
                // afterwards even if the file returns.
                if (!File.Exists(programPath))
                    programPath = "";
                return programPath;
            }

            set { programPath = value; }
        }
    }
}
