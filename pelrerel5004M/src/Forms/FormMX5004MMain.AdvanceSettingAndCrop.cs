/*
 * Event handlers for the main form's background, rotation layout, label and OSD, audio and crop
 * pages, which turn control state into commands on DevCtrl. Most command handlers run in the same
 * order: build the value from the controls, call GUICommandStart and return if it refuses, call
 * one DevCtrl setter, then pass its result to GUICommandEnd. Several handlers then read the
 * device's state back into the controls, so the form shows what the device holds rather than what
 * was clicked. The rotation layout keeps a copy of the three window rectangles in the R arrays so
 * that the unrotated layout can be restored.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using jrMixerChipDrv;


namespace pelrerel5004M.Forms
{
    /// <summary> 
    /// Summary description for FormMX5004MMain.
    /// </summary>
    public partial class FormMX5004MMain : FormBase
    {
        #region IP address
        /// <summary>
        /// Both address-mode handlers leave all their work to UpdateIP_Status, so the two options
        /// behave the same here.
        /// </summary>
        private void IP_MODE_DHCP_Click(object sender, System.EventArgs e)
        {
            UpdateIP_Status();
        }

        private void IP_MODE_Static_Click(object sender, System.EventArgs e)
        {
            UpdateIP_Status();
        }
        #endregion

        private void buttonBackgroundApply_Click(object sender, System.EventArgs e)
        {
            bool Ret = false;
            // Only BackgroundCtrl1 is changed below; BackgroundCtrl2 is sent back with the value
            // the device already has.
            byte BackgroundCtrl1 = DevCtrl.OutputChannel[0].BackgroundCtrl1;
            byte BackgroundCtrl2 = DevCtrl.OutputChannel[0].BackgroundCtrl2;
            // Indexes 0..3 map to 1..4 (index 2 gives 3), and index 4 or above gives 0; with no
            // selection, index -1 also gives 0.
            if (comboBoxBackground.SelectedIndex < 4)
            {
                BackgroundCtrl1 = (byte)(comboBoxBackground.SelectedIndex + 1);
            }
            else
            {
                BackgroundCtrl1 = 0;
            }
            // When GUICommandStart refuses, nothing is sent and GUICommandEnd is not called.
            if (GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetOutputBackgroundImageCtrl(0, BackgroundCtrl1, BackgroundCtrl2);
            GUICommandEnd(Ret);
        }
  

        private void comboBoxBackground_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Only entries 0..3 can be deleted, so the Delete button is enabled only for those.
            if (comboBoxBackground.SelectedIndex > 3)
            {
                buttonBackgroundDelete.Enabled = false;
            }
            else
            {
                buttonBackgroundDelete.Enabled = true;
            }
        }


        private void label45_Click(object sender, System.EventArgs e)
        {

        }
        private void UpdateRotationGUI(bool recordLastLayout)
        {
            byte i;
            // Saves the current three windows into the R arrays before the layout is overwritten;
            // without this, a later unrotate restores an older saved layout.
            if (recordLastLayout)
            {
                for (i = 0; i < 3; i++)
                {
                    RWinHStart[i] = DevCtrl.PAPLayout.WinHStart[i];
                    RWinVStart[i] = DevCtrl.PAPLayout.WinVStart[i];
                    RWinWidth[i] = DevCtrl.PAPLayout.WinWidth[i];
                    RWinHeight[i] = DevCtrl.PAPLayout.WinHeight[i];
                }
            }
            // RotateCtrl1 of zero restores the saved layout; any other value sets three 640x1080
            // columns, with window 2 at x=0, window 1 at x=640 and window 0 at x=1280, which fills
            // 1920 pixels.
            if (DevCtrl.RotateCtrl1 == 0)
            {
                for (i = 0; i < 3; i++)
                {
                    DevCtrl.PAPLayout.WinHStart[i] = RWinHStart[i];
                    DevCtrl.PAPLayout.WinVStart[i] = RWinVStart[i];
                    DevCtrl.PAPLayout.WinWidth[i] = RWinWidth[i];
                    DevCtrl.PAPLayout.WinHeight[i] = RWinHeight[i];
                }
            }
            else
            {
                DevCtrl.PAPLayout.WinHStart[2] = 0;
                DevCtrl.PAPLayout.WinVStart[2] = 0;
                DevCtrl.PAPLayout.WinWidth[2] = 640;
                DevCtrl.PAPLayout.WinHeight[2] = 1080;
                DevCtrl.PAPLayout.WinHStart[1] = 640;
                DevCtrl.PAPLayout.WinVStart[1] = 0;
                DevCtrl.PAPLayout.WinWidth[1] = 640;
                DevCtrl.PAPLayout.WinHeight[1] = 1080;
                DevCtrl.PAPLayout.WinHStart[0] = 640 * 2;
                DevCtrl.PAPLayout.WinVStart[0] = 0;
                DevCtrl.PAPLayout.WinWidth[0] = 640;
                DevCtrl.PAPLayout.WinHeight[0] = 1080;
            }
            // The preview frame gets the final rectangles of all three windows and is then redrawn
            // before the focus window's controls are refreshed.
            for (i = 0; i < 3; i++)
            {
                frameControlContainerOutput1.SetFrameControlSubFrameSizePos(i, DevCtrl.PAPLayout.WinHStart[i], DevCtrl.PAPLayout.WinVStart[i], DevCtrl.PAPLayout.WinWidth[i], DevCtrl.PAPLayout.WinHeight[i]);
            }
            frameControlContainerOutput1.Refresh();
            UpdateGUIFocusWindow(FocusWindow);
        }

        private void button2_Click(object sender, System.EventArgs e)
        {

        }
 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Advance Setting and Crop pages
        /// <summary>The label texts are ASCII: other characters are not typed.</summary>
        private void TextBoxCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key: control keys such as Backspace and printable ASCII
            // from space (0x20) to '~' (0x7E) pass, so 'é' is rejected.
            e.Handled = !(char.IsControl(e.KeyChar) || (e.KeyChar >= ' ' && e.KeyChar <= '~'));
        }

        private void pictureBoxTextSetting_Click(object sender, EventArgs e)
        {
            bool Ret = true;
            if (GUICommandStart() == false)
            {
                return;
            }
            // Only labels that differ from the device's copy are sent; after the first failure the
            // rest are skipped, but the preview is still updated.
            for (byte i = 0; i < 4; i++)
            {
                if (Ret && DevCtrl.WindowChannel[i].LabelText != CustomTextWin[i].Text)
                {
                    Ret = DevCtrl.SetWindowLabel(i, CustomTextWin[i].Text);
                }
                if (Ret && DevCtrl.SourceLabel[i] != CustomTextSource[i].Text)
                {
                    Ret = DevCtrl.SetSourceLabel(i, CustomTextSource[i].Text);
                }
            }
            UpdateFramePreview();
            GUICommandEnd(Ret);
        }

        private void comboBoxAudioSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of selection is applied to the device at once.
            pictureBoxSoundSetting_Click(sender, e);
        }

        private void pictureBoxSoundSetting_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            if (GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetAudioSource((byte)comboBoxAudioSource.SelectedIndex);
            // The combo is reset to the device's AudioSource while GUIFlag is set; this assignment
            // can raise SelectedIndexChanged, which calls this handler again.
            GUIFlag = true;
            comboBoxAudioSource.SelectedIndex = DevCtrl.AudioSource;
            GUIFlag = false;
            GUICommandEnd(Ret);
        }

        private void checkBoxWindowOSD_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            // Builds the OSD bit mask from four check boxes; tally is not part of it and is sent
            // by checkBoxWindowTally_Click.
            byte bVal = (byte)((checkBoxWindowOSD.Checked ? DEV_MX5004M.OSD_ON : 0) | (checkBoxWindowLabel.Checked ? DEV_MX5004M.OSD_LABEL : 0)
                | (checkBoxWindowBorder.Checked ? DEV_MX5004M.OSD_BORDER : 0) | (checkBoxWindowSource.Checked ? DEV_MX5004M.OSD_SOURCE : 0));
            if (GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetWindowOSD(FocusWindow, bVal);
            // On failure the focus window's controls are reloaded so they match the device again.
            if (Ret == false)
            {
                UpdateGUIFocusWindow(FocusWindow);
            }
            GUICommandEnd(Ret);
        }

        /// <summary>The label options apply only while the window's label OSD is on.</summary>
        private void checkBoxWindowOSD_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (CheckBox box in new CheckBox[] { checkBoxWindowLabel, checkBoxWindowBorder, checkBoxWindowSource, checkBoxWindowTally })
            {
                box.Enabled = checkBoxWindowOSD.Checked;
            }
        }

        private void checkBoxWindowTally_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            if (GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetWindowTally(FocusWindow, checkBoxWindowTally.Checked);
            // Reads the tally back from the device so the box shows the stored state even when the
            // command fails.
            checkBoxWindowTally.Checked = DevCtrl.WindowChannel[FocusWindow].Tally;
            GUICommandEnd(Ret);
        }

        /// <summary>"Delete": deletes the stored picture chosen in comboBoxBackground (Picture 1-4).</summary>
        private void buttonBackgroundDelete_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            if (GUICommandStart() == false)
            {
                return;
            }
            // The zero-based combo index is sent as the picture number; the selection handler
            // enables Delete only for indexes 0..3.
            Ret = DevCtrl.DeleteBackgroundImage((byte)comboBoxBackground.SelectedIndex);
            GUICommandEnd(Ret);
        }

        private void pictureBoxBackgroundSetting_Click(object sender, EventArgs e)
        {
            buttonBackgroundApply_Click(sender, e);
        }

        /// <summary>
        /// The crop grid of the focus window: divide horizontal / vertical by 1..n, cells start..end of each; null if not valid.
        /// </summary>
        private byte[] CropGrid()
        {
            byte[] grid = new byte[6];
            // Order sets the grid layout: horizontal count, start and end, then vertical count,
            // start and end.
            Control[] fields = new Control[] { comboBoxCropHArray, textBoxCropHStart, textBoxCropHEnd, comboBoxCropVArray, textBoxCropVStart, textBoxCropVEnd };
            for (int i = 0; i < 6; i++)
            {
                // Text that is not a whole number from 0 to 255 makes the grid invalid.
                if (byte.TryParse(fields[i].Text, out grid[i]) == false)
                {
                    return null;
                }
            }
            // Cells are numbered from 0, so an end must be below its count; for example count 4,
            // start 1 and end 2 is valid, while end 4 or count 0 is not.
            bool valid = grid[0] > 0 && grid[1] <= grid[2] && grid[2] < grid[0] && grid[3] > 0 && grid[4] <= grid[5] && grid[5] < grid[3];
            return valid ? grid : null;
        }

        private void comboBoxCropArray_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The apply button is enabled only while the six fields form a valid grid.
            pictureBoxCropSetting.Enabled = CropGrid() != null;
        }

        private void checkBoxWindowCropEnable_Click(object sender, EventArgs e)
        {
            // Mirrors the choice into Crop_Enable and runs its handler, then sets both boxes from
            // the device's CropAllFunction so they match the result.
            Crop_Enable.Checked = checkBoxWindowCropEnable.Checked;
            Crop_Enable_Click(sender, e);
            checkBoxWindowCropEnable.Checked = Crop_Enable.Checked = DevCtrl.WindowChannel[FocusWindow].WindowCrop.CropAllFunction;
        }

        private void pictureBoxCropSetting_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            byte[] grid = CropGrid();
            // An invalid grid returns before GUICommandStart, so no start and end pair is left
            // open.
            if (grid == null || GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetCropGrid(FocusWindow, grid);
            GUICommandEnd(Ret);
        }

        /// <summary>Shows the crop page's output and the windows it shows, as the device has them.</summary>
        private void UpdateCropVisibleGUI()
        {
            // CropOutput 0 or 1 selects one radio button; any other value leaves both unchecked.
            Crop_Output1.Checked = DevCtrl.CropOutput == 0;
            Crop_Output2.Checked = DevCtrl.CropOutput == 1;
            for (int i = 0; i < 4; i++)
            {
                // Bit i of VisibleWindows drives CropWin[i]; a mask of 5 checks windows 0 and 2.
                CropWin[i].Checked = (DevCtrl.OutputChannel[DevCtrl.CropOutput].VisibleWindows & (1 << i)) != 0;
            }
            UpdateFramePreview();
        }

        private void Crop_Output_Select_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            if (GUICommandStart() == false)
            {
                return;
            }
            // Output 2 is sent as 1 and output 1 as 0, matching the checks in
            // UpdateCropVisibleGUI.
            Ret = DevCtrl.SetCropOutput(Crop_Output2.Checked ? (byte)1 : (byte)0);
            UpdateCropVisibleGUI();
            GUICommandEnd(Ret);
        }

        private void Crop_WinSel_Click(object sender, EventArgs e)
        {
            bool Ret = false;
            byte bVal = 0;
            for (int i = 0; i < 4; i++)
            {
                // Each checked window sets its bit; windows 1 and 3 give 2 | 8 = 10.
                bVal |= CropWin[i].Checked ? (byte)(1 << i) : (byte)0;
            }
            if (GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetVisibleWindow(DevCtrl.CropOutput, bVal);
            // Reloads the check boxes from the device's mask, so a rejected change is shown as
            // undone.
            UpdateCropVisibleGUI();
            GUICommandEnd(Ret);
        }
        #endregion
    }
}
