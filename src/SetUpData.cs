using System.IO.Ports;

namespace DorleMex
{
    /// <summary>
    /// Setup values kept as strings, including the flags, so they can be sent to a remote location.
    /// </summary>
    public class SetUpData
    {
        // Fill in the data to be sent to a remote location
        public string sIpAdd = "0.0.0.0";
        public string sSerNum = "000";
        public string sJabIn = "false";
        public string s10HzFilter = "false";
        /// <summary>
        /// Default model "16"; ListAll.GenReport picks the report folder by "16", "32" or "64".
        /// </summary>
        public string sModel = "16";
        public string sModel32 = "false";

        public SetUpData()
        {
        }


    }

}
