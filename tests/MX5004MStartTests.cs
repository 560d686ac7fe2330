using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using jrdconnector;
using pelrerel5004M;
using pelrerel5004M.Forms;
using Xunit;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The MX-5004M program's start (Program.Main's order, without its modal dialog and message loop) against the stand-in.
    /// </summary>
    public class MX5004MStartTests
    {
        internal static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(name);
        }

        internal static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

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
            frmMain.UpdateGUIFocusWindow(0);
            frmMain.AutoSetFrameControlSize();
            frmMain.LinkingError(true);
            frmMain.UpdateConnectorTypeState();
            return frmMain;
        }

        /// <summary>Program.Main up to the link dialog: the forms, the device class and its connector.</summary>
        private static FormPortTypeSelection Start(FormMX5004MMain frmMain, string address)
        {
            MX5004MAppData appData = new MX5004MAppData();
            FormPortTypeSelection frmPortSel = new FormPortTypeSelection();
            DEV_MX5004M devMX = new DEV_MX5004M();
            Connector objConnector = new Connector();
            objConnector.ConnectorDataPath = Path.Combine(Path.GetTempPath(), "MX5004MStartTests.cfg");
            devMX.Connector = objConnector;
            devMX.AppData = appData;
            frmPortSel.DevCtrl = devMX;
            frmPortSel.UpdateComPortList();
            frmPortSel.UpdateConnectState();
            frmMain.DevCtrl = devMX;
            frmMain.UpdateGUISetting();
            // the user chooses Ethernet, types the address and presses OK
            Get<RadioButton>(frmPortSel, "radioButtonEthernet").Checked = true;
            Get<TextBox>(frmPortSel, "ipAddressControlEthernet").Text = address;
            Call(frmPortSel, "pictureBoxButtonOK_Click");
            return frmPortSel;
        }

        [Fact]
        public void StartShowsTheDeviceStateInTheMainWindow()
        {
            StandInDevice device = new StandInDevice("MX5004M");
            device.StartTcp("127.0.0.71", 9760);
            using (FormMX5004MMain frmMain = new FormMX5004MMain())
            {
                try
                {
                    device.Store(DEV_MX5004M.ID_WINDOW_SOURCE, 1, 3);
                    device.Store(DEV_MX5004M.ID_RX_HDCP, 2, 1);
                    device.Store(DEV_MX5004M.ID_HDR, 0, 1);
                    FormPortTypeSelection frmPortSel = Start(frmMain, "127.0.0.71");
                    Assert.Equal(DialogResult.OK, frmPortSel.DialogResult);
                    Assert.True(frmMain.DevCtrl.GetDeviceInfoAll());
                    frmMain.UpdateGUIDeviceCtrl();
                    frmMain.UpdateGUIFocusWindow(0);
                    frmMain.AutoSetFrameControlSize();
                    frmMain.UpdateAppData();
                    frmMain.LinkingError(true);
                    frmMain.UpdateConnectorTypeState();

                    Assert.True(Get<TabControl>(frmMain, "tabControlFunction").Enabled);
                    Assert.Equal(3, Get<ComboBox>(frmMain, "comboBoxSourceWinB").SelectedIndex);
                    Assert.Equal("Source 3", Get<TextBox>(frmMain, "textBoxCustomTextSource3").Text);
                    Assert.Equal(1, Get<ComboBox>(frmMain, "CB_HDCP_RX3").SelectedIndex);
                    Assert.True(Get<RadioButton>(frmMain, "HDR_ON").Checked);
                    Assert.Equal("960", Get<TextBox>(frmMain, "textBoxFocusWinHEnd").Text);
                    Assert.Equal("127.0.0.1", Get<TextBox>(frmMain, "ipAddress").Text);
                    Assert.Equal("00-1C-2A-50-04-01", Get<TextBox>(frmMain, "_Text_MAC").Text);
                    Assert.Equal("1920 x 1080 @ 60Hz", Get<ComboBox>(frmMain, "comboBoxOutputResolution").Text);
                    Assert.False(frmMain.GUIFlag);
                }
                finally
                {
                    frmMain.DevCtrl.Connector.ConnectorClose();
                    device.Stop();
                }
            }
        }

        [Fact]
        public void WrongAddressLeavesTheMainWindowUnlinked()
        {
            using (FormMX5004MMain frmMain = new FormMX5004MMain())
            {
                // the linkage warning is closed as the user would
                Timer close = new Timer();
                close.Interval = 200;
                close.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList().ForEach(form => form.Close());
                close.Start();
                FormPortTypeSelection frmPortSel = Start(frmMain, "127.0.0.72");
                close.Stop();
                Assert.NotEqual(DialogResult.OK, frmPortSel.DialogResult);
                Assert.False(frmMain.DevCtrl.GetDeviceInfoAll());
                frmMain.LinkingError(false);
                frmMain.UpdateConnectorTypeState();
                Assert.False(Get<TabControl>(frmMain, "tabControlFunction").Enabled);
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
                standIn.Device.Store(DEV_MX5004M.ID_INPUT_SIZE, 2, 0x05, 0x00, 0x04, 0x00);
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_LAYOUT, 3, 0x00, 0x10, 0x00, 0x20, 0x01, 0x00, 0x00, 0x80);
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_LAYER, 0, 3);
                standIn.Device.Store(DEV_MX5004M.ID_WINDOW_LABEL, 1, System.Text.Encoding.ASCII.GetBytes("Stage".PadRight(21, '\0')));
                standIn.Device.Store(DEV_MX5004M.ID_CROP_POSITION, 0, 0, 8, 0, 4, 0x01, 0x00, 0x00, 0x90);
                standIn.Device.Store(DEV_MX5004M.ID_AUDIO_MODE, 0, 1);
                standIn.Device.Store(DEV_MX5004M.ID_BACKGROUND, 0, 2, 0);
                standIn.Device.Network[20] = 1;
                Assert.True(dev.GetDeviceInfoAll());
                Assert.Equal(standIn.Device.FirmwareVersion, dev.DeviceFirmwareVersion);
                Assert.Equal("2.07", dev.DeviceSubFirmwareVersion);
                Assert.Equal(new int[] { 1280, 1024 }, new int[] { dev.InputWidth[2], dev.InputHeight[2] });
                Assert.Equal(new int[] { 16, 32, 256, 128 }, new int[] { dev.PAPLayout.WinHStart[3], dev.PAPLayout.WinVStart[3], dev.PAPLayout.WinWidth[3], dev.PAPLayout.WinHeight[3] });
                Assert.Equal(3, dev.WindowLayer[0]);
                Assert.Equal("Stage", dev.WindowChannel[1].LabelText);
                Assert.Equal(new int[] { 8, 4, 256, 144 }, new int[] { dev.WindowChannel[0].WindowCrop.PixelTop, dev.WindowChannel[0].WindowCrop.PixelBottom,
                    dev.WindowChannel[0].WindowCrop.PixelLeft, dev.WindowChannel[0].WindowCrop.PixelRight });
                Assert.True(dev.DevAudioMode);
                Assert.Equal(2, dev.OutputChannel[0].BackgroundCtrl1);
                Assert.Equal(1, dev.IP_MODE);
                Assert.Equal(standIn.Device.MAC, dev.DeviceMACAddress);

                standIn.Device.RefuseCount = 1;
                Assert.False(dev.GetDeviceInfoAll());
            }
        }
    }
}
