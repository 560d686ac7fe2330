// TEMPORARY (helper vsw): minimal forms of types that other helpers are writing (baselib: ResolutionData,
// FileToolConverter; osdfw: WaitForm), so that 006 builds meanwhile. Deleted when they land on main.
using System.Drawing;
using System.Windows.Forms;

namespace BaseDeviceClass
{
    public class ResolutionStruct
    {
        public int ActiveWidth, ActiveHeight;
        public float Frequency, PixelClock;
        public ResolutionStruct(int w, int h, float f, float clk) { ActiveWidth = w; ActiveHeight = h; Frequency = f; PixelClock = clk; }
    }
    public class ResolutionData
    {
        public ResolutionStruct[] ArrayData;
        public byte[] ArrayIndex;
        public int GetArrayDataPos(byte index) { return System.Array.IndexOf(ArrayIndex, index); }
    }
}
namespace jrdresxLib
{
    public class FileToolConverter
    {
        public bool OpenFile(string path) { return false; }
        public string ProtectAnalyseStringDataStr(string s) { return s; }
        public Icon LoadIcon(string s) { return null; }
        public Image LoadImage(string s) { return null; }
        public void CloseFile() { }
    }
}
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
