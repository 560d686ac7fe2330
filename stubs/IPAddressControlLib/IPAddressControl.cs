// Stand-in for the third-party IPAddressControlLib.IPAddressControl (no package registry here serves it):
// a text box that holds an IPv4 address as "a.b.c.d", with only the members the MX-5004M forms use.
using System;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        /// <summary>Tab moves between the four fields in the original control; this stand-in has one field.</summary>
        public bool AllowInternalTab { get; set; }

        /// <summary>The height follows the font (a single-line text box already does).</summary>
        public bool AutoHeight { get; set; }

        /// <summary>The four fields as bytes; an empty or invalid field is 0.</summary>
        public byte[] GetAddressBytes()
        {
            byte[] bytes = new byte[4];
            string[] fields = Text.Split('.');
            for (int i = 0; i < bytes.Length && i < fields.Length; i++)
            {
                byte.TryParse(fields[i].Trim(), out bytes[i]);
            }
            return bytes;
        }
    }
}
