/*
 * Sums the bytes from offset up to, but not including, end and keeps the low 8 bits; for example,
 * 200 + 100 = 300 returns 44.
 */
namespace ClassLibrary
{
    public class Checksum
    {
        public static byte checksum(byte[] bytes, int offset, int end)
        {
            int sum = 0;

            for (int i = offset; i < end; i++)
            {
                sum += bytes[i];
            }
            return (byte)sum;
        }
    }
}
