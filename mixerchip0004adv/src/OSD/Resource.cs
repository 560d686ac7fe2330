using System.ComponentModel;
using System.Drawing;

namespace mixerchip0004adv.OSD
{
    /// <summary>
    /// The OSD pictures that the library ships: TextLib_Arial_8Bit, the OSD font picture (a blank placeholder here).
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// Loaded when the class is first used; GetObject gives null when the resource is missing.
        /// </summary>
        public static Bitmap TextLib_Arial_8Bit = (Bitmap)new ComponentResourceManager(typeof(Resource)).GetObject("TextLib_Arial_8Bit");
    }
}
