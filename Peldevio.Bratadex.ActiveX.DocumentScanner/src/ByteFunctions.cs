namespace Peldevio.Bratadex.ActiveX.DocumentScanner
{
    using System.Text;

    class ByteFunctions
    {
        public static string ByteArrayToHexString(byte[] buf)
        {
            // Null and empty input both return null, not an empty string.
            if(buf == null || buf.Length == 0)
                return null;
            byte TempData = 0;
            int i = 0;
            StringBuilder stringBuilder = 
                new StringBuilder(buf.Length*2);
            while (i < buf.Length)
            {
                // High nibble goes first, so 0x3C becomes "3C".
                TempData = (byte) (buf[i] & 0xf0);
                TempData >>= 4;
                TempData &= 0x0f;
                stringBuilder.Append("0123456789ABCDEF"[TempData]);
                TempData = (byte) (buf[i] & 0x0f);
                stringBuilder.Append("0123456789ABCDEF"[TempData]);
                i++;
            }//while        

            return stringBuilder.ToString();
        }
        public static byte[] HexStringToByteArray(string s)
        {
            // Two characters per byte; an odd trailing character is dropped, and a non-hex pair
            // makes int.Parse throw.
            byte[] retdata = new byte[s.Length/2];                   
            for(int i= 0; i < retdata.Length; i++)
            {
                retdata[i] = (byte)int.Parse(s.Substring(i*2, 2), 
                    System.Globalization.NumberStyles.HexNumber);
            }
            return retdata;
        }
    }
}
