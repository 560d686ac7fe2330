using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using jrdFirmwareUpdate.MircoChip;
using pelrerel5004M;
using pelrerel5004M.Forms;
using Xunit;
using static MXControlSuite.Tests.MX5004MStartTests;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The MX-5004M main window's EDID, Net, HDCP and Control pages and its firmware-update dialog, through their own
    /// handlers with DEV_MX5004M against the stand-in.
    /// </summary>
    public class MX5004MControlTests
    {
        /// <summary>
        /// Intel HEX image: an extended linear address record sets the upper address to 0x0001,
        /// then sixteen data bytes go at offset 0, then the end-of-file record.
        /// </summary>
        private const string HexFile = ":020000040001F9\n:10000000000102030405060708090A0B0C0D0E0F78\n:00000001FF\n";
        /// <summary>
        /// Sub-chip image with a single four-byte data record at address 0x0044 and the end-of-file
        /// record; the RS232 test expects it to fill only the image row keyed 0x40.
        /// </summary>
        private const string SubHexFile = ":04004400DEADBEEF80\n:00000001FF\n";

        /// <summary>
        /// Built-in EDID mode is stored per input under ID_EDID_MODE. Channel index 2 is the third
        /// input, shown in Text_EDID_M3, and index 4 is the all-inputs choice.
        /// </summary>
        [Fact]
        public void EDIDBuiltInToOneOrAllInputsAndRefused()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                Get<ComboBox>(frmMain, "comboBoxEDIDInitSelect").SelectedIndex = 1;
                Get<ComboBox>(frmMain, "comboBoxEDIDInitChannel").SelectedIndex = 2;
                Call(frmMain, "buttonEDIDLearn_Click");
                // Reads the mode for inputs 0 to 3: only input 2 took built-in index 1, the other
                // three stay 0.
                Assert.Equal(new byte[] { 0, 0, 1, 0 }, Enumerable.Range(0, 4).Select(i => standIn.Param(DEV_MX5004M.ID_EDID_MODE, (byte)i)));
                Assert.Equal("2160p (built-in)", Get<TextBox>(frmMain, "Text_EDID_M3").Text);

                Get<ComboBox>(frmMain, "comboBoxEDIDInitSelect").SelectedIndex = 0;
                Get<ComboBox>(frmMain, "comboBoxEDIDInitChannel").SelectedIndex = 4;
                // The next request is refused; the error box is acknowledged with OK, and input 2
                // must keep mode 1.
                standIn.Device.RefuseCount = 1;
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "buttonEDIDLearn_Click");
                }
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_EDID_MODE, 2));
                // The same all-inputs request, now accepted, brings every input back to built-in
                // index 0, which the M3 text shows as 1080p.
                Call(frmMain, "buttonEDIDLearn_Click");
                Assert.Equal(new byte[] { 0, 0, 0, 0 }, Enumerable.Range(0, 4).Select(i => standIn.Param(DEV_MX5004M.ID_EDID_MODE, (byte)i)));
                Assert.Equal("1080p (built-in)", Get<TextBox>(frmMain, "Text_EDID_M3").Text);
            }
        }

        /// <summary>
        /// A 256-byte file is loaded as an EDID, and a 100-byte file is then rejected before
        /// anything reaches the device.
        /// </summary>
        [Fact]
        public void EDIDFromFileAndBadFileRefused()
        {
            string path = Path.Combine(NewFolder(), "edid.bin");
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Bytes 0 to 255 in order, so any shifted or truncated copy fails the equality
                // check.
                byte[] edid = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
                File.WriteAllBytes(path, edid);
                Get<ComboBox>(frmMain, "comboBoxEDIDWriteChannel").SelectedIndex = 1;
                // The scripted answer supplies the path to the file dialog.
                using (Answer(path))
                {
                    Call(frmMain, "buttonEDIDLoad_Click");
                }
                Assert.Equal(edid, standIn.Device.InputEDID[1]);
                Assert.Null(standIn.Device.InputEDID[0]);
                Assert.Equal("From file", Get<TextBox>(frmMain, "Text_EDID_M2").Text);

                File.WriteAllBytes(path, new byte[100]);
                Get<ComboBox>(frmMain, "comboBoxEDIDWriteChannel").SelectedIndex = 4;
                bool warned = false;
                // The path answers the file dialog, and the function records that a second form,
                // the size warning, was shown.
                using (Answer(path, new Func<Form, DialogResult>(f => { warned = true; return DialogResult.OK; })))
                {
                    Call(frmMain, "buttonEDIDLoad_Click");
                }
                Assert.True(warned);
                // Neither the first input nor the earlier load on input 1 was touched by the
                // rejected file.
                Assert.Null(standIn.Device.InputEDID[0]);
                Assert.Equal(edid, standIn.Device.InputEDID[1]);
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
        }

        /// <summary>
        /// Learning from a display: after a refusal, answering Yes sends the request again, so
        /// input 3 ends up in EDID_DISPLAY mode while input 2 stays 0.
        /// </summary>
        [Fact]
        public void EDIDLearnFromDisplayRetriesWhenRefused()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                Get<ComboBox>(frmMain, "comboBoxEDIDLearnChannel").SelectedIndex = 3;
                standIn.Device.RefuseCount = 1;
                using (Answer(DialogResult.Yes))
                {
                    Call(frmMain, "buttonEDIDLearn2_Click");
                }
                Assert.Equal(DEV_MX5004M.EDID_DISPLAY, standIn.Param(DEV_MX5004M.ID_EDID_MODE, 3));
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_EDID_MODE, 2));
            }
        }

        [Fact]
        public void IPStaticThenDHCP()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                Get<RadioButton>(frmMain, "IP_MODE_Static").Checked = true;
                // The click handler is called after the radio button is set; the handler is what
                // enables the address fields.
                Call(frmMain, "IP_MODE_Static_Click");
                Assert.True(Get<Control>(frmMain, "ipAddress").Enabled);
                Get<Control>(frmMain, "ipAddress").Text = "192.168.1.50";
                Get<Control>(frmMain, "gatewayAddress").Text = "192.168.1.1";
                Call(frmMain, "IP_Apply_Click");
                Assert.Equal(new byte[] { 192, 168, 1, 50, 255, 255, 255, 0, 192, 168, 1, 1 }, standIn.Device.Network.Take(12));
                // Byte 20 is the mode: 0 for static here, 1 for DHCP below.
                Assert.Equal(0, standIn.Device.Network[20]);

                Get<RadioButton>(frmMain, "IP_MODE_DHCP").Checked = true;
                Call(frmMain, "IP_MODE_DHCP_Click");
                Assert.False(Get<Control>(frmMain, "ipAddress").Enabled);
                Call(frmMain, "IP_Apply_Click");
                Assert.Equal(1, standIn.Device.Network[20]);
                // The window's device object keeps the same mode as the device after a successful
                // apply.
                Assert.Equal(1, frmMain.DevCtrl.IP_MODE);

                // refused: the page shows the device's setting again
                Get<RadioButton>(frmMain, "IP_MODE_Static").Checked = true;
                // A refused apply leaves byte 20 at 1, and the DHCP button is checked again.
                standIn.Device.RefuseCount = 1;
                Call(frmMain, "IP_Apply_Click");
                Assert.True(Get<RadioButton>(frmMain, "IP_MODE_DHCP").Checked);
                Assert.Equal(1, standIn.Device.Network[20]);
            }
        }

        [Fact]
        public void ReadMAC()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // The six MAC bytes are shown as upper-case hex pairs joined by dashes.
                standIn.Device.MAC = new byte[] { 0x00, 0x1C, 0x2A, 0x0B, 0xC0, 0xFF };
                Call(frmMain, "button1_Click");
                Assert.Equal("00-1C-2A-0B-C0-FF", Get<TextBox>(frmMain, "_Text_MAC").Text);
            }
        }

        [Fact]
        public void CloudAssociationCodeAndModes()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Fetching the association code shows MX5A04 and puts the device in cloud mode 1.
                Call(frmMain, "GetASSCCode_Click");
                Assert.Equal("MX5A04", Get<TextBox>(frmMain, "Text_CloudAssCode").Text);
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_CLOUD_MODE));
                // Confirming the return to normal cloud mode puts ID_CLOUD_MODE back to 0.
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "RunNormalCloud_Click");
                }
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_CLOUD_MODE));

                standIn.Device.AssociationCode = "QZ7K21";
                Call(frmMain, "GetRegisterCode_Click");
                Assert.Equal("QZ7K21", Get<TextBox>(frmMain, "Text_CloudAssCode").Text);
                // Connecting to the cloud leaves the mode at 0.
                Call(frmMain, "ConnectCloud_Click");
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_CLOUD_MODE));

                // A refused association-code request shows an error, acknowledged with OK, and the
                // mode stays 0.
                standIn.Device.RefuseCount = 1;
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "GetASSCCode_Click");
                }
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_CLOUD_MODE));
            }
        }

        [Fact]
        public void HDCPPerInputAndOutputRefusedPutsTheComboBack()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Inputs 1 to 4 get HDCP index 0, 1, 0, 1, each stored under ID_RX_HDCP for input
                // i.
                for (byte i = 0; i < 4; i++)
                {
                    ComboBox box = Get<ComboBox>(frmMain, "CB_HDCP_RX" + (i + 1));
                    box.SelectedIndex = i % 2;
                    Call(frmMain, "CB_HDCP_RX_SelectionChangeCommitted", box);
                    Assert.Equal(i % 2, standIn.Param(DEV_MX5004M.ID_RX_HDCP, i));
                }
                // The third input was set to 0 in the loop; after the refused change to 2 both the
                // combo and the device show 0 again.
                ComboBox rx3 = Get<ComboBox>(frmMain, "CB_HDCP_RX3");
                rx3.SelectedIndex = 2;
                standIn.Device.RefuseCount = 1;
                Call(frmMain, "CB_HDCP_RX_SelectionChangeCommitted", rx3);
                Assert.Equal(0, rx3.SelectedIndex);
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_RX_HDCP, 2));

                // Output HDCP has one value: 2 is accepted, then a refused change to 1 puts the
                // combo back to 2.
                ComboBox tx = Get<ComboBox>(frmMain, "CB_OutputHDCP");
                tx.SelectedIndex = 2;
                Call(frmMain, "CB_OutputHDCP_SelectionChangeCommitted", tx);
                Assert.Equal(2, standIn.Param(DEV_MX5004M.ID_TX_HDCP));
                tx.SelectedIndex = 1;
                standIn.Device.RefuseCount = 1;
                Call(frmMain, "CB_OutputHDCP_SelectionChangeCommitted", tx);
                Assert.Equal(2, tx.SelectedIndex);
            }
        }

        /// <summary>
        /// Output HDCP is first set to 2 so the reset can be seen taking it back to 0.
        /// </summary>
        [Fact]
        public void FactoryResetReconnectsAndShowsTheDefaults()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                ComboBox tx = Get<ComboBox>(frmMain, "CB_OutputHDCP");
                tx.SelectedIndex = 2;
                Call(frmMain, "CB_OutputHDCP_SelectionChangeCommitted", tx);
                // Declining the confirmation sends no reset.
                using (Answer(DialogResult.No))
                {
                    Call(frmMain, "pictureBoxFactoryReset_Click");
                }
                Assert.Equal(0, standIn.Device.FactoryResetCount);
                // confirm, then the 20 s wait is closed early
                using (Answer(DialogResult.Yes, DialogResult.OK))
                {
                    Call(frmMain, "pictureBoxFactoryReset_Click");
                }
                Assert.Equal(1, standIn.Device.FactoryResetCount);
                // After the reset the window has reconnected, and both the combo and the device
                // object show the default output HDCP.
                Assert.True(standIn.Connector.ConnectorIsOpen());
                Assert.Equal(0, tx.SelectedIndex);
                Assert.Equal(0, frmMain.DevCtrl.OutputHDCP);

                // The confirmation is answered but the reset request is refused, so the count
                // stays at 1.
                standIn.Device.RefuseCount = 1;
                using (Answer(DialogResult.Yes))
                {
                    Call(frmMain, "pictureBoxFactoryReset_Click");
                }
                Assert.Equal(1, standIn.Device.FactoryResetCount);
            }
        }

        [Fact]
        public void FirmwareButtonOpensTheDialogOnTheDevice()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Both version strings are set before the click, so the dialog must read them from
                // the shared application data.
                frmMain.DevCtrl.AppData.FirmwareVersion = "1.10";
                frmMain.DevCtrl.AppData.FirmwareVersionSub = "1.20";
                FormMX5004MFirmwareUpdate shown = null;
                // The function captures the dialog shown and cancels it, so no update runs.
                using (Answer(f => { shown = f as FormMX5004MFirmwareUpdate; return DialogResult.Cancel; }))
                {
                    Call(frmMain, "pictureBoxFirmwareUpdate_Click");
                }
                // The dialog works through the main window's own device object, not a copy.
                Assert.Same(frmMain.DevCtrl, shown.ChipCtrl);
                Assert.Equal("1.10", shown.labelUpdateVersion.Text);
                Assert.Equal("1.20", Get<Label>(shown, "labelUpdateVersionSub").Text);
            }
        }

        [Fact]
        public void FirmwareDialogOverRS232ScanChooseAndUpdateMainAndSub()
        {
            PtyPair pty = new PtyPair();
            string folder = NewFolder(), main = Path.Combine(folder, "main.hex"), sub = Path.Combine(folder, "sub.hex");
            StandInDevice device = new StandInDevice("MX5004M");
            try
            {
                device.StartSerial(pty.A);
                device.BootStartMs = 1000; // each boot loader still starting at the first mode query: asked again
                File.WriteAllText(main, HexFile);
                File.WriteAllText(sub, SubHexFile);
                using (FormMX5004MFirmwareUpdate form = new FormMX5004MFirmwareUpdate())
                {
                    // The dialog is set up without the main window: a new device object with its
                    // own connector and application data.
                    DEV_MX5004M dev = new DEV_MX5004M();
                    dev.Connector = new jrdconnector.Connector();
                    dev.AppData = new MX5004MAppData();
                    form.ChipCtrl = dev;
                    form.AppData = dev.AppData;
                    form.UpdateApplictionData();
                    form.ArrayComPortString = new string[] { pty.B };
                    form.ArrayComPortState = new string[1];
                    form.listBoxComPortDetect.Items.Add(pty.B);
                    form.listBoxComPortDetect.SelectedIndex = 0;
                    // Clicking the listed port finds the boot loader, moves to the update page and
                    // adds the reported version to the entry.
                    form.listBoxComPortDetect_Click(null, EventArgs.Empty);
                    Assert.Equal((byte)FormMX5004MFirmwareUpdate.Page.PageFirmwareUpdate, form.FormPanelIndex);
                    Assert.Equal(pty.B + " - 1.00", form.listBoxComPortDetect.Items[0]);

                    // The two paths answer the main and the sub file dialogs, in that order.
                    using (Answer(main, sub))
                    {
                        form.buttonFWSelect_Click(null, EventArgs.Empty);
                        Call(form, "buttonFWSelectSub_Click", null);
                    }
                    Assert.Equal(Path.GetFileName(sub), Get<Label>(form, "labelUpdateVersionSub").Text);
                    // The main and sub images both run, so the run count is 2, and the device is
                    // left holding the sub image exactly as parsed.
                    Call(form, "MX5004MbuttonFirmwareUpdate_Click", null);
                    Assert.Equal(2, device.FirmwareRunCount);
                    Assert.Equal(dev.SubFWCtrl.ImageRows, device.FirmwareImage);
                    Assert.Equal(new uint[] { 0x40 }, device.FirmwareImage.Keys);
                    // The serial port is closed here before the dialog is disposed; the finally
                    // block then frees the pty, the device and the folder.
                    dev.Connector.RS232Close();
                }
            }
            finally
            {
                pty.Dispose();
                device.Stop();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A refused request to the boot loader stops the update before any image is sent.
        /// </summary>
        [Fact]
        public void FirmwareUpdateBootLoaderNotAnswering()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MFirmwareUpdate form = new FormMX5004MFirmwareUpdate())
            {
                DEV_MX5004M dev = new DEV_MX5004M();
                dev.Connector = standIn.Connector;
                form.ChipCtrl = dev;
                // A zero row at key 0 in the main and sub images gives the update something to
                // send, so a missing run is due to the refusal.
                form.FWUpdateCtrl.ImageRows[0] = new byte[MircoChipFirmwareUpdate.ROW_SIZE];
                dev.SubFWCtrl.ImageRows[0] = new byte[MircoChipFirmwareUpdate.ROW_SIZE];
                standIn.Device.RefuseCount = 1;
                Call(form, "MX5004MbuttonFirmwareUpdate_Click", null);
                Assert.Equal(0, standIn.Device.FirmwareRunCount);
                Assert.Empty(standIn.Device.FirmwareImage);
                // The connector stays open after the failed update.
                Assert.True(standIn.Connector.ConnectorIsOpen());
            }
        }
    }
}
