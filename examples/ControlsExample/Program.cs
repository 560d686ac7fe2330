/*
 * Shows five custom controls in one window so each can be tried by hand. The frames sit top left,
 * the border and container are stacked at the right, and the double-buffered panel and capture
 * view sit side by side along the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using valdaLio;
using zalreVex.Objects;

namespace ControlsExample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "Controls example";
            form.ClientSize = new Size(1000, 640);

            // Drag a leaf frame's edge to resize it; its parent frame follows.
            FrameControl_SB frames = new FrameControl_SB();
            frames.Bounds = new Rectangle(0, 0, 600, 400);
            form.Controls.Add(frames);

            // Drag on the black area to draw a rectangle.
            BorderControl border = new BorderControl();
            border.Bounds = new Rectangle(610, 0, 380, 250);
            // The starting rectangle is in the border control's own coordinates and fits inside
            // its 380 by 250 area.
            border.SetBorderRectangle(new Rectangle(40, 40, 200, 120));
            form.Controls.Add(border);

            // The 16:9 child stays aspect-fit and centred when the container is resized.
            ObjectContainer container = new ObjectContainer();
            container.BackColor = Color.DimGray;
            Panel video = new Panel();
            video.BackColor = Color.SteelBlue;
            container.Controls.Add(video);
            // The panel is both a child of the container and its ObjectCtrl, the control that is
            // fitted to the 16:9 mapping.
            container.ObjectCtrl = video;
            container.ObjectMappingWidth = 16;
            container.ObjectMappingHeight = 9;
            container.ObjectAutoSizeEnable = true;
            container.Bounds = new Rectangle(610, 260, 380, 140);
            // Anchored left and right, the container widens with the form while its height stays
            // 140. At 380 by 140, a 16:9 aspect-fit child is limited by height to about 249 by
            // 140.
            container.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            form.Controls.Add(container);

            DoubleBufferedPanel panel = new DoubleBufferedPanel();
            panel.BackColor = Color.DarkSeaGreen;
            panel.Bounds = new Rectangle(0, 410, 490, 220);
            form.Controls.Add(panel);

            CaptureView capture = new CaptureView();
            capture.BackColor = Color.Wheat;
            capture.Bounds = new Rectangle(500, 410, 490, 220);
            form.Controls.Add(capture);

            Application.Run(form);
        }
    }
}
