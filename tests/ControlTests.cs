/*
 * Tests the custom WinForms controls without showing a window. The mouse handlers are invoked by
 * name through TestHelpers.Call, using synthetic left-button events. The asserts check the
 * rectangles, the frame sizes and the child layout that the controls compute. A last test checks
 * that DisplayFrameData keeps one entry per sub frame and lists the layers in reverse.
 */
using System.Drawing;
using System.Windows.Forms;
using valdaLio;
using zalreVex.Objects;
using Xunit;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// A left-button event with one click at (x, y) and no wheel delta.
        /// </summary>
        static MouseEventArgs Left(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        [Fact]
        public void BorderControl_DragDrawsRectangle()
        {
            BorderControl bc = new BorderControl();
            bc.Size = new Size(200, 100);
            // Pressing at (10, 20), moving to (60, 70) and releasing there must give the rectangle
            // with those corners, which is 50 × 50 at (10, 20).
            Call(bc, "BorderControl_MouseDown", bc, Left(10, 20));
            Call(bc, "BorderControl_MouseMove", bc, Left(60, 70));
            Call(bc, "BorderControl_MouseUp", bc, Left(60, 70));
            Assert.Equal(Rectangle.FromLTRB(10, 20, 60, 70), bc.GetBorderRectangle());
        }

        [Fact]
        public void BorderControl_SetBorderRectangle_ClampsToControl()
        {
            BorderControl bc = new BorderControl();
            bc.Size = new Size(200, 100);
            // A rectangle that overhangs all four sides is expected to be clamped to the 200 × 100
            // client area, and one of zero height is expected to become one pixel high.
            bc.SetBorderRectangle(Rectangle.FromLTRB(-10, -5, 250, 150));
            Assert.Equal(new Rectangle(0, 0, 200, 100), bc.GetBorderRectangle());
            bc.SetBorderRectangle(new Rectangle(20, 30, 40, 0));
            Assert.Equal(new Rectangle(20, 30, 40, 1), bc.GetBorderRectangle());
        }

        [Fact]
        public void FrameControl_SB_DragLeafEdgeResizesLeafAndParent()
        {
            // Root 600x400 -> 2x2 parents of 300x200 -> 2x2 leaves of 150x100 each.
            FrameControl_SB fc = new FrameControl_SB();
            SB_Frame parent = fc.FrameData.ArrayChilds[0];
            // The second child of the first parent is the top-right leaf of the top-left quarter,
            // at (150, 0).
            SB_Frame leaf = parent.ArrayChilds[1];
            Assert.Equal(new Rectangle(150, 0, 150, 100), leaf.GUIRect);

            // Grab the leaf's right edge and drag it 30 pixels to the right in two moves.
            Call(fc, "FrameControl_SB_MouseDown", fc, Left(297, 50));
            // The press at x = 297 lies 3 pixels inside the leaf's right edge at 300. The two
            // moves of 15 pixels add up to 30, so the leaf is expected to widen from 150 to 180,
            // and its parent from 300 to 330, which still contains it.
            Call(fc, "FrameControl_SB_MouseMove", fc, Left(312, 50));
            Call(fc, "FrameControl_SB_MouseMove", fc, Left(327, 50));
            Call(fc, "FrameControl_SB_MouseUp", fc, Left(327, 50));

            Assert.Same(leaf, fc.FocusFrame);
            Assert.Equal(new Rectangle(150, 0, 180, 100), leaf.GUIRect);
            Assert.Equal(new Rectangle(0, 0, 330, 200), parent.GUIRect);

            // Boundary focus: a click in a leaf focuses its parent, whose edge then drags.
            fc = new FrameControl_SB();
            fc.FocusType = 1;
            parent = fc.FrameData.ArrayChilds[0];
            Call(fc, "FrameControl_SB_MouseDown", fc, Left(297, 50));
            // The same 30-pixel drag, made in a single move, is expected to widen the parent
            // straight to 330.
            Call(fc, "FrameControl_SB_MouseMove", fc, Left(327, 50));
            Assert.Same(parent, fc.FocusFrame);
            Assert.Equal(new Rectangle(0, 0, 330, 200), parent.GUIRect);
        }

        [Fact]
        public void ObjectContainer_KeepsChildAspectFitAndCentred()
        {
            ObjectContainer oc = new ObjectContainer();
            Panel child = new Panel();
            oc.Controls.Add(child);
            // ObjectCtrl names the child that the container sizes; the child is also added to
            // Controls.
            oc.ObjectCtrl = child;
            oc.ObjectMappingWidth = 16;
            oc.ObjectMappingHeight = 9;
            oc.ObjectAutoSizeEnable = true;

            // The mapping is 16:9. At 400 × 400 the width limits the child, so it is 400 × 9 / 16
            // = 225 high, centred at (400 − 225) / 2 = 87. At 800 × 300 the height limits it, so
            // it is 300 × 16 / 9 = 533 wide, at (800 − 533) / 2 = 133.
            oc.Size = new Size(400, 400);
            Assert.Equal(new Rectangle(0, 87, 400, 225), child.Bounds);
            oc.Size = new Size(800, 300);
            Assert.Equal(new Rectangle(133, 0, 533, 300), child.Bounds);
        }

        [Fact]
        public void DisplayFrameData_SetSubFrameData_ReversesLayers()
        {
            SubFrame[] frames = new SubFrame[3];
            for (int i = 0; i < frames.Length; i++)
            {
                frames[i] = new SubFrame();
                // Distinct FrameIndex values make each sub frame a separate object for the
                // Assert.Same checks.
                frames[i].FrameIndex = (uint)i;
            }
            DisplayFrameData data = new DisplayFrameData();
            data.SetSubFrameData(frames);

            for (int i = 0; i < frames.Length; i++)
            {
                Assert.Same(frames[i], data.WinSizePosData[i].WinSizePos);
                Assert.True(data.WinSizePosData[i].Visible);
                // WinLayer is expected in reverse order: layer 0 is the last window's entry and
                // layer 2 the first's.
                Assert.Same(data.WinSizePosData[frames.Length - 1 - i], data.WinLayer[i]);
            }
        }
    }
}
