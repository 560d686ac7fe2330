using System.ComponentModel;
using System.Drawing;

namespace jrdBaseClassSource.Source
{
    /// <summary>
    /// The library's shared pictures: Run (a step in progress), PortOpen (done), PortClose (failed).
    /// </summary>
    public static class BaseSource
    {
        /// <summary>
        /// The pictures are loaded once, when the class is first used, from the resources kept with
        /// BaseSource.
        /// </summary>
        private static ComponentResourceManager Resources = new ComponentResourceManager(typeof(BaseSource));

        public static Icon Run = (Icon)Resources.GetObject("Run");
        public static Image PortOpen = (Image)Resources.GetObject("PortOpen");
        public static Image PortClose = (Image)Resources.GetObject("PortClose");
    }
}
