/*
 * Reads a device's configuration listing over the network link and turns it into a formatted Word
 * document. GenReport sends two commands through NetIo, reads the reply lines, writes them as
 * plain text to a file named from the model and serial number, then reopens that file in Word
 * through COM interop. In Word it bolds and centers the header, shrinks the body font, puts the
 * listing in three columns and saves over the same path in Word format. The Progress object is
 * moved in fixed steps from 10 to 50 along the way.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;


namespace DorleMex
{
    //
    // Support class for producing the list-all configuration report of a RALMEDEX-3250
    //
    public class ListAll
    {
        //
        //  Constructor
        //
        public ListAll()
        {
        }
        //
        //**********************************DO NOT FORGET TO INCLUDE Microsoft.Office.Interop.Word
        // as a reference!!!!!


        //***********
        // Read the configuration listing from the device and build the report
        //
        public void GenReport(  NetIo netIo, Progress progress, string sSn, BaseDirs baseDirs, string sModel)
        {
            string sFilename;
            // Receive buffer passed by ref to Rcv; the value Rcv returns is used as the count of
            // filled entries in both loops below.
            string[] sList = new string[10000];
            int nLines;

            progress.Position(10, 100);
            Thread.Sleep(100);

            netIo.Snd("AUTOSTATUS 0", 0);
            progress.Position(25, 100);

            netIo.Snd("List All", 0);
            // Rcv is called only after this two-second pause following the listing request.
            Thread.Sleep(2000);
            progress.Position(30, 100);

            nLines = netIo.Rcv(ref sList);
            Console.WriteLine("Number of lines " + nLines);
            int i;
            // This loop only shows and logs each line; nothing is written to the file yet.
            for (i=0; i<nLines; i++)
            {
                progress.Prompt("Getting "+sList[i]);
                Console.WriteLine("Line "+i+" "+ sList[i]);
            }

            // Folder and suffix follow the model string. For example, sModel "32" with sSn "1234"
            // gives sBase32CertPath + "/1234lista32.doc". Any other value, including null or "",
            // falls to the 64 path.
            if(sModel=="16")
                sFilename = baseDirs.sBase16CertPath + "/" + sSn + "lista16.doc";
            else if(sModel=="32")
                sFilename = baseDirs.sBase32CertPath + "/" + sSn + "lista32.doc";
            else if (sModel == "64")
                sFilename = baseDirs.sBase64CertPath + "/" + sSn + "lista64.doc";
            else
                sFilename = baseDirs.sBase64CertPath + "/" + sSn + "lista64.doc";
            
            progress.Position(35, 100);
            // Clears any older report so the file starts empty. File.OpenWrite alone writes over
            // existing bytes and would leave the tail of a longer old file. This call is outside
            // the try, so a bad directory throws out of GenReport.
            File.Delete(sFilename);
            Console.WriteLine("Deleted " + sFilename);
            progress.Position(40, 100);

            // Plain text is written under a .doc name; Word reopens and converts it below.
            Stream docOutStream = File.OpenWrite(sFilename);
            StreamWriter sw = new StreamWriter(docOutStream);
            Console.WriteLine("Opened " + sFilename);
            // The header is the first line of the file. The Word steps below bold and center
            // exactly this line.
            sw.WriteLine("CONFIGURATION VARIABLES FOR RALMEDEX3250 SERIAL NUMBER: " + sSn);
            for(i=0; i<nLines; i++)
            {
                sw.WriteLine(sList[i]);
            }

            progress.Position(45, 100);
            sw.Close();
            docOutStream.Close();

            Thread.Sleep(2000);

            //
            //    Do some word stuff here, going to use temporary storage area
            //
            Object missing = System.Reflection.Missing.Value;

            Object wdUnit;

            // Passed as the third Open argument (ReadOnly), so the text file opens for editing and
            // can be saved back over itself.
            Object oReadOnly = false;
            progress.Position(50, 100);
            // Declared outside the try so the catch can still make a started Word visible.
            Microsoft.Office.Interop.Word.ApplicationClass  wordApp = null;
            try
            {
                wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                Object oDoc = sFilename;
                Console.WriteLine("PATH is " + oDoc);
                // Only FileName and ReadOnly are given; every other optional argument is Missing.
                Microsoft.Office.Interop.Word.Document wordDoc = wordApp.Documents.Open(ref oDoc, ref missing, ref oReadOnly, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                wordDoc.Activate();

                Microsoft.Office.Interop.Word.WdConstants constBold;
                Object wordMove;
                Microsoft.Office.Interop.Word.WdParagraphAlignment wordPara;

                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
                wordMove = Microsoft.Office.Interop.Word.WdMovementType.wdExtend;
                // The selection starts at the top of the document. Extending to the line end
                // selects the header, and moving left one character drops the trailing paragraph
                // mark, so the bold toggle and centering apply to the header text.
                wordApp.Selection.EndKey(ref wdUnit, ref wordMove);
                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdCharacter;

                Object count = 1;
                wordMove = Microsoft.Office.Interop.Word.WdMovementType.wdExtend;
                wordApp.Selection.MoveLeft(ref wdUnit, ref count, ref wordMove);
                wordApp.Selection.Font.Name = "Times New Roman";
                constBold = Microsoft.Office.Interop.Word.WdConstants.wdToggle;
                wordApp.Selection.Font.Bold = (int)constBold;
                wordPara = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordApp.Selection.ParagraphFormat.Alignment = wordPara;
                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
                count = 1;
                // Moves to the start of the second line and inserts an empty paragraph, which
                // leaves a blank line between the header and the listing.
                wordApp.Selection.MoveDown(ref wdUnit, ref count, ref missing);
                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
                wordApp.Selection.HomeKey(ref wdUnit, ref missing);
                wordApp.Selection.TypeParagraph();

                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdStory;
                wordMove = Microsoft.Office.Interop.Word.WdMovementType.wdExtend;
                // Extends from the listing's start to the end of the document, so the 8-point font
                // covers the listing but not the header.
                wordApp.Selection.EndKey(ref wdUnit, ref wordMove);
                wordApp.Selection.Font.Name = "Times New Roman";
                wordApp.Selection.Font.Size = 8;
                //

                // Get special text placement windows out fo the way
                if (wordApp.ActiveWindow.View.SplitSpecial != Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)
                {
                    // With a split window open, pane 2 is the extra pane.
                    wordApp.ActiveWindow.Panes[2].Close();
                }

                // Switch the window to print layout
                if (wordApp.ActiveWindow.ActivePane.View.Type != Microsoft.Office.Interop.Word.WdViewType.wdPrintView)
                {
                    wordApp.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                }

                //
                // Insert a continuous section break at the selection
                //
                Object oEndOfDoc = wordApp.Selection.Start;

                Object oSectionBreak = Microsoft.Office.Interop.Word.WdBreakType.wdSectionBreakContinuous;
                wordApp.ActiveDocument.Range(ref oEndOfDoc, ref oEndOfDoc).InsertBreak(ref oSectionBreak);


                // Steps past the break so the three-column setup applies to the listing's section
                // and leaves the header in one column.
                wordApp.Selection.Start = wordApp.Selection.Start + 1;
                wordApp.Selection.PageSetup.TextColumns.SetCount(3);
                wordApp.Selection.PageSetup.TextColumns.Width = 1.89F;
                wordApp.Selection.PageSetup.TextColumns.Spacing = 0.5F;
                // Move to start

                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
                // Collapses the selection and returns to the top of the document before saving.
                count = 1;
                wordApp.Selection.MoveDown(ref wdUnit, ref count, ref missing);
                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdLine;
                wordApp.Selection.HomeKey(ref wdUnit, ref missing);
                wdUnit = Microsoft.Office.Interop.Word.WdUnits.wdStory;
                wordApp.Selection.HomeKey(ref wdUnit, ref missing);

                // Saving to the same path in Word format replaces the plain-text file with a Word
                // document.
                Object oDocFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                Console.WriteLine("Saving as " + oDoc);
                wordDoc.SaveAs(ref oDoc, ref oDocFormat,
                    ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing);
                Console.WriteLine("Done Saving as " + oDoc);

                // Word is never quit here; it is left open and shown so the report can be seen.
                wordApp.Visible = true;
            }
            catch 
            {
                // Any Word failure lands here; the plain-text file written above remains on disk,
                // and a started Word is shown with what it holds.
                MessageBox.Show("ERROR: Creating word report");
                if (wordApp != null)
                {
                    wordApp.Visible = true;
                }
            }




        }
    }
}
