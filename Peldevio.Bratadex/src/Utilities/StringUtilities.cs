/*
 * Converts byte arrays to and from hex text and UTF-16, and masks part of a string with X
 * characters of the same length. The methods are independent. ByteArrayToHexString output parses
 * back with HexStringToByteArray for any non-empty array, and StringToByteArray and
 * ByteArrayToString are inverse UTF-16 encodings.
 */
using System.Globalization;
using System.Text;

namespace Peldevio.Bratadex.Utilities
{
    public static class StringUtilities
    {

        #region Conversion Utilities

        /// <summary>
        /// Reads two hex digits per byte in either case, so "0aFF" gives {0x0A, 0xFF}. The length
        /// is halved with integer division, so an odd trailing character is ignored, and a non-hex
        /// pair throws FormatException.
        /// </summary>
        public static byte[] HexStringToByteArray(string s)
        {
            byte[] bytearray = new byte[s.Length / 2];
            for (int i = 0; i < (bytearray.Length); i++)
            {
                bytearray[i] = (byte)(int.Parse((s.Substring(2 * i, 2)), NumberStyles.HexNumber));
            }
            return bytearray;
        }

        /// <summary>
        /// Emits two uppercase digits per byte, high nibble first, so {0x0A, 0xFF} gives "0AFF".
        /// Null or empty input returns null, not an empty string.
        /// </summary>
        public static string ByteArrayToHexString(byte[] buffer)
        {
            //if null or buffer len zero, return null string
            if (buffer == null || buffer.Length == 0)
            {
                return null;
            }

            byte bits = 0;

            int i = 0;
            const string hex = "0123456789ABCDEF";
            StringBuilder sb = new StringBuilder(buffer.Length * 2);

            while (i < buffer.Length)
            {

                bits = (byte)(buffer[i] & 0xf0);
                bits >>= 4;
                bits &= 0x0f;
                sb.Append(hex[bits]);

                bits = (byte)(buffer[i] & 0x0f);
                sb.Append(hex[bits]);
                i++;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Uses UTF-16 little-endian, two bytes per char, so "A" gives {0x41, 0x00};
        /// ByteArrayToString reverses it.
        /// </summary>
        public static byte[] StringToByteArray(string s)
        {
            return Encoding.Unicode.GetBytes(s);
        }

        public static string ByteArrayToString(byte[] buffer)
        {
            return Encoding.Unicode.GetString(buffer);
        }

        #endregion

        /// <summary>
        /// Replaces a run of characters with X while keeping the string's length. A nonzero 1-based
        /// start together with a nonzero length masks that run, clipped at the end; otherwise the
        /// run is chosen from the string length alone.
        /// </summary>
        public static string ApplyDataMask(string originalValue, int? partStartIndexParameter, int? partLengthParameter)
        {
            //defaults:
            //----------
            int partStartIndex = 0;
            // A null parameter stays 0, and a start or length of 0 selects the automatic masking
            // below.
            int partLength = 0;

            //params:
            //---------
            if (partStartIndexParameter.HasValue)
                {//1-based start index
                partStartIndex = partStartIndexParameter.Value;
                }

            if (partLengthParameter.HasValue)
                {
                partLength = partLengthParameter.Value;
                }

            //sanity:
            //----------
            if ( string.IsNullOrEmpty(originalValue) )
                {
                return originalValue;
                }

            //default masking string 
            //------------------------
            string defaultMask = "";
            int originalLength = originalValue.Length;
            int maskIndex = 1;
            string substring = "";

            //bound params
            //------------
            if (partLength > originalLength)
                {
                partLength = originalLength;
                }

            //edge cases
            //---------------
            if (originalLength == 1)
                {
                // This check runs before the start-bound check, so a single character is masked
                // whatever the parameters are.
                return "X";
                }

            //start out of bounds
            if (partStartIndex > originalLength)
                {
                // A start past the end masks nothing: start 9 on "abcdef" returns "abcdef".
                return originalValue;
                }

            //do part
            //----------
            if (partStartIndex != 0 && partLength != 0)
                {

                if (partStartIndex > originalValue.Length)
                    {
                    partStartIndex = originalValue.Length - 1;
                    }

                else
                    {
                    //get index in
                    partStartIndex--;
                    }

                //bounds correction
                //--------------------
                if ((partStartIndex + partLength) > originalValue.Length)
                    {
                    // With "abcdef", start 5 and length 4: the index becomes 4, 4 + 4 overshoots 6
                    // by 2, so the length becomes 2 and the result is "abcdXX".
                    partLength -= (partStartIndex + partLength) - originalValue.Length;
                    }

                //extract
                //-----------
                substring = originalValue.Substring(partStartIndex, partLength);
                }

            else
                if ( originalLength < 6 )
                    {
                    // Under 6 characters the run stops one short of the end: "abcde" gets start 1
                    // and length 3, giving "aXXXe", and "ab" gives "Xb".
                    partStartIndex = (originalLength / 2) - 1;
                    partLength = originalLength - partStartIndex - 1;
                    substring = originalValue.Substring(partStartIndex, partLength);

                    }
                else
                    if ( originalLength < 8 )
                    {
                    // 6 or 7 characters keep two at each end: "abcdefg" gives "abXXXfg".
                    partStartIndex = 2;
                    partLength = originalLength - partStartIndex - 2;
                    substring = originalValue.Substring(partStartIndex, partLength);

                    }
                else
                    {
                    // 8 or more characters keep three at each end: "abcdefghij" gives
                    // "abcXXXXhij".
                    partStartIndex = 3;
                    partLength = originalLength - partStartIndex - 3;
                    substring = originalValue.Substring(partStartIndex, partLength);

                    }

            //make mask
            //--------------------
            while (maskIndex <= partLength)
                {
                defaultMask += "X";
                maskIndex++;
                }


            //make and return 
            //------------------
            return originalValue.Remove(partStartIndex, partLength).Insert(partStartIndex, defaultMask);
            }
        }
}
