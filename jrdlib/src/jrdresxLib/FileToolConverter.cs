using System;
using System.Drawing;
using System.IO;

namespace jrdresxLib
{
    /// <summary>
    /// Reads a program's data file: one field per line, taken in order. A path may start with "$App" (the program's folder)
    /// and use '\' as the separator on any system.
    /// </summary>
    public class FileToolConverter
    {
        private StreamReader Reader = null;

        public bool OpenFile(string path)
        {
            CloseFile();
            if (File.Exists(path) == false)
            {
                return false;
            }
            // The reader stays open until CloseFile or the next OpenFile.
            Reader = new StreamReader(path);
            return true;
        }

        /// <summary>
        /// The next field of the open file ("$App" resolved), or defaultValue when there is none.
        /// </summary>
        public string ProtectAnalyseStringDataStr(string defaultValue)
        {
            // No open file or end of file both give defaultValue.
            string line = (Reader != null) ? Reader.ReadLine() : null;
            return (line != null) ? ProcessAppPath(line.Trim()) : defaultValue;
        }

        public Icon LoadIcon(string path)
        {
            return new Icon(ProcessAppPath(path));
        }

        public Image LoadImage(string path)
        {
            return Image.FromFile(ProcessAppPath(path));
        }

        public void CloseFile()
        {
            if (Reader != null)
            {
                Reader.Close();
            }
            Reader = null;
        }

        public string ProcessAppPath(string path)
        {
            // The trailing separator is cut so "$App\x.ico" does not get it twice: base "C:\Prog\"
            // gives "C:\Prog\x.ico". '\' becomes the system's separator.
            string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            return path.Replace("$App", appPath).Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
