/*
 * Keeps a local copy of a VSW-2200's settings in step with the device through the chip driver's
 * parameter calls. The setters send one parameter, most at index 0 through the private Set
 * helpers. They write the new value into the matching state field only when that call returns
 * true, so a failed send leaves the field as it was. VSW_GetDeviceAllInfo fills the same fields
 * from the device, first the four channels and then the single settings, and
 * VSW_GetTCPIPInformation_Current fills the network fields from one command reply.
 */
using System;
using System.Drawing;
using System.Text;
using jrMixerChipDrv;

namespace evraVio
{
    /// <summary>
    /// One quad-view channel (input) of the VSW-2200: its label text and label position.
    /// </summary>
    public class VSW_QVChannel
    {
        /// <summary>
        /// Holds the text last sent by VSW_QV_SetLabelText or read by VSW_GetDeviceAllInfo.
        /// </summary>
        public string LabelText = "";
        public byte LabelPosition = 0;
    }

    /// <summary>
    /// Output resolutions of the VSW-2200: 0-9 progressive HD, 10-12 interlaced HD, 13 and up UHD (ArrayIndex = device code).
    /// </summary>
    public class VSW2200OutputResolution : BaseDeviceClass.ResolutionData
    {
        /// <summary>
        /// Start value of both output resolution fields until a read or a successful set replaces
        /// it.
        /// </summary>
        public const byte DEFAULT_INDEX = 2; // 720p59.94, the factory default

        public VSW2200OutputResolution()
        {
            // The three arrays are read in parallel by position and must keep equal lengths;
            // width.Length (15) sizes the table, so position 13, for example, is 3840 x 2160 at
            // 25.
            int[] width = { 1280, 1280, 1280, 1280, 1920, 1920, 1920, 1920, 1920, 1920, 1920, 1920, 1920, 3840, 3840 };
            int[] height = { 720, 720, 720, 720, 1080, 1080, 1080, 1080, 1080, 1080, 1080, 1080, 1080, 2160, 2160 };
            int[] frequency = { 30, 50, 59, 60, 24, 25, 30, 50, 59, 60, 50, 59, 60, 25, 30 }; // 59: 59.94 Hz
            ArrayData = new BaseDeviceClass.ResolutionStruct[width.Length];
            ArrayIndex = new byte[width.Length];
            for (byte i = 0; i < width.Length; i++)
            {
                // The pixel clock is 0 for every entry in this table.
                ArrayData[i] = new BaseDeviceClass.ResolutionStruct(width[i], height[i], frequency[i], 0);
                // The device code equals the position, so GetArrayDataPos(c) returns c for codes 0
                // to 14 and -1 for any other code.
                ArrayIndex[i] = i;
            }
        }
    }

    /// <summary>
    /// The VSW-2200 / VMV-402-SH quad-view switcher: its settings are device parameters of the chip driver (ids below);
    /// every set sends its command and, when the device takes it, keeps the value.
    /// </summary>
    public class DEV_VSW2200 : ChipControl
    {
        #region Setting ids (GetParameter / SetParameter) and commands
        /// <summary>
        /// These ids are the id argument of SetParameter and GetParameter; the CMD values below are
        /// sent through SendCommand instead, even where their numbers match a PARAM id.
        /// </summary>
        public const byte PARAM_LAYOUT = 0x20;
        public const byte PARAM_LABEL_TEXT = 0x21;     // index = channel; value = length, 20 characters
        public const byte PARAM_LABEL_POSITION = 0x22; // index = channel
        public const byte PARAM_BORDER = 0x23;
        public const byte PARAM_LABEL_ENABLE = 0x24;
        public const byte PARAM_BRIGHTNESS = 0x30;
        public const byte PARAM_CONTRAST = 0x31;
        public const byte PARAM_HUE = 0x32;
        public const byte PARAM_SATURATION = 0x33;
        public const byte PARAM_HFLIP = 0x34;
        public const byte PARAM_VFLIP = 0x35;
        public const byte PARAM_HSHIFT = 0x36;
        public const byte PARAM_VSHIFT = 0x37;
        public const byte PARAM_OUTPUT_RESOLUTION = 0x38; // index 0 = output, 1 = second output
        public const byte PARAM_TAKE_CHANNEL = 0x39;
        public const byte PARAM_SCREEN_MODE = 0x3A;       // 0 quad view, 1 full screen (taken channel)
        public const byte PARAM_PICTURE_CONTROL = 0x3B;
        public const byte PARAM_PICTURE_COLOR = 0x3C;     // index = picture; value = R, G, B
        public const byte PARAM_SYSTEM_CONTROL = 0x3D;
        public const byte PARAM_AUDIO_BAR = 0x3E;
        public const byte PARAM_CONTROL_CHIP = 0x3F;
        public const byte CMD_TCPIP_CURRENT = 0x20;       // -> IP(4) mask(4) gateway(4) device name(15)
        public const byte CMD_IP_AUTO_SET = 0x21;         // the device's IP auto-set button
        /// <summary>
        /// Sizes the label payload: one length byte and then 20 text bytes, 21 bytes in all, both
        /// when a label is sent and when a read reply is checked.
        /// </summary>
        public const int LABEL_TEXT_MAX = 20;
        #endregion

        /// <summary>
        /// Set by whoever creates the device; FormInformation reads the versions and icon from it
        /// and copes with null.
        /// </summary>
        public DevAppData AppData = null;
        public VSW2200OutputResolution ResTable = new VSW2200OutputResolution();
        /// <summary>
        /// Four channels; this length bounds the read loop in VSW_GetDeviceAllInfo, and its indexes
        /// are the channel numbers the label setters take.
        /// </summary>
        public VSW_QVChannel[] VSW_QVArrayChannel = { new VSW_QVChannel(), new VSW_QVChannel(), new VSW_QVChannel(), new VSW_QVChannel() };
        /// <summary>
        /// Filled from bytes 12 to 26 of the TCP/IP reply.
        /// </summary>
        public byte[] VSW_DeviceName = new byte[15];

        #region Device state
        /// <summary>
        /// Each field keeps its start value until VSW_GetDeviceAllInfo reads it or a setter's
        /// command succeeds.
        /// </summary>
        public byte VSW_QVLayoutMode = 0;
        public bool VSW_QVBorderEnable = false;
        public bool VSW_QVLabelEnable = false;
        public byte VSW_POBrightness = 128;
        public byte VSW_POContrast = 128;
        public byte VSW_POHue = 128;
        public byte VSW_POSaturation = 128;
        public bool VSW_POHorizontalFlip = false;
        public bool VSW_POVerticalFlip = false;
        public byte VSW_POHorizontalShift = 100;
        public byte VSW_POVerticalShift = 50;
        public byte VSW_OutputResolution = VSW2200OutputResolution.DEFAULT_INDEX;
        public byte VSW_OutputResolution2 = VSW2200OutputResolution.DEFAULT_INDEX;
        public byte VSW_TakeChannel = 0;
        public byte VSW_Screen_Mode = 0;
        public byte VSW_PictureControl = 0;
        /// <summary>
        /// Indexed like the channels, by VSW_PO_SetPictureColor and by the read loop.
        /// </summary>
        public Color[] VSW_PictureColor = { Color.Black, Color.Black, Color.Black, Color.Black };
        public byte VSW_SystemControl = 0;
        public byte VSW_Audio_Bar_ON_OFF = 0;
        public byte VSW_ControlChip = 0;
        #endregion

        #region Helpers
        /// <summary>
        /// Sends the value at index 0 and copies it into the field only on success, so the field
        /// mirrors what the device accepted.
        /// </summary>
        private bool Set(byte id, byte value, ref byte field)
        {
            if (SetParameter(id, 0, value) == false)
            {
                return false;
            }
            field = value;
            return true;
        }

        /// <summary>
        /// Sends 1 for true and 0 for false; the scratch byte keeps the bool field untouched until
        /// the send succeeds.
        /// </summary>
        private bool Set(byte id, bool value, ref bool field)
        {
            byte temp = 0;
            if (Set(id, (byte)(value ? 1 : 0), ref temp) == false)
            {
                return false;
            }
            field = value;
            return true;
        }

        /// <summary>
        /// Fails on a failed call or an empty reply; otherwise only the first reply byte is used
        /// and any further bytes are ignored.
        /// </summary>
        private bool Get(byte id, byte index, ref byte field)
        {
            byte[] value = null;
            if (GetParameter(id, index, ref value) == false || value.Length == 0)
            {
                return false;
            }
            field = value[0];
            return true;
        }

        /// <summary>
        /// Any nonzero reply byte reads as true.
        /// </summary>
        private bool Get(byte id, ref bool field)
        {
            byte temp = 0;
            if (Get(id, 0, ref temp) == false)
            {
                return false;
            }
            field = (temp != 0);
            return true;
        }
        #endregion

        #region Quad view
        public bool VSW_QV_SetLayoutMode(byte mode)
        {
            return Set(PARAM_LAYOUT, mode, ref VSW_QVLayoutMode);
        }

        /// <summary>
        /// Example: index 0, length 4, text "CAM1" sends 21 bytes [4, 'C', 'A', 'M', '1', 0, ...
        /// 0]; the length byte is the caller's value, not one counted here.
        /// </summary>
        public bool VSW_QV_SetLabelText(byte index, byte length, string text)
        {
            byte[] value = new byte[LABEL_TEXT_MAX + 1];
            byte[] chars = Encoding.ASCII.GetBytes(text);
            value[0] = length;
            // Text beyond 20 bytes is cut from the payload; unused payload bytes stay 0.
            Array.Copy(chars, 0, value, 1, Math.Min(chars.Length, LABEL_TEXT_MAX));
            if (SetParameter(PARAM_LABEL_TEXT, index, value) == false)
            {
                return false;
            }
            VSW_QVArrayChannel[index].LabelText = text;
            return true;
        }

        /// <summary>
        /// Unlike the Set helpers, this sends at the channel index, and the channel field changes
        /// only when the call returns true.
        /// </summary>
        public bool VSW_QV_SetLabelPosition(byte index, byte position)
        {
            if (SetParameter(PARAM_LABEL_POSITION, index, position) == false)
            {
                return false;
            }
            VSW_QVArrayChannel[index].LabelPosition = position;
            return true;
        }

        public bool VSW_QV_SetBorderEnable(bool enable)
        {
            return Set(PARAM_BORDER, enable, ref VSW_QVBorderEnable);
        }

        public bool VSW_QV_SetLabelEnable(bool enable)
        {
            return Set(PARAM_LABEL_ENABLE, enable, ref VSW_QVLabelEnable);
        }
        #endregion

        #region Program out
        public bool VSW_PO_SetBrightness(byte value)
        {
            return Set(PARAM_BRIGHTNESS, value, ref VSW_POBrightness);
        }

        public bool VSW_PO_SetContrast(byte value)
        {
            return Set(PARAM_CONTRAST, value, ref VSW_POContrast);
        }

        public bool VSW_PO_SetHue(byte value)
        {
            return Set(PARAM_HUE, value, ref VSW_POHue);
        }

        public bool VSW_PO_SetSaturation(byte value)
        {
            return Set(PARAM_SATURATION, value, ref VSW_POSaturation);
        }

        public bool VSW_PO_SetHorizontalFlip(bool enable)
        {
            return Set(PARAM_HFLIP, enable, ref VSW_POHorizontalFlip);
        }

        public bool VSW_PO_SetVerticalFlip(bool enable)
        {
            return Set(PARAM_VFLIP, enable, ref VSW_POVerticalFlip);
        }

        public bool VSW_PO_SetHorizontalShift(byte value)
        {
            return Set(PARAM_HSHIFT, value, ref VSW_POHorizontalShift);
        }

        public bool VSW_PO_SetVerticalShift(byte value)
        {
            return Set(PARAM_VSHIFT, value, ref VSW_POVerticalShift);
        }

        /// <summary>
        /// Writes output index 0 only; the second output's value in VSW_OutputResolution2 is only
        /// read, at index 1, in VSW_GetDeviceAllInfo.
        /// </summary>
        public bool VSW_PO_SetOutputResolution(byte value)
        {
            return Set(PARAM_OUTPUT_RESOLUTION, value, ref VSW_OutputResolution);
        }

        /// <summary>Selects the input that the next take puts on the output.</summary>
        public bool VSW_PO_SwitchTakeChannel(byte channel)
        {
            return Set(PARAM_TAKE_CHANNEL, channel, ref VSW_TakeChannel);
        }

        /// <summary>Take: the output shows the selected input full screen.</summary>
        public bool VSW_PO_TakingChannel()
        {
            // Writes 1, full screen in PARAM_SCREEN_MODE's terms, so the input chosen by
            // VSW_PO_SwitchTakeChannel fills the output.
            return Set(PARAM_SCREEN_MODE, 1, ref VSW_Screen_Mode);
        }

        public bool VSW_PO_SetPictureControl(byte value)
        {
            return Set(PARAM_PICTURE_CONTROL, value, ref VSW_PictureControl);
        }

        /// <summary>
        /// Sends the three bytes R, G, B at the picture index; the alpha channel of the color is
        /// not sent.
        /// </summary>
        public bool VSW_PO_SetPictureColor(byte index, Color color)
        {
            if (SetParameter(PARAM_PICTURE_COLOR, index, color.R, color.G, color.B) == false)
            {
                return false;
            }
            VSW_PictureColor[index] = color;
            return true;
        }

        public bool VSW_PO_button_IP_auto_set()
        {
            // A bare command: no state field changes here.
            return SendCommand(CMD_IP_AUTO_SET);
        }
        #endregion

        #region Device
        /// <summary>Selects the chip that flash writes go to (0 = chip A).</summary>
        public bool VSW_SwitchContorlChip(byte chip)
        {
            return Set(PARAM_CONTROL_CHIP, chip, ref VSW_ControlChip);
        }

        /// <summary>Reads the IP addresses the device uses now, and its name.</summary>
        public bool VSW_GetTCPIPInformation_Current()
        {
            byte[] answer = null;
            // A reply of any length but 27 (4 + 4 + 4 + 15 bytes) fails before anything is copied.
            if (SendCommand(CMD_TCPIP_CURRENT, null, ref answer) == false || answer.Length != 27)
            {
                return false;
            }
            Array.Copy(answer, 0, DeviceIPAddress, 0, 4);
            Array.Copy(answer, 4, DeviceMask, 0, 4);
            Array.Copy(answer, 8, DeviceGateway, 0, 4);
            Array.Copy(answer, 12, VSW_DeviceName, 0, 15);
            return true;
        }

        /// <summary>Reads the firmware version and every setting of the device.</summary>
        public bool VSW_GetDeviceAllInfo()
        {
            byte[] text = null;
            byte[] color = null;
            // Any failed or wrongly sized read ends the whole read with false; channels read
            // before it keep their new values.
            for (byte i = 0; i < VSW_QVArrayChannel.Length; i++)
            {
                // Per channel: the label must come back as exactly 21 bytes and the color as 3,
                // and the position goes straight into the channel's field through Get.
                if (GetParameter(PARAM_LABEL_TEXT, i, ref text) == false || text.Length != LABEL_TEXT_MAX + 1
                    || GetParameter(PARAM_PICTURE_COLOR, i, ref color) == false || color.Length != 3
                    || Get(PARAM_LABEL_POSITION, i, ref VSW_QVArrayChannel[i].LabelPosition) == false)
                {
                    return false;
                }
                // Byte 0 is the length, capped at 20; with text[0] = 5, for example, bytes 1 to 5
                // become the label.
                VSW_QVArrayChannel[i].LabelText = Encoding.ASCII.GetString(text, 1, Math.Min((int)text[0], LABEL_TEXT_MAX));
                // FromArgb with three bytes gives an opaque color.
                VSW_PictureColor[i] = Color.FromArgb(color[0], color[1], color[2]);
            }
            // The && chain stops at the first failed read, so the settings after it keep their old
            // values and the method returns false.
            return GetDeviceFirmwareVersion(ref DeviceFirmwareVersion)
                && Get(PARAM_LAYOUT, 0, ref VSW_QVLayoutMode) && Get(PARAM_BORDER, ref VSW_QVBorderEnable)
                && Get(PARAM_LABEL_ENABLE, ref VSW_QVLabelEnable) && Get(PARAM_BRIGHTNESS, 0, ref VSW_POBrightness)
                && Get(PARAM_CONTRAST, 0, ref VSW_POContrast) && Get(PARAM_HUE, 0, ref VSW_POHue)
                && Get(PARAM_SATURATION, 0, ref VSW_POSaturation) && Get(PARAM_HFLIP, ref VSW_POHorizontalFlip)
                && Get(PARAM_VFLIP, ref VSW_POVerticalFlip) && Get(PARAM_HSHIFT, 0, ref VSW_POHorizontalShift)
                && Get(PARAM_VSHIFT, 0, ref VSW_POVerticalShift) && Get(PARAM_OUTPUT_RESOLUTION, 0, ref VSW_OutputResolution)
                && Get(PARAM_OUTPUT_RESOLUTION, 1, ref VSW_OutputResolution2) && Get(PARAM_TAKE_CHANNEL, 0, ref VSW_TakeChannel)
                && Get(PARAM_SCREEN_MODE, 0, ref VSW_Screen_Mode) && Get(PARAM_PICTURE_CONTROL, 0, ref VSW_PictureControl)
                && Get(PARAM_SYSTEM_CONTROL, 0, ref VSW_SystemControl) && Get(PARAM_AUDIO_BAR, 0, ref VSW_Audio_Bar_ON_OFF);
        }
        #endregion
    }
}
