using System.Windows.Forms;    // allow OpenFileDialog

namespace DorleMex
{
    //
    // Store the device id and voltages at each voltage
    //
    /// <summary>
    /// Holds the device id and readings for one unit's calibration report.
    /// </summary>
    public class ReportData
    {

        public string SerialNumber;
        public string DateOfCal;
        public string TypeOfCal;
        public bool bJabIn;
        public bool b10HzFilter;
        public int nNumChan;
        public string sModel32;
        //
        // Arrays to hold data
        //

         public string[] ChanType;
         /// <summary>
         /// The per-channel arrays are left null by the constructor and must be allocated by the
         /// caller.
         /// </summary>
         public double[] fRtd;
         public double[] fRtdRef;
         public double[,] fAppliedVoltage;
         public double[,] fReadVoltage;
        /// <summary>
        /// Used for the RALMEDEX-3250.
        /// </summary>
        public double[,] fRtdAppliedVoltage;        // RALMEDEX-3250
        public double[,] fRtdReadVoltage;           // RALMEDEX-3250
        public bool bNewA2D;                        // RALMEDEX-3250

        public ReportData()
        {
        }
    }


}
