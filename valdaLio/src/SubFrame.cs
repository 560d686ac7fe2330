/*
 * Plain data record for one sub-frame: its border colour, window rectangle, video mapping
 * rectangle, background image or colour key, text and flags. It has no behaviour beyond defaults
 * in the constructor and a field-by-field copy in Set.
 */
using System.Drawing;

namespace valdaLio
{
    /// <summary> 
    /// Summary description for SubFrame.
    /// </summary>
    public class SubFrame
    {
        public uint FrameIndex;

        // Define Border Color
        public byte BorderRed;
        public byte BorderGreen;
        public byte BorderBlue;

        // Define Window Size
        public int HStart;
        public int VStart;
        public int Width;
        public int Height;
        public bool Visible;

        // Define Video Position
        public uint MappingHStart;
        public uint MappingVStart;
        public uint MappingWidth;
        public uint MappingHeight;

        // Define Background Image
        public Image BkgImage;
        public Color BkgColorKey;

        // Define Text
        public string FrameText;

        public bool SizeFixed;
        public bool TopMost;
        public bool IsBkgColorKey;
        public bool ForceUpdate;

        /// <summary>
        /// Defaults to a visible 50x50 window at 0,0 with a blue border; the Mapping fields and
        /// BkgColorKey keep their zero or empty defaults.
        /// </summary>
        public SubFrame()
        {
            // Define Window Size
            HStart = 0;
            VStart = 0;
            Width = 50;
            Height = 50;
            Visible = true;

            FrameIndex = 0;

            // Define Border Color
            BorderRed = 0;
            BorderGreen = 0;
            BorderBlue = 255;

            // Define Background Image
            BkgImage = null;

            // Define Text
            FrameText = null;

            SizeFixed = false;
            TopMost = false;
            IsBkgColorKey = false;
            ForceUpdate = false;
        }

        /// <summary>
        /// Copies every field from data into this instance. BkgImage is a reference type, so both
        /// frames end up holding the same Image object. A null argument throws
        /// NullReferenceException on the first line.
        /// </summary>
        public void Set(SubFrame data)
        {
            FrameIndex = data.FrameIndex;

            BorderRed = data.BorderRed;
            BorderGreen = data.BorderGreen;
            BorderBlue = data.BorderBlue;

            HStart = data.HStart;
            VStart = data.VStart;
            Width = data.Width;
            Height = data.Height;
            Visible = data.Visible;

            BkgImage = data.BkgImage;
            BkgColorKey = data.BkgColorKey;

            FrameText = data.FrameText;

            MappingHStart = data.MappingHStart;
            MappingVStart = data.MappingVStart;
            MappingWidth = data.MappingWidth;
            MappingHeight = data.MappingHeight;

            SizeFixed = data.SizeFixed;
            TopMost = data.TopMost;
            IsBkgColorKey = data.IsBkgColorKey;
            ForceUpdate = data.ForceUpdate;
        }

    }
}
