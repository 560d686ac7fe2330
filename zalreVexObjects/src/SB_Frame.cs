namespace zalreVex.Objects
{
    using System;
    using System.Drawing;

    /// <summary>
    /// One frame of the FrameControl_SB tree: a rectangle on the control, its children (null on a leaf)
    /// and their drawing order. Every child knows its parent, so resizing a child recomputes the parent.
    /// </summary>
    public class SB_Frame
    {
        public Rectangle GUIRect = new Rectangle(0, 0, 600, 400);
        public Color BorderColor = Color.FromArgb(0xff, 0, 0xc0, 0xff);
        public SB_Frame pParent = null;
        public SB_Frame[] ArrayChilds = null;
        public SB_Frame[] ArrayChildLayer = null;

        public SB_Frame()
        {
        }

        /// <summary>
        /// Creates num children laid out in a grid over this frame; the layer order starts as the child order.
        /// </summary>
        public void CreateArrayChild(int num)
        {
            // The grid is as square as possible. num 4 gives 2 x 2; num 5 gives 3 columns and 2
            // rows, with the last row partly empty. num must be at least 1, since 0 columns makes
            // the row division throw.
            int columns = (int)Math.Ceiling(Math.Sqrt(num));
            int rows = (num + columns - 1) / columns;
            // Integer division drops leftover pixels: 601 / 2 gives width 300, leaving one column
            // uncovered.
            int width = this.GUIRect.Width / columns;
            int height = this.GUIRect.Height / rows;

            this.ArrayChilds = new SB_Frame[num];
            // A separate array holding the same objects, so the drawing and hit-test order can
            // change without changing ArrayChilds.
            this.ArrayChildLayer = new SB_Frame[num];
            for (int i = 0; i < num; i++)
            {
                SB_Frame child = new SB_Frame();
                // The back link lets a resized child refit this frame through CalculateParentRect.
                child.pParent = this;
                child.BorderColor = this.BorderColor;
                child.GUIRect = new Rectangle(this.GUIRect.X + ((i % columns) * width), this.GUIRect.Y + ((i / columns) * height), width, height);
                this.ArrayChilds[i] = child;
                this.ArrayChildLayer[i] = child;
            }
        }
    }
}
