using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using valdaLio;
using Xunit;

namespace MXControlSuite.Tests
{
    public class ControlTests
    {
        static void Raise(Control c, string method, MouseEventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { c, e });
        }

        [Fact]
        public void BorderControl_DragDrawsRectangle()
        {
            BorderControl bc = new BorderControl();
            bc.Size = new Size(200, 100);
            Raise(bc, "BorderControl_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
            Raise(bc, "BorderControl_MouseMove", new MouseEventArgs(MouseButtons.Left, 1, 60, 70, 0));
            Raise(bc, "BorderControl_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 70, 0));
            Assert.Equal(Rectangle.FromLTRB(10, 20, 60, 70), bc.GetBorderRectangle());
        }
    }
}
