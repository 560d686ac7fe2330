namespace jrdFirmwareUpdate.ARM_TI
{
    /// <summary>
    /// Writes the image loaded in ChipCtrl (the updater) through the M4's boot loader, with progress; DetectBootLoader
    /// is handed to the updater (enter the boot loader first). Closes with Abort when the boot loader does not answer.
    /// </summary>
    public class FormARMTIM4FirmwareUpdate : FormFlashWriting
    {
        public ARM_TI_M4FirmwareUpdate ChipCtrl = null;
        public bool DetectBootLoader = false;

        public FormARMTIM4FirmwareUpdate()
        {
            this.Text = "M4 Firmware Update";
        }

        protected override int BeginWriting()
        {
            if (ChipCtrl == null)
            {
                return -1;
            }
            // The form's setting is handed to the updater on every start, so it overrides the
            // updater's own value.
            ChipCtrl.DetectBootLoader = DetectBootLoader;
            if (ChipCtrl.StartDownload() == false)
            {
                labelState.Text = "The boot loader does not answer.";
                // Returning -1 makes FormFlashWriting close with Abort.
                return -1;
            }
            // There is one WriteStep per image block.
            return ChipCtrl.BlockCount;
        }

        protected override bool WriteStep(int index)
        {
            return ChipCtrl.SendBlock(index);
        }

        protected override bool EndWriting()
        {
            return ChipCtrl.VerifyAndRun();
        }
    }
}
