/*
 * xUnit checks of IsolatedData: a later write replaces earlier text, non-ASCII text survives a
 * write and read, Exists matches only the exact name, and conversion yields UTF-16 little-endian
 * bytes.
 */
using Galsatia.CyclesCalendar.Helper;
using Xunit;

namespace Galsatia.CyclesCalendar.Tests
{
    public class IsolatedDataTests
    {
        [Fact]
        public void ReadGivesBackWhatTheLastWriteStored()
        {
            IsolatedData.Write("text.txt", "Grüße aus Köln");
            Assert.Equal("Grüße aus Köln", IsolatedData.Read("text.txt"));
            IsolatedData.Write("text.txt", "ß");
            Assert.Equal("ß", IsolatedData.Read("text.txt"));
        }

        [Fact]
        public void ExistsAnswersForTheNamedFileOnly()
        {
            IsolatedData.Write("notes.txt", "a");
            Assert.True(IsolatedData.Exists("notes.txt"));
            Assert.False(IsolatedData.Exists("nothing.txt"));
            // Wildcard patterns must not match the stored notes.txt.
            Assert.False(IsolatedData.Exists("notes*"));
            Assert.False(IsolatedData.Exists("notes.tx?"));
        }

        [Fact]
        public void ConvertGivesUtf16LittleEndianWithoutByteOrderMark()
        {
            // Each character becomes two bytes, low byte first: 'A' is 0x0041, giving 0x41 then 0.
            Assert.Equal(new byte[] { 0x41, 0, 0x62, 0 }, IsolatedData.ConvertStringToByteArray("Ab"));
        }
    }
}
