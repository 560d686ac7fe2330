using jrMixerChipDrv;

namespace jrdFirmwareUpdate.ARM_TI
{
    /// <summary>
    /// The same M4 write with ChipCtrl the device: the updater is the device's SubFWCtrl_ARMTIM4 (with its own
    /// DetectBootLoader), on the device's Connector.
    /// </summary>
    public class FormSubARMTIM4FWUpdate : FormARMTIM4FirmwareUpdate
    {
        /// <summary>
        /// This hides the base ChipCtrl, which BeginWriting fills with the device's M4 updater.
        /// </summary>
        public new ChipControl ChipCtrl = null;

        protected override int BeginWriting()
        {
            if (ChipCtrl != null && ChipCtrl.SubFWCtrl_ARMTIM4 != null)
            {
                base.ChipCtrl = ChipCtrl.SubFWCtrl_ARMTIM4;
                base.ChipCtrl.pConnector = ChipCtrl.Connector;
                // base.BeginWriting copies DetectBootLoader into the updater. Copying the
                // updater's own value here first keeps it from being overwritten by the form's
                // false.
                DetectBootLoader = base.ChipCtrl.DetectBootLoader;
            }
            return base.BeginWriting();
        }
    }
}
