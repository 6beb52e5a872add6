/*
 * Converts bytes to uppercase hexadecimal text, two characters per byte with the high nibble
 * first, and parses such text back into bytes.
 */
namespace Peldevio.Bratadex.ActiveX.DocumentScanner
{
    using System.Text;

    class ByteFunctions
    {
        public static string ByteArrayToHexString(byte[] buf)
        {
            // Null or empty input gives null, not an empty string.
            if(buf == null || buf.Length == 0)
                return null;
            byte nibble = 0;
            int i = 0;
            StringBuilder stringBuilder = 
                new StringBuilder(buf.Length*2);
            while (i < buf.Length)
            {
                // For 0xA7, masking and shifting gives 10, which maps to 'A'; the low nibble 7
                // gives '7', so the output is "A7".
                nibble = (byte) (buf[i] & 0xf0);
                nibble >>= 4;
                nibble &= 0x0f;
                stringBuilder.Append("0123456789ABCDEF"[nibble]);
                nibble = (byte) (buf[i] & 0x0f);
                stringBuilder.Append("0123456789ABCDEF"[nibble]);
                i++;
            }//while        

            return stringBuilder.ToString();
        }
        public static byte[] HexStringToByteArray(string s)
        {
            // Integer division drops an odd trailing character, so "A7F" yields a single byte,
            // 0xA7.
            byte[] bytes = new byte[s.Length/2];                   
            for(int i= 0; i < bytes.Length; i++)
            {
                bytes[i] = (byte)int.Parse(s.Substring(i*2, 2), 
                    System.Globalization.NumberStyles.HexNumber);
            }
            return bytes;
        }
    }
}
