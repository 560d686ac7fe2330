using System;
using System.Windows.Forms;
using pelrerel5004M;
using valdaLio;
using pelrerel5004M.Forms;

namespace MX_5004M
{
    /// <summary>
    /// Main program class.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Application entry function.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MX5004MAppData appData = new MX5004MAppData();
            FormMX5004MMain frmMain = new FormMX5004MMain();
            FormPortTypeSelection frmPortSel = new FormPortTypeSelection();
            DEV_MX5004M devMX = new DEV_MX5004M();
            SplashForm frmSplashForm = new SplashForm();
            jrdconnector.Connector objConnector = new jrdconnector.Connector();
            // The saved connector settings load before the connector is handed to the device and
            // before the port form lists ports.
            objConnector.OpenConnectorDataFromDisk();

            // Application data must be read before the splash image is assigned here and before
            // its size is used below.
            appData.ReadApplictionDataFromDataPath();
            frmSplashForm.SplashImage = appData.SplashScreenImage;

            devMX.Connector = objConnector;
            devMX.AppData = appData;

            frmPortSel.DevCtrl = devMX;
            frmPortSel.UpdateComPortList();
            frmPortSel.UpdateConnectState();

            frmMain.DevCtrl = devMX;
            frmSplashForm.TopMost = true;
            frmSplashForm.TransColor = System.Drawing.Color.Red;
            frmSplashForm.ShowInTaskbar = false;
            frmSplashForm.Width = appData.SplashScreenImage.Width;
            frmSplashForm.Height = appData.SplashScreenImage.Height;
            frmMain.UpdateGUISetting();

            // The device is read only when the user confirms a port. On cancel, the main form
            // still runs, in the unlinked state.
            if (frmPortSel.ShowDialog() == DialogResult.OK)
            {
                // Refresh paints the splash now, because the device read below blocks the UI
                // thread.
                frmSplashForm.Show(); 
                frmSplashForm.Refresh();
                // The splash closes in both outcomes.
                if (devMX.GetDeviceInfoAll() == true)
                {
                    frmMain.UpdateGUIDeviceCtrl();
                    frmMain.UpdateGUIFocusWindow(0);
                    frmMain.AutoSetFrameControlSize();
                    frmMain.UpdateAppData();
                    frmMain.LinkingError(true);
                    frmSplashForm.Close();
                }
                else
                {
                    frmMain.LinkingError(false);
                    MessageBox.Show("It is error on device linkage.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frmSplashForm.Close();
                }                
            }
            else
            {
                frmMain.LinkingError(false);
            }

            // Whatever the connect result, the main form always starts.
            frmMain.UpdateConnectorTypeState();
            Application.Run(frmMain);
        }
    }
}
