/*
 * Holds three sets of calibration report data, tagged AR, CAL and VAL, and moves them between
 * defaults, operator setup values and a text file. The constructor creates all three sets and
 * fills them through SetDefault. CopySetUpToCalData takes setup fields into the AR set and mirrors
 * them into the other two, and CopyCalDataToSetUp sends the AR fields back. WriteFile and ReadFile
 * share one line layout: for each set, in AR, CAL, VAL order, a header line, one line per channel
 * type, then applied/read voltage pairs for thermocouple channels and RTD boards. Array sizes and
 * line counts come from the MAX_ fields, so writer and reader must agree on them.
 */
using System;
using System.IO;


namespace DorleMex
{
    public class CalData
    {
        /// <summary>
        /// Number of voltage steps per set; it sizes the first index of every voltage array and,
        /// with the next two fields, fixes how many lines each set takes in the file. These are
        /// plain fields, not constants, so a new value reaches the arrays only when SetDefault runs
        /// again, and files written with other sizes will not line up. Example: 8 points, 64
        /// channels and 4 boards give 1 + 64 + 512 + 32 = 609 lines per set, 1827 per file.
        /// </summary>
        public int MAX_POINTS = 8; // Maximum points, Cal Validate
        /// <summary>
        /// Sets the number of channel-type lines, the thermocouple column count and the default
        /// nNumChan.
        /// </summary>
        public int MAX_CHAN = 64;
        /// <summary>
        /// Sets the RTD voltage column count and the length of fRtd.
        /// </summary>
        public int MAX_BOARDS = 4;
        //
        // These are the default TC temperatures that have applied voltages
        // These will be changed at the beginning of the test
        //
        public double[] TC_Calibrate = { -0.010,0.000, 0.012, 0.024, 0.036, 0.048, 0.060, 0.070 }; // mVolts
        /// <summary>
        /// This table and the four RTD tables below, like TC_Calibrate above, each hold eight
        /// rising values, one per calibration point, matching MAX_POINTS.
        /// </summary>
        public double[] TC_Validate = { -0.005, 0.000, 0.006, 0.018, 0.030, 0.042, 0.054, 0.065 }; // mVolts
        public double[] RTD_Calibrate = { 0.095, 0.100, 0.105, 0.110, 0.115, 0.120, 0.125, 0.131 }; // mVolts
        public double[] RTD_Validate = { 0.0975, 0.1025, 0.1075, 0.1125, 0.1175, 0.1225, 0.1275, 0.130 }; // mVolts
        public double[] RTD_CalibrateVac = { 0.084, 0.091, 0.098, 0.105, 0.112, 0.119, 0.126, 0.131 }; // mVolts
        public double[] RTD_ValidateVac = { 0.085, 0.0875, 0.0945, 0.1015, 0.1085, 0.1155, 0.1225, 0.1295 }; // mVolts
        
        
        /// <summary>
        /// Each set is created once in the constructor and then refilled in place by SetDefault,
        /// the copy methods and ReadFile, so references held by callers keep seeing the updates.
        /// </summary>
        public ReportData rdAr;
        public ReportData rdVal;
        public ReportData rdCal;
        FileSupport fileSupport;
        
        public CalData(
            FileSupport pfileSupport)
        {
            // Assigned before SetDefault runs, because SetDefault logs through it first.
            fileSupport = pfileSupport;

            // The three objects must exist before SetDefault, which sets their fields without
            // creating them.
            rdAr = new ReportData();
            rdCal = new ReportData();
            rdVal = new ReportData();
            SetDefault();
        }

        /// <summary>
        /// Resets all three sets to the same placeholder values, differing only in the TypeOfCal
        /// tag: channel types "K", RTD values 40.0 and zero voltages. Fresh arrays sized from the
        /// MAX_ fields replace any earlier ones, so values read from a file or measured are lost.
        /// </summary>
        public void SetDefault()
        {
            fileSupport.Log("CALDATA","SetDefault");
            rdAr.SerialNumber = "000";
            rdAr.DateOfCal = "00/00/00";
            rdAr.TypeOfCal = "AR";
            rdAr.bJabIn = true;
            rdAr.b10HzFilter = false;
            rdAr.nNumChan = MAX_CHAN;
            rdAr.bNewA2D = true;
            // Kept as text rather than a bool; CopyCalDataToSetUp passes it through unchanged.
            rdAr.sModel32 = "false";

            // ReadFile fills this array in place, so its length must be MAX_CHAN.
            rdAr.ChanType = new string[MAX_CHAN];
            //
            // Clear Channel Data
            //
            for(int i = 0;i < MAX_CHAN; i++)
            {
                rdAr.ChanType[i] = "K";
            }
            
            // One RTD value per board; neither ReadFile nor WriteFile carries fRtd, so loading a
            // file leaves it as it was.
            rdAr.fRtd = new double[MAX_BOARDS];
            for(int i = 0;i < MAX_BOARDS; i++)
            {
                rdAr.fRtd[i] = 40.0;
            }
            // Fixed at two entries regardless of MAX_BOARDS, and like fRtd it is not stored in the
            // file.
            rdAr.fRtdRef = new double[2] ;
            for(int i = 0;i < 2; i++)
            {
                rdAr.fRtdRef[i] = 40.0;
            }
            //
            // Clear TC Exciter data
            //
            rdAr.fAppliedVoltage = new double[MAX_POINTS, MAX_CHAN] ;
            // Indexed [point, channel]; reader and writer walk points in the outer loop, so the
            // file lists every channel for point 0, then every channel for point 1, and so on.
            rdAr.fReadVoltage = new double[MAX_POINTS, MAX_CHAN] ;
            
            for(int i = 0; i < MAX_BOARDS; i++)
            {
                for(int j = 0; j < MAX_CHAN; j ++)
                {
                    rdAr.fAppliedVoltage[i,j] = 0.0;
                    rdAr.fReadVoltage[i,j] = 0.0;
                }
            }
            //
            // Clear RTD Exciter data
            //
            rdAr.fRtdAppliedVoltage = new double[MAX_POINTS, MAX_BOARDS];
            // Indexed [point, board], written and read in the same point-then-board order as the
            // thermocouple pairs.
            rdAr.fRtdReadVoltage = new double[MAX_POINTS, MAX_BOARDS];
            for(int i = 0; i < MAX_POINTS; i++)
            {
                for(int j = 0; j < MAX_BOARDS; j ++)
                {
                    rdAr.fRtdAppliedVoltage[i,j] = 0.0;
                    rdAr.fRtdReadVoltage[i,j] = 0.0;
                }
            }
                        
            // The CAL set gets the same defaults as AR, apart from its tag.
            rdCal.SerialNumber = "000";
            rdCal.DateOfCal = "00/00/00";
            rdCal.TypeOfCal = "CAL";
            rdCal.bJabIn = true;
            rdCal.b10HzFilter = false;
            rdCal.nNumChan = MAX_CHAN;
            rdCal.bNewA2D = true;
            rdCal.sModel32 = "false";
            rdCal.ChanType = new string[MAX_CHAN];
            //
            // Clear Channel Data
            //
            for(int i = 0;i < MAX_CHAN; i++)
            {
                rdCal.ChanType[i] = "K";
            }
            rdCal.fRtd = new double[MAX_BOARDS];
            for(int i = 0;i < MAX_BOARDS; i++)
            {
                rdCal.fRtd[i] = 40.0;
            }
            rdCal.fRtdRef = new double[2] ;
            for(int i = 0;i < 2; i++)
            {
                rdCal.fRtdRef[i] = 40.0;
            }
            //
            // Clear TC Exciter data
            //
            rdCal.fAppliedVoltage = new double[MAX_POINTS, MAX_CHAN] ;
            rdCal.fReadVoltage = new double[MAX_POINTS, MAX_CHAN] ;
            for(int i = 0; i < MAX_BOARDS; i++)
            {
                for(int j = 0; j < MAX_CHAN; j ++)
                {
                    rdCal.fAppliedVoltage[i,j] = 0;
                    rdCal.fReadVoltage[i,j] = 0;
                }
            }
            //
            // Clear RTD Exciter data
            //
            rdCal.fRtdAppliedVoltage = new double[MAX_POINTS, MAX_BOARDS];
            rdCal.fRtdReadVoltage = new double[MAX_POINTS, MAX_BOARDS];
            for(int i = 0; i < MAX_POINTS; i++)
            {
                for(int j = 0; j < MAX_BOARDS; j ++)
                {
                    rdCal.fRtdAppliedVoltage[i,j] = 0;
                    rdCal.fRtdReadVoltage[i,j] = 0;
                }
            }
                        
            // The VAL set gets the same defaults again, tagged VAL.
            rdVal.SerialNumber = "000";
            rdVal.DateOfCal = "00/00/00";
            rdVal.TypeOfCal = "VAL";
            rdVal.bJabIn = true;
            rdVal.b10HzFilter = false;
            rdVal.nNumChan = MAX_CHAN;
            rdVal.bNewA2D = true;
            rdVal.sModel32 = "false";
            rdVal.ChanType = new string[MAX_CHAN];
            //
            // Clear Channel Data
            //
            for(int i = 0;i < MAX_CHAN; i++)
            {
                rdVal.ChanType[i] = "K";
            }

            rdVal.fRtd = new double[MAX_BOARDS];
            for(int i = 0;i < MAX_BOARDS; i++)
            {
                rdVal.fRtd[i] = 40.0;
            }
            rdVal.fRtdRef = new double[2] ;
            for(int i = 0;i < 2; i++)
            {
                rdVal.fRtdRef[i] = 40.0;
            }
            //
            // Clear TC Exciter data
            //
            rdVal.fAppliedVoltage = new double[MAX_POINTS, MAX_CHAN] ;
            rdVal.fReadVoltage = new double[MAX_POINTS, MAX_CHAN] ;
            for(int i = 0; i < MAX_POINTS; i++)
            {
                for(int j = 0; j < MAX_CHAN; j ++)
                {
                    rdVal.fAppliedVoltage[i,j] = 0;
                    rdVal.fReadVoltage[i,j] = 0;
                }
            }
            //
            // Clear RTD Exciter data
            //
            rdVal.fRtdAppliedVoltage = new double[MAX_POINTS, MAX_BOARDS];
            rdVal.fRtdReadVoltage = new double[MAX_POINTS, MAX_BOARDS];
            for(int i = 0; i < MAX_POINTS; i++)
            {
                for(int j = 0; j < MAX_BOARDS; j ++)
                {
                    rdVal.fRtdAppliedVoltage[i,j] = 0;
                    rdVal.fRtdReadVoltage[i,j] = 0;
                }
            }          

        }

        /// <summary>
        /// Reads only the AR set. Booleans become "True" or "False", which Convert.ToBoolean in
        /// CopySetUpToCalData reads back, and the channel count becomes text, 64 giving "64".
        /// Serial number and date are not copied.
        /// </summary>
        public void CopyCalDataToSetUp( SetUpData setUpData)
        {
            setUpData.sJabIn = rdAr.bJabIn.ToString();
            setUpData.s10HzFilter = rdAr.b10HzFilter.ToString();
            setUpData.sModel = rdAr.nNumChan.ToString();
            setUpData.sModel32 = rdAr.sModel32;
        }
        
        /// <summary>
        /// Fills the AR set from setup, then copies those header fields into CAL and VAL so all
        /// three agree. A bad value stops the copy partway: with sModel "64x", the serial and both
        /// flags are already set on AR when nNumChan fails, CAL and VAL keep their earlier values,
        /// and the error is only logged.
        /// </summary>
        public void CopySetUpToCalData(SetUpData setUpData)
        {
            fileSupport.Log("CALDATA","Updating calData");
            try
            {
            	// Stored as typed; SplitHeader lets a serial with spaces be read back whole.
            	rdAr.SerialNumber = setUpData.sSerNum;
            	rdAr.bJabIn = Convert.ToBoolean(setUpData.sJabIn);
            	rdAr.b10HzFilter = Convert.ToBoolean(setUpData.s10HzFilter);
            	rdAr.TypeOfCal = "AR";
            	rdAr.nNumChan = Convert.ToInt32(setUpData.sModel);
            	rdAr.sModel32 = setUpData.sModel32;
            	rdCal.SerialNumber = rdAr.SerialNumber;
            	rdCal.bJabIn = rdAr.bJabIn;
            	rdCal.b10HzFilter = rdAr.b10HzFilter;
            	rdCal.TypeOfCal = "CAL";
            	rdCal.nNumChan =rdAr.nNumChan;
            	rdCal.sModel32 = rdAr.sModel32;

            	rdVal.SerialNumber = rdAr.SerialNumber;
            	rdVal.bJabIn = rdAr.bJabIn;
            	rdVal.b10HzFilter = rdAr.b10HzFilter;
            	rdVal.TypeOfCal = "VAL";
            	rdVal.nNumChan = rdAr.nNumChan;
            	rdVal.sModel32 = rdAr.sModel32;
            }
            catch
            {
                fileSupport.Log("CALDATA", "ERROR Updating calData");
            }
        }
                
        /// <summary>
        /// File.OpenRead in ReadFile runs before its try block, so a missing file throws to the
        /// caller, while errors after opening are only logged.
        /// </summary>
        public void LoadFromFile(string sFileName)
        {
            fileSupport.Log("CALDATA","LoadFromFile");    
            ReadFile(sFileName);
        }
          
        /// <summary>
        /// The serial number is typed by the operator and may be empty or hold spaces, so it is
        /// taken as all the words before the fixed header fields: five of them, or six when the
        /// line ends with the A2D flag. Element 0 is the serial and the rest follow as written.
        /// </summary>
        string[] SplitHeader(string sLine)
        {
            // Runs of spaces collapse, so the word count matches the number of fields.
            string[] arsWord = sLine.Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            bool bA2D;
            // A trailing "True" or "False" marks the A2D flag; a trailing channel count such as
            // "64" fails to parse and leaves five fixed fields.
            int nFixed = Boolean.TryParse(arsWord[arsWord.Length - 1], out bA2D) ? 6 : 5;
            // Example: "AB 12 01/02/03 CAL True False 64 True" has eight words, six fixed, so two
            // serial words join into "AB 12" and the result holds seven entries.
            int nSerWords = arsWord.Length - nFixed;
            string[] arsHeader = new string[nFixed + 1];
            arsHeader[0] = String.Join(" ", arsWord, 0, nSerWords);
            Array.Copy(arsWord, nSerWords, arsHeader, 1, nFixed);
            return arsHeader;
        }

        /// <summary>
        /// Reads the three sets in AR, CAL, VAL order, each as a header, MAX_CHAN type lines,
        /// MAX_POINTS by MAX_CHAN thermocouple pairs and MAX_POINTS by MAX_BOARDS RTD pairs. Fields
        /// fill in place as lines arrive, so a failure partway leaves earlier sets and entries
        /// updated and the rest as they were.
        /// </summary>
        void ReadFile( string fileName)
        {
            string[] arsField;
            char[] splitRules = new char[] {' '};
           
            Stream myStream;
            StreamReader myReader;
            //
            // Open file
            //
            myStream = File.OpenRead(fileName);
            myReader = new StreamReader(myStream);
            //
            // This occurs before the setUp.sSerNum is loaded 
            //
            Console.WriteLine("Reading file "+fileName);
            try
            {
                //
                // Read and parse header
                //
                arsField = SplitHeader(myReader.ReadLine());                

                // After SplitHeader, index 1 is the date, 2 the type tag, 3 and 4 the two flags
                // and 5 the channel count; TypeOfCal takes whatever tag the file holds.
                rdAr.SerialNumber = arsField[0];
                rdAr.DateOfCal = arsField[1]; 
                rdAr.TypeOfCal = arsField[2];  
                rdAr.bJabIn =  Convert.ToBoolean(arsField[3]);
                rdAr.b10HzFilter =  Convert.ToBoolean(arsField[4]);
                rdAr.nNumChan = Convert.ToInt32(arsField[5]);       
                // Seven entries mean the A2D flag was present; a six-entry header has none, so the
                // flag is set to true.
                if(arsField.Length == 7)
                {
                    rdAr.bNewA2D = Convert.ToBoolean(arsField[6]);
                }
                else
                {
                    //
                    // First cal test were all with the new A2D
                    //
                    rdAr.bNewA2D = true;
                }                
                Console.WriteLine("Ar New A2D "+rdAr.bNewA2D.ToString());
  
                //
                // Read thermocouple types
                //
                for(int i = 0;i < MAX_CHAN; i++)
                {
                    // Only the first word of each type line is kept.
                    arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries); 
                    rdAr.ChanType[i] = arsField[0];

                }               
               

                //
                // Read Calibrate voltage for T/Cs
                // 
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    // nNumChan does not limit reading; MAX_CHAN lines are read for every point.
                    for(int j = 0; j < MAX_CHAN; j++)
                    {
                        // Each line holds the applied value then the read value; extra words are
                        // ignored, and a missing second word throws into the catch below.
                        arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries);
                        rdAr.fAppliedVoltage[i,j] = Convert.ToDouble(arsField[0]);
                        rdAr.fReadVoltage[i,j] = Convert.ToDouble(arsField[1]);

                    }                     
                }
                //
                // Read voltages for RTD card
                // 
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_BOARDS; j++)
                    {
                        //
                        // Read voltages for RTD card
                        //
                        arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries);
                        rdAr.fRtdAppliedVoltage[i,j] = Convert.ToDouble(arsField[0]);
                        rdAr.fRtdReadVoltage[i,j] = Convert.ToDouble(arsField[1]);	
                        
                    }                     
                }
                // The CAL header follows the last AR RTD line directly, with no separator line.
                arsField = SplitHeader(myReader.ReadLine()); 

                rdCal.SerialNumber = arsField[0];
                rdCal.DateOfCal = arsField[1]; 
                rdCal.TypeOfCal = arsField[2];  
                rdCal.bJabIn =  Convert.ToBoolean(arsField[3]);
                rdCal.b10HzFilter =  Convert.ToBoolean(arsField[4]);
                rdCal.nNumChan = Convert.ToInt32(arsField[5]);    
                if(arsField.Length == 7)
                {
                    rdCal.bNewA2D = Convert.ToBoolean(arsField[6]);
                }
                else
                {
                    //
                    // First cal test were all with the new A2D
                    //
                    rdCal.bNewA2D = true;
                }
                Console.WriteLine("Cal New A2D "+rdCal.bNewA2D.ToString());

                for(int i = 0;i < MAX_CHAN; i++)
                {
                    arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries); 
                    rdCal.ChanType[i] = arsField[0];

                }                               
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_CHAN; j++)
                    {
                        arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries);
                        rdCal.fAppliedVoltage[i,j] = Convert.ToDouble(arsField[0]);
                        rdCal.fReadVoltage[i,j] = Convert.ToDouble(arsField[1]);
                    }                     
                }
                for(int i = 0; i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_BOARDS; j++)
                    {
                        arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries);
                        rdCal.fRtdAppliedVoltage[ i, j]= Convert.ToDouble(arsField[0]);
                        rdCal.fRtdReadVoltage[ i, j] = Convert.ToDouble(arsField[1]);
                        
                    }                     
                }
                // The VAL header follows the last CAL RTD line in the same way.
                arsField = SplitHeader(myReader.ReadLine()); 

                rdVal.SerialNumber = arsField[0];
                rdVal.DateOfCal = arsField[1]; 
                rdVal.TypeOfCal = arsField[2];  
                rdVal.bJabIn =  Convert.ToBoolean(arsField[3]);
                rdVal.b10HzFilter =  Convert.ToBoolean(arsField[4]);
                rdVal.nNumChan = Convert.ToInt32(arsField[5]);  
                if(arsField.Length == 7)
                {
                    rdVal.bNewA2D = Convert.ToBoolean(arsField[6]);
                }
                else
                {
                    //
                    // First cal test were all with the new A2D
                    //
                    rdVal.bNewA2D = true;
                }
                Console.WriteLine("Val New A2D "+rdVal.bNewA2D.ToString());
 

                for(int i = 0;i < MAX_CHAN; i++)
                {
                    arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries); 
                    rdVal.ChanType[i] = arsField[0];
           
                }              
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_CHAN; j++)
                    {
                        arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries);
                        rdVal.fAppliedVoltage[i,j] = Convert.ToDouble(arsField[0]);
                        rdVal.fReadVoltage[i,j] = Convert.ToDouble(arsField[1]);
                    }                     
                }
                for(int i = 0; i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_BOARDS; j++)
                    {
                        arsField = myReader.ReadLine().Split(splitRules, StringSplitOptions.RemoveEmptyEntries);
                        rdVal.fRtdAppliedVoltage[ i, j]= Convert.ToDouble(arsField[0]);
                        rdVal.fRtdReadVoltage[ i, j] = Convert.ToDouble(arsField[1]);
                        
                    }                     
                } 

                // On success the reader and stream are closed here; the catch closes them on
                // failure.
                myReader.Close();
                myStream.Close();    
                fileSupport.Log("CALDATA","Done Read File "+fileName);          
            }
            catch
            {
                // Any parse error ends up here, as does running out of lines, since ReadLine then
                // returns null and Split throws; the error is logged, not rethrown.
                fileSupport.Log("CALDATA","Could not read file "+fileName);
                myReader.Close();
                myStream.Close();
               }


        }
                
        /// <summary>
        /// Logs, then writes; write errors are handled inside WriteFile.
        /// </summary>
        public void SaveToFile(string sFileName)
        {
            fileSupport.Log("CALDATA","SaveToFile "+sFileName);
            WriteFile(sFileName);

        }
        
        /// <summary>
        /// File.Create replaces any existing file of that name. Lines go out in exactly the order
        /// ReadFile expects.
        /// </summary>
        public void WriteFile(string fileName)
        {
            try
            {
                Stream myStream;
                
                StreamWriter myFile;
                myStream = File.Create( fileName);
                myFile = new StreamWriter( myStream);
                // The header always ends with bNewA2D, so files from this method have seven header
                // fields, e.g. "000 00/00/00 AR True False 64 True"; the bools print as "True" or
                // "False", which is what SplitHeader detects.
                myFile.WriteLine(rdAr.SerialNumber+" "+rdAr.DateOfCal+" "+rdAr.TypeOfCal+" "+rdAr.bJabIn+" "+rdAr.b10HzFilter+" "+rdAr.nNumChan+" "+rdAr.bNewA2D);   
                for(int i = 0;i < MAX_CHAN; i++)
                {
                    // A null ChanType entry throws here and falls to the catch.
                    myFile.WriteLine(rdAr.ChanType[i].ToString());
                }
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_CHAN; j++)
                    {
                        myFile.WriteLine(rdAr.fAppliedVoltage[i,j]+" "+rdAr.fReadVoltage[i,j]);
                    }                     
                }
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_BOARDS; j++)
                    {
                        myFile.WriteLine(rdAr.fRtdAppliedVoltage[i,j]+" "+rdAr.fRtdReadVoltage[i,j]);
                    }                     
                } 
            
                // The CAL set follows in the same layout as AR.
                myFile.WriteLine(rdCal.SerialNumber+" "+rdCal.DateOfCal+" "+rdCal.TypeOfCal+" "+rdCal.bJabIn+" "+rdCal.b10HzFilter+" "+rdCal.nNumChan+ " "+rdCal.bNewA2D);   
                for(int i = 0;i < MAX_CHAN; i++)
                {
                    myFile.WriteLine(rdCal.ChanType[i].ToString());
                }
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_CHAN; j++)
                    {
                        myFile.WriteLine(rdCal.fAppliedVoltage[i,j]+" "+rdCal.fReadVoltage[i,j]);
                    }                     
                }
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_BOARDS; j++)
                    {
                        myFile.WriteLine(rdCal.fRtdAppliedVoltage[i,j]+" "+rdCal.fRtdReadVoltage[i,j]);
                    }                     
                }

                // The VAL set follows in the same layout.
                myFile.WriteLine(rdVal.SerialNumber+" "+rdVal.DateOfCal+" "+rdVal.TypeOfCal+" "+rdVal.bJabIn+" "+rdVal.b10HzFilter+" "+rdVal.nNumChan+" "+rdVal.bNewA2D);   
                for(int i = 0;i < MAX_CHAN; i++)
                {
                    myFile.WriteLine(rdVal.ChanType[i].ToString());
                }
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_CHAN; j++)
                    {
                        myFile.WriteLine(rdVal.fAppliedVoltage[i,j]+" "+rdVal.fReadVoltage[i,j]);
                    }                     

                }                                 
                for(int i = 0;i < MAX_POINTS; i++)
                {
                    for(int j = 0; j < MAX_BOARDS; j++)
                    {
                        myFile.WriteLine(rdVal.fRtdAppliedVoltage[i,j]+" "+rdVal.fRtdReadVoltage[i,j]);
                    }                     
                }
            
                // Closing the writer flushes its buffered lines to the file.
                myFile.Close();
                myStream.Close();
                fileSupport.Log("CALDATA","Done write file");
                }
                catch
                {
                    fileSupport.Log("CALDATA","ERROR Could not write to file "+fileName);
                    
                    // Failure is logged and shown to the operator; nothing is thrown to the
                    // caller.
                    System.Windows.Forms.MessageBox.Show("ERROR Could not write to file "+fileName+". Check directory name.");
                }

            }
    }
}
