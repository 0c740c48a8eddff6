/*
 * Tests how CalData saves to a file, loads it back, and copies values to and from SetUpData.
 * Filled puts recognisable values into the three records rdAr, rdCal and rdVal. Each file test
 * saves to a new folder and loads into a fresh CalData, so anything read back came from the file.
 * One test edits the saved header and cuts the file short before loading it. The last test feeds
 * setup values in twice, the second time with a model that is not a number.
 */
using System.IO;
using System.Linq;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    public class CalDataTests
    {
        /// <summary>
        /// Fields not set here keep their defaults, which lets later tests expect zero wherever
        /// nothing was written or read.
        /// </summary>
        static CalData Filled()
        {
            CalData calData = new CalData(new FileSupport());
            calData.rdAr.SerialNumber = "4711";
            calData.rdAr.bJabIn = false;
            calData.rdAr.nNumChan = 32;
            calData.rdAr.bNewA2D = false;
            calData.rdAr.ChanType[5] = "J";
            // Channel index 63 is set while nNumChan is 32, so the round trip is shown to carry
            // the whole array and not only the channels in use.
            calData.rdAr.fAppliedVoltage[7, 63] = 70.5;
            calData.rdAr.fReadVoltage[7, 63] = 1234.25;
            calData.rdCal.SerialNumber = "4712";
            calData.rdCal.fRtdReadVoltage[7, 3] = 99;
            calData.rdVal.fReadVoltage[0, 0] = -12.5;
            return calData;
        }

        [Fact]
        public void SaveThenLoadGivesBackTheRecordsAndTheSetup()
        {
            string sFile = Path.Combine(NewFolder(), "cal.dat");
            Filled().SaveToFile(sFile);

            CalData calData = new CalData(new FileSupport());
            calData.LoadFromFile(sFile);
            Assert.Equal("4711", calData.rdAr.SerialNumber);
            Assert.Equal("J", calData.rdAr.ChanType[5]);
            Assert.Equal(70.5, calData.rdAr.fAppliedVoltage[7, 63]);
            Assert.Equal(1234.25, calData.rdAr.fReadVoltage[7, 63]);
            Assert.False(calData.rdAr.bNewA2D);
            // Filled never sets TypeOfCal, so "CAL" has to come from the loaded file or from the
            // record itself.
            Assert.Equal("CAL", calData.rdCal.TypeOfCal);
            Assert.Equal(99, calData.rdCal.fRtdReadVoltage[7, 3]);
            Assert.Equal(-12.5, calData.rdVal.fReadVoltage[0, 0]);

            SetUpData setUpData = new SetUpData();
            calData.CopyCalDataToSetUp(setUpData);
            // The channel count and the flag come back as text: 32 becomes "32" and false becomes
            // "False".
            Assert.Equal("32", setUpData.sModel);
            Assert.Equal("False", setUpData.sJabIn);
        }

        [Fact]
        public void ASerialWithASpaceOrNoneReadsBack()
        {
            string sFile = Path.Combine(NewFolder(), "cal.dat");
            CalData calSaved = Filled();
            calSaved.rdAr.SerialNumber = "47 11";
            calSaved.rdCal.SerialNumber = "";
            calSaved.SaveToFile(sFile);

            CalData calData = new CalData(new FileSupport());
            calData.LoadFromFile(sFile);
            Assert.Equal("47 11", calData.rdAr.SerialNumber);
            // Checking nNumChan next to the spaced serial shows that the space does not shift the
            // header's later fields; the empty rdCal serial tests the same for a missing word.
            Assert.Equal(32, calData.rdAr.nNumChan);
            Assert.Equal("", calData.rdCal.SerialNumber);
            Assert.Equal("CAL", calData.rdCal.TypeOfCal);
            Assert.Equal(-12.5, calData.rdVal.fReadVoltage[0, 0]);
        }

        [Fact]
        public void ASixFieldHeaderIsNewAdAndAShortFileKeepsWhatWasRead()
        {
            string sFile = Path.Combine(NewFolder(), "cal.dat");
            Filled().SaveToFile(sFile);
            string[] arsLine = File.ReadAllLines(sFile);
            // Going by the test's name, a six-word header marks the new A/D. So bNewA2D must come
            // from this line, since the saved record had it false.
            arsLine[0] = "4711 00/00/00 AR False False 32";
            // With only 700 lines kept, the rdAr record and the rdCal serial are still read, but
            // the rdCal and rdVal values stay zero, and loading does not throw.
            File.WriteAllLines(sFile, arsLine.Take(700));

            CalData calData = new CalData(new FileSupport());
            calData.LoadFromFile(sFile);
            Assert.True(calData.rdAr.bNewA2D);
            Assert.Equal(1234.25, calData.rdAr.fReadVoltage[7, 63]);
            Assert.Equal("4712", calData.rdCal.SerialNumber);
            Assert.Equal(0, calData.rdCal.fRtdReadVoltage[7, 3]);
            Assert.Equal(0, calData.rdVal.fReadVoltage[0, 0]);
        }

        [Fact]
        public void SetupGoesIntoAllThreeRecordsUpToABadModel()
        {
            CalData calData = new CalData(new FileSupport());
            SetUpData setUpData = new SetUpData();
            setUpData.sSerNum = "77";
            setUpData.sModel = "16";
            setUpData.sJabIn = "False";
            calData.CopySetUpToCalData(setUpData);
            Assert.Equal(16, calData.rdVal.nNumChan);
            Assert.Equal("77", calData.rdCal.SerialNumber);
            Assert.False(calData.rdVal.bJabIn);

            setUpData.sSerNum = "78";
            setUpData.sModel = "sixteen";
            // The second copy changes rdAr's serial but not its channel count or any part of
            // rdCal. So the copy stops at rdAr's model without throwing, after the serial is set.
            calData.CopySetUpToCalData(setUpData);
            Assert.Equal("78", calData.rdAr.SerialNumber);
            Assert.Equal("77", calData.rdCal.SerialNumber);
            Assert.Equal(16, calData.rdAr.nNumChan);
        }
    }
}
