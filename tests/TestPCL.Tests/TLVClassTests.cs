/*
 * Checks that TLVClass builds, serializes and parses TLV messages with long lengths, tags of one
 * to three bytes, and repeated containers. The serialized text is parsed back to confirm each
 * round trip.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TestPCL.Tests
{
    public class TLVClassTests
    {
        /// <summary>
        /// For 200 bytes the value length is 81 C8 (0xC8 = 200), and FC holds 2 tag + 2 length +
        /// 200 = 204 = 0xCC bytes. For 300 bytes it is 82 01 2C, and FC holds 2 + 3 + 300 = 305 =
        /// 0x131 bytes.
        /// </summary>
        [Theory]
        [InlineData(200, "FC 81 CC DF 01 81 C8 ")]
        [InlineData(300, "FC 82 01 31 DF 01 82 01 2C ")]
        public void LongLengthsUseTheLengthOfLengthForms(int size, string start)
        {
            TLVClass tlv = new TLVClass(0xFC);
            XElement root = tlv.GetParentElement();
            tlv.AddTLVHex(ref root, 0xDF01L, string.Concat(Enumerable.Repeat("AB", size)));
            string serialized = tlv.SerializeTLV();
            Assert.StartsWith(start, serialized);

            TLVClass parsed = new TLVClass(serialized, true);
            Assert.Equal(size, parsed.GetTLVLength(parsed.GetTLVElement(parsed.GetParentElement(), 0xDF01L)));
        }

        [Fact]
        public void TagsOfOneTwoAndThreeBytesAndTheContainerAreRead()
        {
            TLVClass tlv = new TLVClass("FC 17 DC 01 0A 9F 21 03 05 31 00 DF FF 34 04 DF 25 01 05 DF FF 03 02 4F 4B", true);
            XElement root = tlv.GetParentElement();
            Assert.Equal(10, tlv.GetTLVValueByte(tlv.GetTLVElement(root, 0xDCL)));
            // The expected 53100 shows that the bytes 05 31 00 are read by their hex digits as a
            // decimal number.
            Assert.Equal(53100, tlv.GetTLVValueInteger(tlv.GetTLVElement(root, 0x9F21L)));
            Assert.Equal(5, tlv.GetTLVValueInteger(tlv.GetTLVElement(tlv.GetTLVElement(root, 0xDFFF34L), 0xDF25L)));
            Assert.Equal("OK", tlv.GetTLVValueAscii(tlv.GetTLVElement(root, 0xDFFF03L)));
            Assert.Equal("FC 17 DC 01 0A 9F 21 03 05 31 00 DF FF 34 04 DF 25 01 05 DF FF 03 02 4F 4B ", tlv.SerializeTLV());
        }

        [Fact]
        public void EachContainerKeepsItsOwnChildren()
        {
            TLVClass tlv = new TLVClass("FC 10 DF FF 34 04 DF 25 01 05 DF FF 34 04 DF 25 01 07", true);
            XElement root = tlv.GetParentElement();
            // The index argument chooses which of the two containers with the same tag is
            // searched.
            Assert.Equal(5, tlv.GetTLVValueInteger(tlv.GetTLVElement(tlv.GetTLVElement(root, 0xDFFF34L, 0), 0xDF25L)));
            Assert.Equal(7, tlv.GetTLVValueInteger(tlv.GetTLVElement(tlv.GetTLVElement(root, 0xDFFF34L, 1), 0xDF25L)));
            tlv.ReleaseTLV();
        }
    }
}
