using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Core;
using Xunit;

namespace SinhalaWord.Tests
{
    public class ConversionTests
    {
        private readonly SinhalaWordOperations operations = new SinhalaWordOperations();

        [Fact]
        public void EmptyWordConvertsToNothing()
        {
            Assert.Equal(string.Empty, operations.GetSinhalaWordEntity(string.Empty, "FMEmanee").SinhalaWord);
        }

        [Theory]
        [InlineData("amma")]
        [InlineData("kohomada")]
        public void WordConverts(string word)
        {
            System.Console.WriteLine(word + " => " + operations.GetSinhalaWordEntity(word, "FMEmanee").SinhalaWord);
        }
    }
}
