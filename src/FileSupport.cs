using System;

using System.IO;
using System.Windows.Forms;    // allow OpenFileDialog

namespace DorleMex
{
    //
    // Support class for logging
    //
   
    public class FileSupport
    {
        //
        // This will be the place to do debug logging
        //
        private string fileName = "DorleMex.log";

        /// <summary>
        /// Empty by default, so the log goes to the working directory until SetBaseDir is called.
        /// </summary>
        private String sBaseDir = "";
        //
        //  Constructor
        //
        public FileSupport()
        {
        }


        //*******
        // Save the direcotry to store teh logging file
        //
        public void SetBaseDir(String sbd)
        {
            // A backslash is appended, so callers pass the folder without a trailing separator.
            sBaseDir = sbd+"\\";
        }

            public void  Log(string sDevice, string sLogMsg)
         {
            try
            {
                // Each entry is appended as one comma-separated line: date, time of day, device,
                // message.
                string path = sBaseDir+fileName;
                String[] sCont = new String[]{
                    DateTime.Now.ToShortDateString(), ",",
                    DateTime.Now.TimeOfDay.ToString(), ",",
                    sDevice,",",
                    sLogMsg,"\r\n"};
                File.AppendAllText(path, string.Concat(sCont));
                string[] sTxt = {"File ",sBaseDir,fileName,
                     " ",
                     DateTime.Now.ToShortDateString(),",", DateTime.Now.TimeOfDay.ToString(),
                     ",",sDevice,",",
                     sLogMsg  };
                Console.WriteLine(string.Concat(sTxt));
            }
            catch
            {
                Console.WriteLine("Error writing to log file");
            }
        } //Log
    
        //*****************
        //  For testing only, delte the log file each time
        //
        public void DeleteLogFile()
        {
            try
            {
                // File.Delete does not throw for an absent file, so the message here comes from
                // other errors such as a missing folder.
                File.Delete(sBaseDir + fileName);
            }
            catch
            {
                Console.WriteLine("No log file existed");
            }
        } //DeleteLogFile

     





    }
}
