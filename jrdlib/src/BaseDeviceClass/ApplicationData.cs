using System;
using System.Drawing;
using System.IO;

namespace BaseDeviceClass
{
    /// <summary>
    /// The program's own data: name, version, icon, the firmware it ships and the splash picture,
    /// read by the derived class from the data file at DataPath (beside the program).
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// The data file lives in the program's base directory, not the working directory.
        /// </summary>
        public string DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApplicationData.txt");
        public string AppName = "";
        public string AppVersion = "";
        public Icon AppIcon = null;
        public string FirmwareVersion = "";
        public string FirmwarePath = "";
        public Image SplashScreenImage = null;

        /// <summary>
        /// The base class reads nothing and returns false, so every field keeps its default until a
        /// derived class overrides this.
        /// </summary>
        public virtual bool ReadApplictionDataFromDataPath()
        {
            return false;
        }
    }
}
