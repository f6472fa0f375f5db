using Xunit;

namespace AnthemMRXx40.Tests
{
    public class JobTests
    {
        [Fact]
        public void MainZonePowerSendsPowerCommands()
        {
            var host = new ModuleHost("MainPower");
            host.Push("POWERON");
            host.Expect("TX$=Z1POW1;");
            host.Push("POWEROFF");
            host.Expect("TX$=Z1POW0;");
        }
    }
}
