/*
 * Runs ReportGen.LoadDataFiles end to end on one filled ReportData and checks the certificate by
 * reading back the cell assignments it prints. Data builds the input. Certificate runs the report
 * while capturing console output and parses that output into cells per sheet. The expected numbers
 * all come from the fill formulas in Data, so changing those formulas changes every expected
 * value.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    public class ReportGenTests
    {
        /// <summary>
        /// Every point (8) and channel slot (64) is filled whatever nNumChan is, and each value
        /// names its source: read voltage 2005.25 is point 2, channel 5, and RTD read 241 is point
        /// 4, slot 1.
        /// </summary>
        static ReportData Data(int nNumChan, string sTypeOfCal, bool bJabIn)
        {
            ReportData rd = new CalData(new FileSupport()).rdAr;
            rd.SerialNumber = "S9";
            rd.TypeOfCal = sTypeOfCal;
            rd.nNumChan = nNumChan;
            rd.bJabIn = bJabIn;
            rd.sModel32 = "true";
            // Channel 3 is the only channel marked J, and the first fact checks that its row is
            // the one filled with NA.
            rd.ChanType[3] = "J";
            for (int p = 0; p < 8; p++)
            {
                for (int c = 0; c < 64; c++)
                {
                    rd.fAppliedVoltage[p, c] = p * 10 + 0.5;
                    rd.fReadVoltage[p, c] = p * 1000 + c + 0.25;
                }
                for (int b = 0; b < 4; b++)
                {
                    rd.fRtdAppliedVoltage[p, b] = 100 + p;
                    rd.fRtdReadVoltage[p, b] = 200 + p * 10 + b;
                }
            }
            return rd;
        }

        // The cells the Excel stand-in printed, by sheet number: "B10" -> "12.5"
        static Dictionary<int, Dictionary<string, string>> Certificate(ReportData rd, out string sPrinted)
        {
            VoltControl vc = new VoltControl();
            ReportGen reportGen = new ReportGen(new FileSupport());
            Progress progress = WithHandle(new Progress());
            sPrinted = Printed(() => reportGen.LoadDataFiles(rd, progress, BaseDirsIn(NewFolder()), vc));
            Dictionary<int, Dictionary<string, string>> dictSheet = new Dictionary<int, Dictionary<string, string>>();
            int nSheet = 0;
            foreach (string sLine in sPrinted.Split('\n').Select(s => s.TrimEnd('\r')))
            {
                if (sLine.StartsWith("Sheet "))
                {
                    nSheet = int.Parse(sLine.Split(' ')[1]);
                    dictSheet[nSheet] = new Dictionary<string, string>();
                    // The name is everything after the sheet number: in "Sheet 3 SN_S9_Pts 3 & 4"
                    // the search for a space from index 6 finds the one after the 3, giving
                    // "SN_S9_Pts 3 & 4".
                    dictSheet[nSheet]["name"] = sLine.Substring(sLine.IndexOf(' ', 6) + 1);
                }
                else if (sLine.Contains(" = ") && nSheet > 0)
                {
                    // A cell line splits at its first " = ", and cell lines before the first sheet
                    // header are dropped because nSheet is still 0.
                    dictSheet[nSheet][sLine.Substring(0, sLine.IndexOf(" = "))] = sLine.Substring(sLine.IndexOf(" = ") + 3);
                }
            }
            return dictSheet;
        }

        [Fact]
        public void SixteenChannelsGiveTwoPointsASheetAndNaForTheOtherTypes()
        {
            string sPrinted;
            // With 16 channels, B15 is point 2's applied voltage 2·10+0.5, C49 is point 3 channel
            // 15, and C50 is the RTD read 200+3·10+0.
            var sheet = Certificate(Data(16, "AR", true), out sPrinted);

            Assert.Contains("dtscert16jab_.xlt", sPrinted);
            Assert.Equal("SN_S9_CalCert", sheet[1]["name"]);
            Assert.Equal("MODULE SERIAL NUMBER: S9", sheet[1]["B5"]);
            Assert.Equal("MODULE TYPE: RALMEDEX3250/16 Tx", sheet[1]["B7"]);
            Assert.Equal("AS RECEIVED REPORT", sheet[1]["B2"]);
            // Sheet 3 holds points 2 and 3 (zero-based)
            Assert.Equal("SN_S9_Pts 3 & 4", sheet[3]["name"]);
            Assert.Equal("AS RECEIVED", sheet[3]["A2"]);
            Assert.Equal((20.5).ToString(), sheet[3]["B15"]);
            Assert.Equal((2005.25).ToString(), sheet[3]["C15"]);
            Assert.Equal((3015.25).ToString(), sheet[3]["C49"]);
            Assert.Equal("102", sheet[3]["B26"]);
            Assert.Equal("230", sheet[3]["C50"]);
            // Channel 3 is a J: every type column but F says NA
            Assert.Equal("NA", sheet[3]["E13"]);
            Assert.Equal("NA", sheet[3]["L37"]);
            Assert.False(sheet[3].ContainsKey("F13"));
            Assert.False(sheet[3].ContainsKey("G14"));
            Assert.Equal("AS RECEIVED", sheet[6]["A2"]);
        }

        [Fact]
        public void ThirtyTwoAndSixtyFourChannelsGiveEachPointItsSheets()
        {
            string sPrinted;
            // With 32 channels and VAL, no cell is NA, cell B2 of the first sheet is not written,
            // and sheet 6 holds point 4 alone (4020.25 is channel 20).
            var sheet = Certificate(Data(32, "VAL", false), out sPrinted);
            Assert.Contains("dtscert32_.xlt", sPrinted);
            Assert.DoesNotContain(" = NA", sPrinted);
            Assert.False(sheet[1].ContainsKey("B2"));
            Assert.Equal("SN_S9_Point5", sheet[6]["name"]);
            Assert.Equal("POST CALIBRATION TEST", sheet[6]["A2"]);
            Assert.Equal((4020.25).ToString(), sheet[6]["C38"]);
            Assert.Equal("241", sheet[6]["C50"]);
            Assert.Equal("POST CALIBRATION TEST", sheet[10]["A2"]);

            // With 64 channels point 4 spans two sheets: sheet 10 ends at channel 31, and sheet 11
            // carries channels 40 and 50 and RTD slots 2 and 3.
            sheet = Certificate(Data(64, "VAL", false), out sPrinted);
            Assert.Contains("dtscert64_.xlt", sPrinted);
            Assert.Equal("MODULE TYPE: RALMEDEX3250/64 Tx", sheet[1]["B7"]);
            // Point 4 on sheets 10 and 11; channels 32 to 63 on the second
            Assert.Equal((4031.25).ToString(), sheet[10]["C49"]);
            Assert.Equal((4040.25).ToString(), sheet[11]["C18"]);
            Assert.Equal((4050.25).ToString(), sheet[11]["C36"]);
            Assert.Equal("242", sheet[11]["C26"]);
            Assert.Equal("243", sheet[11]["C50"]);
            Assert.Equal("POST CALIBRATION TEST", sheet[18]["A2"]);
        }

        [Fact]
        public void WithoutExcelTheErrorIsShownAndTheReportEnds()
        {
            // bInstalled is static, so finally restores it; test parallelization is off for this
            // assembly, so no other test sees it false.
            Microsoft.Office.Interop.Excel.Application.bInstalled = false;
            try
            {
                ReportGen reportGen = new ReportGen(new FileSupport());
                Progress progress = WithHandle(new Progress());
                Assert.Equal(1, Answered(() => reportGen.LoadDataFiles(Data(16, "AR", false), progress, BaseDirsIn(NewFolder()), new VoltControl())));
            }
            finally
            {
                Microsoft.Office.Interop.Excel.Application.bInstalled = true;
            }
        }

        [Fact]
        public void AnotherChannelCountOpensNothing()
        {
            string sPrinted;
            // Eight channels is none of the 16, 32 or 64 layouts, so no Sheet line is printed and
            // the parsed result is empty.
            Assert.Empty(Certificate(Data(8, "AR", true), out sPrinted));
        }
    }
}
