/*
 * Reads the application's name, version, icon, firmware and splash image settings from the data
 * file, and adds a second firmware version and path.
 */
using BaseDeviceClass;
using jrdresxLib;

namespace pelrerel5004M
{
    public class MX5004MAppData : ApplicationData
    {
        /// <summary>
        /// Both extra fields stay empty until a read succeeds.
        /// </summary>
        public string FirmwareVersionSub = "";
        public string FirmwarePathSub = "";



        public MX5004MAppData() {
        }

        public override bool ReadApplictionDataFromDataPath()
        {
            string imagePath = null;
            FileToolConverter ReadData = new FileToolConverter();

            // Fields are read in sequence, so this order must match the file's layout: name,
            // version, icon path, firmware version, firmware path, splash image path, then the
            // second firmware version and path.
            if (ReadData.OpenFile(DataPath))
            {
                AppName = ReadData.ProtectAnalyseStringDataStr(AppName);
                AppVersion = ReadData.ProtectAnalyseStringDataStr(AppVersion);
                imagePath = ReadData.ProtectAnalyseStringDataStr(imagePath);
                // The icon is loaded only when an icon path was read.
                if (imagePath != null)
                {
                    AppIcon = ReadData.LoadIcon(imagePath);
                }

                FirmwareVersion = ReadData.ProtectAnalyseStringDataStr(FirmwareVersion);
                FirmwarePath = ReadData.ProtectAnalyseStringDataStr(FirmwarePath);
                imagePath = null;
                imagePath = ReadData.ProtectAnalyseStringDataStr(imagePath);
                if (imagePath != null)
                {
                    SplashScreenImage = ReadData.LoadImage(imagePath);
                }

                FirmwareVersionSub = ReadData.ProtectAnalyseStringDataStr(FirmwareVersionSub);
                FirmwarePathSub = ReadData.ProtectAnalyseStringDataStr(FirmwarePathSub);

                ReadData.CloseFile();

                return true;
            }
            else
            {
                // When the file cannot be opened, every field keeps its current value.
                return false;
            }
        }


    }


}
