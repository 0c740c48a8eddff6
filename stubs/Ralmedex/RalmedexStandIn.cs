// Stand-in for a RALMEDEX scanner unit, a device that this machine lacks. Written from the calls
// that OrgSetting, PerformCal and ListAll make, not from any maker's manual. It listens on
// 127.0.0.1 only and answers LIST, List All and STATUS; every other line is taken without an
// answer, so no stale line waits for the next read. Its A/D is a plain linear scale.
// Start: mono Ralmedex.exe [port] [channels] [old]   (defaults 23 and 64)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Ralmedex
{
    public class RalmedexStandIn
    {
        // The A/D: +-0.2 V over +-2^23 counts
        private const double FULL_SCALE = 0.2;
        private const int MAX_COUNTS = 8388607;
        private const int NUM_POINTS = 8;

        private static readonly string[] arsGroup = { "S", "C", "I", "U", "O", "G" };
        // Setting names of each group in reply order, and the value of each name
        private Dictionary<string, List<string>> dictGroup = new Dictionary<string, List<string>>();
        private Dictionary<string, string> dictValue = new Dictionary<string, string>();
        // Applied volts per point: on each channel, on each board's RTD, and on the one RTD
        private double[,] arfTc;
        private double[,] arfRpc;
        private double[] arfRpt = new double[NUM_POINTS];
        private int nNumChan;
        private int nSeq;
        private TcpListener listener;
        // What STATUS answers; a test sets BUSY for a unit that never becomes ready
        public string sStatus = "READY";

        public RalmedexStandIn(int nChan, bool bOld)
        {
            nNumChan = nChan;
            arfTc = new double[NUM_POINTS, nChan];
            arfRpc = new double[NUM_POINTS, (nChan + 15) / 16];
            foreach (string sGroup in arsGroup)
            {
                dictGroup[sGroup] = new List<string>();
            }
            // S: the period line first, and a last line that is not a calibration setting
            AddSetting("S", "PERIOD", "1000");
            AddSetting("S", "AVG", "1");
            AddSetting("S", "FPS", "10");
            AddSetting("S", "XSCANTRIG", "1");
            AddSetting("S", "FORMAT", "1");
            AddSetting("S", "TIME", "1");
            AddSetting("S", "BIN", "1");
            AddSetting("S", "ECHO", "1");
            if (!bOld)
            {
                AddSetting("S", "ARPCON", "1");
            }
            AddSetting("S", "CALAVG", "1");
            AddSetting("S", "NUMCOEF", "3");
            AddSetting("S", "S" + (dictGroup["S"].Count + 1), "0");
            AddSetting("C", "NUMPTS", "4");
            AddSetting("C", "C2", "0");
            AddSetting("C", "C3", "0");
            for (int i = 1; i <= (bOld ? 10 : 9); i++)
            {
                AddSetting("I", "I" + i, "0");
            }
            int nNumU = bOld ? 0 : nChan == 64 ? 8 : nChan == 32 ? 6 : 5;
            for (int i = 1; i <= nNumU; i++)
            {
                AddSetting("U", "U" + i, "0");
            }
            for (int i = 1; i <= nChan; i++)
            {
                AddSetting("O", "O" + i, "0");
                AddSetting("G", "G" + i, "1");
            }
        }

        public static void Main(string[] args)
        {
            int nPort = args.Length > 0 ? Convert.ToInt32(args[0]) : 23;
            int nChan = args.Length > 1 ? Convert.ToInt32(args[1]) : 64;
            bool bOld = args.Length > 2 && args[2] == "old";
            RalmedexStandIn unit = new RalmedexStandIn(nChan, bOld);
            nPort = unit.Start(nPort);
            Console.WriteLine("RALMEDEX stand-in on 127.0.0.1:" + nPort + ", " + nChan + " channels" + (bOld ? ", old" : ""));
            Thread.Sleep(Timeout.Infinite);
        }

        // Listen on the port (0 takes a free one) and return the port taken
        public int Start(int nPort)
        {
            listener = new TcpListener(IPAddress.Loopback, nPort);
            listener.Start();
            Thread thread = new Thread(Accept);
            thread.IsBackground = true;
            thread.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        // Every settings line, group by group, as List All answers them
        public List<string> Settings()
        {
            lock (this)
            {
                List<string> lsLine = new List<string>();
                foreach (string sGroup in arsGroup)
                {
                    lsLine.AddRange(GroupLines(sGroup));
                }
                return lsLine;
            }
        }

        public static int ToCounts(double fVolts)
        {
            return (int)Math.Round(fVolts / FULL_SCALE * MAX_COUNTS);
        }

        private void AddSetting(string sGroup, string sName, string sValue)
        {
            dictGroup[sGroup].Add(sName);
            dictValue[sName] = sValue;
        }

        private List<string> GroupLines(string sGroup)
        {
            List<string> lsLine = new List<string>();
            foreach (string sName in dictGroup[sGroup])
            {
                lsLine.Add("SET " + sName + " " + dictValue[sName]);
            }
            return lsLine;
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread thread = new Thread(Serve);
                    thread.IsBackground = true;
                    thread.Start(client);
                }
            }
            catch (SocketException)
            {
                // Stop ends the listening
            }
        }

        private void Serve(object oClient)
        {
            TcpClient client = (TcpClient)oClient;
            try
            {
                StreamReader reader = new StreamReader(client.GetStream());
                StreamWriter writer = new StreamWriter(client.GetStream());
                writer.NewLine = "\r\n";
                string sLine;
                while ((sLine = reader.ReadLine()) != null)
                {
                    lock (this)
                    {
                        foreach (string sReply in Answer(sLine))
                        {
                            writer.WriteLine(sReply);
                        }
                    }
                    writer.Flush();
                }
            }
            catch (IOException)
            {
                // The caller went away
            }
            client.Close();
        }

        // The reply lines to one command line; a line that cannot be read is taken without answer
        private List<string> Answer(string sLine)
        {
            List<string> lsReply = new List<string>();
            string[] arsWord = sLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (arsWord.Length == 0)
            {
                return lsReply;
            }
            string sCmd = arsWord[0].ToUpperInvariant();
            string sWhat = arsWord.Length > 1 ? arsWord[1].ToUpperInvariant() : "";
            try
            {
                if (sCmd == "STATUS")
                {
                    lsReply.Add(++nSeq + " " + sStatus);
                }
                else if (sCmd == "SET" && arsWord.Length > 2 && dictValue.ContainsKey(sWhat))
                {
                    dictValue[sWhat] = arsWord[2];
                }
                else if (sCmd == "PT" || sCmd == "RPC" || sCmd == "RPT")
                {
                    Record(sCmd, arsWord);
                }
                else if (sCmd == "LIST" && sWhat == "ALL")
                {
                    lsReply.AddRange(Settings());
                }
                else if (sCmd == "LIST" && dictGroup.ContainsKey(sWhat))
                {
                    lsReply.AddRange(GroupLines(sWhat));
                }
                else if (sCmd == "LIST" && (sWhat == "PT" || sWhat == "RPC" || sWhat == "RPT"))
                {
                    int nWhich = sWhat == "RPT" ? 0 : Convert.ToInt32(arsWord[2]);
                    for (int p = 0; p < NUM_POINTS; p++)
                    {
                        double fVolts = sWhat == "PT" ? arfTc[p, nWhich - 1] : sWhat == "RPC" ? arfRpc[p, nWhich - 1] : arfRpt[p];
                        string sWhich = sWhat == "RPT" ? "" : nWhich + " ";
                        lsReply.Add(++nSeq + " " + sWhat + " " + sWhich + p + " "
                            + fVolts.ToString(CultureInfo.InvariantCulture) + " " + ToCounts(fVolts));
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Not taken: " + sLine + " (" + e.Message + ")");
                lsReply.Clear();
            }
            return lsReply;
        }

        // PT <point> <volts> [<first> <last>], RPC <point> <volts> <board>, RPT <point> <volts>
        private void Record(string sCmd, string[] arsWord)
        {
            int nPt = Convert.ToInt32(arsWord[1]);
            double fVolts = Convert.ToDouble(arsWord[2], CultureInfo.InvariantCulture);
            if (sCmd == "RPT")
            {
                arfRpt[nPt] = fVolts;
            }
            else if (sCmd == "RPC")
            {
                arfRpc[nPt, Convert.ToInt32(arsWord[3]) - 1] = fVolts;
            }
            else
            {
                int nFirst = arsWord.Length > 4 ? Convert.ToInt32(arsWord[3]) : 1;
                int nLast = arsWord.Length > 4 ? Convert.ToInt32(arsWord[4]) : nNumChan;
                for (int c = nFirst; c <= nLast; c++)
                {
                    arfTc[nPt, c - 1] = fVolts;
                }
            }
        }
    }
}
