/*
 * Checks how FileIO reads and writes the settings text, a run of key:value// records, using the
 * settings file and the default text.
 */
using System.IO;
using TEMPApp1;
using Xunit;

namespace TEMPApp1.Tests
{
    public class FileIOTests
    {
        [Fact]
        public void CreatesTheFileFromTheDefaultTextAndReadsValues()
        {
            // With the file gone, FileIOR has to create it from the default text.
            File.Delete(TestBench.sSettings);

            string strBuff = FileIO.FileIOR(1, Form1.strDefault);

            Assert.StartsWith("up:30//", File.ReadAllText(TestBench.sSettings));
            Assert.Equal("30", FileIO.FileIOR2(strBuff, "up"));
            Assert.Equal("localhost", FileIO.FileIOR2(strBuff, "SMTPdomain"));
            // A key absent from the text reads as empty, while colour comes back as a parameter
            // error.
            Assert.Equal("", FileIO.FileIOR2(strBuff, "MaxTemp"));
            Assert.Equal("parameter error:colour", FileIO.FileIOR2(strBuff, "colour"));
        }

        [Fact]
        public void SavesValuesAndMultiLineMessages()
        {
            TestBench.Settings("up", "25", "upmess", "Too hot\r\nOpen the window");

            string strBuff = FileIO.FileIOR(1, Form1.strDefault);

            Assert.Equal("25", FileIO.FileIOR2(strBuff, "up"));
            Assert.Equal("Too hot\r\nOpen the window", FileIO.FileIOR2(strBuff, "upmess"));
            // low was not set here and still reads 10.
            Assert.Equal("10", FileIO.FileIOR2(strBuff, "low"));
        }

        [Fact]
        public void AppendsAKeyThatIsMissing()
        {
            Assert.Equal("up:30//low:5//", FileIO.FileIOR3("up:30//", "low", "5"));
            Assert.Equal("", FileIO.FileIOR2("up:30//", "low"));
        }
    }
}
