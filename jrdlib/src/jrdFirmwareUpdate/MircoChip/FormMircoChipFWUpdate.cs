using System.Collections.Generic;

namespace jrdFirmwareUpdate.MircoChip
{
    /// <summary>
    /// Writes the image loaded in ChipCtrl (the updater) through the boot loader: erase, every row, verify and run, with
    /// progress. IsBootLoadEnable is set by the caller when the boot loader answered; without it the dialog closes with Abort.
    /// </summary>
    public class FormMircoChipFWUpdate : FormFlashWriting
    {
        public MircoChipFirmwareUpdate ChipCtrl = null;
        public bool IsBootLoadEnable = false;
        private List<uint> Rows;

        public FormMircoChipFWUpdate()
        {
            this.Text = "Firmware Update";
        }

        protected override int BeginWriting()
        {
            // An empty image or a failed erase also shows this message and makes the dialog close
            // with Abort.
            if (IsBootLoadEnable == false || ChipCtrl == null || ChipCtrl.ImageRows.Count == 0 || ChipCtrl.EraseFlash() == false)
            {
                labelState.Text = "The boot loader does not answer.";
                return -1;
            }
            // The row keys are copied into a list once, so step index maps to one row in the order
            // of ImageRows.Keys.
            Rows = new List<uint>(ChipCtrl.ImageRows.Keys);
            return Rows.Count;
        }

        protected override bool WriteStep(int index)
        {
            return ChipCtrl.WriteRow(Rows[index], ChipCtrl.ImageRows[Rows[index]]);
        }

        protected override bool EndWriting()
        {
            return ChipCtrl.VerifyAndRun();
        }
    }
}
