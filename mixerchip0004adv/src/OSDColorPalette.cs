using System;
using System.Collections.Generic;
using System.Drawing;

namespace mixerchip0004adv
{
    /// <summary>
    /// Colours at palette indices (0 .. 255): AddColorInPalette puts a colour at NextPaletteIndex and moves it on.
    /// Dispose empties the palette, which may then be filled again.
    /// </summary>
    public class OSDColorPalette : IDisposable
    {
        public uint NextPaletteIndex = 0;
        public Color[] Colors = new Color[256];
        /// <summary>
        /// Keyed by ToArgb because Color equality also compares names, so Color.Red would not match
        /// FromArgb of the same value.
        /// </summary>
        private Dictionary<int, byte> ColorIndex = new Dictionary<int, byte>();

        public int Count
        {
            // Counts distinct colours, not the indices used.
            get { return ColorIndex.Count; }
        }

        /// <summary>Adds the colour at NextPaletteIndex; -1 when the palette is full.</summary>
        public int AddColorInPalette(Color color)
        {
            if (NextPaletteIndex > 255)
            {
                return -1;
            }
            // The index is taken before the increment; after index 255 is used, NextPaletteIndex
            // is 256 and every later add fails.
            byte index = (byte)NextPaletteIndex++;
            Colors[index] = color;
            // A colour added twice gets a second index: IndexOf returns the newer one and Count
            // does not grow, so callers check IndexOf first.
            ColorIndex[color.ToArgb()] = index;
            return index;
        }

        /// <summary>The index of the colour, -1 when it is not in the palette.</summary>
        public int IndexOf(Color color)
        {
            byte index;
            return ColorIndex.TryGetValue(color.ToArgb(), out index) ? index : -1;
        }

        /// <summary>
        /// Nothing is released here; the palette is only reset so it can be filled again.
        /// </summary>
        public void Dispose()
        {
            ColorIndex.Clear();
            Colors = new Color[256];
            NextPaletteIndex = 0;
        }
    }
}
