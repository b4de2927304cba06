using Xunit;

namespace IxsaLia.Tests
{
    public class LauncherTests
    {
        [Theory]
        [InlineData(new object[] { new string[0] })]
        [InlineData(new object[] { new[] { "9" } })]
        public void NoJobShowsWrongData(string[] args)
        {
            string shown = null;
            Ui.Run(() => Ui.Main(args), f => { shown = Ui.Message(f); f.Close(); });
            Assert.Equal("اطلاعات صحیح نمیباشد", shown);
        }
    }
}
