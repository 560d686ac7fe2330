/*
 * Opens the VSW-2200 program's dialogs directly and invokes their private handlers, using a
 * DEV_VSW2200 whose Connector is the StandIn's, then checks the StandIn device's state:
 * parameters, Network bytes, Flash, firmware images and counters. Dialogs that a handler opens in
 * turn are answered by Answer, often with a function that fills in the nested dialog, clicks
 * through it and returns OK. Device and FirmwareForm give the device object the program's own
 * application data, so version strings and firmware files match what the program reads. The scan
 * tests reach the StandIn device over UDP discovery on loopback, and over a socat pty pair.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evraVio;
using evraVio.Forms;
using jrdFirmwareUpdate.ARM_TI;
using Xunit;
using static MXControlSuite.Tests.TestHelpers;
using static MXControlSuite.Tests.VSW2200Tests;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The VSW-2200 program's dialogs (scan, link, IP, information, firmware, production test) through their own handlers,
    /// with DEV_VSW2200 against the stand-in.
    /// </summary>
    public class VSW2200DialogTests
    {
        private static DEV_VSW2200 Device(StandIn standIn)
        {
            // AppData is attached before the data file is read into it, and the assertion below
            // fails the test if that read fails.
            DEV_VSW2200 dev = new DEV_VSW2200 { Connector = standIn.Connector };
            dev.AppData = new DevAppData();
            // Both programs ship an ApplicationData.txt into the tests' folder: read the VSW-2200's own.
            dev.AppData.DataPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "evraVio", "ApplicationData.txt");
            Assert.True(dev.AppData.ReadApplictionDataFromDataPath());
            return dev;
        }

        /// <summary>The link dialog (FormSerialPort, Formconnect as the forms call it) switched to the stand-in's Ethernet port.</summary>
        private static void ChooseEthernet(Form form, int port)
        {
            // Index 1 of the link box is Ethernet; after buttonConnect_Click the connector's
            // ConnectorSel is 1, as the tests below check.
            Get<ComboBox>(form, "comboBoxLink").SelectedIndex = 1;
            Get<TextBox>(form, "textBoxIP").Text = "127.0.0.1";
            Get<TextBox>(form, "textBoxIPPort").Text = port.ToString();
            Call(form, "buttonConnect_Click");
        }

        [Fact]
        public void UdpScanFindsTheDeviceAndConnectsOrFindsNone()
        {
            // DiscoveryAddress is static, so it is set before the form scans and stays set for
            // later tests.
            FormPortScaning.DiscoveryAddress = "127.0.0.1";
            using (StandIn standIn = new StandIn("VSW2200"))
            using (FormPortScaning form = new FormPortScaning())
            {
                standIn.Device.DeviceName = "Studio A";
                // Discovery answers on the fixed port 9760, unlike the TCP port the StandIn gets
                // from the system.
                standIn.Device.StartModel("127.0.0.1", 9760);
                try
                {
                    form.DevCtrl = new DEV_VSW2200 { Connector = standIn.Connector };
                    Call(form, "button_refresh_Click");
                    Assert.Single(form.listBoxComPortDetect.Items);
                    // Each list entry is "Static IP: address:port - name", padded with trailing
                    // spaces.
                    Assert.Equal("Static IP: 127.0.0.1:9760 - Studio A       ", form.listBoxComPortDetect.Items[0]);
                    Assert.Equal("Model:  VSW-2200       \r\nMac Address:  00:1C:2A:50:04:01\r\n", Get<Label>(form, "label_info").Text);
                    // Connecting to the found entry closes the form with OK and opens the
                    // connector at the discovered address.
                    Call(form, "button_connect_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal("127.0.0.1", standIn.Connector.IPAddress);
                    Assert.True(standIn.Connector.ConnectorIsOpen());
                }
                finally
                {
                    // Closing discovery in finally releases the fixed port even when an assertion
                    // fails, and it makes the next refresh find nothing.
                    standIn.Device.Discovery.Close();
                }
                // DialogResult is reset so the check below shows that connecting with an empty
                // list leaves it at None.
                form.DialogResult = DialogResult.None;
                Call(form, "button_refresh_Click");
                Assert.Empty(form.listBoxComPortDetect.Items);
                Call(form, "button_connect_Click");
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void RS232ScanFindsTheDeviceOrCannotOpenAndConnects()
        {
            using (PtyPair pty = new PtyPair())
            {
                DeviceStandIn.StandInDevice device = new DeviceStandIn.StandInDevice("VSW2200");
                // The device serves one end of the pty pair, and the form opens the other end as
                // if it were a COM port.
                device.StartSerial(pty.A);
                using (FormPortScaning form = new FormPortScaning())
                {
                    form.DevCtrl = new DEV_VSW2200 { Connector = new jrdconnector.Connector() };
                    form.ArrayComPortString = new string[] { "/dev/none", pty.B };
                    form.ArrayComPortState = new string[2];
                    // A path that cannot be opened yields false and the state text "Can't open!".
                    Assert.False(form.CheckComPortState(form.ArrayComPortString[0], ref form.ArrayComPortState[0]));
                    Assert.Equal("Can't open!", form.ArrayComPortState[0]);
                    Assert.True(form.CheckComPortState(form.ArrayComPortString[1], ref form.ArrayComPortState[1]));
                    // The open end answers, so its state text begins with the device's model name.
                    Assert.StartsWith("VSW-2200", form.ArrayComPortState[1]);

                    form.listBoxComPortDetect.Items.AddRange(form.ArrayComPortState);
                    form.listBoxComPortDetect.SelectedIndex = 1;
                    // Both the list box selection and list_index_selected point at entry 1, which
                    // is pty.B.
                    form.list_index_selected = 1;
                    Call(form, "button_connect_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(pty.B, form.DevCtrl.Connector.PortName);
                    // This connector does not belong to a StandIn, so the serial port is closed
                    // here.
                    form.DevCtrl.Connector.RS232Close();
                }
            }
        }

        [Fact]
        public void ConnectDialogChoosesTheLinkThenTheSettingFormReadsTheDevice()
        {
            using (Setting s = new Setting())
            {
                StandIn standIn = s.StandIn;
                FormMainSetting form = s.Form;
                int port = standIn.Connector.IPPortNumber;
                // The connector is closed, switched to the other link and pointed at port 9, so
                // only the link dialog's choice can reconnect it.
                standIn.Connector.ConnectorClose();
                standIn.Connector.ConnectorSel = 0;
                standIn.Connector.IPPortNumber = 9;
                standIn.Connector.ConnectorDataPath = Path.GetTempFileName();
                // Sets the device's PARAM_BRIGHTNESS to 77 beforehand, so the read after
                // connecting shows up in VSW_POBrightness.
                standIn.Device.Execute(0x11, new byte[] { DEV_VSW2200.PARAM_BRIGHTNESS, 0, 77 });
                // The answer fills the link dialog that pictureconnect_Click opens, connects it to
                // Ethernet, and returns OK.
                using (Answer(dialog => { ChooseEthernet(dialog, port); return DialogResult.OK; }))
                {
                    Call(form, "pictureconnect_Click");
                }
                Assert.Equal(1, standIn.Connector.ConnectorSel);
                Assert.Equal(port, standIn.Connector.IPPortNumber);
                // CMDback is true once the form has read the device over the new link.
                Assert.True(form.CMDback);
                Assert.Equal(77, form.DevCtrl.VSW_POBrightness);
                Assert.Contains("ConnectorSel", File.ReadAllText(standIn.Connector.ConnectorDataPath));
                File.Delete(standIn.Connector.ConnectorDataPath);
            }
        }

        [Fact]
        public void IPSettingReadsAndSetsTheDeviceAddress()
        {
            using (Setting s = new Setting())
            {
                StandIn standIn = s.StandIn;
                FormMainSetting form = s.Form;
                string shown = null;
                using (Answer(dialog =>
                {
                    // The IP dialog first shows the connector's address, which is recorded before
                    // it is replaced.
                    shown = Get<TextBox>(dialog, "textBoxIPAddress").Text;
                    Get<TextBox>(dialog, "textBoxIPAddress").Text = "10.0.0.7";
                    Call(dialog, "buttonSet_Click");
                    return DialogResult.OK;
                }))
                {
                    Call(form, "pictureBoxIP_setting_Click");
                }
                Assert.Equal("127.0.0.1", shown);
                // buttonSet_Click writes the new address into the first four bytes of the device's
                // Network data.
                Assert.Equal(new byte[] { 10, 0, 0, 7 }, new ArraySegment<byte>(standIn.Device.Network, 0, 4));
                // The first 8 bytes of the device name read by DevCtrl spell VSW-2200.
                Assert.Equal("VSW-2200", Encoding.ASCII.GetString(form.DevCtrl.VSW_DeviceName, 0, 8));
            }
        }

        [Fact]
        public void InformationShowsProgramAndDeviceVersions()
        {
            using (StandIn standIn = new StandIn("VSW2200"))
            using (FormMainSetting form = new FormMainSetting())
            {
                // The device version is set before the dialog opens, so the text must show 2.05
                // next to the program's own versions.
                standIn.Device.FirmwareVersion = "2.05";
                form.DevCtrl = Device(standIn);
                string shown = null;
                // The information text is the first control of the dialog that opens.
                using (Answer(dialog => { shown = dialog.Controls[0].Text; return DialogResult.OK; }))
                {
                    Call(form, "pictureBoxInformation_Click");
                }
                Assert.Equal("Software Version: 1.0.0\r\nFirmware Correct Version: 1.00\r\nFirmware Device Version: 2.05", shown);
                // With the connection closed, the device version shows as "Not detected" instead
                // of a number.
                standIn.Connector.ConnectorClose();
                using (Answer(dialog => { shown = dialog.Controls[0].Text; return DialogResult.OK; }))
                {
                    Call(form, "pictureBoxInformation_Click");
                }
                Assert.EndsWith("Firmware Device Version: Not detected", shown);
            }
        }

        /// <summary>The firmware form as FormMainSetting opens it, on the stand-in.</summary>
        private static evraVio.Forms.FormFirmwareUpdate FirmwareForm(StandIn standIn)
        {
            evraVio.Forms.FormFirmwareUpdate form = new evraVio.Forms.FormFirmwareUpdate();
            DEV_VSW2200 dev = Device(standIn);
            form.ChipCtrl = dev;
            // The form shares the device's AppData, and UpdateApplictionData runs only after both
            // are assigned.
            form.AppData = dev.AppData;
            form.UpdateApplictionData();
            return form;
        }

        [Fact]
        public void FirmwareFormUpdatesTheMcuOrReportsTheBootLoaderSilent()
        {
            using (StandIn standIn = new StandIn("VSW2200"))
            using (evraVio.Forms.FormFirmwareUpdate form = FirmwareForm(standIn))
            {
                // Answer closes every message the update raises.
                using (Answer(DialogResult.OK))
                {
                    Call(form, "VSW2200buttonFirmwareUpdate_Click");
                }
                // The device receives exactly the form's ImageRows (two rows), runs the firmware
                // once and performs one factory reset.
                Assert.Equal(form.FWUpdateCtrl.ImageRows, standIn.Device.FirmwareImage);
                Assert.Equal(2, standIn.Device.FirmwareImage.Count);
                Assert.Equal(1, standIn.Device.FirmwareRunCount);
                Assert.Equal(1, standIn.Device.FactoryResetCount);
                // On success the factory-reset picture shows the PortOpen image.
                Assert.Same(jrdBaseClassSource.Source.BaseSource.PortOpen, form.pictureBoxFactoryReset.Image);

                standIn.Device.RefuseCount = 1; // the software reset: the boot loader is never reached
                using (Answer(DialogResult.OK))
                {
                    Call(form, "VSW2200buttonFirmwareUpdate_Click");
                }
                // On failure the update picture shows PortClose, and neither the run counter nor
                // the reset counter moves.
                Assert.Same(jrdBaseClassSource.Source.BaseSource.PortClose, form.pictureBoxUpdateFirmware.Image);
                Assert.Equal(1, standIn.Device.FirmwareRunCount);
                Assert.Equal(1, standIn.Device.FactoryResetCount);
            }
        }

        [Fact]
        public void FirmwareFormUpdatesTheM4OrAbortsWhenItsBootLoaderIsSilent()
        {
            using (StandIn standIn = new StandIn("VSW2200"))
            using (evraVio.Forms.FormFirmwareUpdate form = FirmwareForm(standIn))
            {
                using (Answer(DialogResult.OK))
                {
                    Call(form, "button3_Click");
                }
                // The M4 image file lies in the tests' folder, and the device must receive it byte
                // for byte.
                byte[] image = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scaler_Converter_M4.bin"));
                Assert.Equal(image, standIn.Device.M4Image.ToArray());
                Assert.Equal(1, standIn.Device.M4RunCount);
                Assert.Equal(1, standIn.Device.FactoryResetCount);
                // A successful M4 update moves the form to panel 2.
                Assert.Equal(2, form.FormPanelIndex);

                standIn.Device.RefuseCount = 1; // the enter command: the boot loader never answers, so no factory reset follows
                using (Answer(DialogResult.OK))
                {
                    Call(form, "button3_Click");
                }
                Assert.Equal(1, standIn.Device.FactoryResetCount);

                // With one refused command, m4_dip_Click leaves no extra M4 run and the M4 out of
                // its boot loader.
                standIn.Device.RefuseCount = 1;
                using (Answer(DialogResult.OK))
                {
                    Call(form, "m4_dip_Click");
                }
                Assert.Equal(1, standIn.Device.M4RunCount);
                Assert.False(standIn.Device.M4InBootLoader);
            }
        }

        [Fact]
        public void FirmwareFormWritesFontSplashAndAudioBarThenVerdict()
        {
            using (StandIn standIn = new StandIn("VSW2200"))
            using (evraVio.Forms.FormFirmwareUpdate form = FirmwareForm(standIn))
            {
                // The font update writes flash at 0x50000 and moves the form to panel 3.
                Call(form, "VSW2200buttonFontUpdate_Click");
                Assert.True(standIn.Device.Flash.ContainsKey(0x50000));
                Assert.Equal(3, form.FormPanelIndex);
                Assert.True(form.OSDFileSplashScreen.LoadImage(new System.Drawing.Bitmap(64, 48)));
                Call(form, "VSW2200buttonUpdateSplashScreen_Click");
                // A 64 by 48 image has 3072 pixels, so the last key checked is 896 + 3072 - 1 =
                // 3967.
                Assert.True(standIn.Device.Flash.ContainsKey(896 + 64 * 48 - 1));
                Assert.Equal(4, form.FormPanelIndex);
                // Debug mode is off again after the splash write.
                Assert.Equal(0, standIn.Device.DebugMode);
                Call(form, "button4_Click");
                Assert.True(standIn.Device.Flash.ContainsKey(0x60000));
                // button4_Click writes flash at 0x60000 and records pictureBox1's image width as
                // BackgroundSize[0, 0].
                Assert.Equal((uint)Get<PictureBox>(form, "pictureBox1").Image.Width, standIn.Device.BackgroundSize[0, 0]);

                // The flash entry count is taken before the connection is broken, so any write
                // made afterwards would show up.
                int written = standIn.Device.Flash.Count;
                standIn.Connector.ConnectorClose();
                // The port is moved to 9 so the connection cannot be opened again; the failed font
                // update then writes nothing.
                standIn.Connector.IPPortNumber = 9; // nothing listens: the port cannot open
                using (Answer(DialogResult.OK))
                {
                    Call(form, "VSW2200buttonFontUpdate_Click");
                }
                Assert.Equal(written, standIn.Device.Flash.Count);

                // The error button sets the verdict to false; the OK button sets it to true and
                // closes the form with OK.
                Call(form, "button_error_Click");
                Assert.False(form.OK_Error());
                Call(form, "button_OK_Click");
                Assert.True(form.OK_Error());
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void ProductionTestIPSettingChangeLinkIPTestAndVerdict()
        {
            using (StandIn standIn = new StandIn("VSW2200"))
            using (Formcontrol_connector form = new Formcontrol_connector())
            {
                form.DevCtrl = new DEV_VSW2200 { Connector = standIn.Connector };
                string shown = null;
                // The production test's IP dialog shows the connector's current address.
                using (Answer(dialog => { shown = Get<TextBox>(dialog, "textBoxIPAddress").Text; return DialogResult.OK; }))
                {
                    Call(form, "button_IPSetting_Click");
                }
                Assert.Equal("127.0.0.1", shown);

                int port = standIn.Connector.IPPortNumber;
                // The connector is closed and switched to the other link, and its settings go to a
                // temporary file; button1_Click's link dialog must reconnect it over Ethernet.
                standIn.Connector.ConnectorClose();
                standIn.Connector.ConnectorSel = 0;
                standIn.Connector.ConnectorDataPath = Path.GetTempFileName();
                using (Answer(dialog => { ChooseEthernet(dialog, port); return DialogResult.OK; }))
                {
                    Call(form, "button1_Click");
                }
                File.Delete(standIn.Connector.ConnectorDataPath);
                Assert.True(standIn.Connector.ConnectorIsOpen());

                // The IP test leaves CMDback true, sets the device's Network byte 20 to 1, and
                // leaves layout parameter 0 at 0.
                Call(form, "button_iptest_Click");
                Assert.True(form.CMDback);
                Assert.Equal(1, standIn.Device.Network[20]);
                Assert.Equal(0, standIn.Device.GetParameter(DEV_VSW2200.PARAM_LAYOUT, 0)[0]);

                // As in the firmware form, the error button makes OK_Error false and the OK button
                // makes it true.
                Call(form, "button_error_Click");
                Assert.False(form.OK_Error());
                Call(form, "button_OK_Click");
                Assert.True(form.OK_Error());
            }
        }
    }
}
