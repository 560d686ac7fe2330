/*
 * Drives the program's main-menu and setting forms through their private event handlers against a
 * StandIn named "VSW2200", then checks the parameters the StandIn holds, the DEV_VSW2200 fields
 * and the form's controls. Most tests build a Setting, which connects a DEV_VSW2200, reads all
 * device info, hands it and a second controller on the same connector to a FormMainSetting, and
 * fills the controls. Disposing the Setting closes the form, then the StandIn. Handlers are called
 * by name through Call and controls found through Get. Dialogs a handler opens are answered inside
 * an Answer scope.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using evraVio;
using evraVio.Forms;
using Xunit;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The VSW-2200 program's jobs through FormMainSetting's own handlers, with DEV_VSW2200 against the stand-in.
    /// </summary>
    public class VSW2200Tests
    {
        /// <summary>The stand-in as a VSW-2200 and the setting form on it, as the main menu opens it.</summary>
        internal sealed class Setting : IDisposable
        {
            public StandIn StandIn = new StandIn("VSW2200");
            public DEV_VSW2200 Dev = new DEV_VSW2200();
            public FormMainSetting Form = new FormMainSetting();

            /// <summary>
            /// The order matters: the connector is set before VSW_GetDeviceAllInfo so the read goes
            /// to the StandIn, and DevCtrl and DevCtrl2 are set before the two UpdateAllGUI calls
            /// that fill the controls from them. A failed read fails the test here, before any test
            /// body runs.
            /// </summary>
            public Setting()
            {
                Dev.Connector = StandIn.Connector;
                Assert.True(Dev.VSW_GetDeviceAllInfo());
                Form.DevCtrl = Dev;
                // DevCtrl2 is a separate controller sharing the same connector;
                // FactoryResetAfterYes reads its VSW_OutputResolution2.
                Form.DevCtrl2 = new DEV_VSW2200 { Connector = StandIn.Connector };
                Form.UpdateAllGUISetting();
                Form.UpdateAllGUIState();
            }

            public void Dispose()
            {
                // The form is closed before the StandIn whose connector its controllers use.
                Form.Dispose();
                StandIn.Dispose();
            }
        }

        [Fact]
        public void StartLinksTheMainMenuWithTheSavedSettings()
        {
            // A StandInDevice listening on TCP is paired with a saved connector setting pointing
            // at it, so the program finds it at start and links to it without help from the test.
            DeviceStandIn.StandInDevice device = new DeviceStandIn.StandInDevice("VSW2200");
            device.StartTcp("127.0.0.73", 9760);
            // Set so the firmware part of the link label can be checked exactly.
            device.FirmwareVersion = "2.05";
            jrdconnector.Connector saved = new jrdconnector.Connector { ConnectorSel = 1, IPAddress = "127.0.0.73" };
            string shown = null;
            try
            {
                // Written before RunMain so the setting is on disk when the program starts.
                saved.SaveConnectorDataToDisk();
                // RunMain starts the program's entry type and passes its FormMainMenu to the
                // callback, which records the title and link label and then closes the connector
                // the program opened.
                RunMain<FormMainMenu>("evraVio", "evraVio.Program, evraVio", menu =>
                {
                    shown = menu.Text + ": " + Get<Label>(menu, "labelLinkState").Text;
                    menu.DevCtrl.Connector.ConnectorClose();
                });
                // Compared after RunMain returns, with the text captured inside the callback.
                Assert.Equal("VMV-402-SH: Connected, firmware 2.05", shown);
            }
            finally
            {
                // Stopping the device and deleting the saved file keep this connector setting from
                // reaching later tests.
                device.Stop();
                System.IO.File.Delete(saved.ConnectorDataPath);
            }
        }

        [Fact]
        public void MainMenuOpensTheSettingPageAndShowsTheLink()
        {
            using (StandIn standIn = new StandIn("VSW2200"))
            using (FormMainMenu menu = new FormMainMenu())
            {
                // Both controllers share one connector, so closing it later affects the whole
                // menu.
                menu.DevCtrl = new DEV_VSW2200 { Connector = standIn.Connector };
                menu.DevCtrl2 = new DEV_VSW2200 { Connector = standIn.Connector };
                Assert.True(menu.DevCtrl.VSW_GetDeviceAllInfo());
                bool programOutShown = false;
                // The test relies on the control order: Controls[1] is passed as the sender, and
                // the handler decides from it which page to open.
                Button programOut = (Button)menu.Controls[1];
                // The answer function inspects the dialog the handler shows: program-out panel
                // visible, quad-view panel hidden and output resolution showing "HD 720p 59Hz",
                // then closes it with OK.
                using (Answer(new Func<Form, DialogResult>(form =>
                {
                    programOutShown = form.Controls.Find("panelProgramOut", true)[0].Visible && !form.Controls.Find("panelQuadView", true)[0].Visible
                        && ((ComboBox)form.Controls.Find("comboBoxOutputResolution", true)[0]).Text == "HD 720p 59Hz";
                    return DialogResult.OK;
                })))
                {
                    Call(menu, "buttonPage_Click", programOut);
                }
                Assert.True(programOutShown);
                standIn.Connector.ConnectorClose();
                // After the connector closes, a GUI refresh must show the lost link in
                // Controls[5].
                menu.UpdateAllGUIState();
                Assert.Equal("Not connected", menu.Controls[5].Text);
            }
        }

        [Fact]
        public void QuadLayouts()
        {
            using (Setting s = new Setting())
            {
                string[] buttons = { "pictureBoxLayoutCross", "pictureBoxLayoutFocusT", "pictureBoxLayoutFocusB", "pictureBoxLayoutFocusL", "pictureBoxLayoutFocusR" };
                for (byte mode = 0; mode < buttons.Length; mode++)
                {
                    // Reset to 1 before every click, so the check below proves each layout click
                    // clears the screen mode, not just the first one.
                    s.Dev.VSW_Screen_Mode = 1;
                    Call(s.Form, "pictureBoxLayout_Click", Get<PictureBox>(s.Form, buttons[mode]));
                    // The position in buttons is the expected layout value: Cross 0, FocusT 1,
                    // FocusB 2, FocusL 3, FocusR 4.
                    Assert.Equal(mode, s.StandIn.Param(DEV_VSW2200.PARAM_LAYOUT));
                    Assert.Equal(0, s.Dev.VSW_Screen_Mode);
                }
            }
        }

        [Fact]
        public void LabelTextOnlyChangedOnesAreSentAndPositions()
        {
            using (Setting s = new Setting())
            {
                // Input 1 changes on the device behind the program's back: the program still holds "Input 1", so it must not send it.
                byte[] label = new byte[23];
                // Written straight into the device, so the DEV_VSW2200 and the form still hold the
                // old text for input 1.
                label[0] = DEV_VSW2200.PARAM_LABEL_TEXT;
                label[2] = 1;
                label[3] = (byte)'X';
                Assert.NotNull(s.StandIn.Device.Execute(0x11, label));
                // Only input 2's text box is edited before the apply click.
                Get<TextBox>(s.Form, "textBoxInput2").Text = "Camera B";
                Call(s.Form, "pictureBoxTextApply_Click");
                Assert.Equal("Camera B", s.Dev.VSW_QVArrayChannel[1].LabelText);
                byte[] text = s.StandIn.Device.GetParameter(DEV_VSW2200.PARAM_LABEL_TEXT, 1);
                // The stored label starts with its length byte, followed by the ASCII text.
                Assert.Equal("Camera B", System.Text.Encoding.ASCII.GetString(text, 1, text[0]));
                // Input 1 still holds the device-side change, proving the apply sent only the
                // edited label.
                Assert.Equal((byte)'X', s.StandIn.Device.GetParameter(DEV_VSW2200.PARAM_LABEL_TEXT, 0)[1]);

                // Changing the selection sends the position at once, with no apply click; combo
                // index 2 of the position list is input 3.
                Get<ComboBox>(s.Form, "comboBoxLabelPosInput3").SelectedIndex = 5;
                Assert.Equal(5, s.StandIn.Param(DEV_VSW2200.PARAM_LABEL_POSITION, 2));
                Assert.Equal(5, s.Dev.VSW_QVArrayChannel[2].LabelPosition);
            }
        }

        [Fact]
        public void BorderAndLabelsOnOff()
        {
            using (Setting s = new Setting())
            {
                // Off is tested first so the later On clicks must change both parameters from 0 to
                // 1.
                Call(s.Form, "pictureBoxBorderOff_Click");
                Call(s.Form, "pictureBoxLabelOff_Click");
                Assert.Equal(0, s.StandIn.Param(DEV_VSW2200.PARAM_BORDER));
                Assert.Equal(0, s.StandIn.Param(DEV_VSW2200.PARAM_LABEL_ENABLE));
                Call(s.Form, "pictureBoxBorderOn_Click");
                Call(s.Form, "pictureBoxLabelOn_Click");
                Assert.Equal(1, s.StandIn.Param(DEV_VSW2200.PARAM_BORDER));
                Assert.Equal(1, s.StandIn.Param(DEV_VSW2200.PARAM_LABEL_ENABLE));
            }
        }

        [Fact]
        public void PictureAdjustAndColourDefault()
        {
            using (Setting s = new Setting())
            {
                string[] bars = { "Brightness", "Contrast", "Saturation" };
                byte[] ids = { DEV_VSW2200.PARAM_BRIGHTNESS, DEV_VSW2200.PARAM_CONTRAST, DEV_VSW2200.PARAM_SATURATION };
                for (int i = 0; i < bars.Length; i++)
                {
                    // Values 200, 201 and 202 differ per bar, so a value reaching the wrong
                    // parameter would fail; the send happens in the MouseCaptureChanged handler
                    // called next.
                    Get<TrackBar>(s.Form, "trackBar" + bars[i]).Value = 200 + i;
                    Call(s.Form, "trackBar" + bars[i] + "_MouseCaptureChanged");
                    Assert.Equal(200 + i, s.StandIn.Param(ids[i]));
                }
                Call(s.Form, "pictureBoxColorDefault_Click");
                // Walks every id from PARAM_BRIGHTNESS to PARAM_SATURATION inclusive and expects
                // 128 in each after the default click.
                for (byte id = DEV_VSW2200.PARAM_BRIGHTNESS; id <= DEV_VSW2200.PARAM_SATURATION; id++)
                {
                    Assert.Equal(128, s.StandIn.Param(id));
                }
                // The default click also updates the track bar, not just the device.
                Assert.Equal(128, Get<TrackBar>(s.Form, "trackBarBrightness").Value);
            }
        }

        [Fact]
        public void FlipsResetTheShiftAndBlockVerticalShift()
        {
            using (Setting s = new Setting())
            {
                // Set straight through the controller so the flip below has a non-default shift to
                // reset.
                Assert.True(s.Dev.VSW_PO_SetHorizontalShift(120));
                // Turning vertical flip on resets both shifts to their defaults, 100 and 50, the
                // same values the shift-default test expects.
                Call(s.Form, "pictureBoxVFlipOn_Click");
                Assert.Equal(1, s.StandIn.Param(DEV_VSW2200.PARAM_VFLIP));
                Assert.Equal(100, s.StandIn.Param(DEV_VSW2200.PARAM_HSHIFT));
                Assert.Equal(50, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
                // With vertical flip on, a shift-up click leaves the vertical shift at 50.
                Call(s.Form, "pictureBoxShiftUp_Click");
                Assert.Equal(50, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
                Call(s.Form, "pictureBoxVFlipOff_Click");
                Assert.Equal(0, s.StandIn.Param(DEV_VSW2200.PARAM_VFLIP));

                Call(s.Form, "pictureBoxHFlipOn_Click");
                Assert.Equal(1, s.StandIn.Param(DEV_VSW2200.PARAM_HFLIP));
                // Horizontal flip blocks vertical shift too: the click leaves 50.
                Call(s.Form, "pictureBoxShiftDown_Click");
                Assert.Equal(50, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
                Call(s.Form, "pictureBoxHFlipOff_Click");
                // Only with both flips off does shift-down move 50 to 49, and the text box
                // follows.
                Call(s.Form, "pictureBoxShiftDown_Click");
                Assert.Equal(49, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
                Assert.Equal("49", Get<TextBox>(s.Form, "textBoxVShift").Text);
            }
        }

        [Fact]
        public void ShiftsStopAtTheirLimitsAndDefault()
        {
            using (Setting s = new Setting())
            {
                // From the default 100 a right click gives 101, showing a click moves by one.
                Call(s.Form, "pictureBoxShiftRight_Click");
                Assert.Equal(101, s.StandIn.Param(DEV_VSW2200.PARAM_HSHIFT));
                // 150 and 100 are set directly as the upper limits; the following clicks must not
                // go past them.
                Assert.True(s.Dev.VSW_PO_SetHorizontalShift(150) && s.Dev.VSW_PO_SetVerticalShift(100));
                Call(s.Form, "pictureBoxShiftRight_Click");
                Call(s.Form, "pictureBoxShiftUp_Click");
                Assert.Equal(150, s.StandIn.Param(DEV_VSW2200.PARAM_HSHIFT));
                Assert.Equal(100, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
                // 50 and 0 are the lower limits, checked the same way with left and down clicks.
                Assert.True(s.Dev.VSW_PO_SetHorizontalShift(50) && s.Dev.VSW_PO_SetVerticalShift(0));
                Call(s.Form, "pictureBoxShiftLeft_Click");
                Call(s.Form, "pictureBoxShiftDown_Click");
                Assert.Equal(50, s.StandIn.Param(DEV_VSW2200.PARAM_HSHIFT));
                Assert.Equal(0, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
                // The default click returns both shifts to 100 and 50 from the lower limits.
                Call(s.Form, "pictureBoxShiftDefault_Click");
                Assert.Equal(100, s.StandIn.Param(DEV_VSW2200.PARAM_HSHIFT));
                Assert.Equal(50, s.StandIn.Param(DEV_VSW2200.PARAM_VSHIFT));
            }
        }

        [Fact]
        public void OutputResolutionAndReconnect()
        {
            using (Setting s = new Setting())
            {
                // The combo index is not sent as is: index 8 is mapped through
                // ResTable.ArrayIndex, and that value is what the device receives.
                Get<ComboBox>(s.Form, "comboBoxOutputResolution").SelectedIndex = 8;
                Assert.Equal(s.Dev.ResTable.ArrayIndex[8], s.StandIn.Param(DEV_VSW2200.PARAM_OUTPUT_RESOLUTION));
                // The connector is still open after the change, and a full re-read returns the new
                // resolution.
                Assert.True(s.StandIn.Connector.ConnectorIsOpen());
                Assert.True(s.Dev.VSW_GetDeviceAllInfo());
                Assert.Equal(s.Dev.ResTable.ArrayIndex[8], s.Dev.VSW_OutputResolution);
            }
        }

        [Fact]
        public void TakeAnInputTakeAndStillStore()
        {
            using (Setting s = new Setting())
            {
                // The picture is passed as the sender; the handler takes its index as the channel,
                // 2 here.
                Call(s.Form, "pictureBoxInput_Click", s.Form.ArrayInputPictures[2]);
                Assert.Equal(2, s.StandIn.Param(DEV_VSW2200.PARAM_TAKE_CHANNEL));
                Assert.Same(s.Form.ArrayInputSelectedImage[2], s.Form.ArrayInputPictures[2].Image);
                // Input 0 shows the unselected image once input 2 is chosen.
                Assert.Same(s.Form.ArrayUnInputSelectedImage[0], s.Form.ArrayInputPictures[0].Image);
                Call(s.Form, "pictureBoxTake_Click");
                Assert.Equal(1, s.StandIn.Param(DEV_VSW2200.PARAM_SCREEN_MODE));
                // Two StillStore clicks toggle the picture-control parameter between 0x80 and 0.
                Call(s.Form, "pictureBoxStillStore_Click");
                Assert.Equal(0x80, s.StandIn.Param(DEV_VSW2200.PARAM_PICTURE_CONTROL));
                Call(s.Form, "pictureBoxStillStore_Click");
                Assert.Equal(0x00, s.StandIn.Param(DEV_VSW2200.PARAM_PICTURE_CONTROL));
            }
        }

        [Fact]
        public void RefreshAndConnectToggle()
        {
            using (Setting s = new Setting())
            {
                // Changed on the device directly, so only a refresh can bring 40 into the track
                // bar.
                s.StandIn.Device.Execute(0x11, new byte[] { DEV_VSW2200.PARAM_BRIGHTNESS, 0, 40 });
                Call(s.Form, "pictureBoxRefresh_Click");
                Assert.Equal(40, Get<TrackBar>(s.Form, "trackBarBrightness").Value);
                // With the link open, the click closes it.
                Call(s.Form, "pictureBox1ConnectedState_Click");
                Assert.False(s.StandIn.Connector.ConnectorIsOpen());
                // The contrast changes while the link is closed; reopening must re-read it into
                // the controller and the track bar.
                s.StandIn.Device.Execute(0x11, new byte[] { DEV_VSW2200.PARAM_CONTRAST, 0, 30 });
                Call(s.Form, "pictureBox1ConnectedState_Click");
                Assert.True(s.StandIn.Connector.ConnectorIsOpen());
                Assert.Equal(30, s.Dev.VSW_POContrast);
                Assert.Equal(30, Get<TrackBar>(s.Form, "trackBarContrast").Value);
            }
        }

        [Fact]
        public void FactoryResetAfterYes()
        {
            using (Setting s = new Setting())
            {
                // FocusR is chosen first so the reset has a non-zero layout to return to 0.
                Call(s.Form, "pictureBoxLayout_Click", Get<PictureBox>(s.Form, "pictureBoxLayoutFocusR"));
                // Yes answers the confirmation the reset handler asks for; the reset runs once.
                using (Answer(DialogResult.Yes))
                {
                    Call(s.Form, "pictureBoxFactoryReset_Click");
                }
                Assert.Equal(1, s.StandIn.Device.FactoryResetCount);
                Assert.Equal(0, s.Dev.VSW_QVLayoutMode);
                // The reset also reaches DevCtrl2, whose second resolution returns to
                // DEFAULT_INDEX, and the link stays open afterwards.
                Assert.Equal(VSW2200OutputResolution.DEFAULT_INDEX, s.Form.DevCtrl2.VSW_OutputResolution2);
                Assert.True(s.StandIn.Connector.ConnectorIsOpen());
            }
        }

        [Fact]
        public void FrontPanelNotificationsUpdateTheState()
        {
            using (Setting s = new Setting())
            {
                // Each notification is followed by a 100 ms wait so it can arrive before
                // timer1_Tick is called by hand to process it.
                s.StandIn.Device.Notify('C', 'H', 2);
                Thread.Sleep(100);
                Call(s.Form, "timer1_Tick");
                Assert.Equal(1, s.Dev.VSW_Screen_Mode);
                Assert.Equal(2, s.Dev.VSW_TakeChannel);
                s.StandIn.Device.Notify('M', 'U', 0);
                Thread.Sleep(100);
                Call(s.Form, "timer1_Tick");
                Assert.Equal(0x04, s.Dev.VSW_SystemControl);
                s.StandIn.Device.Notify('B', 'A', 1);
                Thread.Sleep(100);
                Call(s.Form, "timer1_Tick");
                Assert.Equal(1, s.Dev.VSW_Audio_Bar_ON_OFF);
            }
        }

        [Fact]
        public void RefusedCommandsKeepTheStateAndTheGUIShowsIt()
        {
            using (Setting s = new Setting())
            {
                // With RefuseCount 1 the next command is refused, so CMDback is false and both the
                // field and the track bar stay at the 128 they had.
                s.StandIn.Device.RefuseCount = 1;
                Get<TrackBar>(s.Form, "trackBarBrightness").Value = 10;
                Call(s.Form, "trackBarBrightness_MouseCaptureChanged");
                Assert.False(s.Form.CMDback);
                Assert.Equal(128, s.Dev.VSW_POBrightness);
                Assert.Equal(128, Get<TrackBar>(s.Form, "trackBarBrightness").Value);

                s.StandIn.Device.RefuseCount = 1;
                // A refused take leaves channel 0 selected, and input 3 does not get the selected
                // image.
                Call(s.Form, "pictureBoxInput_Click", s.Form.ArrayInputPictures[3]);
                Assert.Equal(0, s.Dev.VSW_TakeChannel);
                Assert.NotSame(s.Form.ArrayInputSelectedImage[3], s.Form.ArrayInputPictures[3].Image);

                // A label longer than the device takes is refused.
                Assert.False(s.Dev.VSW_QV_SetLabelText(0, 21, new string('A', 21)));
                // The refused label leaves the old text unchanged.
                Assert.Equal("Input 1", s.Dev.VSW_QVArrayChannel[0].LabelText);
            }
        }

        [Fact]
        public void StillStoreSettingsApplyFillColourAndUpload()
        {
            using (Setting s = new Setting())
            using (FormPictureAdvanceSetting still = new FormPictureAdvanceSetting())
            {
                // The still-store form works on the same controller, so its sends reach the same
                // StandIn.
                still.DevCtrl = s.Dev;
                still.UpdateAllGUIState();
                Get<CheckBox>(still, "checkBoxOutputCtrl_BKGPictureEnable").Checked = true;
                Get<CheckBox>(still, "checkBoxOutputCtrl_FillColorEnable").Checked = true;
                Get<ComboBox>(still, "comboBoxOutputCtrl_PictureSel").SelectedIndex = 2;
                Get<ComboBox>(still, "comboBoxOutputCtrl_PicturePos").SelectedIndex = 4;
                Call(still, "buttonOutputCtrl_BKGPictureApply_Click");
                Assert.Equal(0x80 | 0x40 | 0x14 | 0x02, s.StandIn.Param(DEV_VSW2200.PARAM_PICTURE_CONTROL)); // enable, fill, middle-middle, picture 3

                // Picture 2's fill colour is set to 1, 2, 3 on the device; after the colour dialog
                // is answered OK, the test expects 0, 0, 0 in its place.
                s.StandIn.Device.Execute(0x11, new byte[] { DEV_VSW2200.PARAM_PICTURE_COLOR, 1, 1, 2, 3 });
                using (Answer(DialogResult.OK))
                {
                    Call(still, "pictureBoxFillColorImage_Click", still.ArrayPBImage[1]);
                }
                Assert.Equal(new byte[] { 0, 0, 0 }, s.StandIn.Device.GetParameter(DEV_VSW2200.PARAM_PICTURE_COLOR, 1));

                // The radio button selects slot 2, and ArrayOSDData[1] receives a 32 x 24 bitmap
                // for the upload.
                Get<RadioButton>(still, "radioButtonBKGImage2").Checked = true;
                Assert.True(still.ArrayOSDData[1].LoadImage(new System.Drawing.Bitmap(32, 24)));
                using (Answer(DialogResult.OK))
                {
                    Call(still, "pictureBox_Update_Click");
                }
                // The upload records the image size for slot 1, writes flash at that slot's start
                // address and leaves the device's debug mode at 0.
                Assert.Equal(32u, s.StandIn.Device.BackgroundSize[1, 0]);
                Assert.Equal(24u, s.StandIn.Device.BackgroundSize[1, 1]);
                Assert.True(s.StandIn.Device.Flash.ContainsKey((uint)still.ArrayOSDData[1].FlashStartAddress));
                Assert.Equal(0, s.StandIn.Device.DebugMode);
            }
        }
    }
}
