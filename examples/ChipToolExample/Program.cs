/*
 * Connects to a device at the address:port given on the command line and runs the chip register
 * form over that connection. The opened Connector goes to one ChipControl, and both extra dialogs
 * share that ChipControl and one ApplicationData.
 */
using System;
using System.Windows.Forms;
using jrdconnector;
using jrMixerChipDrv;
using mixerchip0004adv;
using mixerchip0004adv.RegisterData;

namespace ChipToolExample
{
    static class Program
    {
        /// <summary>
        /// The chip register tool on a device over Ethernet: ChipToolExample.exe [address:port], default 127.0.0.1:9760;
        /// its two extra buttons open the background-image and firmware-update dialogs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string[] target = (args.Length > 0 ? args[0] : "127.0.0.1:9760").Split(':');
            Connector connector = new Connector();
            connector.ConnectorSel = 1;
            connector.IPAddress = target[0];
            connector.IPPortNumber = int.Parse(target[1]);
            connector.ConnectorOpen();

            FormChipRegisterControl form = new FormChipRegisterControl();
            form.ChipCtrl = new ChipControl();
            form.ChipCtrl.Connector = connector;

            BaseDeviceClass.ApplicationData appData = new BaseDeviceClass.ApplicationData();
            appData.AppName = "Chip tool";
            appData.SplashScreenImage = new System.Drawing.Bitmap(640, 480);
            Button backgrounds = new Button();
            backgrounds.Text = "Backgrounds...";
            backgrounds.Width = 100;
            backgrounds.Click += (s, e) => { FormBackgroundImage f = new FormBackgroundImage(); f.ChipCtrl = form.ChipCtrl; f.AppData = appData; f.ShowDialog(); };
            Button firmware = new Button();
            firmware.Text = "Firmware...";
            // Places the button 8 pixels above the form's bottom client edge; the firmware button
            // then sits directly to its right at the same height.
            backgrounds.Top = form.ClientSize.Height - backgrounds.Height - 8;
            firmware.Location = new System.Drawing.Point(backgrounds.Right, backgrounds.Top);
            // Unlike the backgrounds dialog, this one has UpdateApplictionData called after
            // AppData is set and before it is shown.
            firmware.Click += (s, e) => { FormFirmwareUpdate f = new FormFirmwareUpdate(); f.ChipCtrl = form.ChipCtrl; f.AppData = appData; f.UpdateApplictionData(); f.ShowDialog(); };
            form.Controls.Add(backgrounds);
            form.Controls.Add(firmware);
            // Brought to the front so the added buttons are not hidden behind the form's own
            // controls.
            backgrounds.BringToFront();
            firmware.BringToFront();
            Application.Run(form);
        }
    }
}
