/*-------------------------------------------------------------------------
OrgSetting
A class to extract and re-program a RALMEDEX original settings.

-------------------------------------------------------------------------*/
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace DorleMex
{
    // ================================================================================
    // OrgSetting Class
    public class OrgSetting
    {
        private string[] listS;
        private string[] listC;
        private string[] listI;
        private string[] listU;
        private string[] listO;
        private string[] listG;
        private int nListSNumLines = 12;
        private int nListSNumLinesOld = 11;
        private int nListCNumLines = 3;
        private int nListINumLines = 9;
        private int nListINumLinesOld = 10;
        private int nListUNumLines = 5;
        private int nListONumLines = 16;
        private int nListGNumLines = 16;

        //---------------------------------------------------------------------------
        // OrgSetting constructor
        public OrgSetting()
        {
            // Capacities must stay at or above the largest line counts: 12 for S, 8 for U and 64
            // for O and G.
            listS = new string[20];
            listC = new string[20];
            listI = new string[20];
            listU = new string[20];
            listO = new string[64];
            listG = new string[64];
        }

        //---------------------------------------------------------------------------
        // Get
        // Get the original settings from the RALMEDEX
        public void Get(NetIo netIo, bool bNewRalmedex, int nNumChan)
        {
            // The line counts are fields, so switching to the old-instrument counts here persists
            // for later calls on this object, including Restore.
            if (!bNewRalmedex)
            {
                nListSNumLines = nListSNumLinesOld;
                nListINumLines = nListINumLinesOld;
            }

            // List S
            netIo.Snd("LIST S", 1000);
            string[] arsReply = netIo.Rcv(nListSNumLines);
            // Reading past the reply length throws if the instrument returns fewer lines than the
            // count asked for.
            for (int i = 0; i < nListSNumLines; i++)
            {
                listS[i] = arsReply[i];
                Console.WriteLine("LIST S: " + listS[i]);
            }

            // LIST C
            netIo.Snd("LIST C", 1000);
            arsReply = netIo.Rcv(nListCNumLines);
            for (int i = 0; i < nListCNumLines; i++)
            {
                listC[i] = arsReply[i];
                Console.WriteLine("LIST C: " + listC[i]);
            }

            // LIST I
            netIo.Snd("LIST I", 1000);
            arsReply = netIo.Rcv(nListINumLines);
            for (int i = 0; i < nListINumLines; i++)
            {
                listI[i] = arsReply[i];
                Console.WriteLine("LIST I: " + listI[i]);
            }

            // List U
            if (bNewRalmedex)
            {
                // Only 16, 32 or 64 channels set the O and G counts; any other value keeps
                // whatever counts a previous call left, and only LIST U is reset to 5.
                if (nNumChan == 16)
                {
                    nListUNumLines = 5;
                    nListONumLines = 16;
                    nListGNumLines = 16;
                }
                else if (nNumChan == 32)
                {
                    nListUNumLines = 6; // (4-32 channel output with addition of available closure info (URESULTS))
                    nListONumLines = 32;
                    nListGNumLines = 32;
                }
                else if (nNumChan == 64)
                {
                    nListUNumLines = 8; // (6-64 channel output with addition of available closure info (URESULTS))
                    nListONumLines = 64;
                    nListGNumLines = 64;
                }
                else
                {
                    nListUNumLines = 5;
                }
                netIo.Snd("LIST U", 1000);
                arsReply = netIo.Rcv(nListUNumLines);
                for (int i = 0; i < nListUNumLines; i++)
                {
                    listU[i] = arsReply[i];
                    Console.WriteLine("LIST U: " + listU[i]);
                }
            }

            // List O
            netIo.Snd("LIST O", 1000);
            arsReply = netIo.Rcv(nListONumLines);
            for (int i = 0; i < nListONumLines; i++)
            {
                // listO and listG hold up to 64 lines, matching the largest channel setup.
                listO[i] = arsReply[i];
                Console.WriteLine("LIST O: " + listO[i]);
            }

            // List G
            netIo.Snd("LIST G", 1000);
            arsReply = netIo.Rcv(nListGNumLines);
            for (int i = 0; i < nListGNumLines; i++)
            {
                listG[i] = arsReply[i];
                Console.WriteLine("LIST G: " + listG[i]);
            }
        }

        //---------------------------------------------------------------------------
        // Restore
        // Send the saved RALMEDEX settings back into the RALMEDEX
        public void Restore(NetIo netIo, Progress progress, bool bNewRalmedex, bool bDoOandG)
        {
            if (!bNewRalmedex)
            {
                nListSNumLines = nListSNumLinesOld;
                nListINumLines = nListINumLinesOld;
            }

            // List S
            progress.Position(10, 100);
            progress.Prompt("Restoring LIST S Group");
            // Index 0 is skipped because it holds the period line, which is sent last; the final
            // LIST S line is also never sent back. Both bounds assume the LIST S reply layout.
            for (int i = 1; i < nListSNumLines - 1; i++) // must be modified when the number of LIST S returned lines is changed.
            {
                netIo.Snd(listS[i], 100);
                Console.WriteLine("Send LIST S: " + listS[i]);
            }

            // List C 
            // - Does not seem to be a set list C command
            progress.Position(40, 100);
            progress.Prompt("Restoring LIST C Group");
            for (int i = 0; i < nListCNumLines; i++)
            {
                netIo.Snd(listC[i], 100);
                Console.WriteLine("Send LIST C: " + listC[i]);
            }

            // List I
            progress.Position(80, 100);
            progress.Prompt("Restoring LIST I Group");
            for (int i = 0; i < nListINumLines; i++) // must be modified when the number of LIST I returned lines is changed.
            {
                netIo.Snd(listI[i], 100);
                Console.WriteLine("Send LIST I: " + listI[i]);
            }

            // List O (64 channel setups)
            // - Does not seem to be a set list O command
            if (bDoOandG)
            {

                progress.Position(85, 100);
                progress.Prompt("Restoring LIST O Group");
                for (int i = 0; i < nListONumLines; i++)
                {
                    netIo.Snd(listO[i], 100);
                    Console.WriteLine("Send LIST O: " + listO[i]);
                }
                // List G (64 channel setups)
                // - Does not seem to be a set list G command
                progress.Position(88, 100);
                progress.Prompt("Restoring LIST G Group");
                for (int i = 0; i < nListGNumLines; i++)
                {
                    netIo.Snd(listG[i], 100);
                    Console.WriteLine("Send LIST G: " + listG[i]);
                }
            }

            // Period is set last (so that RALMEDEX does not set status to BUSY)
            progress.Prompt("Restoring Period (could take a minuite)");
            // Index 0 of LIST S is the period setting; sending it after the other groups keeps the
            // instrument from going BUSY before they arrive.
            netIo.Snd(listS[0], 100);
            WaitForReady(netIo, progress);

            // List U
            // - The set can not be sent during a cal. It is the possibility of a user crash the RALMEDEX while logged in.
            if (bNewRalmedex)
            {
                progress.Position(90, 100);
                progress.Prompt("Restoring LIST U Group");
                for (int i = 0; i < nListUNumLines; i++)
                {
                    netIo.Snd(listU[i], 100);
                    Console.WriteLine("Send LIST U: " + listU[i]);
                }
            }

            // AUTOSTATUS
            netIo.Snd("AUTOSTATUS 1", 0);
            progress.Prompt("Sent: AUTOSTATUS 1");

            progress.Position(100, 100);

        }

        //---------------------------------------------------------------------------
        // New
        // Do a set of new sets
        public void New(NetIo netIo, Progress progress, bool bNewRalmedex)
        {
            // ARPCON is sent only to new instruments.
            if (bNewRalmedex)
            {
                progress.Position(60, 100);
                progress.Prompt("Send SET ARPCON 0");
                netIo.Snd("SET ARPCON 0", 100);
            }

            progress.Position(65, 100);
            progress.Prompt("Send SET AVG 4");
            netIo.Snd("SET AVG 4", 100);
            progress.Position(70, 100);
            progress.Prompt("Send SET FPS 1");
            netIo.Snd("SET FPS 1", 100);
            progress.Position(75, 100);
            progress.Prompt("Send SET XSCANTRIG 0");
            netIo.Snd("SET XSCANTRIG 0", 100);
            progress.Position(80, 100);
            progress.Prompt("Send SET FORMAT 0");
            netIo.Snd("SET FORMAT 0", 100);
            progress.Position(85, 100);
            progress.Prompt("Send SET TIME 0");
            netIo.Snd("SET TIME 0", 100);
            progress.Position(90, 100);
            progress.Prompt("Send SET BIN 0");
            netIo.Snd("SET BIN 0", 100);
            progress.Position(95, 100);
            progress.Prompt("Send SET ECHO 0");
            netIo.Snd("SET ECHO 0", 100);
            progress.Position(96, 100);
            progress.Prompt("Send SET CALAVG 4");
            netIo.Snd("SET CALAVG 4", 100);
            progress.Position(97, 100);
            progress.Prompt("Send SET NUMCOEF 5");
            netIo.Snd("SET NUMCOEF 5", 100);
            progress.Position(99, 100);
            progress.Prompt("Send SET NUMPTS 8");
            netIo.Snd("SET NUMPTS 8", 100);

            // period is set last so that the RALMEDEX doesn't first set status to BUSY before the other 'sets' are sent.

            progress.Prompt("Setting Period (could take a minuite)");
            // The period goes last because setting it turns the instrument BUSY, which would
            // interfere with the settings sent before it.
            netIo.Snd("SET PERIOD 3906", 100);

            // Blocks until STATUS reports READY after the period change, or throws after a minute.
            WaitForReady(netIo, progress);

        }
        //---------------------------------------------------------------------------
        // WaitForReady
        // Repeatedly send a status request to the RALMEDEX until it says it is Ready
        private void WaitForReady(NetIo netIo, Progress progress)
        {
            string[] arsReply;
            string[] line;
            int iTimeout = 0;
            int nSeconds = 60;
            int iLimit = nSeconds * 2; // res of 0.5 sec

            iTimeout = 0;
            progress.Position(iTimeout, iLimit);
            while (true)
            {
                // Each STATUS send pauses 500 ms, giving two polls per second against the 120-step
                // limit.
                netIo.Snd("STATUS", 500);
                // The wait ends after 60 seconds without READY.
                if (++iTimeout > iLimit)
                {
                    throw new TimeoutException("RALMEDEX not READY after " + nSeconds + " seconds");
                }
                progress.Position(iTimeout, iLimit);
                arsReply = netIo.Rcv(1);
                line = arsReply[0].Split(' ');
                // Only the second space-separated token is checked, so a reply with no space
                // throws here rather than looping again.
                if (line[1] == "READY")
                    break;
            }
        }
        //---------------------------------------------------------------------------
        // ExtractPeriod
        // Extracts the period from a PERIOD returned line from the RALMEDEX
        // ex:"75630 PERIOD 3906"
        public int ExtractPeriod(string sPeriodLine)
        {
            int period;
            string[] line;

            Console.WriteLine("Period line: " + sPeriodLine);
            try
            {
                line = sPeriodLine.Split(' ');
                // From "75630 PERIOD 3906" the third token gives 3906; a missing or non-numeric
                // token yields 0.
                period = Convert.ToInt32(line[2]);
            }
            catch
            {
                period = 0;
            }

            Console.WriteLine("Period: " + period);
            return period;
        }

    }
}
