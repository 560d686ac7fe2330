using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using pelrerel5004M;
using pelrerel5004M.Forms;
using valdaLio;
using Xunit;
using static MXControlSuite.Tests.MX5004MStartTests;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The MX-5004M main window's top bar and Output Setting page: its handlers on the real form, DEV_MX5004M against the stand-in.
    /// </summary>
    public class MX5004MOutputTests
    {
        private static int[] DeviceWindow(StandIn standIn, byte window)
        {
            byte[] v = standIn.Device.GetParameter(DEV_MX5004M.ID_WINDOW_LAYOUT, window);
            return new int[] { (v[0] << 8) | v[1], (v[2] << 8) | v[3], (v[4] << 8) | v[5], (v[6] << 8) | v[7] };
        }

        private static int[] PreviewWindow(FormMX5004MMain frmMain, int window)
        {
            // The output page's preview container holds one sub-frame per window, indexed as the
            // device windows are, A at 0 through D at 3.
            SubFrame frame = Get<FrameControlContainer>(frmMain, "frameControlContainerOutput1").SubFrames[window];
            return new int[] { frame.HStart, frame.VStart, frame.Width, frame.Height };
        }

        [Fact]
        public void RouteASourceToEachWindow()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                string[] boxes = new string[] { "comboBoxSourceWinA", "comboBoxSourceWinB", "comboBoxSourceWinC", "comboBoxSourceWinD" };
                for (byte w = 0; w < 4; w++)
                {
                    // Setting SelectedIndex is enough to send, because the form's own change
                    // handler pushes the source, which the next line reads back. Windows A to D
                    // get 4, 3, 2 and 1.
                    Get<ComboBox>(frmMain, boxes[w]).SelectedIndex = 4 - w;
                    Assert.Equal(4 - w, standIn.Param(DEV_MX5004M.ID_WINDOW_SOURCE, w));
                }
                FrameControlContainer preview = Get<FrameControlContainer>(frmMain, "frameControlContainerOutput1");
                // The preview text names index 4 None and index 3 Source 4, so windows A and B
                // cover both kinds of label.
                Assert.Equal("Window A: None", preview.SubFrames[0].FrameText);
                Assert.Equal("Window B: Source 4", preview.SubFrames[1].FrameText);
            }
        }

        [Fact]
        public void EachQuickLayoutPlacesTheWindowsAndThePreviewFollows()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // PAP1 is clicked last so the check after the loop sees a known layout. Each
                // button is passed as the sender of the one shared handler.
                foreach (string button in new string[] { "pictureBoxPAP2", "pictureBoxPAP3", "pictureBoxPAP4", "pictureBoxPAP5", "pictureBoxPAP1" })
                {
                    Call(frmMain, "pictureBoxPAPDef_Click", Get<PictureBox>(frmMain, button));
                    for (byte w = 0; w < 4; w++)
                    {
                        // After every layout, all four device windows must match their preview
                        // frames, which shows the preview is redrawn from what was sent.
                        Assert.Equal(DeviceWindow(standIn, w), PreviewWindow(frmMain, w));
                    }
                }
                // PAP1 leaves window D in the lower-right quarter of the 1920 x 1080 output: it
                // starts at 960,540 and is 960 by 540.
                Assert.Equal(new int[] { 960, 540, 960, 540 }, PreviewWindow(frmMain, 3));
                // The picture-in-picture layouts move window B, so only B is compared after each
                // click.
                foreach (string button in new string[] { "pictureBoxPIP1", "pictureBoxPIP2", "pictureBoxPIP3", "pictureBoxPIP4" })
                {
                    Call(frmMain, "pictureBoxPIPDef_Click", Get<PictureBox>(frmMain, button));
                    Assert.Equal(DeviceWindow(standIn, 1), PreviewWindow(frmMain, 1));
                }
                // PIP4, clicked last, puts B in a 480 x 270 inset at 1440,45 while A fills the
                // whole output.
                Assert.Equal(new int[] { 1440, 45, 480, 270 }, PreviewWindow(frmMain, 1));
                Assert.Equal(new int[] { 0, 0, 1920, 1080 }, PreviewWindow(frmMain, 0));
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_WINDOW_LAYER, 3));
            }
        }

        [Fact]
        public void FullScreenPutsTheWindowOnTopOfTheWholeOutput()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // The handler is shared by the full-screen buttons and gets C's button as sender,
                // so window C (index 2) is the one changed.
                Call(frmMain, "pictureBoxFullScreenWin_Click", Get<PictureBox>(frmMain, "pictureBoxFullScreenWinC"));
                Assert.Equal(new int[] { 0, 0, 1920, 1080 }, DeviceWindow(standIn, 2));
                Assert.Equal(2, standIn.Param(DEV_MX5004M.ID_WINDOW_LAYER, 0));
                Assert.Equal(new int[] { 0, 0, 1920, 1080 }, PreviewWindow(frmMain, 2));
                Assert.Equal(2, frmMain.DevCtrl.WindowLayer[0]);
            }
        }

        [Fact]
        public void SaveALayoutToASlotAndRecallIt()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // PAP3 gives window A a placement that differs from PAP1's, as the NotEqual
                // checks, so the later equality can only come from the recall.
                Call(frmMain, "pictureBoxPAPDef_Click", Get<PictureBox>(frmMain, "pictureBoxPAP3"));
                int[] saved = DeviceWindow(standIn, 0);
                // Combo index 2 is the third slot, the one the PAPCustom3 button recalls below.
                Get<ComboBox>(frmMain, "comboBoxSaveCustomLayout").SelectedIndex = 2;
                Call(frmMain, "pictureBoxSaveCustomizeLayout_Click");
                Call(frmMain, "pictureBoxPAPDef_Click", Get<PictureBox>(frmMain, "pictureBoxPAP1"));
                Assert.NotEqual(saved, PreviewWindow(frmMain, 0));

                Call(frmMain, "pictureBoxPAPCustom_Click", Get<PictureBox>(frmMain, "pictureBoxPAPCustom3"));
                Assert.Equal(saved, DeviceWindow(standIn, 0));
                Assert.Equal(saved, PreviewWindow(frmMain, 0));
            }
        }

        [Fact]
        public void RotateShowsThreeColumnsAndBack()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // The rotation handler is called directly, so the radio button is checked first,
                // as a real click would do.
                RadioButton rot2 = Get<RadioButton>(frmMain, "radioButtonROT2");
                rot2.Checked = true;
                Call(frmMain, "radioButtonROT_Click", rot2);
                // ROT2 sends rotation 1, and the preview switches to three full-height columns 640
                // wide, with window A in the rightmost at 1280.
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_ROTATION));
                Assert.Equal(new int[] { 1280, 0, 640, 1080 }, PreviewWindow(frmMain, 0));

                // Going through ROT3 before ROT1 shows the return works from another rotated
                // state, not only from ROT2.
                RadioButton rot3 = Get<RadioButton>(frmMain, "radioButtonROT3");
                rot3.Checked = true;
                Call(frmMain, "radioButtonROT_Click", rot3);
                RadioButton rot1 = Get<RadioButton>(frmMain, "radioButtonROT1");
                rot1.Checked = true;
                Call(frmMain, "radioButtonROT_Click", rot1);
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_ROTATION));
                Assert.Equal(new int[] { 0, 0, 960, 540 }, PreviewWindow(frmMain, 0));
                Assert.True(rot1.Checked);
            }
        }

        [Fact]
        public void ChangeTheOutputResolution()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                Get<ComboBox>(frmMain, "comboBoxOutputResolution").SelectedIndex = 8;
                // The device gets the table value at combo index 8, while DevCtrl.OutputResolution
                // keeps the combo index itself.
                Assert.Equal(new MX5004MOutputResolution().ArrayIndex[8], standIn.Param(DEV_MX5004M.ID_OUTPUT_RES));
                Assert.Equal(8, frmMain.DevCtrl.OutputResolution);
            }
        }

        [Fact]
        public void MoveAndResizeTheFocusWindowFromTheTextBoxes()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Selecting window D loads its edges into the focus-window boxes; in the starting
                // quarter layout its right edge is 1920.
                Call(frmMain, "pictureBoxT1SelWin_Click", Get<PictureBox>(frmMain, "pictureBoxT1SelWin4"));
                Assert.Equal("1920", Get<TextBox>(frmMain, "textBoxFocusWinHEnd").Text);
                // The boxes hold start and end edges, and the device gets width and height as end
                // minus start: 1100 - 100 = 1000 and 650 - 50 = 600.
                Get<TextBox>(frmMain, "textBoxFocusWinHStart").Text = "100";
                Get<TextBox>(frmMain, "textBoxFocusWinHEnd").Text = "1100";
                Get<TextBox>(frmMain, "textBoxFocusWinVStart").Text = "50";
                Get<TextBox>(frmMain, "textBoxFocusWinVEnd").Text = "650";
                Call(frmMain, "pictureBoxFocusWinPosSize_Click");
                Assert.Equal(new int[] { 100, 50, 1000, 600 }, DeviceWindow(standIn, 3));
                Assert.Equal(new int[] { 100, 50, 1000, 600 }, PreviewWindow(frmMain, 3));
            }
        }

        [Fact]
        public void AFocusWindowOutsideTheOutputIsNotSent()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // An end edge of 2000 lies past the 1920-wide output and is refused with a message
                // box, answered OK here. The focus window is still A, as MainForm left it.
                Get<TextBox>(frmMain, "textBoxFocusWinHEnd").Text = "2000";
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "pictureBoxFocusWinPosSize_Click");
                }
                // A value that is not a number is refused the same way.
                Get<TextBox>(frmMain, "textBoxFocusWinHEnd").Text = "x";
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "pictureBoxFocusWinPosSize_Click");
                }
                // Neither attempt reached the device, so window A keeps its starting 960 x 540
                // quarter.
                Assert.Equal(new int[] { 0, 0, 960, 540 }, DeviceWindow(standIn, 0));
            }
        }

        [Fact]
        public void ChangeTheDisplayRatio()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                TrackBar trackBar = Get<TrackBar>(frmMain, "trackBarPercent");
                // Scroll and then MouseCaptureChanged are called, as a drag and release fire them.
                // The refusal test shows the value is sent in MouseCaptureChanged.
                trackBar.Value = 55;
                Call(frmMain, "trackBarPercent_Scroll", trackBar);
                Call(frmMain, "trackBarPercent_MouseCaptureChanged", trackBar);
                Assert.Equal(55, standIn.Param(DEV_MX5004M.ID_DISPLAY_RATIO));
                Assert.Equal("55%", Get<Label>(frmMain, "labelPercent").Text);
            }
        }

        [Fact]
        public void SwitchAndWipeModes()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                ComboBox wipe = Get<ComboBox>(frmMain, "WipeMode");
                // The wipe mode combo stays disabled until a switch mode that enables it is
                // chosen; index 3 is one.
                Assert.False(wipe.Enabled);
                // SelectionChangeCommitted fires only on user input, so after setting the index
                // the handler must be called by hand to send.
                Get<ComboBox>(frmMain, "SwitchMode").SelectedIndex = 3;
                Call(frmMain, "SwitchMode_SelectionChangeCommitted");
                Assert.Equal(3, standIn.Param(DEV_MX5004M.ID_SWITCH_MODE));
                Assert.True(wipe.Enabled);
                wipe.SelectedIndex = 2;
                Call(frmMain, "WipeMode_SelectionChangeCommitted");
                Assert.Equal(2, standIn.Param(DEV_MX5004M.ID_WIPE_MODE));
            }
        }

        [Fact]
        public void The4K2KOptions()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Each box's Click handler is called after its Checked state is set, as a real
                // click would leave it.
                Get<CheckBox>(frmMain, "RESYUV420").Checked = true;
                Call(frmMain, "RESYUV420_Click");
                Get<CheckBox>(frmMain, "RES1080to4K").Checked = true;
                Call(frmMain, "RES1080to4K_Click");
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_4K2K420));
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_1080TO4K));
                // Clearing the box sends 0, so the handler sends the off state as well as the on
                // state.
                Get<CheckBox>(frmMain, "RES1080to4K").Checked = false;
                Call(frmMain, "RES1080to4K_Click");
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_1080TO4K));
            }
        }

        [Fact]
        public void DisconnectAndReconnectReadsTheDeviceAgain()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                TabControl tabs = Get<TabControl>(frmMain, "tabControlFunction");
                // The connect-state button toggles the link: this first click closes it and
                // disables the function tabs.
                Call(frmMain, "pictureBoxConnectState_Click");
                Assert.False(standIn.Connector.ConnectorIsOpen());
                Assert.False(tabs.Enabled);

                // Window C's source is changed on the device while unlinked, so only a fresh read
                // after reconnecting can make the combo show 0.
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_SOURCE, 2, 0);
                Call(frmMain, "pictureBoxConnectState_Click");
                Assert.True(standIn.Connector.ConnectorIsOpen());
                Assert.True(tabs.Enabled);
                Assert.Equal(0, Get<ComboBox>(frmMain, "comboBoxSourceWinC").SelectedIndex);
            }
        }

        [Fact]
        public void ChangeTheLinkThroughTheLinkDialog()
        {
            StandInDevice other = new StandInDevice("MX5004M");
            other.StartTcp("127.0.0.108", 9760);
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                try
                {
                    // With the connector's data path on a temp file, the link settings the dialog
                    // saves stay out of the default path.
                    standIn.Connector.ConnectorDataPath = Path.Combine(Path.GetTempPath(), "MX5004MOutputTests.cfg");
                    // Source 3 for window A exists only on the other device, so seeing it in combo
                    // A proves the form read over the new link.
                    other.Store(DEV_MX5004M.ID_WINDOW_SOURCE, 0, 3);
                    // the user chooses Ethernet, types the other device's address and presses OK
                    using (Answer(form => LinkTo(form, "127.0.0.108")))
                    {
                        Call(frmMain, "pictureBoxConnectType_Click");
                    }
                    Assert.Equal("127.0.0.108", standIn.Connector.IPAddress);
                    Assert.Equal(3, Get<ComboBox>(frmMain, "comboBoxSourceWinA").SelectedIndex);
                    Assert.True(Get<TabControl>(frmMain, "tabControlFunction").Enabled);
                }
                finally
                {
                    standIn.Connector.ConnectorClose();
                    other.Stop();
                }
            }
        }

        [Fact]
        public void RefreshReadsTheDeviceAgainAndADeadLinkDisablesThePages()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_SOURCE, 1, 4);
                standIn.Device.Store(DEV_MX5004M.ID_DISPLAY_RATIO, 0, 40);
                Call(frmMain, "pictureBoxRefresh_Click");
                Assert.Equal(4, Get<ComboBox>(frmMain, "comboBoxSourceWinB").SelectedIndex);
                Assert.Equal(40, Get<TrackBar>(frmMain, "trackBarPercent").Value);

                // With one refusal queued, the refresh read fails and its warning is answered OK.
                // The form then disables its pages as on a dead link.
                standIn.Device.RefuseCount = 1;
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "pictureBoxRefresh_Click");
                }
                Assert.False(Get<TabControl>(frmMain, "tabControlFunction").Enabled);
            }
        }

        [Fact]
        public void IPConfigureShowsTheDevicesAddressOnTheNetPage()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                standIn.Device.Network[0] = 192;
                Call(frmMain, "pictureBoxIPConfigure_Click");
                Assert.Same(Get<TabPage>(frmMain, "tabPageNet"), Get<TabControl>(frmMain, "tabControlFunction").SelectedTab);
                Assert.Equal("192.0.0.1", Get<TextBox>(frmMain, "ipAddress").Text);
            }
        }

        [Fact]
        public void TabsChangeOnlyWhileLinkedAndShowTheDeviceState()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                TabControl tabs = Get<TabControl>(frmMain, "tabControlFunction");
                // Selecting the second tab is simulated with cancellable arguments, and while the
                // link is open the handler leaves Cancel false.
                TabControlCancelEventArgs args = new TabControlCancelEventArgs(tabs.TabPages[1], 1, false, TabControlAction.Selecting);
                Call(frmMain, "tabControlFunction_Selecting", tabs, args);
                Assert.False(args.Cancel);

                // SelectedIndexChanged rewrites the focus boxes from the device state, so 77 is
                // replaced by window A's start edge, 0.
                Get<TextBox>(frmMain, "textBoxFocusWinHStart").Text = "77";
                Call(frmMain, "tabControlFunction_SelectedIndexChanged");
                Assert.Equal("0", Get<TextBox>(frmMain, "textBoxFocusWinHStart").Text);

                standIn.Connector.ConnectorClose();
                Call(frmMain, "tabControlFunction_Selecting", tabs, args);
                Assert.True(args.Cancel);
            }
        }

        [Fact]
        public void TheGUIFillingItselfSendsNothing()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                frmMain.DevCtrl.WindowChannel[1].InputSel = 3;
                frmMain.DevCtrl.OutputResolution = 8;
                frmMain.UpdateGUIDeviceCtrl();
                Assert.Equal(3, Get<ComboBox>(frmMain, "comboBoxSourceWinB").SelectedIndex);
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_WINDOW_SOURCE, 1));
                Assert.Equal(4, standIn.Param(DEV_MX5004M.ID_OUTPUT_RES));
                Assert.False(frmMain.GUIFlag);
            }
        }

        [Fact]
        public void ARefusedCommandLeavesTheGUIOnTheOldValue()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                ComboBox source = Get<ComboBox>(frmMain, "comboBoxSourceWinA");
                // After each refusal below, the control must fall back to its old value: source 0
                // for A, resolution index 4, ROT1, 100%, and the 1080-to-4K box unchecked.
                standIn.Device.RefuseCount = 1;
                source.SelectedIndex = 2;
                Assert.Equal(0, source.SelectedIndex);

                ComboBox resolution = Get<ComboBox>(frmMain, "comboBoxOutputResolution");
                standIn.Device.RefuseCount = 1;
                resolution.SelectedIndex = 8;
                Assert.Equal(4, resolution.SelectedIndex);

                RadioButton rot2 = Get<RadioButton>(frmMain, "radioButtonROT2");
                rot2.Checked = true;
                // The radio button is checked before the refusal is queued, so only the handler's
                // send is rejected. Afterwards ROT1 is checked again and the preview stays in
                // quarters.
                standIn.Device.RefuseCount = 1;
                Call(frmMain, "radioButtonROT_Click", rot2);
                Assert.True(Get<RadioButton>(frmMain, "radioButtonROT1").Checked);
                Assert.Equal(new int[] { 0, 0, 960, 540 }, PreviewWindow(frmMain, 0));

                TrackBar trackBar = Get<TrackBar>(frmMain, "trackBarPercent");
                trackBar.Value = 30;
                standIn.Device.RefuseCount = 1;
                Call(frmMain, "trackBarPercent_MouseCaptureChanged", trackBar);
                Assert.Equal(100, trackBar.Value);
                Assert.Equal("100%", Get<Label>(frmMain, "labelPercent").Text);

                CheckBox res1080 = Get<CheckBox>(frmMain, "RES1080to4K");
                res1080.Checked = true;
                standIn.Device.RefuseCount = 1;
                Call(frmMain, "RES1080to4K_Click");
                Assert.False(res1080.Checked);

                standIn.Device.RefuseCount = 1;
                // A refused quick layout leaves the preview on the quad layout.
                Call(frmMain, "pictureBoxPAPDef_Click", Get<PictureBox>(frmMain, "pictureBoxPAP2"));
                Assert.Equal(new int[] { 0, 0, 960, 540 }, PreviewWindow(frmMain, 0));

                Assert.Equal(new byte[] { 0, 4, 0, 100, 0 }, new byte[] { standIn.Param(DEV_MX5004M.ID_WINDOW_SOURCE), standIn.Param(DEV_MX5004M.ID_OUTPUT_RES),
                    standIn.Param(DEV_MX5004M.ID_ROTATION), standIn.Param(DEV_MX5004M.ID_DISPLAY_RATIO), standIn.Param(DEV_MX5004M.ID_1080TO4K) });
            }
        }
    }
}
