/*
 * Drives the Main form through one run. A saved cal file is loaded through the private
 * LoadCalFile, the RTD, TC and original-settings tasks are switched off, and Start is clicked. The
 * test then checks the two workbooks printed to standard output and the log in the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    public class MainTests
    {
        [Fact]
        public void ALoadedFileGoesIntoBothCertificatesWhenOnlyTheReportsAreOn()
        {
            string sFolder = NewFolder();
            string sFile = Path.Combine(sFolder, "cal.dat");
            CalData calData = new CalData(new FileSupport());
            calData.rdAr.SerialNumber = "901";
            calData.rdAr.nNumChan = 16;
            calData.rdAr.fReadVoltage[0, 0] = 11.5;
            calData.rdVal.fReadVoltage[0, 0] = 22.5;
            calData.SaveToFile(sFile);

            Main main = new Main();
            main.Show();
            Field<TextBox>(main, "txtFolder").Text = sFolder;
            // The address is set before loading, so the assertion after the load shows that
            // loading a cal file leaves it alone.
            Field<TextBox>(main, "txtIpAdd").Text = "127.0.0.9";
            Call(main, "LoadCalFile", sFile);
            Assert.Equal("127.0.0.9", Field<TextBox>(main, "txtIpAdd").Text);
            Assert.Equal("901", Field<TextBox>(main, "txtSerNum").Text);
            Assert.Equal("16", Field<ComboBox>(main, "cmbModel").Text);
            TaskList taskList = Field<RoadMap>(main, "roadMap").taskList;
            taskList.bCalRTD = false;
            taskList.bCalTC = false;
            taskList.bRepOrgSet = false;

            Button btnStart = Field<Button>(main, "btnStart");
            string sPrinted = Printed(() =>
            {
                btnStart.PerformClick();
                Stopwatch sw = Stopwatch.StartNew();
                // Messages are pumped while waiting, and Start being enabled again is taken as the
                // end of the run; after 60 s the loop gives up.
                while (!btnStart.Enabled && sw.ElapsedMilliseconds < 60000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            });
            main.Close();

            string[] arsWorkbook = sPrinted.Split(new string[] { "Workbook " }, StringSplitOptions.None);
            // Splitting on "Workbook " gives the text before the first one plus one piece per
            // workbook, so 3 means exactly two workbooks.
            Assert.Equal(3, arsWorkbook.Length);
            Assert.Contains("B5 = MODULE SERIAL NUMBER: 901", arsWorkbook[1]);
            Assert.Contains("A2 = AS RECEIVED", arsWorkbook[1]);
            // 11.5 was stored in rdAr and 22.5 in rdVal, so the as-received sheet reads rdAr and
            // the post-calibration sheet reads rdVal.
            Assert.Contains("C10 = " + 11.5, arsWorkbook[1]);
            Assert.Contains("A2 = POST CALIBRATION TEST", arsWorkbook[2]);
            Assert.Contains("C10 = " + 22.5, arsWorkbook[2]);
            Assert.Contains("MAIN,Report Validation", File.ReadAllText(Path.Combine(sFolder, "DorleMex.log")));
        }
    }
}
