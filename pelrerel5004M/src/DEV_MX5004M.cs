using System;
using System.Text;
using jrMixerChipDrv;

namespace pelrerel5004M
{
    /// <summary>
    /// Crop of one window, in pixels of its input: start and size. Grid: the crop array
    /// (horizontal divide, start, end, vertical divide, start, end).
    /// </summary>
    public class MX5004MWindowCrop
    {
        public bool CropAllFunction;
        public int HStart;
        public int VStart;
        public int Width;
        public int Height;
        /// <summary>
        /// Six bytes in the order given above. Reads and SetCropGrid replace the whole array.
        /// </summary>
        public byte[] Grid = new byte[6];
    }

    /// <summary>
    /// One window of the output: its source (0..3, 4 = none), label text, OSD flags, border tally and crop.
    /// </summary>
    public class MX5004MWindowChannel
    {
        public byte InputSel;
        public string LabelText = "";
        public byte OSDCtrl;
        public bool Tally;
        public MX5004MWindowCrop WindowCrop = new MX5004MWindowCrop();
    }

    /// <summary>
    /// One output: background picture control (BackgroundCtrl1: 0 none, 1..4 picture) and the windows it shows (bit mask).
    /// </summary>
    public class MX5004MOutputChannel
    {
        public byte BackgroundCtrl1;
        public byte BackgroundCtrl2;
        /// <summary>
        /// 0x0F sets the low four bits, one per window, so a new output shows all four windows.
        /// </summary>
        public byte VisibleWindows = 0x0F;
    }

    /// <summary>
    /// Position and size of the four windows in the device's 1920x1080 output space.
    /// </summary>
    public class MX5004MLayout
    {
        public int[] WinHStart = new int[4];
        public int[] WinVStart = new int[4];
        public int[] WinWidth = new int[4];
        public int[] WinHeight = new int[4];
    }

    /// <summary>
    /// The MX-5004M quad-view processor (4 inputs, windows A-D): its state as the GUI shows it, and its commands.
    /// Settings go through the chip driver's get/set parameter commands (ids below, multi-byte values high byte first);
    /// layouts, EDID files, MAC, association code and background delete are commands of their own.
    /// Each Set* stores the value in its field once the device has taken it.
    /// </summary>
    public class DEV_MX5004M : ChipControl
    {
        #region Setting ids (command 0x10 / 0x11: id, index, value)
        public const byte ID_INPUT_SIZE = 0x20;     // input 0..3: width(2) height(2)
        public const byte ID_WINDOW_SOURCE = 0x21;  // window 0..3: source 0..3, 4 = none
        public const byte ID_WINDOW_LAYOUT = 0x22;  // window 0..3: HStart(2) VStart(2) width(2) height(2)
        public const byte ID_WINDOW_LAYER = 0x23;   // layer 0..3 (0 = top): window
        public const byte ID_SWITCH_MODE = 0x24;    // 0 seamless, 1 fade in out, 2 dissolve, 3 wipe
        public const byte ID_WIPE_MODE = 0x25;      // 0..3
        public const byte ID_4K2K420 = 0x26;        // 0/1
        public const byte ID_1080TO4K = 0x27;       // 0/1
        public const byte ID_ROTATION = 0x28;       // 0 none, 1 +90, 2 -90
        public const byte ID_OUTPUT_RES = 0x29;     // MX5004MOutputResolution index
        public const byte ID_DISPLAY_RATIO = 0x2A;  // 10..100 %
        public const byte ID_WINDOW_LABEL = 0x2B;   // window 0..3: LABEL_LENGTH ASCII bytes, 0-padded
        public const byte ID_SOURCE_LABEL = 0x2C;   // source 0..3: LABEL_LENGTH ASCII bytes, 0-padded
        public const byte ID_AUDIO_SOURCE = 0x2D;   // 0..3, 4 = mute
        public const byte ID_AUDIO_MODE = 0x2E;     // 0 fixed, 1 follow full screen
        public const byte ID_WINDOW_OSD = 0x2F;     // window 0..3: OSD_* bits
        public const byte ID_WINDOW_TALLY = 0x30;   // window 0..3: 0/1
        public const byte ID_BACKGROUND = 0x31;     // output 0..1: ctrl1 ctrl2
        public const byte ID_HDR = 0x32;            // 0/1
        public const byte ID_CROP_MODE = 0x33;      // window 0..3: 0/1
        public const byte ID_CROP_POSITION = 0x34;  // window 0..3: x(2) y(2) width(2) height(2)
        public const byte ID_CROP_GRID = 0x35;      // window 0..3: HDivide HStart HEnd VDivide VStart VEnd
        public const byte ID_CROP_OUTPUT = 0x36;    // 0/1: output shown on the crop page
        public const byte ID_VISIBLE_WINDOW = 0x37; // output 0..1: window bit mask
        public const byte ID_EDID_MODE = 0x38;      // input 0..3: EDID_* mode
        public const byte ID_RX_HDCP = 0x39;        // input 0..3: 0 none, 1 HDCP 1.4, 2 1.4 and 2.2
        public const byte ID_TX_HDCP = 0x3A;        // 0 follow input, 1 HDCP 1.4, 2 HDCP 2.2
        public const byte ID_CLOUD_MODE = 0x3B;     // 0 normal, 1 register
        #endregion

        #region Model commands
        public const byte CMD_SUB_FIRMWARE_VERSION = 0x20; // - -> ASCII version
        public const byte CMD_LAYOUT = 0x21;               // LAYOUT_* kind, number -> -: the device places the windows
        public const byte CMD_SAVE_LAYOUT = 0x22;          // slot 0..7 -> -: keeps the windows as custom layout slot + 1
        public const byte CMD_EDID_WRITE = 0x24;           // input mask, block, 128 bytes -> -  (0x23 is '#', the console's)
        public const byte CMD_GET_MAC = 0x25;              // - -> MAC(6)
        public const byte CMD_ASSOCIATION_CODE = 0x26;     // - -> 6 ASCII bytes (the device enters register mode)
        public const byte CMD_BACKGROUND_DELETE = 0x27;    // picture 0..3 -> -
        #endregion

        /// <summary>
        /// The kind byte sent first with CMD_LAYOUT. The second byte is the layout number, or the
        /// window for full screen.
        /// </summary>
        public const byte LAYOUT_PAP = 0, LAYOUT_PIP = 1, LAYOUT_FULL_SCREEN = 2, LAYOUT_CUSTOM = 3;
        /// <summary>
        /// Bits that combine into one OSD byte per window, e.g. OSD_ON | OSD_LABEL = 0x03.
        /// </summary>
        public const byte OSD_ON = 0x01, OSD_LABEL = 0x02, OSD_BORDER = 0x04, OSD_SOURCE = 0x08;
        public const byte EDID_1080P = 0, EDID_2160P = 1, EDID_DISPLAY = 2, EDID_FILE = 3;
        /// <summary>
        /// Labels always travel as exactly 21 bytes. Shorter text is padded with zeros, and longer
        /// text is cut on sending.
        /// </summary>
        public const int LABEL_LENGTH = 21;
        public const int EDID_BLOCK = 128;

        public MX5004MAppData AppData = null;
        public string DeviceSubFirmwareVersion = "";
        public byte[] DeviceMACAddress = new byte[6];

        /// <summary>Input sizes; [4] is the "None" source (0 x 0).</summary>
        public int[] InputWidth = new int[5];
        public int[] InputHeight = new int[5];
        public string[] SourceLabel = new string[] { "", "", "", "" };
        public byte[] EDIDMode = new byte[4];
        public byte[] InputHDCP = new byte[4];

        public MX5004MWindowChannel[] WindowChannel = new MX5004MWindowChannel[] { new MX5004MWindowChannel(), new MX5004MWindowChannel(), new MX5004MWindowChannel(), new MX5004MWindowChannel() };
        public MX5004MLayout PAPLayout = new MX5004MLayout();
        /// <summary>Window of each layer, top first.</summary>
        public byte[] WindowLayer = new byte[] { 0, 1, 2, 3 };
        public MX5004MOutputChannel[] OutputChannel = new MX5004MOutputChannel[] { new MX5004MOutputChannel(), new MX5004MOutputChannel() };

        /// <summary>Switch mode.</summary>
        public byte SystemCtrl1;
        public byte WipeModeCtrl;
        public byte YUV420Ctrl;
        public byte Res1080to4KCtrl;
        public byte RotateCtrl1;
        public byte OutputResolution;
        public byte DisplayRatio = 100;
        public byte AudioSource;
        public bool DevAudioMode;
        public byte HDR_access;
        public byte CropOutput;
        public byte OutputHDCP;
        public byte CloudMode;

        #region Helpers
        private byte[] Get(byte id, byte index, int length)
        {
            byte[] value = null;
            // Null when the command fails or the answer length differs, so callers can index fixed
            // positions. Length is checked only after a successful GetParameter.
            return (GetParameter(id, index, ref value) && value.Length == length) ? value : null;
        }

        private bool Read(byte id, byte index, ref byte field)
        {
            // On failure the field keeps its old value.
            byte[] value = Get(id, index, 1);
            if (value != null)
            {
                field = value[0];
            }
            return value != null;
        }

        private bool Set(byte id, byte index, byte value, ref byte field)
        {
            // The field changes only after the device has accepted the value.
            if (SetParameter(id, index, value) == false)
            {
                return false;
            }
            field = value;
            return true;
        }

        private static int Word(byte[] value, int pos)
        {
            // High byte first: {0x07, 0x80} gives 1920.
            return (value[pos] << 8) | value[pos + 1];
        }

        private static byte[] Words(params int[] words)
        {
            // Each int becomes two bytes, high byte first: 1080 gives 0x04, 0x38. Bits above 16
            // are dropped.
            byte[] value = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                value[2 * i] = (byte)(words[i] >> 8);
                value[2 * i + 1] = (byte)words[i];
            }
            return value;
        }

        private bool ReadText(byte id, byte index, ref string text)
        {
            byte[] value = Get(id, index, LABEL_LENGTH);
            if (value != null)
            {
                // Zero padding is trimmed off. A label sent as "Cam" comes back as "Cam".
                text = Encoding.ASCII.GetString(value).TrimEnd('\0');
            }
            return value != null;
        }

        private bool SetText(byte id, byte index, ref string field, string text)
        {
            byte[] value = new byte[LABEL_LENGTH];
            // Encoding.ASCII writes one byte per char, so at most 21 bytes go into value.
            // Non-ASCII chars become '?'.
            Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, LABEL_LENGTH), value, 0);
            if (SetParameter(id, index, value) == false)
            {
                return false;
            }
            // The field keeps the text as given, even beyond LABEL_LENGTH characters.
            field = text;
            return true;
        }

        private bool ReadCode(byte cmd, ref byte[] code)
        {
            byte[] answer = null;
            // The caller's array sets the expected answer length (6 for a MAC), so it must be
            // non-null and sized already. The contents are copied in and the array itself is not
            // replaced.
            if (SendCommand(cmd, null, ref answer) == false || answer.Length != code.Length)
            {
                return false;
            }
            Array.Copy(answer, code, code.Length);
            return true;
        }
        #endregion

        #region Reading the device
        /// <summary>
        /// Reads everything the GUI shows; false as soon as one command fails.
        /// </summary>
        public bool GetDeviceInfoAll()
        {
            // version is scratch that receives both firmware strings. The sub version is kept in
            // DeviceSubFirmwareVersion.
            string version = "";
            // Each && stops at the first failure. Fields read before it hold new values, and later
            // ones keep old values.
            bool ok = GetDeviceFirmwareVersion(ref version) && GetDeviceSubFirmwareVersion(ref version) && GetDeviceIPInformation()
                && GetMACAddress(ref DeviceMACAddress) && GetLayout();
            for (byte i = 0; ok && i < 4; i++)
            {
                ok = GetInputInfo(i) && GetWindowInfo(i);
            }
            for (byte i = 0; ok && i < 2; i++)
            {
                // Background is applied only when both reads succeed. VisibleWindows is written by
                // Read itself.
                byte[] value = Get(ID_BACKGROUND, i, 2);
                ok = value != null && Read(ID_VISIBLE_WINDOW, i, ref OutputChannel[i].VisibleWindows);
                if (ok)
                {
                    OutputChannel[i].BackgroundCtrl1 = value[0];
                    OutputChannel[i].BackgroundCtrl2 = value[1];
                }
            }
            // Seeded from the current mode, so a failed or skipped read leaves DevAudioMode
            // unchanged. Any value other than 1 means fixed.
            byte audioMode = (byte)(DevAudioMode ? 1 : 0);
            ok = ok && Read(ID_SWITCH_MODE, 0, ref SystemCtrl1) && Read(ID_WIPE_MODE, 0, ref WipeModeCtrl) && Read(ID_4K2K420, 0, ref YUV420Ctrl)
                && Read(ID_1080TO4K, 0, ref Res1080to4KCtrl) && Read(ID_ROTATION, 0, ref RotateCtrl1) && Read(ID_OUTPUT_RES, 0, ref OutputResolution)
                && Read(ID_DISPLAY_RATIO, 0, ref DisplayRatio) && Read(ID_AUDIO_SOURCE, 0, ref AudioSource) && Read(ID_AUDIO_MODE, 0, ref audioMode)
                && Read(ID_HDR, 0, ref HDR_access) && Read(ID_CROP_OUTPUT, 0, ref CropOutput) && Read(ID_TX_HDCP, 0, ref OutputHDCP)
                && Read(ID_CLOUD_MODE, 0, ref CloudMode);
            DevAudioMode = audioMode == 1;
            return ok;
        }

        public bool GetDeviceSubFirmwareVersion(ref string version)
        {
            byte[] answer = null;
            if (SendCommand(CMD_SUB_FIRMWARE_VERSION, null, ref answer) == false)
            {
                return false;
            }
            // The whole answer is taken as ASCII, untrimmed.
            version = Encoding.ASCII.GetString(answer);
            DeviceSubFirmwareVersion = version;
            return true;
        }

        /// <summary>Input size, source label, EDID mode and HDCP support of one input.</summary>
        public bool GetInputInfo(byte input)
        {
            byte[] size = Get(ID_INPUT_SIZE, input, 4);
            if (size == null)
            {
                return false;
            }
            // The size is stored even if the later reads of this input fail.
            InputWidth[input] = Word(size, 0);
            InputHeight[input] = Word(size, 2);
            return ReadText(ID_SOURCE_LABEL, input, ref SourceLabel[input]) && Read(ID_EDID_MODE, input, ref EDIDMode[input])
                && Read(ID_RX_HDCP, input, ref InputHDCP[input]);
        }

        /// <summary>Source, label, OSD flags, tally and crop of one window.</summary>
        public bool GetWindowInfo(byte window)
        {
            MX5004MWindowChannel channel = WindowChannel[window];
            byte tally = 0, crop = 0;
            bool ok = Read(ID_WINDOW_SOURCE, window, ref channel.InputSel) && ReadText(ID_WINDOW_LABEL, window, ref channel.LabelText)
                && Read(ID_WINDOW_OSD, window, ref channel.OSDCtrl) && Read(ID_WINDOW_TALLY, window, ref tally) && Read(ID_CROP_MODE, window, ref crop);
            // Position is read only after the earlier reads succeeded, and the grid only after the
            // position, so one null test covers them all. Source, label and OSD may already have
            // been updated by then.
            byte[] position = ok ? Get(ID_CROP_POSITION, window, 8) : null;
            byte[] grid = (position != null) ? Get(ID_CROP_GRID, window, 6) : null;
            if (grid == null)
            {
                return false;
            }
            channel.Tally = tally == 1;
            channel.WindowCrop.CropAllFunction = crop == 1;
            channel.WindowCrop.HStart = Word(position, 0);
            channel.WindowCrop.VStart = Word(position, 2);
            channel.WindowCrop.Width = Word(position, 4);
            channel.WindowCrop.Height = Word(position, 6);
            channel.WindowCrop.Grid = grid;
            return true;
        }

        /// <summary>Position, size and layer of the four windows.</summary>
        public bool GetLayout()
        {
            for (byte i = 0; i < 4; i++)
            {
                byte[] value = Get(ID_WINDOW_LAYOUT, i, 8);
                // Index i is window i for the layout, and layer i for WindowLayer. Windows before
                // a failure keep their new values.
                if (value == null || Read(ID_WINDOW_LAYER, i, ref WindowLayer[i]) == false)
                {
                    return false;
                }
                PAPLayout.WinHStart[i] = Word(value, 0);
                PAPLayout.WinVStart[i] = Word(value, 2);
                PAPLayout.WinWidth[i] = Word(value, 4);
                PAPLayout.WinHeight[i] = Word(value, 6);
            }
            return true;
        }

        public bool GetMACAddress(ref byte[] mac)
        {
            return ReadCode(CMD_GET_MAC, ref mac);
        }
        #endregion

        #region Output: routing, layout, modes
        public bool SetWindowSource(byte window, byte source)
        {
            return Set(ID_WINDOW_SOURCE, window, source, ref WindowChannel[window].InputSel);
        }

        private bool SetLayout(byte kind, byte number)
        {
            // The device places the windows itself, so their positions are read back. The result
            // is false if the command worked but the read-back failed.
            return SendCommand(CMD_LAYOUT, kind, number) && GetLayout();
        }

        /// <summary>Quick PAP layout 1..5.</summary>
        public bool SetPAPLayout(byte number)
        {
            return SetLayout(LAYOUT_PAP, number);
        }

        /// <summary>Quick PIP layout 1..4.</summary>
        public bool SetPIPLayout(byte number)
        {
            return SetLayout(LAYOUT_PIP, number);
        }

        /// <summary>Window 0..3 full screen, on top.</summary>
        public bool SetFullScreen(byte window)
        {
            return SetLayout(LAYOUT_FULL_SCREEN, window);
        }

        /// <summary>Recalls custom layout 1..8.</summary>
        public bool RecallCustomLayout(byte number)
        {
            return SetLayout(LAYOUT_CUSTOM, number);
        }

        /// <summary>Saves the windows as custom layout slot + 1 (slot 0..7).</summary>
        public bool SaveCustomLayout(byte slot)
        {
            // Slot s is recalled as custom layout s + 1: SaveCustomLayout(0) goes with
            // RecallCustomLayout(1).
            return SendCommand(CMD_SAVE_LAYOUT, slot);
        }

        /// <summary>Moves and sizes one window (1920x1080 space).</summary>
        public bool SetWindowPosSize(byte window, int hStart, int vStart, int width, int height)
        {
            // Each value is sent as 16 bits, high byte first.
            if (SetParameter(ID_WINDOW_LAYOUT, window, Words(hStart, vStart, width, height)) == false)
            {
                return false;
            }
            PAPLayout.WinHStart[window] = hStart;
            PAPLayout.WinVStart[window] = vStart;
            PAPLayout.WinWidth[window] = width;
            PAPLayout.WinHeight[window] = height;
            return true;
        }

        public bool SetSwitchMode(byte mode)
        {
            return Set(ID_SWITCH_MODE, 0, mode, ref SystemCtrl1);
        }

        public bool SetWipeMode(byte mode)
        {
            return Set(ID_WIPE_MODE, 0, mode, ref WipeModeCtrl);
        }

        public bool Set4k2k420(byte value)
        {
            return Set(ID_4K2K420, 0, value, ref YUV420Ctrl);
        }

        public bool Set1080pTo4K(byte value)
        {
            return Set(ID_1080TO4K, 0, value, ref Res1080to4KCtrl);
        }

        /// <summary>0 none, 1 +90, 2 -90.</summary>
        public bool SetRotation(byte value)
        {
            return Set(ID_ROTATION, 0, value, ref RotateCtrl1);
        }

        /// <summary>An index of MX5004MOutputResolution.ArrayIndex.</summary>
        public bool SetOutputResolution(byte value)
        {
            return Set(ID_OUTPUT_RES, 0, value, ref OutputResolution);
        }

        /// <summary>10..100 %.</summary>
        public bool SetDisplayRatio(byte percent)
        {
            return Set(ID_DISPLAY_RATIO, 0, percent, ref DisplayRatio);
        }
        #endregion

        #region Labels, audio, OSD, background, HDR
        public bool SetWindowLabel(byte window, string text)
        {
            return SetText(ID_WINDOW_LABEL, window, ref WindowChannel[window].LabelText, text);
        }

        public bool SetSourceLabel(byte source, string text)
        {
            return SetText(ID_SOURCE_LABEL, source, ref SourceLabel[source], text);
        }

        /// <summary>Source 0..3, 4 = mute.</summary>
        public bool SetAudioSource(byte source)
        {
            return Set(ID_AUDIO_SOURCE, 0, source, ref AudioSource);
        }

        /// <summary>0 fixed, 1 follow the full-screen window.</summary>
        public bool SetAudioMode(byte mode)
        {
            byte value = 0;
            // value is scratch. DevAudioMode changes only on success, and only mode 1 makes it
            // true.
            bool ok = Set(ID_AUDIO_MODE, 0, mode, ref value);
            DevAudioMode = ok ? value == 1 : DevAudioMode;
            return ok;
        }

        /// <summary>OSD_ON / OSD_LABEL / OSD_BORDER / OSD_SOURCE bits of one window.</summary>
        public bool SetWindowOSD(byte window, byte flags)
        {
            return Set(ID_WINDOW_OSD, window, flags, ref WindowChannel[window].OSDCtrl);
        }

        public bool SetWindowTally(byte window, bool on)
        {
            byte value = 0;
            // Tally changes only when the device accepted the value.
            bool ok = Set(ID_WINDOW_TALLY, window, on ? (byte)1 : (byte)0, ref value);
            WindowChannel[window].Tally = ok ? on : WindowChannel[window].Tally;
            return ok;
        }

        /// <summary>ctrl1: 0 no background, 1..4 picture 1..4.</summary>
        public bool SetOutputBackgroundImageCtrl(byte output, byte ctrl1, byte ctrl2)
        {
            if (SetParameter(ID_BACKGROUND, output, ctrl1, ctrl2) == false)
            {
                return false;
            }
            OutputChannel[output].BackgroundCtrl1 = ctrl1;
            OutputChannel[output].BackgroundCtrl2 = ctrl2;
            return true;
        }

        /// <summary>Deletes stored picture 0..3.</summary>
        public bool DeleteBackgroundImage(byte picture)
        {
            return SendCommand(CMD_BACKGROUND_DELETE, picture);
        }

        public bool SetHDRMode(byte value)
        {
            return Set(ID_HDR, 0, value, ref HDR_access);
        }
        #endregion

        #region Crop
        public bool CropModeCtrl(byte window, byte value)
        {
            byte mode = 0;
            // Mode 1 turns CropAllFunction on. Any other accepted value turns it off, and a
            // failure leaves it unchanged.
            bool ok = Set(ID_CROP_MODE, window, value, ref mode);
            WindowChannel[window].WindowCrop.CropAllFunction = ok ? mode == 1 : WindowChannel[window].WindowCrop.CropAllFunction;
            return ok;
        }

        public bool CropInputPosition(byte window, UInt32 hStart, UInt32 vStart, UInt32 width, UInt32 height)
        {
            // Each UInt32 is cast to int and sent as 16 bits, so values above 0xFFFF lose their
            // high bits.
            if (SetParameter(ID_CROP_POSITION, window, Words((int)hStart, (int)vStart, (int)width, (int)height)) == false)
            {
                return false;
            }
            MX5004MWindowCrop crop = WindowChannel[window].WindowCrop;
            crop.HStart = (int)hStart;
            crop.VStart = (int)vStart;
            crop.Width = (int)width;
            crop.Height = (int)height;
            return true;
        }

        /// <summary>grid: horizontal divide, start, end, vertical divide, start, end.</summary>
        public bool SetCropGrid(byte window, byte[] grid)
        {
            if (SetParameter(ID_CROP_GRID, window, grid) == false)
            {
                return false;
            }
            // A copy, so later changes to the caller's array don't alter the stored grid.
            WindowChannel[window].WindowCrop.Grid = (byte[])grid.Clone();
            return true;
        }

        /// <summary>Output 0/1 shown on the crop page.</summary>
        public bool SetCropOutput(byte output)
        {
            return Set(ID_CROP_OUTPUT, 0, output, ref CropOutput);
        }

        /// <summary>Windows (bit mask) that output 0/1 shows.</summary>
        public bool SetVisibleWindow(byte output, byte mask)
        {
            return Set(ID_VISIBLE_WINDOW, output, mask, ref OutputChannel[output].VisibleWindows);
        }
        #endregion

        #region EDID, HDCP
        /// <summary>Sets the EDID of the inputs in mask (bit 0 = input 1): built-in EDID_1080P / EDID_2160P, or EDID_DISPLAY.</summary>
        public bool SetInputEDIDMode(byte mask, byte mode)
        {
            for (byte i = 0; i < 4; i++)
            {
                // Bit i selects input i. It stops at the first failed input, and earlier inputs
                // keep their new mode.
                if ((mask & (1 << i)) != 0 && Set(ID_EDID_MODE, i, mode, ref EDIDMode[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }

        public bool SetInputEDIDLearningFromDisplay(byte mask)
        {
            return SetInputEDIDMode(mask, EDID_DISPLAY);
        }

        /// <summary>Writes an EDID (128-byte blocks) to the inputs in mask.</summary>
        public bool WriteInputEDID(byte mask, byte[] edid)
        {
            // The length must be a positive multiple of 128: 256 bytes go as blocks 0 and 1.
            if (edid.Length == 0 || edid.Length % EDID_BLOCK != 0)
            {
                return false;
            }
            for (int block = 0; block < edid.Length / EDID_BLOCK; block++)
            {
                // Each request is 130 bytes: mask, block index, then the block.
                byte[] request = new byte[EDID_BLOCK + 2];
                request[0] = mask;
                request[1] = (byte)block;
                Array.Copy(edid, block * EDID_BLOCK, request, 2, EDID_BLOCK);
                if (SendCommand(CMD_EDID_WRITE, request) == false)
                {
                    return false;
                }
            }
            // Inputs in the mask become EDID_FILE only after every block was sent. A failed block
            // leaves all modes as they were.
            for (byte i = 0; i < 4; i++)
            {
                EDIDMode[i] = ((mask & (1 << i)) != 0) ? EDID_FILE : EDIDMode[i];
            }
            return true;
        }

        public bool SetRxHDCP(byte input, byte value)
        {
            return Set(ID_RX_HDCP, input, value, ref InputHDCP[input]);
        }

        public bool SetTxHDCP(byte value)
        {
            return Set(ID_TX_HDCP, 0, value, ref OutputHDCP);
        }
        #endregion

        #region Cloud
        /// <summary>The 6-character association code; the device enters register mode.</summary>
        public bool GetAssociationCode(ref byte[] code)
        {
            bool ok = ReadCode(CMD_ASSOCIATION_CODE, ref code);
            // CMD_ASSOCIATION_CODE puts the device in register mode, hence CloudMode 1 on success.
            CloudMode = ok ? (byte)1 : CloudMode;
            return ok;
        }

        public bool GetASSCCodeFromEagleyes(ref byte[] code)
        {
            return GetAssociationCode(ref code);
        }

        /// <summary>Back to the normal cloud mode.</summary>
        public bool ResetCloudToNormal()
        {
            // Index 0, value 0 for normal mode.
            return Set(ID_CLOUD_MODE, 0, 0, ref CloudMode);
        }

        public bool RunCloudNormalMode()
        {
            return ResetCloudToNormal();
        }
        #endregion
    }
}
