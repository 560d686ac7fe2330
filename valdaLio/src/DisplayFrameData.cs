/*
 * Wraps a set of SubFrame objects in DisplayFrameLayer entries, plus a full-screen index and panel
 * size. SetSubFrameData fills two arrays that share the same layer objects in opposite orders.
 */
namespace valdaLio
{
    /// <summary>
    /// Summary description for DisplayFrameData.
    /// </summary>
    /// 

    public class DisplayFrameLayer
    {
        public SubFrame WinSizePos;
        public bool Visible;

        public DisplayFrameLayer()
        {
        }
    }

    public class DisplayFrameData
    {
        public DisplayFrameLayer[] WinSizePosData;
        public DisplayFrameLayer[] WinLayer;
        public byte FullScreenIndex;
        public uint PanelWidth;
        public uint PanelHeight;

        public void SetSubFrameData(SubFrame[] data)
        {
            // A null argument leaves both arrays as they were.
            if (data == null)
                return;

            WinSizePosData = new DisplayFrameLayer[data.Length];
            WinLayer = new DisplayFrameLayer[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                WinSizePosData[i] = new DisplayFrameLayer();
                WinSizePosData[i].WinSizePos = data[i];
                WinSizePosData[i].Visible = true;

                // Same object in reverse position, so a change to Visible through either array
                // shows in both; with 3 frames, WinLayer[0] is WinSizePosData[2].
                WinLayer[data.Length - i - 1] = WinSizePosData[i];
            }
        }

    }
}
