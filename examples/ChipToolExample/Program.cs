using System;
using System.Windows.Forms;
using jrdconnector;
using jrMixerChipDrv;
using mixerchip0004adv.RegisterData;

namespace ChipToolExample
{
    static class Program
    {
        /// <summary>
        /// The chip register tool on a device over Ethernet: ChipToolExample.exe [address:port], default 127.0.0.1:9760.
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
            Application.Run(form);
        }
    }
}
