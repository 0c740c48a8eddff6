/*-------------------------------------------------------------------------
NetIo
The network link to a RALMEDEX: command lines out, reply lines in,
each line ending in CR LF.
-------------------------------------------------------------------------*/
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DorleMex
{
    // ================================================================================
    // NetIo Class
    public class NetIo
    {
        private TcpClient tcpClient;
        private NetworkStream netStream;
        private string sRcvBuf = "";
        private byte[] arbRcv = new byte[4096];
        // Time allowed for each reply line that was asked for
        private int nReplyMs = 3000;
        // Quiet time that ends a reply of unknown length
        private int nQuietMs = 1000;

        //---------------------------------------------------------------------------
        // NetIo constructor
        // Connect to the RALMEDEX; throws when the unit cannot be reached
        public NetIo(string sIpAdd, int nPort)
        {
            tcpClient = new TcpClient(sIpAdd, nPort);
            netStream = tcpClient.GetStream();
        }

        //---------------------------------------------------------------------------
        // Snd
        // Send one command line, then wait nMs milliseconds
        public void Snd(string sCmd, int nMs)
        {
            byte[] arbCmd = Encoding.ASCII.GetBytes(sCmd + "\r\n");
            netStream.Write(arbCmd, 0, arbCmd.Length);
            Thread.Sleep(nMs);
        }

        //---------------------------------------------------------------------------
        // Rcv
        // The next nLines reply lines; the array is shorter when the unit sends fewer in time
        public string[] Rcv(int nLines)
        {
            return RcvLines(nLines, nReplyMs);
        }

        //---------------------------------------------------------------------------
        // Rcv
        // Every reply line that arrives until the link goes quiet
        public string[] Rcv()
        {
            return RcvLines(int.MaxValue, nQuietMs);
        }

        //---------------------------------------------------------------------------
        // Rcv
        // The same into the caller's array, at most its length; returns how many were stored
        public int Rcv(ref string[] sList)
        {
            string[] arsReply = RcvLines(sList.Length, nQuietMs);
            Array.Copy(arsReply, sList, arsReply.Length);
            return arsReply.Length;
        }

        //---------------------------------------------------------------------------
        // Close
        public void Close()
        {
            netStream.Close();
            tcpClient.Close();
        }

        //---------------------------------------------------------------------------
        // RcvLines
        // Read up to nLines lines, giving up when none arrives within nWaitMs
        private string[] RcvLines(int nLines, int nWaitMs)
        {
            List<string> lsReply = new List<string>();
            string sLine;
            while (lsReply.Count < nLines && (sLine = ReadLine(nWaitMs)) != null)
            {
                lsReply.Add(sLine);
            }
            return lsReply.ToArray();
        }

        //---------------------------------------------------------------------------
        // ReadLine
        // One line without its CR LF, or null when nothing more comes within nWaitMs
        private string ReadLine(int nWaitMs)
        {
            int nEnd;
            while ((nEnd = sRcvBuf.IndexOf('\n')) < 0)
            {
                // Poll takes microseconds
                if (!tcpClient.Client.Poll(nWaitMs * 1000, SelectMode.SelectRead))
                {
                    return null;
                }
                int nRead = netStream.Read(arbRcv, 0, arbRcv.Length);
                if (nRead == 0)
                {
                    return null;
                }
                sRcvBuf += Encoding.ASCII.GetString(arbRcv, 0, nRead);
            }
            string sLine = sRcvBuf.Substring(0, nEnd).TrimEnd('\r');
            sRcvBuf = sRcvBuf.Substring(nEnd + 1);
            return sLine;
        }
    }
}
