/*
 * Checks the scanner's hex helpers: a round trip through uppercase hex, and edge inputs.
 */
using Peldevio.Bratadex.ActiveX.DocumentScanner;
using Xunit;

namespace Peldevio.Tests.DocumentScanner
{
    public class ByteFunctionsTests
    {
        [Fact]
        public void ScannedBytesConvertToHexAndBack()
        {
            var bytes = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x00, 0xFF };

            var hex = ByteFunctions.ByteArrayToHexString(bytes);

            Assert.Equal("89504E4700FF", hex);
            Assert.Equal(bytes, ByteFunctions.HexStringToByteArray(hex));
        }

        [Fact]
        public void EdgeInputs()
        {
            Assert.Null(ByteFunctions.ByteArrayToHexString(null));
            // An empty array gives null, as null does, rather than an empty string.
            Assert.Null(ByteFunctions.ByteArrayToHexString(new byte[0]));
            // Parsing ignores letter case and drops an odd trailing digit, so "abC" yields only
            // 0xAB.
            Assert.Equal(new byte[] { 0xAB }, ByteFunctions.HexStringToByteArray("abC"));
        }
    }
}
