/*
 * Starts the program: loads the saved connector data and application data, builds the main menu
 * with two device objects that share one connector and one AppData, reads every setting when the
 * connection opens, and runs the menu as the main window.
 */
using System;
using System.Windows.Forms;
using evraVio.Forms;

namespace evraVio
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
            DevAppData appData = new DevAppData();
            FormMainMenu frmMenu = new FormMainMenu();
            jrdconnector.Connector objConnector = new jrdconnector.Connector();
            // Saved connector data is loaded before ConnectorOpen below.
            objConnector.OpenConnectorDataFromDisk();
            appData.ReadApplictionDataFromDataPath();

            if (appData.AppIcon != null)
            {
                frmMenu.Icon = appData.AppIcon;
            }
            // DevCtrl and DevCtrl2 are distinct objects on the same connector, so commands from
            // either go through one link.
            frmMenu.DevCtrl = new DEV_VSW2200 { Connector = objConnector, AppData = appData };
            frmMenu.DevCtrl2 = new DEV_VSW2200 { Connector = objConnector, AppData = appData };
            // Without an open connection the device fields keep their start values.
            if (objConnector.ConnectorOpen())
            {
                frmMenu.DevCtrl.VSW_GetDeviceAllInfo();
            }
            // DevCtrl is assigned above before this call, which reads its connector.
            frmMenu.UpdateAllGUIState();
            Application.Run(frmMenu);
        }
    }
}
