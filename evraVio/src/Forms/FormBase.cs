using System.Windows.Forms;

namespace evraVio.Forms
{
    /// <summary>
    /// Base of the VSW-2200 forms: the device they command (DevCtrl; DevCtrl2 for the second output), the result of the
    /// last command, and the flag that keeps the GUI's own updates from sending commands.
    /// </summary>
    public class FormBase : Form
    {
        public DEV_VSW2200 DevCtrl = null;
        public DEV_VSW2200 DevCtrl2 = null;
        public bool CMDback = false;
        public bool GUIFlag = false;

        /// <summary>
        /// This returns false while GUIFlag is set, meaning the form is updating its own controls.
        /// The caller must then send nothing and skip GUICommandEnd. The cursor changes only on
        /// true.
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
        /// Ends a command: the form shows the device state again.
        /// </summary>
        public bool GUICommandEnd(bool result)
        {
            // The form redraws from the device state after every command, and the result passes
            // through so callers can return it.
            this.Cursor = Cursors.Default;
            UpdateAllGUIState();
            return result;
        }

        public virtual void UpdateAllGUIState()
        {
        }
    }
}
