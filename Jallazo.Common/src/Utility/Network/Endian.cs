/*
 * Converts between .NET integers and network (big-endian) byte arrays by reversing the bytes that
 * BitConverter produces or reads, which gives network order on a little-endian host. The reading
 * methods copy a fixed-size slice starting at sourceindex into a new array before reversing it, so
 * the caller's buffer is left unchanged.
 */
using System;
using System.Linq;
using System.Text;

namespace Jallazo.Common.Utility.Network
{
    /// <summary>
    /// 大小端转换
    /// 网络字节序 网络序
    /// 主机字节序
    ///网络字节序值小;主机字节序值大
    ///网络字节序值大;主机字节序值小
    ///所以需要转换,交换
    /// </summary>
    public static class Endian
    {
        public static Int16 NetToShort16(Byte[] buff, Int32 sourceindex = 0)
        {
            Byte[] newBuff = new Byte[2];
            // Throws if fewer than two bytes remain from sourceindex. On a little-endian host,
            // bytes 0x01,0x02 become 0x02,0x01 after reversing and read as 0x0102 = 258.
            Array.Copy(buff, sourceindex, newBuff, 0, 2);
            Array.Reverse(newBuff);
            return BitConverter.ToInt16(newBuff, 0);
        }
        public static int NetToInt32(Byte[] buff, Int32 sourceindex = 0)
        {
            Byte[] newBuff = new Byte[4];
            Array.Copy(buff, sourceindex, newBuff, 0, 4);
            Array.Reverse(newBuff);
            return BitConverter.ToInt32(newBuff, 0);
        }
        public static Byte[] Int64ToNet(Int64 num)
        {
            Byte[] newBuff = BitConverter.GetBytes(num);
            Array.Reverse(newBuff);
            return newBuff;
        }
        public static Byte[] Int32ToNet(Int32 num)
        {
            Byte[] newBuff = BitConverter.GetBytes(num);
            Array.Reverse(newBuff);
            return newBuff;
        }
        public static Byte[] Short16ToNet(Int16 num)
        {
            Byte[] newBuff = System.BitConverter.GetBytes(num);
            Array.Reverse(newBuff);
            return newBuff;
        }

    }
}
