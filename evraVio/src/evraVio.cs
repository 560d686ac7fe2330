/*
 * Bit masks for system and picture control words. Each member selects a single flag or, for the
 * position and select members, a multi-bit field.
 */
using jrdconnector;
using evraVio.GUIObject;
using System.Windows.Forms;
using valdaLio;

namespace evraVio
{
#region enum

    #region VIDEOChannelinfo

    enum SYSCTRL_BIT
    {
        BIT_DISABLETAKE = 0x00000001,
        BIT_CHANGELAYOUT = 0x00000002,
        BIT_DISABLEAUDIO = 0x00000004,
    }

    enum PICCTRL_BIT
    {
        BIT_PICTUREENABLE = 0x00000080,
        BIT_PICTURECOLOR = 0x00000040,
        BIT_PICTUREHPOS = 0x00000030, //BIT4~BIT5
        BIT_PICTUREVPOS = 0x0000000C,
        BIT_PICTURESELECT = 0x00000003,
    }
    #endregion
    #endregion
}
