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

        [Fact]
        public void DolbyRangeSendsTheDolbyRangeCommandForTheSource()
        {
            var host = new ModuleHost("DolbyRange");
            host.Rx("Z1INP3;");
            host.Expect("SOURCE_FB=3");
            host.Analog("DOLBYRANGE", 1);
            host.Expect("TX$=IS3DV1;");
        }

        [Fact]
        public void InputRepliesAreReadForOneAndTwoDigitInputs()
        {
            var host = new ModuleHost("TwoDigits");
            host.Rx("ICN12;IS3INTV;IS12INGame;IS3SP1;IS12SP2;");
            host.Expect("SPEAKERPROFILE_FB=2", "SPEAKERPROFILE_FB=3");
            host.Push("ENABLE");
            host.Expect("INPUTNAME[3]=TV", "INPUTNAME[12]=Game");
            host.Expect("AUDIOINFORMAT$=No Input"); // the end of the status poll
        }

        [Fact]
        public void RepliesArrivingInOneChunkAreEachHandled()
        {
            var host = new ModuleHost("Chunk");
            host.Rx("Z1POW1;Z1MUT1;Z1INP4;");
            host.Expect("POWERON_FB=1", "MUTE_FB=1", "SOURCE_FB=4");
        }
    }
}
