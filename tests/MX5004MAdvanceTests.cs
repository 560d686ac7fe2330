using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DeviceStandIn;
using jrdconnector;
using pelrerel5004M;
using pelrerel5004M.Forms;
using Xunit;
using static MXControlSuite.Tests.MX5004MStartTests;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The MX-5004M program's Advance Setting and Crop pages: FormMX5004MMain's handlers with DEV_MX5004M against the stand-in.
    /// </summary>
    public class MX5004MAdvanceTests
    {
        /// <summary>Runs `ip args`; its exit code (-1 if it cannot run).</summary>
        internal static int Ip(string args)
        {
            try
            {
                // Standard error is redirected so that ip's messages stay out of the test output.
                // Only the exit code is used, and any failure to start ip gives -1.
                Process ip = Process.Start(new ProcessStartInfo("ip", args) { UseShellExecute = false, RedirectStandardError = true });
                ip.WaitForExit();
                return ip.ExitCode;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// kill from libc signals the device process. The numbers are the Linux ones: SIGSTOP
        /// freezes the process as a busy device would be, and SIGCONT lets it go on.
        /// </summary>
        [DllImport("libc")]
        private static extern int kill(int pid, int sig);
        private const int SIGCONT = 18, SIGSTOP = 19;

        /// <summary>
        /// One colour per 100 columns, so a picture up to 300 pixels wide uses palette entries 0 to
        /// 2 only.
        /// </summary>
        private static readonly Color[] Colours = new Color[] { Color.Navy, Color.Yellow, Color.Red };

        /// <summary>A picture whose column x has Colours[x / 100], and the image the device must keep from it (palette, then indices).</summary>
        private static Bitmap Picture(int width, int height, out byte[] image)
        {
            Bitmap picture = new Bitmap(width, height);
            // The 768 bytes are a palette of 256 RGB entries, of which only the first three are
            // filled. One index byte per pixel follows, row by row. For 256 × 8 this is 768 + 2048
            // = 2816 bytes, and pixel (150, 3) sits at 768 + 3 × 256 + 150 = 1686 and holds 1.
            image = new byte[768 + width * height];
            for (int c = 0; c < 3; c++)
            {
                image[3 * c] = Colours[c].R;
                image[3 * c + 1] = Colours[c].G;
                image[3 * c + 2] = Colours[c].B;
            }
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    picture.SetPixel(x, y, Colours[x / 100]);
                    image[768 + y * width + x] = (byte)(x / 100);
                }
            }
            return picture;
        }

        /// <summary>
        /// The user has picked the picture (what FileIn_Click's file dialog leaves), chooses the background and presses Start;
        /// the message boxes are closed; while the upload thread runs, Start and the pages are off limits (a refused picture
        /// starts none); waits up to 5 s for the thread's end and its last status.
        /// </summary>
        private static void Upload(FormMX5004MMain frmMain, Image picture, int background, string status)
        {
            Get<PictureBox>(frmMain, "PIC5").Image = picture;
            // SplashBmpChange is the private flag that marks the picture as new, and it is set
            // through reflection.
            typeof(FormMX5004MMain).GetField("SplashBmpChange", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frmMain, true);
            // The background argument counts from 1 and the combo box index from 0.
            Get<ComboBox>(frmMain, "BackGroundSel").SelectedIndex = background - 1;
            using (Answer(DialogResult.OK))
            {
                Call(frmMain, "SplashProcess_Click");
            }
            Label statusInfo = Get<Label>(frmMain, "StatusInfo");
            Button start = Get<Button>(frmMain, "SplashProcess");
            // Start is expected to be off right after the click only when an upload began. An
            // empty status stands for a refused picture, which leaves Start on.
            Assert.Equal(status == "", start.Enabled);
            // DoEvents processes pending UI messages, so the status label and Start can change
            // while the loop polls. The loop ends when both match, or after 5 s.
            for (Stopwatch wait = Stopwatch.StartNew(); (statusInfo.Text != status || !start.Enabled) && wait.ElapsedMilliseconds < 5000; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            Assert.Equal(status, statusInfo.Text);
            Assert.True(start.Enabled);
        }

        [Fact]
        public void LabelTextsAreSetAndOtherKeysNotTyped()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                TextBox win2 = Get<TextBox>(frmMain, "textBoxCustomTextWin2");
                // Of letters, a space, '?', 'é' and backspace, only 'é' is expected to be blocked
                // (Handled true).
                foreach (char key in "Ok é?\b")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    Raise(win2, "OnKeyPress", press);
                    Assert.Equal(key == 'é', press.Handled);
                }
                win2.Text = "Stage";
                Get<TextBox>(frmMain, "textBoxCustomTextSource3").Text = "Camera 3";
                Call(frmMain, "pictureBoxTextSetting_Click");
                // Labels are stored as 21 bytes padded with NULs, so "Stage" is followed by 16
                // NULs. Window B's box maps to index 1, and Source 3's box to index 2.
                Assert.Equal("Stage".PadRight(21, '\0'), Encoding.ASCII.GetString(standIn.Device.GetParameter(DEV_MX5004M.ID_WINDOW_LABEL, 1)));
                Assert.Equal("Camera 3".PadRight(21, '\0'), Encoding.ASCII.GetString(standIn.Device.GetParameter(DEV_MX5004M.ID_SOURCE_LABEL, 2)));
                // Window C's frame caption is expected to show Source 3's new label.
                Assert.Equal("Window C: Camera 3", Get<valdaLio.FrameControlContainer>(frmMain, "frameControlContainerOutput1").SubFrames[2].FrameText);
            }
        }

        [Fact]
        public void AudioSourceAndModeAreChosen()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                ComboBox source = Get<ComboBox>(frmMain, "comboBoxAudioSource");
                // Choosing an entry sends it at once. The refused change that follows must put the
                // box back to 4, and the apply button keeps the device at 4.
                source.SelectedIndex = 4;
                Assert.Equal(4, standIn.Param(DEV_MX5004M.ID_AUDIO_SOURCE, 0));
                standIn.Device.RefuseCount = 1;
                source.SelectedIndex = 1;
                Assert.Equal(4, source.SelectedIndex);
                Call(frmMain, "pictureBoxSoundSetting_Click");
                Assert.Equal(4, standIn.Param(DEV_MX5004M.ID_AUDIO_SOURCE, 0));

                // Full mode stores 1 and sets DevCtrl.DevAudioMode; Fix stores 0.
                Raise(Get<RadioButton>(frmMain, "AudioModeFull"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_AUDIO_MODE, 0));
                Assert.True(frmMain.DevCtrl.DevAudioMode);
                Raise(Get<RadioButton>(frmMain, "AudioModeFix"), "OnClick", EventArgs.Empty);
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_AUDIO_MODE, 0));
            }
        }

        [Fact]
        public void WindowLabelOptionsAndTallyAreSet()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Selecting Window C makes index 2 the window that the OSD and tally asserts below
                // use.
                Raise(Get<PictureBox>(frmMain, "pictureBoxT2SelWin3"), "OnClick", EventArgs.Empty);
                Assert.Equal("Selected Window: Window C", Get<Label>(frmMain, "labelT2SelectLable").Text);
                CheckBox label = Get<CheckBox>(frmMain, "checkBoxWindowLabel");
                Raise(Get<CheckBox>(frmMain, "checkBoxWindowBorder"), "OnClick", EventArgs.Empty);
                Raise(Get<CheckBox>(frmMain, "checkBoxWindowSource"), "OnClick", EventArgs.Empty);
                Assert.Equal(DEV_MX5004M.OSD_ON | DEV_MX5004M.OSD_LABEL | DEV_MX5004M.OSD_SOURCE, standIn.Param(DEV_MX5004M.ID_WINDOW_OSD, 2));
                Raise(Get<CheckBox>(frmMain, "checkBoxWindowTally"), "OnClick", EventArgs.Empty);
                // Tally is one byte per window 0 to 3, and only Window C (index 2) is expected to
                // be on.
                Assert.Equal(new byte[] { 0, 0, 1, 0 }, Enumerable.Range(0, 4).Select(w => standIn.Param(DEV_MX5004M.ID_WINDOW_TALLY, (byte)w)));

                // refused: the options show the device's again
                standIn.Device.RefuseCount = 1;
                Raise(label, "OnClick", EventArgs.Empty);
                Assert.True(label.Checked);
                // The refused click leaves the stored OSD byte unchanged.
                Assert.Equal(0x0B, standIn.Param(DEV_MX5004M.ID_WINDOW_OSD, 2));
                // the window's label OSD off: its options are off limits (Mono raises CheckStateChanged for CheckState only)
                Get<CheckBox>(frmMain, "checkBoxWindowOSD").CheckState = CheckState.Unchecked;
                Assert.False(label.Enabled);
            }
        }

        [Fact]
        public void BackgroundPictureIsChosenAppliedAndDeleted()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                ComboBox background = Get<ComboBox>(frmMain, "comboBoxBackground");
                Button delete = Get<Button>(frmMain, "buttonBackgroundDelete");
                background.SelectedIndex = 1;
                Call(frmMain, "comboBoxBackground_SelectionChangeCommitted");
                Assert.True(delete.Enabled);
                Call(frmMain, "buttonBackgroundApply_Click");
                // Entry index 1 is background 2, stored as the pair { 2, 0 }.
                Assert.Equal(new byte[] { 2, 0 }, standIn.Device.GetParameter(DEV_MX5004M.ID_BACKGROUND, 0));
                // Slot 1 is filled directly so that delete has a picture to remove.
                standIn.Device.BackgroundImage[1] = new byte[768];
                Raise(delete, "OnClick", EventArgs.Empty);
                Assert.Null(standIn.Device.BackgroundImage[1]);

                // Delete is expected to be off for entry 4, and applying that entry through the
                // settings button stores { 0, 0 }.
                background.SelectedIndex = 4;
                Call(frmMain, "comboBoxBackground_SelectionChangeCommitted");
                Assert.False(delete.Enabled);
                Call(frmMain, "pictureBoxBackgroundSetting_Click");
                Assert.Equal(new byte[] { 0, 0 }, standIn.Device.GetParameter(DEV_MX5004M.ID_BACKGROUND, 0));
            }
        }

        [Fact]
        public void HDROnAndOff()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                Raise(Get<RadioButton>(frmMain, "HDR_ON"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_HDR, 0));
                Raise(Get<RadioButton>(frmMain, "HDR_OFF"), "OnClick", EventArgs.Empty);
                Assert.Equal(0, standIn.Param(DEV_MX5004M.ID_HDR, 0));
                Assert.True(Get<RadioButton>(frmMain, "HDR_OFF").Checked);
            }
        }

        [Fact]
        public void BackgroundUploadOverRS232()
        {
            using (PtyPair pty = new PtyPair())
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                standIn.Device.StartSerial(pty.A);
                Connector serial = new Connector();
                serial.SetPortName(pty.B);
                Assert.True(serial.ConnectorOpen(), "a pty opens only with LD_PRELOAD=stubs/PtyModemShim/bin/ptyshim.so (see .ci/run)");
                frmMain.DevCtrl.Connector = serial;
                byte[] image;
                // Background 2 lands in slot 1 and must equal the 2816-byte palette-and-index
                // image.
                Upload(frmMain, Picture(256, 8, out image), 2, "Write OSD BG completed");
                Assert.Equal(image, standIn.Device.BackgroundImage[1]);
                Assert.Equal(new int[] { 256, 8 }, new int[] { standIn.Device.BackgroundImageSize[1, 0], standIn.Device.BackgroundImageSize[1, 1] });
                serial.ConnectorClose();
            }
        }

        /// <summary>The program binds UDP 54321 itself: the stand-in runs in a network namespace of its own, linked by a veth pair.</summary>
        [NetnsFact]
        public void BackgroundUploadOverEthernet()
        {
            string ns = "mx9t" + Process.GetCurrentProcess().Id;
            Assert.Equal(0, Ip("netns add " + ns));
            Process device = null;
            try
            {
                foreach (string args in new string[] { "link add " + ns + "h type veth peer name " + ns + "d", "link set " + ns + "d netns " + ns,
                    "addr add 10.89.1.1/24 dev " + ns + "h", "link set " + ns + "h up", "-n " + ns + " addr add 10.89.1.2/24 dev " + ns + "d",
                    "-n " + ns + " link set " + ns + "d up" })
                {
                    Assert.Equal(0, Ip(args));
                }
                device = Process.Start(new ProcessStartInfo("ip", "netns exec " + ns + " mono " + typeof(StandInDevice).Assembly.Location + " --model MX5004M --listen 10.89.1.2:9760")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
                // Reading this first line waits until the process is listening, so the connect
                // that follows does not race it.
                Assert.Equal("MX5004M stand-in on 10.89.1.2:9760", device.StandardOutput.ReadLine());
                using (StandIn standIn = new StandIn("MX5004M"))
                {
                    // The in-process StandIn's connector is closed and pointed at the other
                    // process, so the form talks to the namespaced device.
                    standIn.Connector.ConnectorClose();
                    standIn.Connector.IPAddress = "10.89.1.2";
                    standIn.Connector.IPPortNumber = 9760;
                    Assert.True(standIn.Connector.ConnectorOpen());
                    using (FormMX5004MMain frmMain = MainForm(standIn))
                    {
                        byte[] image;
                        Upload(frmMain, Picture(256, 8, out image), 3, "Finish");
                        // The device process prints one line for each background it receives, with
                        // the size and the byte sum of the image, so the test compares against the
                        // sum of the expected image.
                        Assert.Equal("OSD background 3 received: 256 x 8, byte sum " + image.Sum(b => (int)b), device.StandardOutput.ReadLine());

                        // the device pauses (busy) as the status shows pauseAt, and answers again after resume ms
                        Label statusInfo = Get<Label>(frmMain, "StatusInfo");
                        string pauseAt = "Erase the flash...";
                        int resume = 300;
                        // When the status reaches pauseAt, the handler clears pauseAt so that it
                        // fires only once, stops the device, and resumes it after resume ms.
                        statusInfo.TextChanged += (sender, e) =>
                        {
                            if (statusInfo.Text == pauseAt)
                            {
                                pauseAt = null;
                                kill(device.Id, SIGSTOP);
                                Task.Delay(resume).ContinueWith(t => kill(device.Id, SIGCONT));
                            }
                        };
                        // it answers the erase later than the 50 ms receive timeout: the upload waits for it
                        Upload(frmMain, Picture(256, 8, out image), 2, "Finish");
                        Assert.Equal("OSD background 2 received: 256 x 8, byte sum " + image.Sum(b => (int)b), device.StandardOutput.ReadLine());
                        // it acknowledges the palette but not the next block in time: the upload ends there, not with "Finish"
                        pauseAt = "Writing....";
                        resume = 1000;
                        Upload(frmMain, Picture(256, 8, out image), 1, "Timeout");
                    }
                }
            }
            finally
            {
                if (device != null)
                {
                    // "quit" asks the device process to exit; it is killed if it has not exited
                    // within 3 s. Deleting the namespace then removes the veth pair with it.
                    device.StandardInput.WriteLine("quit");
                    if (device.WaitForExit(3000) == false)
                    {
                        device.Kill();
                    }
                }
                Ip("netns del " + ns);
            }
        }

        [Fact]
        public void UploadRefusesWidthAndColours()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                FieldInfo changed = typeof(FormMX5004MMain).GetField("SplashBmpChange", BindingFlags.Instance | BindingFlags.NonPublic);
                byte[] image;
                // A picture 200 pixels wide is expected to be refused with no status shown. The
                // width box shows 200, and SplashBmpChange is cleared.
                Upload(frmMain, Picture(200, 8, out image), 1, "");
                Assert.Equal("200", Get<TextBox>(frmMain, "ImageWidth").Text);
                Assert.False((bool)changed.GetValue(frmMain));

                // Row 0 has 256 red levels and row 1 the same with green 1, which makes 512
                // distinct colours, more than the 256-entry palette holds. This picture is refused
                // too, but SplashBmpChange stays set.
                Bitmap colours = new Bitmap(256, 2);
                for (int x = 0; x < 256; x++)
                {
                    colours.SetPixel(x, 0, Color.FromArgb(x, 0, 0));
                    colours.SetPixel(x, 1, Color.FromArgb(x, 1, 0));
                }
                Upload(frmMain, colours, 1, "");
                Assert.True((bool)changed.GetValue(frmMain));
                // no upload thread: it would have shown its first status by now
                Thread.Sleep(300);
                Application.DoEvents();
                Assert.Equal("", Get<Label>(frmMain, "StatusInfo").Text);
                // No background slot received a picture.
                Assert.All(standIn.Device.BackgroundImage, picture => Assert.Null(picture));
            }
        }

        [Fact]
        public void CropAreaIsDraggedAndApplied()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Window B shows Source 2 (3840 x 2160); the user drags the crop area's top left corner a quarter in
                Raise(Get<PictureBox>(frmMain, "pictureBoxT3SelWin2"), "OnClick", EventArgs.Empty);
                Raise(Get<CheckBox>(frmMain, "Crop_Enable"), "OnClick", EventArgs.Empty);
                // Turning crop on while Window B is selected stores crop mode 1 at index 1.
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_CROP_MODE, 1));
                PictureBox preview = Get<PictureBox>(frmMain, "Crop_Preview");
                // Dragging the top-left corner from (0, 0) to a quarter of the preview moves the
                // start to about 3840 / 4 = 960 and 2160 / 4 = 540. The far corner stays near 3840
                // × 2160, and the ranges allow about 20 pixels for converting preview pixels to
                // source pixels.
                Raise(preview, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Raise(preview, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, preview.Width / 4, preview.Height / 4, 0));
                Raise(preview, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, preview.Width / 4, preview.Height / 4, 0));
                int[] crop = new string[] { "Crop_HStart", "Crop_VStart", "Crop_Width", "Crop_Height" }.Select(name => int.Parse(Get<TextBox>(frmMain, name).Text)).ToArray();
                Assert.InRange(crop[0], 950, 970);
                Assert.InRange(crop[1], 530, 550);
                Assert.InRange(crop[0] + crop[2], 3820, 3840);
                Assert.InRange(crop[1] + crop[3], 2140, 2160);
                Call(frmMain, "Crop_Apply_Click");
                byte[] applied = standIn.Device.GetParameter(DEV_MX5004M.ID_CROP_POSITION, 1);
                // The position is stored as four big-endian 16-bit values: horizontal start,
                // vertical start, width, height. For example, 960 is stored as 0x03, 0xC0.
                Assert.Equal(crop, Enumerable.Range(0, 4).Select(i => (applied[2 * i] << 8) | applied[2 * i + 1]));

                // past the input's width, or an empty box: refused with a message
                Get<TextBox>(frmMain, "Crop_Width").Text = (3840 - crop[0] + 1).ToString();
                using (Answer(DialogResult.OK))
                {
                    Call(frmMain, "Crop_Apply_Click");
                    Get<TextBox>(frmMain, "Crop_Width").Text = "";
                    Call(frmMain, "Crop_Apply_Click");
                }
                // Neither refused apply changed the stored position.
                Assert.Equal(applied, standIn.Device.GetParameter(DEV_MX5004M.ID_CROP_POSITION, 1));
            }
        }

        [Fact]
        public void CropGridIsCheckedAndApplied()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                string[] fields = new string[] { "comboBoxCropHArray", "textBoxCropHStart", "textBoxCropHEnd", "comboBoxCropVArray", "textBoxCropVStart", "textBoxCropVEnd" };
                // A grid of 4 columns using 1 to 2 and 2 rows using 0 to 1, stored as six bytes in
                // the order of the fields.
                string[] grid = new string[] { "4", "1", "2", "2", "0", "1" };
                for (int i = 0; i < 6; i++)
                {
                    Get<Control>(frmMain, fields[i]).Text = grid[i];
                }
                PictureBox apply = Get<PictureBox>(frmMain, "pictureBoxCropSetting");
                Assert.True(apply.Enabled);
                Call(frmMain, "pictureBoxCropSetting_Click");
                Assert.Equal(new byte[] { 4, 1, 2, 2, 0, 1 }, standIn.Device.GetParameter(DEV_MX5004M.ID_CROP_GRID, 0));
                // A horizontal end of 4 with 4 columns is expected to turn the apply button off.
                Get<TextBox>(frmMain, "textBoxCropHEnd").Text = "4";
                Assert.False(apply.Enabled);

                // The Advance page's crop box stores crop mode 1 at index 0 and is expected to be
                // mirrored by the Crop page's check box.
                Raise(Get<CheckBox>(frmMain, "checkBoxWindowCropEnable"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_CROP_MODE, 0));
                Assert.True(Get<CheckBox>(frmMain, "Crop_Enable").Checked);
            }
        }

        [Fact]
        public void InputSizeIsShown()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                // Entry 1 is Source 2, which is expected to read 3840 × 2160.
                Get<ComboBox>(frmMain, "Input_Info_Sel").SelectedIndex = 1;
                Call(frmMain, "Input_Info_Sel_SelectionChangeCommitted");
                Assert.Equal("3840 x 2160", Get<TextBox>(frmMain, "Source_Width").Text + " x " + Get<TextBox>(frmMain, "Source_Height").Text);
            }
        }

        [Fact]
        public void CropOutputAndVisibleWindowsAreChosen()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                CheckBox winC = Get<CheckBox>(frmMain, "Crop_WinC");
                Raise(Get<RadioButton>(frmMain, "Crop_Output2"), "OnClick", EventArgs.Empty);
                // Choosing output 2 stores 1. Clearing Window C then clears bit 2 on output 2
                // only: 0x0F & ~0x04 = 0x0B, while output 1 stays 0x0F. Output 2's frame view
                // hides window index 2.
                Assert.Equal(1, standIn.Param(DEV_MX5004M.ID_CROP_OUTPUT, 0));
                Raise(winC, "OnClick", EventArgs.Empty);
                Assert.Equal(new byte[] { 0x0F, 0x0B }, new byte[] { standIn.Param(DEV_MX5004M.ID_VISIBLE_WINDOW, 0), standIn.Param(DEV_MX5004M.ID_VISIBLE_WINDOW, 1) });
                Assert.False(Get<valdaLio.FrameControlContainer>(frmMain, "frameControlContainerOutput2").FrameData.WinSizePosData[2].Visible);

                Raise(Get<RadioButton>(frmMain, "Crop_Output1"), "OnClick", EventArgs.Empty);
                // Back on output 1, Window C is still visible there and so is checked, and a
                // refused click must leave it checked.
                Assert.True(winC.Checked);
                standIn.Device.RefuseCount = 1;
                Raise(winC, "OnClick", EventArgs.Empty);
                Assert.True(winC.Checked);
            }
        }
    }

    /// <summary>A fact that needs `ip netns` (root): skipped, with the reason, where a network namespace cannot be made.</summary>
    public sealed class NetnsFactAttribute : FactAttribute
    {
        /// <summary>
        /// xUnit reads the attribute when it finds the tests, so the probe runs then. A failed `ip
        /// netns add` sets Skip with the reason, and a probe namespace that was made is deleted
        /// again.
        /// </summary>
        public NetnsFactAttribute()
        {
            string probe = "mx9probe" + Process.GetCurrentProcess().Id;
            if (MX5004MAdvanceTests.Ip("netns add " + probe) != 0)
            {
                Skip = "needs `ip netns add` (root): the stand-in must run in its own network namespace for the UDP 54321 upload";
                return;
            }
            MX5004MAdvanceTests.Ip("netns del " + probe);
        }
    }
}
