using System;

using System.Windows.Forms;    // allow OpenFileDialog

namespace DorleMex
{
    //
    // Voltage source control settings
    //
    /// <summary>
    /// Settings used to set up and drive the voltage source. Settings are plain public fields
    /// with no defaults beyond the language ones.
    /// </summary>
    public class VoltControl
    {
        //
        // Save the portname and options to initialze teh voltage source
        //
        public String sPort;
        public String sGpibAdd;

        public bool bManual;
        public bool bBypass;
        public String sType;
        public int nDwell;
        public int nDspDwell;
        public String sGuardOn;
        public bool bUseCryo;
        public bool bUseVac;
        public bool bSortReportByError;

    }


}
