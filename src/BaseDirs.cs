/*
 * Holds output directory paths as public fields that mostly default to the drive root; ListAll
 * reads the 16, 32 and 64 certificate paths to name its report file.
 */
using System;

using System.Windows.Forms;    // allow OpenFileDialog

namespace DorleMex
{
    //
    // Local directory paths 
    //
    public class BaseDirs
    {
        //
        // Where to save all files
        //
        public String sBaseArcPath = @"C:\";
        public String sBase16CertPath = @"C:\";
        public String sBase32CertPath = @"C:\";
        public String sBase64CertPath = @"C:\";
        public String sBaseListARptPath = @"C:\";       
        /// <summary>
        /// Starts empty rather than at the drive root.
        /// </summary>
        public string sBaseOOEPath = string.Empty;

        public BaseDirs()
        { }

    }


}
