using System;

using System.Windows.Forms;    // allow OpenFileDialog

namespace DorleMex
{
    //
    // Voltage source control settings
    //
    public class VoltControl
    {
        //
        // Save the portname and options to initialze teh voltage source
        //
        public String sPort;
        /// <summary>
        /// Settings used to set up and drive the voltage source.
        /// </summary>
        public String sGpibAdd;

        public bool bManual;
        public bool bBypass;
        public String sType;
        /// <summary>
        /// Settings are plain public fields with no defaults beyond the language ones.
        /// </summary>
        public int nDwell;
        public int nDspDwell;
        public String sGuardOn;
        public bool bUseCryo;
        public bool bUseVac;
        public bool bSortReportByError;

    }


}
