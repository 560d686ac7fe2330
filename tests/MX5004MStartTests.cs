using System;
using System.IO;
using System.Windows.Forms;
using DeviceStandIn;
using jrdconnector;
using pelrerel5004M;
using pelrerel5004M.Forms;
using Xunit;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The MX-5004M program's start: MX_5004M.Program.Main itself, its link dialog and main window answered by a timer, against the stand-in.
    /// </summary>
    public class MX5004MStartTests
    {
        /// <summary>The main window linked to the stand-in and filled as Program.Main fills it (for the tests of its pages).</summary>
        internal static FormMX5004MMain MainForm(StandIn standIn)
        {
            FormMX5004MMain frmMain = new FormMX5004MMain();
            frmMain.DevCtrl = new DEV_MX5004M();
            frmMain.DevCtrl.Connector = standIn.Connector;
            frmMain.DevCtrl.AppData = new MX5004MAppData();
            frmMain.UpdateGUISetting();
            Assert.True(frmMain.DevCtrl.GetDeviceInfoAll());
            frmMain.UpdateGUIDeviceCtrl();
            // The focus-window boxes start on window A (0).
            frmMain.UpdateGUIFocusWindow(0);
            frmMain.AutoSetFrameControlSize();
            frmMain.LinkingError(true);
            frmMain.UpdateConnectorTypeState();
            return frmMain;
        }

        /// <summary>In the link dialog (FormPortTypeSelection) the user chooses Ethernet, types the address and presses OK.</summary>
        internal static DialogResult LinkTo(Form frmPortSel, string address)
        {
            // The OK handler is called directly instead of through a click, so the radio button
            // and the address box are set first.
            Get<RadioButton>(frmPortSel, "radioButtonEthernet").Checked = true;
            Get<TextBox>(frmPortSel, "ipAddressControlEthernet").Text = address;
            Call(frmPortSel, "pictureBoxButtonOK_Click");
            return DialogResult.None;
        }

        [Fact]
        public void StartShowsTheDeviceStateInTheMainWindow()
        {
            // A new Connector's data path is where a successful link saves its settings; the
            // finally clause deletes that file.
            string cfg = new Connector().ConnectorDataPath;
            StandInDevice device = new StandInDevice("MX5004M");
            device.StartTcp("127.0.0.71", 9760);
            Connector link = null;
            object[] shown = null;
            try
            {
                // These values are stored before the start so the window's first read picks them
                // up: source 3 for B, 1 for the third input's HDCP, and HDR on.
                device.Store(DEV_MX5004M.ID_WINDOW_SOURCE, 1, 3);
                device.Store(DEV_MX5004M.ID_RX_HDCP, 2, 1);
                device.Store(DEV_MX5004M.ID_HDR, 0, 1);
                // The callback copies what the main window shows into shown, which is checked only
                // after Main has returned. The connector is kept so the finally clause can close
                // the link.
                RunMain<FormMX5004MMain>("MX5004M", "MX_5004M.Program, MX5004M", frmMain =>
                {
                    link = frmMain.DevCtrl.Connector;
                    shown = new object[] { frmMain.Text, Get<TabControl>(frmMain, "tabControlFunction").Enabled, Get<ComboBox>(frmMain, "comboBoxSourceWinB").SelectedIndex,
                        Get<TextBox>(frmMain, "textBoxCustomTextSource3").Text, Get<ComboBox>(frmMain, "CB_HDCP_RX3").SelectedIndex,
                        Get<RadioButton>(frmMain, "HDR_ON").Checked, Get<TextBox>(frmMain, "textBoxFocusWinHEnd").Text, Get<TextBox>(frmMain, "ipAddress").Text,
                        Get<TextBox>(frmMain, "_Text_MAC").Text, Get<ComboBox>(frmMain, "comboBoxOutputResolution").Text, frmMain.GUIFlag };
                }, new Func<Form, DialogResult>(form => LinkTo(form, "127.0.0.71")));
                // HEnd 960 is window A's right edge in the starting quarter layout.
                Assert.Equal(new object[] { "MX-5004M", true, 3, "Source 3", 1, true, "960", "127.0.0.1", "00-1C-2A-50-04-01", "1920 x 1080 @ 60Hz", false }, shown);
                // A successful link writes the address into the config file.
                Assert.Contains("IPAddress=127.0.0.71", File.ReadAllText(cfg));
            }
            finally
            {
                if (link != null)
                {
                    link.ConnectorClose();
                }
                device.Stop();
                File.Delete(cfg);
            }
        }

        [Fact]
        public void WrongAddressOpensTheMainWindowUnlinked()
        {
            string cfg = new Connector().ConnectorDataPath;
            bool linked = true;
            try
            {
                // the link fails: the warning is answered, the dialog cancelled
                RunMain<FormMX5004MMain>("MX5004M", "MX_5004M.Program, MX5004M", frmMain => linked = Get<TabControl>(frmMain, "tabControlFunction").Enabled,
                    new Func<Form, DialogResult>(form => LinkTo(form, "127.0.0.72")), DialogResult.OK, DialogResult.Cancel);
                // With the link failed, the function tabs stay disabled and nothing is saved to
                // the config path.
                Assert.False(linked);
                Assert.False(File.Exists(cfg));
            }
            finally
            {
                File.Delete(cfg);
            }
        }

        [Fact]
        public void GetDeviceInfoAllReadsTheDevice()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            {
                DEV_MX5004M dev = new DEV_MX5004M();
                dev.Connector = standIn.Connector;
                standIn.Device.SubFirmwareVersion = "2.07";
                // Sizes and positions are read as big-endian 16-bit pairs: 0x05, 0x00 is 1280 and
                // 0x04, 0x00 is 1024.
                standIn.Device.Store(DEV_MX5004M.ID_INPUT_SIZE, 2, 0x05, 0x00, 0x04, 0x00);
                // Window D's layout: 0x0010 = 16, 0x0020 = 32, 0x0100 = 256 and 0x0080 = 128, for
                // HStart, VStart, Width and Height.
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_LAYOUT, 3, 0x00, 0x10, 0x00, 0x20, 0x01, 0x00, 0x00, 0x80);
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_LAYER, 0, 3);
                // The label is padded with NUL bytes to 21 and read back without them.
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_LABEL, 1, System.Text.Encoding.ASCII.GetBytes("Stage".PadRight(21, '\0')));
                // Window A's crop decodes to 8, 4, 256 and 144 (0x0090).
                standIn.Device.Store(DEV_MX5004M.ID_CROP_POSITION, 0, 0, 8, 0, 4, 0x01, 0x00, 0x00, 0x90);
                standIn.Device.Store(DEV_MX5004M.ID_AUDIO_MODE, 0, 1);
                standIn.Device.Store(DEV_MX5004M.ID_BACKGROUND, 0, 2, 0);
                // Network byte 20 is read back as IP_MODE.
                standIn.Device.Network[20] = 1;
                Assert.True(dev.GetDeviceInfoAll());
                Assert.Equal(standIn.Device.FirmwareVersion, dev.DeviceFirmwareVersion);
                Assert.Equal("2.07", dev.DeviceSubFirmwareVersion);
                Assert.Equal(new int[] { 1280, 1024 }, new int[] { dev.InputWidth[2], dev.InputHeight[2] });
                Assert.Equal(new int[] { 16, 32, 256, 128 }, new int[] { dev.PAPLayout.WinHStart[3], dev.PAPLayout.WinVStart[3], dev.PAPLayout.WinWidth[3], dev.PAPLayout.WinHeight[3] });
                Assert.Equal(3, dev.WindowLayer[0]);
                Assert.Equal("Stage", dev.WindowChannel[1].LabelText);
                Assert.Equal(new int[] { 8, 4, 256, 144 }, new int[] { dev.WindowChannel[0].WindowCrop.HStart, dev.WindowChannel[0].WindowCrop.VStart,
                    dev.WindowChannel[0].WindowCrop.Width, dev.WindowChannel[0].WindowCrop.Height });
                Assert.True(dev.DevAudioMode);
                Assert.Equal(2, dev.OutputChannel[0].BackgroundCtrl1);
                Assert.Equal(1, dev.IP_MODE);
                Assert.Equal(standIn.Device.MAC, dev.DeviceMACAddress);

                // One refused command is enough to make the whole read report false.
                standIn.Device.RefuseCount = 1;
                Assert.False(dev.GetDeviceInfoAll());
            }
        }
    }
}
