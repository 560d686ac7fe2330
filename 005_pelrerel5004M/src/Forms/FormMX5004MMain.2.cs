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
            byte BackgroundCtrl1 = DevCtrl.OutputChannel[0].BackgroundCtrl1;
            byte BackgroundCtrl2 = DevCtrl.OutputChannel[0].BackgroundCtrl2;
            if (comboBoxBackground.SelectedIndex < 4)
            {
                BackgroundCtrl1 = (byte)(comboBoxBackground.SelectedIndex + 1);
            }
            else
            {
                BackgroundCtrl1 = 0;
            }
            if (GUICommandStart() == false)
            {
                return;
            }
            Ret = DevCtrl.SetOutputBackgroundImageCtrl(0, BackgroundCtrl1, BackgroundCtrl2);
            GUICommandEnd(Ret);
        }
  

        private void comboBoxBackground_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Issue 9: Advance Setting and Crop pages (stubs)
        private void TextBoxCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            // issue 9: filter the label text keys
        }

        private void pictureBoxTextSetting_Click(object sender, EventArgs e)
        {
            // issue 9: window and source label texts
        }

        private void comboBoxAudioSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // issue 9: audio source
        }

        private void pictureBoxSoundSetting_Click(object sender, EventArgs e)
        {
            // issue 9: apply the audio source
        }

        private void checkBoxWindowOSD_Click(object sender, EventArgs e)
        {
            // issue 9: window OSD flags
        }

        private void checkBoxWindowOSD_CheckStateChanged(object sender, EventArgs e)
        {
            // issue 9: enable the OSD options
        }

        private void checkBoxWindowTally_Click(object sender, EventArgs e)
        {
            // issue 9: border tally
        }

        private void buttonBackgroundLoad_Click(object sender, EventArgs e)
        {
            // issue 9: delete background picture
        }

        private void pictureBoxBackgroundSetting_Click(object sender, EventArgs e)
        {
            // issue 9: background setting
        }

        private void comboBoxCropArray_SelectedIndexChanged(object sender, EventArgs e)
        {
            // issue 9: crop grid
        }

        private void checkBoxWindowCropEnable_Click(object sender, EventArgs e)
        {
            // issue 9: crop grid enable
        }

        private void pictureBoxCropSetting_Click(object sender, EventArgs e)
        {
            // issue 9: apply the crop grid
        }

        private void Crop_Output_Select_Click(object sender, EventArgs e)
        {
            // issue 9: crop page output 1/2
        }

        private void Crop_WinSel_Click(object sender, EventArgs e)
        {
            // issue 9: visible windows of the output
        }
        #endregion
    }
}
