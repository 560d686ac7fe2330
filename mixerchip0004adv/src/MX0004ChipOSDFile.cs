using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace mixerchip0004adv
{
    /// <summary>
    /// An OSD picture of the mixer chip: a picture turned into palette indices, and its bytes for the device's flash.
    /// Flash layout at FlashStartAddress:
    ///   palette : Palette_FlashSize bytes: the entries Palette_FlashStartIndex .. Palette_FlashEndIndex - 1, PaletteMode
    ///             bytes each (R, G, B, then 0 up to PaletteMode), as many as fit; the rest is 0. None when Palette_FlashSize is 0.
    ///   pixels  : picture_Width x picture_Height bytes right after it, one palette index per pixel, row by row.
    /// The colours of BasePalette keep their indices; the picture's other colours go to SourcePalette, numbered on from
    /// BasePalette.NextPaletteIndex (without a base palette, from Palette_FlashStartIndex); more than Palette_MaxSize of
    /// them and the picture is refused: its palette is emptied by then, so the file holds no picture (GetFlashData gives null).
    /// </summary>
    public class MX0004ChipOSDFile
    {
        /// <summary>
        /// With PaletteMode 4, 896 bytes hold 224 entries (896 / 4), so by default indices 224..255
        /// are never written.
        /// </summary>
        public uint Palette_FlashSize = 896;
        public uint Palette_MaxSize = 200;
        public ulong FlashStartAddress = 0;
        public uint Palette_FlashStartIndex = 0;
        public uint Palette_FlashEndIndex = 256;
        /// <summary>Bytes of one palette entry in flash (4: R G B 0, 3: R G B).</summary>
        public uint PaletteMode = 4;
        public OSDColorPalette SourcePalette = new OSDColorPalette();
        public OSDColorPalette BasePalette = null;
        public Image SourceImage = null;
        public uint picture_Width = 0;
        public uint picture_Height = 0;
        public byte[] PixelData = null;

        public bool LoadImage(string path)
        {
            try
            {
                // The file is read into memory first, so GDI+ does not keep it open while the
                // bitmap exists.
                using (Bitmap picture = new Bitmap(new MemoryStream(File.ReadAllBytes(path))))
                {
                    return LoadImage(picture);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Turns the picture into palette indices; false when it has more colours than Palette_MaxSize.</summary>
        public bool LoadImage(Bitmap picture)
        {
            int width = picture.Width;
            int height = picture.Height;
            int[] argb = new int[width * height];
            // Drawing into a 32bpp ARGB copy lets indexed and other pixel formats be read the same
            // way, as 4 bytes a pixel.
            using (Bitmap copy = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(copy))
                {
                    g.DrawImage(picture, 0, 0, width, height);
                }
                BitmapData bits = copy.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                {
                    // Rows are copied one at a time because Stride need not equal width * 4.
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, argb, y * width, width);
                }
                copy.UnlockBits(bits);
            }

            // The palette is emptied before counting, so a refused picture leaves it empty.
            // Numbering starts after the base palette so that no index is used twice.
            SourcePalette.Dispose();
            SourcePalette.NextPaletteIndex = (BasePalette != null) ? BasePalette.NextPaletteIndex : Palette_FlashStartIndex;
            byte[] pixels = new byte[argb.Length];
            for (int i = 0; i < argb.Length; i++)
            {
                // Alpha is forced to 255, so colours that differ only in transparency share one
                // entry.
                Color color = Color.FromArgb(argb[i] | unchecked((int)0xFF000000));
                // Base colours keep their own indices and do not count against Palette_MaxSize.
                int index = (BasePalette != null) ? BasePalette.IndexOf(color) : -1;
                if (index < 0)
                {
                    index = SourcePalette.IndexOf(color);
                }
                if (index < 0)
                {
                    // On refusal, SourceImage and picture_Height keep their earlier values; only
                    // PixelData and picture_Width are cleared.
                    if (SourcePalette.Count >= Palette_MaxSize || (index = SourcePalette.AddColorInPalette(color)) < 0)
                    {
                        PixelData = null;
                        picture_Width = 0;
                        return false;
                    }
                }
                // Every index is at most 255, because AddColorInPalette refuses past 255, so the
                // byte cast never wraps.
                pixels[i] = (byte)index;
            }
            PixelData = pixels;
            // A copy is kept because the caller may dispose picture; LoadImage(string) does.
            SourceImage = new Bitmap(picture);
            picture_Width = (uint)width;
            picture_Height = (uint)height;
            return true;
        }

        /// <summary>The bytes to write at FlashStartAddress (see the layout above); null when no picture is loaded.</summary>
        public byte[] GetFlashData()
        {
            if (PixelData == null || picture_Width == 0)
            {
                return null;
            }
            // The palette area is always Palette_FlashSize bytes, so the pixels start at the same
            // offset however many entries are written.
            byte[] data = new byte[Palette_FlashSize + PixelData.Length];
            uint pos = 0;
            // The loop stops at the index range, at 256 entries, or when the next entry would pass
            // Palette_FlashSize.
            for (uint i = Palette_FlashStartIndex; i < Palette_FlashEndIndex && i < 256 && pos + PaletteMode <= Palette_FlashSize; i++)
            {
                Color color = SourcePalette.Colors[i];
                // Unset slots are Color.Empty; the base palette fills them, otherwise they are
                // written as 0, 0, 0.
                if (color.IsEmpty && BasePalette != null)
                {
                    color = BasePalette.Colors[i];
                }
                data[pos] = color.R;
                data[pos + 1] = color.G;
                data[pos + 2] = color.B;
                // With PaletteMode 4 the fourth byte stays 0 from the array's initialisation.
                pos += PaletteMode;
            }
            Array.Copy(PixelData, 0, data, Palette_FlashSize, PixelData.Length);
            return data;
        }
    }
}
