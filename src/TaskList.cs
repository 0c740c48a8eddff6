namespace DorleMex
{
    //
    // Flags of the road map steps: true runs the step, false skips it
    //
    public class TaskList
    {
        // Every step starts switched on, as the road map labels open in the switched-on colour
        public bool bAdTest = true;
        public bool bClearOffsets = true;
        public bool bAdInit = true;
        public bool bTemp = true;
        public bool bBoard = true;
        public bool bBoard1 = true;
        public bool bBoard2 = true;
        public bool bBoard3 = true;
        public bool bBoard4 = true;
        public bool bAsReceivedRTD = true;
        public bool bCalRTD = true;
        public bool bValidationRTD = true;
        public bool bAsReceivedTC = true;
        public bool bCalTC = true;
        public bool bValidationTC = true;
        public bool bReportAsReceived = true;
        public bool bReportValidation = true;
        public bool bRepOrgSet = true;
        public bool bSaveCal = true;
        //
        // Channel count of the unit, 16 per board; all four board labels are laid out visible
        //
        public int nNumChan = 64;
    }
}
