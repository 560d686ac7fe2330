using System;

namespace BaseDeviceClass
{
    /// <summary>
    /// One video timing: active size, frame rate (Hz) and pixel clock (MHz).
    /// </summary>
    public struct ResolutionStruct
    {
        public int ActiveWidth;
        public int ActiveHeight;
        public int Frequency;
        public float PixelClock;

        public ResolutionStruct(int width, int height, int frequency, float clock)
        {
            ActiveWidth = width;
            ActiveHeight = height;
            Frequency = frequency;
            PixelClock = clock;
        }
    }

    /// <summary>
    /// A device's resolution table: ArrayData[i] is the timing whose device code is ArrayIndex[i].
    /// </summary>
    public class ResolutionData
    {
        /// <summary>
        /// The two arrays are parallel and must stay the same length and order. Both start empty,
        /// so lookups return -1 instead of failing on null.
        /// </summary>
        public ResolutionStruct[] ArrayData = new ResolutionStruct[0];
        public byte[] ArrayIndex = new byte[0];

        /// <summary>
        /// The table position of a device code, or -1 when the table has no such code.
        /// </summary>
        public int GetArrayDataPos(int index)
        {
            // Codes are bytes, so an index outside 0..255 never matches. With duplicate codes, the
            // first one wins.
            return Array.FindIndex(ArrayIndex, code => code == index);
        }
    }
}
