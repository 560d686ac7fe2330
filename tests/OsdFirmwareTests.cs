using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using jrdFirmwareUpdate.MircoChip;
using jrMixerChipDrv;
using mixerchip0004adv;
using Xunit;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    public class OsdFirmwareTests
    {
        /// <summary>A picture of the given size whose pixel i has colour i % colours.</summary>
        private static Bitmap Picture(int width, int height, int colours)
        {
            // Colour c is (c, 255 - c, c / 2), so each c below 256 is a distinct colour. Pixels
            // fill row by row, and the first pixels use colours 0, 1, 2 in order, so in these
            // tests a palette index equals c.
            Bitmap picture = new Bitmap(width, height);
            for (int i = 0; i < width * height; i++)
            {
                int c = i % colours;
                picture.SetPixel(i % width, i / width, Color.FromArgb(c, 255 - c, c / 2));
            }
            return picture;
        }

        private static ChipControl Chip(StandIn standIn)
        {
            ChipControl chip = new ChipControl();
            chip.Connector = standIn.Connector;
            return chip;
        }

        private static byte[] ReadFlash(StandIn standIn, uint address, int len)
        {
            byte[] data = new byte[len];
            for (int i = 0; i < len; i++)
            {
                // Flash is indexed by absolute address, one byte at a time.
                data[i] = standIn.Device.Flash[address + (uint)i];
            }
            return data;
        }

        /// <summary>
        /// An Intel hex image. Its extended linear address record sets the upper half to 0x0001, a
        /// 16-byte record fills 0x10000 to 0x1000F with 0x00 to 0x0F, a 4-byte record writes DE AD
        /// BE EF at 0x10044, and an end-of-file record closes it.
        /// </summary>
        private const string HexFile =
            ":020000040001F9\n" +
            ":10000000000102030405060708090A0B0C0D0E0F78\n" +
            ":04004400DEADBEEF80\n" +
            ":00000001FF\n";

        [Fact]
        public void BackgroundImageSlotUploadOneAndAll()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormBackgroundImage form = new FormBackgroundImage())
            {
                form.ChipCtrl = Chip(standIn);
                // Slot 1 gets a 32 x 8 picture of 5 colours. The resolution label follows the
                // checked radio button, which numbers slots from 1.
                Assert.True(form.ArrayOSDData[1].LoadImage(Picture(32, 8, 5)));
                Get<RadioButton>(form, "radioButtonBKGImage2").Checked = true;
                Assert.Equal("32 x 8", Get<Label>(form, "labelPictureResolution").Text);

                // Updating one slot writes its size and its data. After the 896-byte palette area
                // at the slot's flash base, the pixel indices run 0 to 4 and wrap to 0.
                Call(form, "buttonUpdate_Click");
                Assert.Equal(32u, standIn.Device.BackgroundSize[1, 0]);
                Assert.Equal(8u, standIn.Device.BackgroundSize[1, 1]);
                Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 0 }, ReadFlash(standIn, 0x2A0000 + 896, 6));

                // Update-all sends the slots that hold a picture: slot 3's 3 colours wrap after
                // index 2, and slot 0, never loaded, stays at size 0.
                Assert.True(form.ArrayOSDData[3].LoadImage(Picture(16, 4, 3)));
                Call(form, "buttonUpdateAll_Click");
                Assert.Equal(16u, standIn.Device.BackgroundSize[3, 0]);
                Assert.Equal(new byte[] { 0, 1, 2, 0 }, ReadFlash(standIn, 0x720000 + 896, 4));
                Assert.Equal(0u, standIn.Device.BackgroundSize[0, 0]);
            }
        }

        [Fact]
        public void LoadImageColourLimitPaletteNumberingAndFlashLayout()
        {
            MX0004ChipOSDFile file = new MX0004ChipOSDFile();
            // With a limit of 200 colours, a 201-colour picture is refused and leaves the width at
            // 0.
            file.Palette_MaxSize = 200;
            Assert.False(file.LoadImage(Picture(201, 1, 201)));
            Assert.Equal(0u, file.picture_Width);
            Assert.True(file.LoadImage(Picture(200, 1, 200)));
            byte[] flash = file.GetFlashData();
            // Flash data is the 896-byte palette area followed by one index byte per pixel.
            // Palette entries are 4 bytes, so entry 5 at bytes 20 to 23 is (5, 250, 2) and a 0.
            Assert.Equal(896 + 200, flash.Length);
            Assert.Equal(new byte[] { 5, 250, 2, 0 }, new byte[] { flash[20], flash[21], flash[22], flash[23] });
            Assert.Equal(199, flash[896 + 199]);
            // a refused picture leaves no picture, not the old pixels with the refused one's colours
            Assert.False(file.LoadImage(Picture(201, 1, 201)));
            Assert.Null(file.GetFlashData());

            // The font: its colours go on from the base palette (238 = red); no palette in flash.
            OSDColorPalette basePalette = new OSDColorPalette();
            // Red is added to the base palette at index 238, so the font's own colours continue
            // from 239.
            basePalette.NextPaletteIndex = 238;
            basePalette.AddColorInPalette(Color.FromArgb(255, 0, 0));
            MX0004ChipOSDFile font = new MX0004ChipOSDFile();
            font.BasePalette = basePalette;
            font.SourcePalette = new OSDColorPaletteFont();
            font.Palette_FlashSize = 0;
            font.Palette_MaxSize = 8;
            Bitmap glyphs = Picture(3, 1, 3);
            glyphs.SetPixel(2, 0, Color.Red);
            // The first two pixels become 239 and 240, and the red pixel keeps the base palette's
            // 238. With a flash palette size of 0, only these three index bytes are written, and
            // nine colours exceed the font's limit of 8.
            Assert.True(font.LoadImage(glyphs));
            Assert.Equal(new byte[] { 239, 240, 238 }, font.GetFlashData());
            Assert.False(font.LoadImage(Picture(9, 1, 9)));
        }

        [Fact]
        public void FirmwareFileIntelHexAndBadFilesRefused()
        {
            string path = Path.GetTempFileName();
            try
            {
                MircoChipFirmwareUpdate update = new MircoChipFirmwareUpdate();
                File.WriteAllText(path, HexFile);
                Assert.True(update.LoadFile(path));
                // Rows are keyed by their start address: 0x10044 falls in the row at 0x10040 as
                // byte 7 (0x47 - 0x40), and unfilled bytes read 0xFF.
                Assert.Equal(new uint[] { 0x10000, 0x10040 }, update.ImageRows.Keys);
                Assert.Equal(0x0F, update.ImageRows[0x10000][15]);
                Assert.Equal(0xFF, update.ImageRows[0x10000][16]);
                Assert.Equal(0xEF, update.ImageRows[0x10040][7]);

                // Changing the data record's last byte from 78 to 79 breaks its checksum, so the
                // file is refused, as are a file without an end record and a missing file.
                File.WriteAllText(path, HexFile.Replace("0F78", "0F79"));
                Assert.False(update.LoadFile(path));
                File.WriteAllText(path, HexFile.Replace(":00000001FF\n", ""));
                Assert.False(update.LoadFile(path));
                Assert.False(update.LoadFile(path + ".none"));
                // The failed loads leave the rows from the good load in place.
                Assert.Equal(2, update.ImageRows.Count);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FirmwareUpdateThroughBootLoader()
        {
            string path = Path.GetTempFileName();
            using (StandIn standIn = new StandIn("MX5004M"))
            {
                File.WriteAllText(path, HexFile);
                MircoChipFirmwareUpdate update = new MircoChipFirmwareUpdate();
                Assert.True(update.LoadFile(path));
                File.Delete(path);
                update.pConnector = standIn.Connector;
                Assert.True(Chip(standIn).SetDeviceSoftwareReset(500));
                Assert.True(update.ForceBreakBootLoad());
                Assert.True(update.SetBootLoadBaudRate());
                byte mode = update.CheckBootLoadMode();
                Assert.Equal(2, mode);
                Thread.Sleep(standIn.Device.BootStartMs + 50);
                Assert.True(update.CheckBootLoadMode());

                FormMircoChipFWUpdate form = new FormMircoChipFWUpdate();
                form.ChipCtrl = update;
                form.IsBootLoadEnable = true;
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(update.ImageRows, standIn.Device.FirmwareImage);
                Assert.Equal(1, standIn.Device.FirmwareRunCount);
            }
        }

        [Fact]
        public void BootLoaderNotAnsweringAborts()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            {
                MircoChipFirmwareUpdate update = new MircoChipFirmwareUpdate();
                update.ImageRows[0] = new byte[MircoChipFirmwareUpdate.ROW_SIZE];
                update.pConnector = standIn.Connector;
                Assert.False(update.CheckBootLoadMode());

                FormMircoChipFWUpdate form = new FormMircoChipFWUpdate();
                form.ChipCtrl = update;
                // The form aborts with boot load both off and on, and no row is written.
                Assert.Equal(DialogResult.Abort, form.ShowDialog());
                form = new FormMircoChipFWUpdate();
                form.ChipCtrl = update;
                form.IsBootLoadEnable = true;
                Assert.Equal(DialogResult.Abort, form.ShowDialog());
                Assert.Empty(standIn.Device.FirmwareImage);
            }
        }

        [Fact]
        public void FirmwareUpdateFormFontAndSplashUpdate()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormFirmwareUpdate form = new FormFirmwareUpdate())
            {
                form.ChipCtrl = Chip(standIn);
                // The font update writes one index byte per pixel from 0x50000, 256 in all, and
                // moves the form to panel 2.
                Call(form, "buttonFontUpdate_Click");
                // the placeholder font is one colour: index 239, after the base palette's red
                Assert.Equal(239, standIn.Device.Flash[0x50000]);
                Assert.Equal(16 * 16, standIn.Device.Flash.Count);
                Assert.Equal(2, form.FormPanelIndex);

                // The splash screen goes to flash address 0: palette entries 0 and 1 are (0,255,0)
                // and (1,254,0), each followed by 0, and the pixel indices start at 896. The last
                // of 640 x 480 pixels is number 307199, and 307199 % 3 = 2.
                Assert.True(form.OSDFileSplashScreen.LoadImage(Picture(640, 480, 3)));
                Call(form, "buttonUpdateSplashScreen_Click");
                Assert.Equal(new byte[] { 0, 255, 0, 0, 1, 254, 0, 0 }, ReadFlash(standIn, 0, 8));
                Assert.Equal(new byte[] { 0, 1, 2 }, ReadFlash(standIn, 896, 3));
                Assert.Equal(2, standIn.Device.Flash[896 + 640 * 480 - 1]);
            }
        }

        [Fact]
        public void FirmwareUpdateFormPicksSerialPort()
        {
            using (PtyPair pty = new PtyPair())
            {
                DeviceStandIn.StandInDevice device = new DeviceStandIn.StandInDevice("MX5004M");
                device.StartSerial(pty.A);

                using (FormFirmwareUpdate form = new FormFirmwareUpdate())
                {
                    form.ChipCtrl = new ChipControl();
                    form.ChipCtrl.Connector = new jrdconnector.Connector();
                    form.ArrayComPortString = new string[] { "/dev/none", pty.B };
                    form.ArrayComPortState = new string[2];
                    form.listBoxComPortDetect.Items.AddRange(form.ArrayComPortString);

                    form.listBoxComPortDetect.SelectedIndex = 0;
                    form.listBoxComPortDetect_Click(null, EventArgs.Empty);
                    // A port that fails to open has its list entry rewritten with a note, and
                    // IsScaningOK stays false.
                    Assert.Equal("/dev/none - Can't open!", form.listBoxComPortDetect.Items[0]);
                    Assert.False(form.IsScaningOK);

                    form.listBoxComPortDetect.SelectedIndex = 1;
                    form.listBoxComPortDetect_Click(null, EventArgs.Empty);
                    // Opening the working port puts the device version in the label and moves to
                    // panel 1. The port is closed by hand because this connector was created here.
                    Assert.True(form.IsScaningOK);
                    Assert.Equal(1, form.FormPanelIndex);
                    Assert.Equal(device.FirmwareVersion, form.labelDevceVersion.Text);
                    form.ChipCtrl.Connector.RS232Close();
                }
            }
        }

        [Fact]
        public void IPAddressSettingShowsAndSets()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormIPAddressSetting form = new FormIPAddressSetting())
            {
                form.ChipCtrl = Chip(standIn);
                // The device's addresses must be read before the form can fill its boxes from
                // them.
                Assert.True(form.ChipCtrl.GetDeviceIPInformation());
                form.UpdateIPDataFromDevice();
                TextBox ip = Get<TextBox>(form, "textBoxIPAddress");
                Assert.Equal("127.0.0.1", ip.Text);
                Assert.Equal("255.255.255.0", Get<TextBox>(form, "textBoxMask").Text);

                // With DHCP checked, the set writes address and mask to network bytes 0 to 7 and 1
                // to byte 20.
                ip.Text = "192.168.1.20";
                Get<CheckBox>(form, "checkBoxDHCP").Checked = true;
                Call(form, "buttonSet_Click");
                Assert.Equal(new byte[] { 192, 168, 1, 20, 255, 255, 255, 0 }, new ArraySegment<byte>(standIn.Device.Network, 0, 8));
                Assert.Equal(1, standIn.Device.Network[20]);

                // A three-part address is refused with a message in the state label, and byte 3
                // keeps the 20 from the previous set.
                ip.Text = "192.168.1";
                Call(form, "buttonSet_Click");
                Assert.Equal("The address is not correct.", Get<Label>(form, "labelState").Text);
                Assert.Equal(20, standIn.Device.Network[3]);
            }
        }
    }
}
