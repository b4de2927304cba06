/*
 * Starts the program with no arguments and with the unknown job 9, and expects the same warning
 * message from both.
 */
using Xunit;

namespace IxsaLia.Tests
{
    public class LauncherTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("9")]
        public void NoJobShowsWrongData(string job)
        {
            string shown = null;
            Ui.Run(() => Ui.Main(job == "" ? new string[0] : new[] { job }), f => { shown = Ui.Message(f); f.Close(); });
            Assert.Equal("اطلاعات صحیح نمیباشد", shown);
        }
    }
}
