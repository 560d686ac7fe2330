// TEMPORARY (helper vsw): minimal forms of types that other helpers are writing (osdfw: WaitForm), so that 006 builds meanwhile. Deleted when they land on main.
using System.Drawing;
using System.Windows.Forms;

namespace valdaLio
{
    public class WaitForm : Form
    {
        public Label HitString = new Label();
        public Label Timer = new Label();
        public void SetWaitSecond(uint s) { }
        public void SetContentString(string s) { HitString.Text = s; }
    }
}
