using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using jrdconnector;
using pelrerel5004M;
using pelrerel5004M.Forms;
using Xunit;
using static MXControlSuite.Tests.MX5004MStartTests;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The MX-5004M program's Advance Setting and Crop pages: FormMX5004MMain's handlers with DEV_MX5004M against the stand-in.
    /// </summary>
    public class MX5004MAdvanceTests
    {
        private static void Call(object form, string handler, object sender = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
        }

        /// <summary>Raises a control's own event (OnKeyPress, OnMouseDown ...) as the user's input would.</summary>
        private static void Raise(Control control, string on, EventArgs e)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static byte[] Value(StandIn standIn, byte id, byte index)
        {
            return standIn.Device.GetParameter(id, index);
        }

        /// <summary>Closes the message boxes that the handler pops (modal under Mono) as the user would.</summary>
        private static System.Windows.Forms.Timer CloseMessageBoxes()
        {
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer();
            close.Interval = 100;
            close.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList().ForEach(form => form.Close());
            close.Start();
            return close;
        }

        [Fact]
        public void LabelTextsAreSetAndOtherKeysNotTyped()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormMX5004MMain frmMain = MainForm(standIn))
            {
                TextBox win2 = Get<TextBox>(frmMain, "textBoxCustomTextWin2");
                foreach (char key in "Ok é?\b")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    Raise(win2, "OnKeyPress", press);
                    Assert.Equal(key == 'é', press.Handled);
                }
                win2.Text = "Stage";
                Get<TextBox>(frmMain, "textBoxCustomTextSource3").Text = "Camera 3";
                Call(frmMain, "pictureBoxTextSetting_Click");
                Assert.Equal("Stage".PadRight(21, '\0'), Encoding.ASCII.GetString(Value(standIn, DEV_MX5004M.ID_WINDOW_LABEL, 1)));
                Assert.Equal("Camera 3".PadRight(21, '\0'), Encoding.ASCII.GetString(Value(standIn, DEV_MX5004M.ID_SOURCE_LABEL, 2)));
                Assert.Equal("Window C: Camera 3", Get<valdaLio.FrameControlContainer>(frmMain, "frameControlContainerOutput1").SubFrames[2].FrameText);
            }
        }
    }
}
