/*
 * Plain data holder for a device's name, model and network settings, with MAC, IPv4 address, mask
 * and gateway as fixed-size byte arrays.
 */
namespace evraVio.Forms
{
    public class UDP_Boardcasting_Data
    {
        public string model;
        public string name;
        public string ip_str;
        public byte tcp_ip_linkage;
        public byte dhcp_state;
        public byte[] mac = new byte[6];
        public byte[] ip = new byte[4];
        public byte[] mask = new byte[4];
        public byte[] gateway = new byte[4];
    }
}
