/*
 * Reads application settings from the file at DataPath as a fixed sequence of string entries:
 * name, version, icon name, firmware version and path, TI_MCU firmware version and path, then
 * splash image name. Each read is given the field's current value. The read order must match the
 * file's layout. If the file does not open, it returns false and changes no field.
 */
using BaseDeviceClass; 
using mixerchip0004adv; 
using jrdresxLib; 
 
namespace evraVio
{ 
	public class DevAppData : ApplicationData
	{ 
		public string FirmwareVersion_TI_MCU; 
		public string FirmwarePath_TI_MCU;

		#region FirmwarePathArray
		public string[] FirmwarePathArray = new string[5]; 
		#endregion


        #region  Override Function
		public override bool ReadApplictionDataFromDataPath() 
		{
			string product_icon = null; 
			FileToolConverter reader = new FileToolConverter(); 
 
			if (reader.OpenFile(this.DataPath)) 
			{ 
				//ApplicationData
				this.AppName = reader.ProtectAnalyseStringDataStr(this.AppName); 
				this.AppVersion = reader.ProtectAnalyseStringDataStr(this.AppVersion);
                // A null icon name leaves AppIcon unchanged.
                product_icon = reader.ProtectAnalyseStringDataStr(product_icon);
				if (product_icon != null)
				{ 
					this.AppIcon = reader.LoadIcon(product_icon); 
				} 
 
				this.FirmwareVersion = reader.ProtectAnalyseStringDataStr(this.FirmwareVersion); 
				this.FirmwarePath = reader.ProtectAnalyseStringDataStr(this.FirmwarePath);
				this.FirmwareVersion_TI_MCU = reader.ProtectAnalyseStringDataStr(this.FirmwareVersion_TI_MCU);
				this.FirmwarePath_TI_MCU = reader.ProtectAnalyseStringDataStr(this.FirmwarePath_TI_MCU);

				// Cleared so the splash entry is read with a null argument rather than the icon
				// name.
				product_icon = null;
                product_icon = reader.ProtectAnalyseStringDataStr(product_icon);
				if (product_icon != null)
				{ 
					this.SplashScreenImage = reader.LoadImage(product_icon); 
				}

				reader.CloseFile(); 

				return true; 
			} 
			return false; 
		}
        #endregion
	} 
} 
