/*
 * Reads and writes one bit field inside a byte. The mask picks the field, and the position of its
 * lowest set bit gives the shift.
 */
namespace evraVio
{
    public class BITCTRL
    {
        public BITCTRL()
        { }
        public static byte GetValue(byte data, byte ctrl) //data表資料、ctrl表要抓哪幾個位元、回傳特定的位元
        {
            byte value = data;
            byte i;
            for (i = 0; i < 8; i++)
            {
                if (((ctrl >> i) & 0x01) == 0x01) break;
            }
            // Example: data 0xB4 with ctrl 0x30 stops the loop at i = 4, so (0xB4 & 0x30) >> 4 =
            // 3; a zero mask leaves i = 8 and returns 0.
            value = (byte)((value & ctrl) >> i);
            return value;
        }
        public static byte SetValue(ref byte data, byte ctrl, byte value)//data表要轉換的資料、ctrl表控制位元、value表特定的位元
        {
            byte i;
            for (i = 0; i < 8; i++)
            {
                if (((ctrl >> i) & 0x01) == 0x01) break;
            }
            value = (byte)(value << i);
            // Example: data 0xB4, ctrl 0x30, value 1 gives (0xB4 & 0xCF) + 0x10 = 0x94.
            data = (byte)((data & (~ctrl)) + value);
            return data;
        }
    }
}
