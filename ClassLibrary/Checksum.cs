namespace ClassLibrary
{
    public class Checksum
    {
        public static byte checksum(byte[] bytes, int offset, int length)
        {
            int sum = 0;

            for (int i = offset; i < length; i++)
            {
                sum += bytes[i];
            }
            return (byte)sum;
        }
    }
}
