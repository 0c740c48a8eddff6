using System;
using System.Collections.Generic;
using Ralmedex;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    public class OrgSettingTests
    {
        [Fact]
        public void GetNewRestoreSendsTheCalibrationSetThenPutsTheSettingsBack()
        {
            RalmedexStandIn unit = new RalmedexStandIn(64, false);
            NetIo netIo = new NetIo("127.0.0.1", unit.Start(0));
            Progress progress = WithHandle(new Progress());
            OrgSetting orgSetting = new OrgSetting();
            // The snapshot is taken before Get, so any setting that Restore fails to put back
            // shows up as a difference.
            List<string> lsBefore = unit.Settings();

            orgSetting.Get(netIo, true, 64);
            orgSetting.New(netIo, progress, true);
            Assert.Contains("SET PERIOD 3906", unit.Settings());
            Assert.Contains("SET ARPCON 0", unit.Settings());
            Assert.Contains("SET NUMPTS 8", unit.Settings());
            orgSetting.Restore(netIo, progress, true, true);
            Assert.Equal(lsBefore, unit.Settings());
            netIo.Close();
            unit.Stop();
        }

        [Fact]
        public void AnOldUnitIsReadWithItsOwnCountsAndAShortReplyThrows()
        {
            RalmedexStandIn unit = new RalmedexStandIn(16, true);
            int nPort = unit.Start(0);
            NetIo netIo = new NetIo("127.0.0.1", nPort);
            Progress progress = WithHandle(new Progress());

            // Asked as a new unit, LIST S comes back one line short
            Assert.Throws<IndexOutOfRangeException>(() => new OrgSetting().Get(netIo, true, 16));
            netIo.Close();

            // A new connection keeps any reply lines the failed Get left unread from reaching the
            // next Get.
            netIo = new NetIo("127.0.0.1", nPort);
            OrgSetting orgSetting = new OrgSetting();
            List<string> lsBefore = unit.Settings();
            orgSetting.Get(netIo, false, 16);
            orgSetting.New(netIo, progress, false);
            Assert.Contains("SET AVG 4", unit.Settings());
            orgSetting.Restore(netIo, progress, false, false);
            Assert.Equal(lsBefore, unit.Settings());
            netIo.Close();
            unit.Stop();
        }

        [Fact]
        public void AUnitThatStaysBusyEndsTheWaitAfterAMinute()
        {
            RalmedexStandIn unit = new RalmedexStandIn(16, false);
            NetIo netIo = new NetIo("127.0.0.1", unit.Start(0));
            OrgSetting orgSetting = new OrgSetting();
            orgSetting.Get(netIo, true, 16);
            // BUSY is set only after Get, so reading the settings works and only New's wait for
            // READY sees it.
            unit.sStatus = "BUSY";
            Assert.Throws<TimeoutException>(() => orgSetting.New(netIo, WithHandle(new Progress()), true));
            netIo.Close();
            unit.Stop();
        }

        [Fact]
        public void ExtractPeriodReadsTheThirdWordOrGivesZero()
        {
            OrgSetting orgSetting = new OrgSetting();
            Assert.Equal(3906, orgSetting.ExtractPeriod("75630 PERIOD 3906"));
            Assert.Equal(0, orgSetting.ExtractPeriod("75630 PERIOD"));
            // A missing third word or one that is not a number gives 0 rather than an exception.
            Assert.Equal(0, orgSetting.ExtractPeriod("75630 PERIOD fast"));
        }
    }
}
