using Ralmedex;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    // Each point waits its 40 s, as the unit needs
    public class PerformCalTests
    {
        [Fact]
        public void ATcPointStoresTheAppliedValueAndTheCountsOfTheBoardsChannels()
        {
            RalmedexStandIn unit = new RalmedexStandIn(64, false);
            NetIo netIo = new NetIo("127.0.0.1", unit.Start(0));
            CalData calData = new CalData(new FileSupport());

            WithHandle(new PerformCal()).Run(1, 3, false, calData, true, netIo);
            // Board 1 covers channel indexes 16 to 31; indexes 15 and 32 stay zero.
            for (int c = 16; c < 32; c++)
            {
                Assert.Equal(calData.TC_Calibrate[3] * 1000, calData.rdCal.fAppliedVoltage[3, c]);
                // ToCounts scales ±0.2 V onto ±8388607 counts. For example, 0.1 V gives 8388607 /
                // 2 = 4194303.5, which Math.Round makes 4194304.
                Assert.Equal(RalmedexStandIn.ToCounts(calData.TC_Calibrate[3]), calData.rdCal.fReadVoltage[3, c]);
            }
            Assert.Equal(0, calData.rdCal.fAppliedVoltage[3, 15]);
            Assert.Equal(0, calData.rdCal.fReadVoltage[3, 32]);
            netIo.Close();
            unit.Stop();
        }

        [Fact]
        public void AnRtdPointIsStoredAtItsBoardWithTheNewAndTheOldAd()
        {
            RalmedexStandIn unit = new RalmedexStandIn(64, false);
            NetIo netIo = new NetIo("127.0.0.1", unit.Start(0));
            CalData calData = new CalData(new FileSupport());
            PerformCal performCal = WithHandle(new PerformCal());

            performCal.Run(2, 5, true, calData, true, netIo);
            Assert.Equal(calData.RTD_Calibrate[5] * 1000, calData.rdCal.fRtdAppliedVoltage[5, 2]);
            Assert.Equal(RalmedexStandIn.ToCounts(calData.RTD_Calibrate[5]), calData.rdCal.fRtdReadVoltage[5, 2]);
            Assert.Equal(0, calData.rdCal.fRtdReadVoltage[5, 1]);

            // Going by the test's name, the false argument is the old A/D, and its RTD value lands
            // in board slot 0.
            performCal.Run(0, 6, true, calData, false, netIo);
            Assert.Equal(calData.RTD_Calibrate[6] * 1000, calData.rdCal.fRtdAppliedVoltage[6, 0]);
            Assert.Equal(RalmedexStandIn.ToCounts(calData.RTD_Calibrate[6]), calData.rdCal.fRtdReadVoltage[6, 0]);
            netIo.Close();
            unit.Stop();
        }
    }
}
