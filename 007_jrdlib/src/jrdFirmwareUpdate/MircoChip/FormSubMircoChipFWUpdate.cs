using jrMixerChipDrv;

namespace jrdFirmwareUpdate.MircoChip
{
    /// <summary>
    /// The same boot-loader write for a device's sub chip: ChipCtrl is the device, SubFWCtrl the updater of its sub chip
    /// (the device class's SubFWCtrl, on the device's Connector).
    /// </summary>
    public class FormSubMircoChipFWUpdate : FormMircoChipFWUpdate
    {
        public new ChipControl ChipCtrl = null;

        public MircoChipFirmwareUpdate SubFWCtrl
        {
            get { return base.ChipCtrl; }
            set { base.ChipCtrl = value; }
        }
    }
}
