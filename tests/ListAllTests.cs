using System.IO;
using System.Linq;
using Ralmedex;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    public class ListAllTests
    {
        [Fact]
        public void TheListingIsWrittenUnderTheSerialAndModelInTheCertFolder()
        {
            RalmedexStandIn unit = new RalmedexStandIn(16, false);
            int nPort = unit.Start(0);
            string sFolder = NewFolder();
            Progress progress = WithHandle(new Progress());

            NetIo netIo = new NetIo("127.0.0.1", nPort);
            new ListAll().GenReport(netIo, progress, "77", BaseDirsIn(sFolder), "16");
            netIo.Close();
            string[] arsLine = File.ReadAllLines(Path.Combine(sFolder, "77lista16.doc"));
            Assert.Equal("CONFIGURATION VARIABLES FOR RALMEDEX3250 SERIAL NUMBER: 77", arsLine[0]);
            // The comparison is by list, so the file needs the same lines in the same order as
            // List All, with nothing extra.
            Assert.Equal(unit.Settings(), arsLine.Skip(1).ToList());

            // A model other than 16 or 32 takes the 64-channel name
            netIo = new NetIo("127.0.0.1", nPort);
            new ListAll().GenReport(netIo, progress, "78", BaseDirsIn(sFolder), "8");
            netIo.Close();
            Assert.True(File.Exists(Path.Combine(sFolder, "78lista64.doc")));
            unit.Stop();
        }
    }
}
