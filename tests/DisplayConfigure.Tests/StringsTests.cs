using System.Globalization;
using Xunit;

namespace DisplayConfigure.Tests
{
    public class StringsTests
    {
        // FMain tells the language by the open button's caption: "Open" means English.
        [Fact]
        public void FileOpenIsRussianByDefaultAndOpenInEnglish()
        {
            Assert.Equal("Открыть...", Strings.ResourceManager.GetString("FileOpen", CultureInfo.InvariantCulture));
            Assert.Equal("Open", Strings.ResourceManager.GetString("FileOpen", new CultureInfo("en-US")));
        }
    }
}
