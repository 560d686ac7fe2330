/*
 * Stores a rectangle as four plain int fields that DrawManager reads and writes through the
 * Rectangle property.
 */
using System.Drawing;

namespace GUI_Lib
{
    /// <summary>
    /// A rectangle that a DrawManager draws on its control.
    /// </summary>
    public class DrawItemBase
    {
        public int Left;
        public int Top;
        public int Width;
        public int Height;

        public DrawItemBase(Rectangle rect)
        {
            Rectangle = rect;
        }

        public Rectangle Rectangle
        {
            // Each get builds a new Rectangle, so changing the returned value does not change the
            // item; assign the property to store a change.
            get { return new Rectangle(Left, Top, Width, Height); }
            set
            {
                Left = value.Left;
                Top = value.Top;
                Width = value.Width;
                Height = value.Height;
            }
        }
    }
}
