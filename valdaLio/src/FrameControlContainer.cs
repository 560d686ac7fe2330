/*
 * Keeps four SubFrame records, hands them to a DisplayFrameData, and paints them as translucent,
 * bordered rectangles scaled from the SpaceWidth x SpaceHeight space onto the canvas. The Set
 * methods change a frame's geometry, text, visibility or stacking order, and each one invalidates
 * the control so OnPaint redraws. OnPaint walks FrameData.WinLayer in array order, so later
 * entries cover earlier ones, and GetFrameRectangle does the scaling. A frame is skipped when
 * either its layer entry or its SubFrame is not visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace valdaLio
{
    /// <summary>
    /// Preview of an output's windows: each SubFrame (position and size in the device's SpaceWidth x SpaceHeight output
    /// space) is drawn scaled onto a canvas of AutoScrollMinSize, bottom layer first; the view scrolls when the canvas is
    /// larger than the control. A frame shows once it has a position.
    /// </summary>
    public class FrameControlContainer : Panel
    {
        public DisplayFrameData FrameData = new DisplayFrameData();
        /// <summary>
        /// The setters index this array with a byte, so any index of 4 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SubFrame[] SubFrames = new SubFrame[4];
        /// <summary>
        /// Used as divisors in GetFrameRectangle, so neither may be zero.
        /// </summary>
        public int SpaceWidth = 1920;
        public int SpaceHeight = 1080;
        /// <summary>Frame drawn with a highlighted border (-1: none).</summary>
        public int FocusIndex = -1;

        /// <summary>
        /// One border colour per frame, by index; its four entries match the four SubFrames.
        /// </summary>
        private static readonly Color[] FrameColors = new Color[] { Color.FromArgb(255, 96, 96), Color.FromArgb(96, 200, 96), Color.FromArgb(96, 128, 255), Color.FromArgb(230, 200, 64) };

        public FrameControlContainer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            // Each frame starts hidden, with its index as FrameIndex, its own border colour and
            // the text "Window A" to "Window D".
            for (int i = 0; i < SubFrames.Length; i++)
            {
                SubFrames[i] = new SubFrame();
                SubFrames[i].FrameIndex = (uint)i;
                SubFrames[i].BorderRed = FrameColors[i].R;
                SubFrames[i].BorderGreen = FrameColors[i].G;
                SubFrames[i].BorderBlue = FrameColors[i].B;
                SubFrames[i].FrameText = "Window " + (char)('A' + i);
                SubFrames[i].Visible = false;
            }
            FrameData.SetSubFrameData(SubFrames);
        }

        public void SetFrameControlSubFrameSizePos(byte index, int hStart, int vStart, int width, int height)
        {
            SubFrames[index].HStart = hStart;
            SubFrames[index].VStart = vStart;
            SubFrames[index].Width = width;
            SubFrames[index].Height = height;
            SubFrames[index].Visible = true;
            Invalidate();
        }

        public void SetFrameControlSubFrameText(byte index, string text)
        {
            SubFrames[index].FrameText = text;
            Invalidate();
        }

        public void SetFrameControlSubFrameVisible(byte index, bool visible)
        {
            // Sets the layer-level flag on the entry that SetFrameControlLayer copies into
            // WinLayer; OnPaint checks it alongside the frame's own flag.
            FrameData.WinSizePosData[index].Visible = visible;
            Invalidate();
        }

        /// <summary>Stacks the frames: order[0] is the top frame.</summary>
        public void SetFrameControlLayer(byte[] order)
        {
            // For order {2, 0, 1}: WinLayer[2] gets frame 2, WinLayer[1] gets frame 0 and
            // WinLayer[0] gets frame 1. Painting starts at index 0, so frame 2 ends up on top.
            for (int i = 0; i < order.Length; i++)
            {
                FrameData.WinLayer[order.Length - 1 - i] = FrameData.WinSizePosData[order[i]];
            }
            Invalidate();
        }

        /// <summary>The canvas rectangle of a frame, as drawn (scroll position included).</summary>
        private Rectangle GetFrameRectangle(int index)
        {
            // An empty AutoScrollMinSize means no scrolling, so the client area is the canvas. For
            // example, with SpaceWidth 1920 and a 960-pixel canvas, HStart 480 maps to x 240, plus
            // AutoScrollPosition.X, which is negative when scrolled. Multiplying before dividing
            // keeps integer precision.
            Size canvas = AutoScrollMinSize.IsEmpty ? ClientSize : AutoScrollMinSize;
            SubFrame f = SubFrames[index];
            return new Rectangle(AutoScrollPosition.X + f.HStart * canvas.Width / SpaceWidth, AutoScrollPosition.Y + f.VStart * canvas.Height / SpaceHeight,
                f.Width * canvas.Width / SpaceWidth, f.Height * canvas.Height / SpaceHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size canvas = AutoScrollMinSize.IsEmpty ? ClientSize : AutoScrollMinSize;
            // Clears the whole canvas, offset by the scroll position, so hidden frames leave no
            // trace.
            e.Graphics.FillRectangle(Brushes.Black, new Rectangle(AutoScrollPosition, canvas));
            foreach (DisplayFrameLayer layer in FrameData.WinLayer)
            {
                if (layer.Visible == false || layer.WinSizePos.Visible == false)
                {
                    continue;
                }
                SubFrame f = layer.WinSizePos;
                Rectangle rect = GetFrameRectangle((int)f.FrameIndex);
                Color color = Color.FromArgb(f.BorderRed, f.BorderGreen, f.BorderBlue);
                using (SolidBrush fill = new SolidBrush(Color.FromArgb(96, color)))
                using (Pen border = new Pen(((int)f.FrameIndex == FocusIndex) ? Color.Yellow : color, ((int)f.FrameIndex == FocusIndex) ? 3 : 1))
                {
                    // Black is drawn under the 96-alpha fill, so frames lower in the stack do not
                    // show through the one above.
                    e.Graphics.FillRectangle(Brushes.Black, rect);
                    e.Graphics.FillRectangle(fill, rect);
                    // Width and height are reduced by one so the border stays inside the
                    // rectangle.
                    e.Graphics.DrawRectangle(border, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                    e.Graphics.DrawString(f.FrameText, Font, Brushes.White, rect.X + 4, rect.Y + 4);
                }
            }
        }
    }
}
