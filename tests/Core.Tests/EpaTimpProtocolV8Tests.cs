using DaldaVan;
using EPATimpProtocol_V8;
using Xunit;

namespace Core.Tests
{
    public class EpaTimpProtocolV8Tests
    {
        [Fact]
        public void SubBlockParametersGiveConfigMacroAndPayload()
        {
            var level = new CTIMP013MicrophoneLEVEL();
            level.ID = 3;
            level.LEVEL_GAIN_FINE = 30m;     // clamped to 20
            level.LEVEL_MIN_GAIN = -100m;    // clamped to -65
            level.LEVEL_MAX_GAIN = 3.2m;     // not on a 0.5 step: kept at 20
            level.LEVEL_MUTE = 1;
            level.LEVEL_LABEL = "Podium";
            Assert.Equal(20m, level.LEVEL_GAIN_FINE);
            Assert.Equal(-65m, level.LEVEL_MIN_GAIN);
            Assert.Equal(20m, level.LEVEL_MAX_GAIN);

            string config = string.Empty;
            level.GetEPAConfigString(ref config);
            string[] lines = config.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(8, lines.Length);
            Assert.Equal("1,3,1,1,20", lines[0].Replace(".000", ""));
            Assert.Equal("1,3,1,2,1", lines[1]);
            Assert.Equal("1,3,1,10,Podium", lines[7]);

            string macro = string.Empty;
            level.GetEPAMacroString("M", 1, 2, ref macro);
            Assert.Equal("M,1", macro);
            level.GetEPAMacroString("M", 2, 2, ref macro);
            Assert.Equal(string.Empty, macro);

            // The text fields go into the payload as they stand (unpadded), so the read-back below
            // uses empty ones and pads the whole payload to its declared width.
            level.LEVEL_LABEL = "";
            string length = string.Empty;
            level.GetEPAPayloadLength(ref length);
            string payload = string.Empty;
            level.GetEPACommandPayload(ref payload);
            payload = payload.PadRight(int.Parse(length), '\0');

            var back = new CTIMP013MicrophoneLEVEL();
            back.SetEPACommandPayload(payload);
            Assert.Equal(20m, back.LEVEL_GAIN_FINE);
            Assert.Equal(-65m, back.LEVEL_MIN_GAIN);
            Assert.Equal(1, back.LEVEL_MUTE);
        }

        [Fact]
        public void BlockEmitsConfigOfAllItsSubBlocks()
        {
            var mic = new CTIMP013Microphone();
            mic.ID = 2;
            mic.TIMP013MicrophoneLEVEL.LEVEL_MUTE = 1;

            string config = string.Empty;
            mic.GetEPAConfigString(ref config);
            string[] lines = config.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);

            string prefix = "1,2,";
            Assert.All(lines, l => Assert.StartsWith(prefix, l));
            Assert.Contains(prefix + "1,2,1", lines);
            // every sub-block of the microphone writes its lines: LEVEL is sub-block 1, and
            // the last (DELAY) adds its own sub-block number
            var subBlocks = lines.Select(l => l.Split(',')[2]).Distinct().ToList();
            Assert.Equal(13, subBlocks.Count);
        }

        [Fact]
        public void EpCommandPayloadReadsBack()
        {
            var cmd = new CEPCmd();
            cmd.EP.EP_EPT = 1;
            cmd.EP.EP_EPN = 12;
            cmd.EP.EP_GNL = 4;
            cmd.EP.EP_GN = "Mics";
            cmd.EP.EP_BN = 3;
            cmd.EP.EP_PN = 2;
            cmd.EP.EP_PVL = 2;
            cmd.EP.EP_PV = "-6";

            string type = string.Empty;
            cmd.GetEPACommandTypeString(ref type);
            Assert.Equal(((int)Constants.EPayloadType.EPCmd).ToString(), type);

            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            var back = new CEPCmd();
            back.SetEPACommandPayload(payload);

            Assert.Equal(12m, back.EP.EP_EPN);
            Assert.Equal("Mics", back.EP.EP_GN);
            Assert.Equal(3m, back.EP.EP_BN);
            Assert.Equal(2m, back.EP.EP_PN);
            Assert.Equal("-6", back.EP.EP_PV);
            Assert.True(back.EPEquals(cmd.EP));
        }
    }
}
