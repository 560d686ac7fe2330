using System.Windows.Forms;
using BaseDeviceClass;
using jrMixerChipDrv;
using mixerchip0004adv.RegisterData;

namespace mixerchip0004adv
{
    /// <summary>
    /// Base of the chip dialogs: the chip driver they command, the register data they show and the program's data.
    /// </summary>
    public class FormBaseChip : Form
    {
        public ChipControl ChipCtrl = null;
        public ChipRegisterData ChipData = null;
        public ApplicationData AppData = null;
        public bool GUIFlag = false;

        /// <summary>
        /// Returns false, leaving the cursor as it is, when GUIFlag is already set; otherwise shows
        /// the wait cursor and returns true.
        /// </summary>
        public bool GUICommandStart()
        {
            if (GUIFlag == true)
            {
                return false;
            }
            this.Cursor = Cursors.WaitCursor;
            return true;
        }

        /// <summary>
        /// Restores the default cursor and always returns false.
        /// </summary>
        public bool GUICommandEnd(bool result)
        {
            this.Cursor = Cursors.Default;
            return false;
        }
    }
}
