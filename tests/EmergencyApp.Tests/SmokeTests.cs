using System.Windows.Forms;
using Xunit;

namespace EmergencyApp.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Opens()
        {
            System.Environment.SetEnvironmentVariable("SSDP_SEARCH_ADDRESS", "127.0.0.1:19999");
            var f = new MainApp();
            Assert.Equal("Emergency Notificator", f.Text);
        }
    }
}
