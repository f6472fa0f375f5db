/*
 * Drives one module instance per test through ModuleHost. Each test pushes, releases or sets
 * inputs, or appends receiver replies to RX$, then checks the outputs. Expect waits for NAME=value
 * lines in the order given and skips anything that comes between them, so it checks only the order
 * of its own entries. During returns everything that came within a fixed wait. Every host gets its
 * own instance name.
 */
using System.Diagnostics;
using Xunit;

namespace AnthemMRXx40.Tests
{
    /// <summary>What the module does, each from its input signal to TX$ or its outputs, as a host drives it.</summary>
    public class ModuleTests
    {
        /// <summary>
        /// Two instances load side by side. A command on the first must not reach the second's TX$,
        /// and a reply fed to the first must still drive the first's own feedback.
        /// </summary>
        [Fact]
        public void LoadJoinsInstanceNameAndFeedback()
        {
            var first = new ModuleHost("LoadFirst");
            var second = new ModuleHost("LoadSecond");
            first.Push("POWERON");
            first.Expect("TX$=Z1POW1;");
            // During waits 300 ms. The second host may print feedback in that time, so only TX$
            // lines are ruled out.
            Assert.DoesNotContain(second.During(300), line => line.StartsWith("TX$="));
            first.Rx("Z1POW1;");
            first.Expect("POWERON_FB=1");
        }

        [Fact]
        public void StatusPollQueriesTheUnitAndReportsWhatItAnswered()
        {
            var host = new ModuleHost("Poll");
            // Replies are placed in RX$ before ENABLE, yet the expected list has the queries sent
            // before any output these replies set.
            host.Rx("IDSv1.4;IDMMRX 740;DSPIDS2.1;LCDIDS3.0;GSN1234;IDB2025-01-02;IDHrevB;NMSVER1.05;NMHVER2;ICN2;");
            host.Rx("SSSP10Movie;SSSP40Night;IS1INTV;IS2INBlu-ray;");
            host.Push("ENABLE");
            // In this list, ICN2 leads to TOTALINPUTS=2 and to exactly two input-name queries,
            // IS1IN? and IS2IN?. The closing three lines are the format outputs given when no
            // format reply has come.
            host.Expect("TX$=DSPIDS?;", "TX$=LCDIDS?;", "TX$=GSN?;", "TX$=IDB?;", "TX$=IDH?;", "TX$=NMSVER?;",
                "TX$=NMHVER?;", "TX$=ICN?;", "TX$=IDM?;", "TX$=IDS?;", "TX$=DSPIDS?;",
                "TX$=SSSP10?;", "TX$=SSSP20?;", "TX$=SSSP30?;", "TX$=SSSP40?;",
                "FIRMWARE=v1.4", "MODEL=MRX 740", "DSPVERSION=2.1", "LCDCVERSION=3.0", "SERIAL=1234",
                "BUILDDATE=2025-01-02", "HARDWARE=revB", "NETSOFTWARE=1.05", "NETHARDWARE=2", "TOTALINPUTS=2",
                "SPEAKERPROFILENAME[1]=Movie", "SPEAKERPROFILENAME[4]=Night", "TX$=IS1IN?;", "TX$=IS2IN?;",
                "INPUTNAME[1]=TV", "INPUTNAME[2]=Blu-ray",
                "TX$=SSSP10?;", "TX$=SSSP40?;",
                "TX$=Z1POW?;", "TX$=Z1INP?;", "TX$=Z1VOL?;", "TX$=Z1PVOL?;", "TX$=Z1MUT?;",
                "TX$=Z2POW?;", "TX$=Z2INP?;", "TX$=Z2VOL?;", "TX$=Z2PVOL?;", "TX$=Z2MUT?;",
                "TX$=Z1IRH?;", "TX$=Z1IRV?;", "TX$=Z1AIC?;", "TX$=Z1AIF?;", "TX$=Z1AIR?;", "TX$=Z1AIN?;",
                "TX$=Z1SRT?;", "TX$=Z1BDP?;",
                "AUDIOINRATE=0 kbps", "AUDIOINCHANNEL$=No Input", "AUDIOINFORMAT$=No Input");
        }

        [Fact]
        public void MainZonePowerSendsPowerCommands()
        {
            var host = new ModuleHost("MainPower");
            host.Push("POWERON");
            host.Expect("TX$=Z1POW1;");
            host.Push("POWEROFF");
            host.Expect("TX$=Z1POW0;");
        }

        // Zone 2 power, volume step, volume dB step, Dolby centre spread, tone, balance
        [Theory]
        [InlineData("Z2POWERON", "Z2POW1;")]
        [InlineData("Z2POWEROFF", "Z2POW0;")]
        [InlineData("VOLUMEUP", "Z1PVUP;")]
        [InlineData("Z2VOLUMEDOWN", "Z2PVDN;")]
        [InlineData("VOLUMEDBDOWN", "Z1VDN;")]
        [InlineData("Z2VOLUMEDBUP", "Z2VUP;")]
        [InlineData("DOLBYCENTRESPREADON", "Z1DSCS1;")]
        [InlineData("DOLBYCENTRESPREADOFF", "Z1DSCS0;")]
        [InlineData("BASSDOWN", "Z1TDN0;")]
        [InlineData("TREBLEUP", "Z1TUP1;")]
        [InlineData("BALANCELEFT", "Z1BLT;")]
        [InlineData("BALANCERIGHT", "Z1BRT;")]
        public void PushSendsItsCommand(string input, string command)
        {
            // The instance name includes the input, so each case gets its own host.
            var host = new ModuleHost("Push" + input);
            host.Push(input);
            host.Expect("TX$=" + command);
        }

        // Message display, triggers, setup menu
        [Theory]
        [InlineData("MESSAGEDISPLAY", "Z1SHC1;", "Z1SHC0;")]
        [InlineData("TRIGGER2", "R2SET1;", "R2SET0;")]
        [InlineData("SETUP", "Z1SMD1;", "Z1SMD0;")]
        public void PushAndReleaseSendTheirCommands(string input, string pushed, string released)
        {
            // The inputs in these cases send a command on push and another on release.
            var host = new ModuleHost("Hold" + input);
            host.Push(input);
            host.Expect("TX$=" + pushed);
            host.Release(input);
            host.Expect("TX$=" + released);
        }

        // Volume level (scaled to percent), listening mode, IR simulation
        [Theory]
        [InlineData("VOLUME", 65535, "Z1PVOL100;")]
        [InlineData("Z2VOLUME", 13107, "Z2PVOL20;")]
        [InlineData("LISTENINGMODE", 7, "Z1ALM7;")]
        [InlineData("IRCOMMAND", 12, "Z1SIM12;")]
        [InlineData("Z2IRCOMMAND", 40, "Z2SIM40;")]
        public void AnalogSendsItsCommand(string input, ushort value, string command)
        {
            var host = new ModuleHost("Analog" + input);
            // Analog levels are scaled to percent. For example, 65535*100/65535 gives 100 and
            // 13107*100/65535 gives 20. LISTENINGMODE and the IR inputs pass their value through
            // unchanged.
            host.Analog(input, value);
            host.Expect("TX$=" + command);
        }

        [Fact]
        public void MuteTogglesAgainstTheZonesMuteFeedback()
        {
            var host = new ModuleHost("Mute");
            host.Push("MUTEON");
            host.Expect("TX$=Z1MUT1;");
            host.Push("MUTEOFF");
            host.Expect("TX$=Z1MUT0;");
            // MUTE_FB has not been set yet, so the toggle sends mute on.
            host.Push("MUTETOGGLE");
            host.Expect("TX$=Z1MUT1;");
            host.Release("MUTETOGGLE");
            host.Rx("Z1MUT1;");
            host.Expect("MUTE_FB=1");
            // Once Z1MUT1 has been read back as MUTE_FB=1, the same toggle sends mute off.
            host.Push("MUTETOGGLE");
            host.Expect("TX$=Z1MUT0;");
            // Zone 2 has had no mute reply, so its toggle sends mute on.
            host.Push("Z2MUTETOGGLE");
            host.Expect("TX$=Z2MUT1;");
        }

        // ARC, speaker profile, Dolby range
        [Fact]
        public void SourceCommandsGoToTheCurrentSource()
        {
            var host = new ModuleHost("ForSource");
            // Z1INP3 makes 3 the current source, so the ARC, speaker profile and Dolby range
            // commands below address input 3 as IS3.
            host.Rx("Z1INP3;");
            host.Expect("SOURCE_FB=3");
            host.Push("ARC_ON");
            host.Expect("TX$=IS3ARC1;");
            host.Push("ARC_OFF");
            host.Expect("TX$=IS3ARC0;");
            // Speaker profiles 1 to 4 are sent as 0 to 3, so 1 gives SP0 and 4 gives SP3.
            host.Analog("SPEAKERPROFILE", 1);
            host.Expect("TX$=IS3SP0;");
            host.Analog("SPEAKERPROFILE", 4);
            host.Expect("TX$=IS3SP3;");
            host.Analog("DOLBYRANGE", 1);
            host.Expect("TX$=IS3DV1;");
        }

        [Fact]
        public void SpeakerProfileOutsideOneToFourSendsNothing()
        {
            var host = new ModuleHost("ProfileRange");
            // Both values fall outside 1 to 4, so no output of any kind may follow.
            host.Analog("SPEAKERPROFILE", 5);
            host.Analog("SPEAKERPROFILE", 0);
            Assert.Empty(host.During(300));
        }

        [Fact]
        public void SourceChangeQueriesTheFormatsEightSecondsAfterTheLastChange()
        {
            var host = new ModuleHost("Source");
            // The format replies are buffered first, so the format queries below are followed by
            // outputs carrying these values.
            host.Rx("Z1AIC4;Z1AIF3;Z1AIRDolby TrueHD;Z1AINBlu-ray;Z1SRT48;Z1BDP24;");
            host.Analog("SOURCE", 2);
            // A source change sends the input command, then a speaker profile query for that
            // input.
            host.Expect("TX$=Z1INP2;", "TX$=IS2SP?;");
            // This only lets 1.5 s pass, so the zone 2 change lands within eight seconds of the
            // first change.
            host.During(1500);
            host.Analog("Z2SOURCE", 5);
            // Timing starts at the last change. Format queries that come more than 7.5 s later
            // show the wait restarted at Z2SOURCE. A wait counted from SOURCE would have ended
            // about 6.5 s after this point.
            var sinceLast = Stopwatch.StartNew();
            host.Expect("TX$=Z2INP5;", "TX$=IS5SP?;");
            host.Expect("TX$=Z1IRH?;");
            Assert.True(sinceLast.ElapsedMilliseconds > 7500, "format queries after " + sinceLast.ElapsedMilliseconds + " ms");
            // The two text outputs at the end are derived from the channel and format numbers.
            host.Expect("TX$=Z1IRV?;", "TX$=Z1AIC?;", "TX$=Z1AIF?;", "TX$=Z1AIR?;", "TX$=Z1AIN?;", "TX$=Z1SRT?;", "TX$=Z1BDP?;",
                "AUDIOINCHANNELS=4", "AUDIOINFORMAT=3", "AUDIOINRATE=Dolby TrueHD", "AUDIOINSAMPLE=48",
                "AUDIOINBITDEPTH=24", "AUDIOINNAME=Blu-ray", "AUDIOINCHANNEL$=5.1 Channels", "AUDIOINFORMAT$=Dolby");
        }

        [Fact]
        public void CustomMessageCarriesItsIndexAndText()
        {
            var host = new ModuleHost("Message");
            // The index [3] from the signal name goes right after Z1MSG, ahead of the text.
            host.Text("CUSTOMMESSAGE[3]", "Bye now");
            host.Expect("TX$=Z1MSG3Bye now;");
        }

        [Fact]
        public void ReceiverRepliesDriveTheFeedbackOutputs()
        {
            var host = new ModuleHost("Feedback");
            // Percent volume is scaled to 0–65535, so 50 gives 32767.5, shown as 32768, and 100
            // gives 65535. dB volume is reported as text, as received.
            host.Rx("Z1POW0;Z2POW0;Z1POW1;Z2POW1;Z1MUT1;Z2MUT1;Z1PVOL50;Z2PVOL100;Z1VOL-35.5;Z2VOL-20;Z1INP4;Z2INP2;Z1ALM3;Z1IRH3840;Z1IRV2160;");
            host.Expect("POWEROFF_FB=1", "Z2POWEROFF_FB=1", "POWERON_FB=1", "Z2POWERON_FB=1", "MUTE_FB=1", "Z2MUTE_FB=1", "VOLUME_FB=32768", "Z2VOLUME_FB=65535",
                "VOLUMEDB$=-35.5", "Z2VOLUMEDB$=-20", "SOURCE_FB=4", "Z2SOURCE_FB=2", "LISTENINGMODE_FB=3",
                "HORIZRESOLUTION=3840", "VERTRESOLUTION=2160");
            // Z1POW0 clears POWERON_FB and sets POWEROFF_FB. IS4SP2 is the reply for current
            // source 4, and its profile 2 is reported as 3.
            host.Rx("Z1POW0;IS4SP2;");
            host.Expect("POWERON_FB=0", "POWEROFF_FB=1", "SPEAKERPROFILE_FB=3");
        }

        [Fact]
        public void ErrorRepliesChangeNoOutput()
        {
            var host = new ModuleHost("Errors");
            host.Rx("!EZ1POW1;!IZ9XXX;");
            Assert.Empty(host.During(300));
        }

        [Fact]
        public void InputRepliesAreReadForOneAndTwoDigitInputs()
        {
            var host = new ModuleHost("TwoDigits");
            // IS3SP1 and IS12SP2 give 2 and 3, so one- and two-digit input numbers are read from
            // replies alike.
            host.Rx("ICN30;IS3INTV;IS12INGame;IS3SP1;IS12SP2;IS30INZone;");
            host.Expect("SPEAKERPROFILE_FB=2", "SPEAKERPROFILE_FB=3");
            host.Push("ENABLE");
            // Expect resumes after SPEAKERPROFILE_FB=3, so the names for inputs 3 and 12 must come
            // out after that point, once ENABLE has run.
            host.Expect("INPUTNAME[3]=TV", "INPUTNAME[12]=Game", "INPUTNAME[30]=Zone");
            host.Expect("AUDIOINFORMAT$=No Input"); // the end of the status poll
        }

        [Fact]
        public void RepliesArrivingInOneChunkAreEachHandled()
        {
            var host = new ModuleHost("Chunk");
            // Three replies arriving in one Append must each produce their feedback, in order.
            host.Rx("Z1POW1;Z1MUT1;Z1INP4;");
            host.Expect("POWERON_FB=1", "MUTE_FB=1", "SOURCE_FB=4");
        }
    }
}
