using System.Threading;
using jrMixerChipDrv;

namespace jrdFirmwareUpdate.MircoChip
{
    /// <summary>
    /// The same boot-loader write for a device's sub chip: ChipCtrl is the device, SubFWCtrl the updater of its sub chip
    /// (the device class's SubFWCtrl, on the device's Connector). It brings the sub chip into its boot loader itself.
    /// </summary>
    public class FormSubMircoChipFWUpdate : FormMircoChipFWUpdate
    {
        /// <summary>
        /// Hides the base's ChipCtrl: here it is the device, and the base's field, the updater of
        /// the sub chip, is reached through SubFWCtrl.
        /// </summary>
        public new ChipControl ChipCtrl = null;

        public MircoChipFirmwareUpdate SubFWCtrl
        {
            get { return base.ChipCtrl; }
            set { base.ChipCtrl = value; }
        }

        protected override int BeginWriting()
        {
            SubFWCtrl = ChipCtrl.SubFWCtrl;
            SubFWCtrl.pConnector = ChipCtrl.Connector;
            // The break goes out only when an image is loaded; with no rows, IsBootLoadEnable
            // keeps whatever it held.
            if (SubFWCtrl.ImageRows.Count > 0 && SubFWCtrl.ForceBreakBootLoad())
            {
                // Gives the sub chip time to reach its boot loader before the link changes rate.
                Thread.Sleep(700);
                SubFWCtrl.SetBootLoadBaudRate();
                BootLoadMode mode = SubFWCtrl.CheckBootLoadMode();
                // 2 means the boot loader is still starting; it is asked once more after 1 s.
                if (mode == 2)
                {
                    Thread.Sleep(1000);
                    mode = SubFWCtrl.CheckBootLoadMode();
                }
                IsBootLoadEnable = mode;
            }
            return base.BeginWriting();
        }
    }
}
