using jrMixerChipDrv;

namespace mixerchip0004adv.OSD
{
    /// <summary>
    /// Writes an OSD file (palette and pixels, see MX0004ChipOSDFile) to the device's flash at its FlashStartAddress,
    /// FLASH_BLOCK_SIZE bytes a command, with progress; DialogResult.OK when all was written.
    /// </summary>
    public class FormOSDWriting : jrdFirmwareUpdate.FormFlashWriting
    {
        public ChipControl ChipCtrl = null;
        public MX0004ChipOSDFile OSDFile = null;
        private byte[] FlashData;

        public FormOSDWriting()
        {
            this.Text = "OSD Writing";
        }

        protected override int BeginWriting()
        {
            // The flash data is built once, so every block comes from the same bytes.
            FlashData = (OSDFile != null && ChipCtrl != null) ? OSDFile.GetFlashData() : null;
            if (FlashData == null)
            {
                return -1;
            }
            // Rounds up: with a block size of 256, 1000 bytes take 4 steps, and the last step
            // writes 232 bytes.
            return (FlashData.Length + ChipControl.FLASH_BLOCK_SIZE - 1) / ChipControl.FLASH_BLOCK_SIZE;
        }

        protected override bool WriteStep(int index)
        {
            int offset = index * ChipControl.FLASH_BLOCK_SIZE;
            // Only the last block can be shorter than FLASH_BLOCK_SIZE.
            int len = System.Math.Min(ChipControl.FLASH_BLOCK_SIZE, FlashData.Length - offset);
            return ChipCtrl.WriteFlash((uint)OSDFile.FlashStartAddress + (uint)offset, FlashData, offset, len);
        }
    }
}
