/*
 * Fills a calibration certificate workbook in Excel through Office interop from a ReportData set,
 * then leaves Excel visible for the user. The caller builds the form with a FileSupport used for
 * logging, then calls LoadDataFiles, which stores its arguments in fields and picks FillExcel16,
 * FillExcel32 or FillExcel64 by channel count. Each fill method starts Excel, opens a template
 * from the executable's directory, then writes a header sheet, per-point sheets of applied and
 * read values, and a summary sheet header, optionally sorting the summary. CellBlanker works on
 * whichever worksheet the fill method last stored in excelWorksheet, using the shared rd and JabIn
 * fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace DorleMex
{
	/// <summary>
	/// Summary description for ReportGen.
	/// </summary>
	public class ReportGen : System.Windows.Forms.Form
	{
		public String sFileName;
		/// <summary>
		/// Copied from rd.bJabIn in LoadDataFiles. When true, the fill methods open the "jab"
		/// template variants and CellBlanker writes NA cells; when false, CellBlanker does nothing.
		/// </summary>
		private bool JabIn;
		/// <summary>
		/// Set by LoadDataFiles. CellBlanker reads ChanType through this field, not through the ref
		/// parameter the fill methods receive.
		/// </summary>
		private ReportData rd;
		private Progress progress;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds the Excel instance of the most recent fill call; a later call replaces it with a
		/// new instance.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Application excelApp;
		private Microsoft.Office.Interop.Excel.Workbook excelWorkbook;
		private Microsoft.Office.Interop.Excel.Sheets excelSheets;
		private Microsoft.Office.Interop.Excel.Worksheet excelWorksheet;
		/// <summary>
		/// Scratch range reassigned before every cell write. CellBlanker also reassigns it, so each
		/// write after a CellBlanker call fetches its own range first, as the fill methods do.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Range writeRange;
		private FileSupport fileSupport;
		/// <summary>
		/// The default of 16 is replaced in LoadDataFiles; only 16, 32 and 64 lead to a report.
		/// </summary>
		private int iNumChan = 16;
		private BaseDirs baseDirs;
		/// <summary>
		/// Only its bSortReportByError flag is read, to decide whether the summary sheet is sorted.
		/// </summary>
		private VoltControl vc;
		private unoidl.com.sun.star.table.XCell oCell;
		private unoidl.com.sun.star.sheet.XSpreadsheet oSheet;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The FileSupport passed here is used for every log line, so it must be non-null before
		/// LoadDataFiles is called.
		/// </summary>
		public ReportGen(FileSupport pfileSupport)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			fileSupport = pfileSupport;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(116, 143);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(279, 37);
			this.label1.TabIndex = 0;
			this.label1.Text = "Generating Report";
			// 
			// ReportGen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(557, 355);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ReportGen";
			this.Text = "ReportGen";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Must run before any fill method, because it sets the rd, progress, baseDirs, vc and
		/// JabIn fields those methods read. The channel count and JabIn come from rdl, so the
		/// ReportData alone decides which template and layout are used.
		/// </summary>
		public void LoadDataFiles(ReportData rdl, Progress pg, BaseDirs bd, VoltControl pVc)
		{
			rd = rdl;
			progress = pg;
			iNumChan = rdl.nNumChan;
			JabIn = rdl.bJabIn;
			baseDirs = bd;
			vc = pVc;

			// Starts the bar at 5; the fill methods then only add to it with IncPos.
			progress.Position(5, 100);
			fileSupport.Log("RGEN", "SN " + rd.SerialNumber);
			fileSupport.Log("RGEN", "JabIn " + rd.bJabIn.ToString());
			// A channel count other than 16, 32 or 64 matches no branch, so no workbook is opened
			// and only the log lines before and after are written.
			if (iNumChan == 16)
			{
				fileSupport.Log("RGEN", "Preparing report 16 for excel");
				FillExcel16(ref rd);
			}
			else if (iNumChan == 32)
			{
				fileSupport.Log("RGEN", "Preparing report 32 for excel");
				FillExcel32(ref rd);
			}
			else if (iNumChan == 64)
			{
				fileSupport.Log("RGEN", "Preparing report 64 for excel");
				FillExcel64(ref rd);
			}
			fileSupport.Log("RGEN", "Done report generation");
		}

		/// <summary>
		/// For channel c, writes NA into row c + o in each of columns E to L whose type letter
		/// differs from rd.ChanType[c], leaving only the matching column untouched. The column
		/// order is E, J, K, N, R, S, B, T for E through L. If ChanType[c] matches none of these
		/// eight letters, all eight cells get NA. The offset o turns the channel index into the
		/// sheet row, so callers pass the same row offset they used for that channel's B and C
		/// cells.
		/// </summary>
		private void CellBlanker(int c, int o)
		{
			if (JabIn)
			{
				// Example: ChanType[3] is "K" and o is 10, so row 13 gets NA in E, F, H, I, J, K
				// and L while G stays as the template had it.
				if (rd.ChanType[c] != "E")
				{
					writeRange = excelWorksheet.get_Range("E" + (c + o).ToString(), "E" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "J")
				{
					writeRange = excelWorksheet.get_Range("F" + (c + o).ToString(), "F" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "K")
				{
					writeRange = excelWorksheet.get_Range("G" + (c + o).ToString(), "G" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "N")
				{
					writeRange = excelWorksheet.get_Range("H" + (c + o).ToString(), "H" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "R")
				{
					writeRange = excelWorksheet.get_Range("I" + (c + o).ToString(), "I" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "S")
				{
					writeRange = excelWorksheet.get_Range("J" + (c + o).ToString(), "J" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "B")
				{
					writeRange = excelWorksheet.get_Range("K" + (c + o).ToString(), "K" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
				if (rd.ChanType[c] != "T")
				{
					writeRange = excelWorksheet.get_Range("L" + (c + o).ToString(), "L" + (c + o).ToString());
					writeRange.Value2 = "NA";
				}
			}
		}

		/// <summary>
		/// Writes a 16-channel report: sheet 1 gets the certificate header, sheets 2 to 5 each hold
		/// two of the eight points, and sheet 6 is the summary. Every step runs inside one try, so
		/// any failure stops the filling at that point and skips the remaining writes. The IncPos
		/// calls here add 55 to the bar.
		/// </summary>
		private void FillExcel16(ref ReportData rd)
		{
			int i, j;
			object missing = System.Reflection.Missing.Value;

			try
			{
				// The first instance is used only to set DefaultFilePath and is quit at once. A
				// second instance is then created, and that one is used for the whole report and
				// has its DefaultFilePath logged.
				excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
				excelApp.DefaultFilePath = baseDirs.sBase16CertPath;
				excelApp.Quit();
				excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();

				fileSupport.Log("RGEN", "Excel version is " + excelApp.Version.ToString());
				fileSupport.Log("RGEN", "Default path " + excelApp.DefaultFilePath);				

				progress.IncPos(5);
				// Four templates are possible for 16 channels, chosen by JabIn and by whether
				// rd.bNewA2D is set. The path is built from the executable's folder with a forward
				// slash.
				if(JabIn)
				{
					if(!rd.bNewA2D)
					{
						excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert16jabo_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
					}
					else
					{
						excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert16jab_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
					}
				}
				else
				{
					if(!rd.bNewA2D)
					{
						excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert16o_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
					}
					else
					{
						excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert16_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
					}
				}
				progress.IncPos(5);
				excelSheets = excelWorkbook.Worksheets;
				fileSupport.Log("RGEN", "Have " + excelSheets.Count + " sheets");
				// Sheets are indexed from 1, so item 1 is the first sheet of the template.
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
				excelWorksheet.Name = "SN_" + rd.SerialNumber + "_CalCert";
				fileSupport.Log("RGEN", "Serial number " + rd.SerialNumber);

				writeRange = excelWorksheet.get_Range("B5", "B5");	
				writeRange.Value2 = "MODULE SERIAL NUMBER: " + rd.SerialNumber;
				writeRange = excelWorksheet.get_Range("B7", "B7");
				// sModel32 goes through Convert.ToBoolean, and true selects the first model
				// string. If the conversion throws, the catch below ends the report.
				if(Convert.ToBoolean(rd.sModel32))
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX3250/16 Tx";
				}
				else
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX4050/16 Tx";
				}
				fileSupport.Log("RGEN", "Module type " + rd.sModel32);
				// Only an AR calibration type changes B2; any other type leaves B2 as the template
				// has it.
				if(rd.TypeOfCal == "AR")
				{
					writeRange = excelWorksheet.get_Range("B2", "B2");
					writeRange.Value2 = "AS RECEIVED REPORT";			
				}

				progress.IncPos(5);
				writeRange = excelWorksheet.get_Range("B10", "B10");	
				// Date and time are taken when the report is written and are formatted with the
				// current culture's short patterns.
				writeRange.Value2 = "Date: " + DateTime.Now.ToShortDateString();
				writeRange = excelWorksheet.get_Range("B12", "B12");	
				writeRange.Value2 = "Time: " + DateTime.Now.ToShortTimeString();

				// Four sheets with two points each cover eight points. Example: i = 1 uses sheet
				// 3, named with "Pts 3 & 4", and fills it from point rows 2 and 3 of the data
				// arrays.
				for(i = 0; i < 4; i++)
				{
					progress.IncPos(10);
					excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(i + 2);
					excelWorksheet.Name = "SN_" + rd.SerialNumber + "_Pts " + (i*2+1) + " & " + (i*2+2);
					writeRange = excelWorksheet.get_Range("A1", "A1");
					if(Convert.ToBoolean(rd.sModel32))
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
					}
					else
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
					}

					writeRange = excelWorksheet.get_Range("A2", "A2");
					// A2 shows POST CALIBRATION TEST for VAL, AS RECEIVED for AR, and NONE for any
					// other value, including null.
					if(rd.TypeOfCal == "VAL")
					{
						writeRange.Value2 = "POST CALIBRATION TEST";
					}
					else if(rd.TypeOfCal == "AR")
					{
						writeRange.Value2 = "AS RECEIVED";
					}
					else
					{
						writeRange.Value2 = "NONE";
					}

					// The first point of the pair fills rows 10 to 25, one row per channel: column
					// B gets the applied value and column C gets the read value.
					for(j = 0; j < 16; j++)
					{
						writeRange = excelWorksheet.get_Range("B" + (j + 10).ToString(), "B" + (j + 10).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i*2, j];
						writeRange = excelWorksheet.get_Range("C" + (j + 10).ToString(), "C" + (j + 10).ToString());
						writeRange.Value2 = rd.fReadVoltage[i*2, j];
						// CellBlanker must run after excelWorksheet is set to this sheet, because
						// it writes to whichever sheet that field holds. The offset 10 matches the
						// row j + 10 used just above.
						CellBlanker(j, 10);
					}
					// Row 26 holds the single RTD value for the first point of the pair, and row
					// 50 holds it for the second.
					writeRange = excelWorksheet.get_Range("B26", "B26");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i*2, 0];
					writeRange = excelWorksheet.get_Range("C26", "C26");
					writeRange.Value2 = rd.fRtdReadVoltage[i*2, 0];

					// The second point of the pair, i*2 + 1, uses the same layout shifted down to
					// rows 34 to 49.
					for(j = 0; j < 16; j++)
					{
						writeRange = excelWorksheet.get_Range("B" + (j + 34).ToString(), "B" + (j + 34).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i*2+1, j];
						writeRange = excelWorksheet.get_Range("C" + (j + 34).ToString(), "C" + (j + 34).ToString());
						writeRange.Value2 = rd.fReadVoltage[i*2+1, j];
						CellBlanker(j, 34);
					}
					writeRange = excelWorksheet.get_Range("B50", "B50");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i*2+1, 0];
					writeRange = excelWorksheet.get_Range("C50", "C50");
					writeRange.Value2 = rd.fRtdReadVoltage[i*2+1, 0];
				}

				// Sheet 6 is the summary. Only its A1 and A2 headers are written here; its other
				// cells are not touched by this method.
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(6);
				writeRange = excelWorksheet.get_Range("A1", "A1");
				if(Convert.ToBoolean(rd.sModel32))
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
				}
				else
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
				}

				writeRange = excelWorksheet.get_Range("A2", "A2");
				if(rd.TypeOfCal == "VAL")
				{
					writeRange.Value2 = "POST CALIBRATION TEST";
				}
				else if(rd.TypeOfCal == "AR")
				{
					writeRange.Value2 = "AS RECEIVED";
				}
				else
				{
					writeRange.Value2 = "NONE";
				}
				// Each sort orders its block by the block's fifth column, highest first, and
				// treats the first row as data because the header flag is xlNo.
				if(vc.bSortReportByError)
				{
					// A6:E133 spans 128 rows, which equals 16 channels times the 8 points written
					// above.
					writeRange = excelWorksheet.get_Range("A6", "E133");
					writeRange.Sort(writeRange.Columns[5, Type.Missing], XlSortOrder.xlDescending, Type.Missing, 
						Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 
						Type.Missing, Type.Missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, 
						XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
					// G6:K13 spans 8 rows, one for each point's single RTD value; its fifth column
					// is K.
					writeRange = excelWorksheet.get_Range("G6", "K13");
					writeRange.Sort(writeRange.Columns[5, Type.Missing], XlSortOrder.xlDescending, Type.Missing, 
						Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 
						Type.Missing, Type.Missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, 
						XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
				}
				// Leaves the excelWorksheet field pointing at the certificate sheet; nothing here
				// activates that sheet in Excel.
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
			}
			catch
			{
				// Any exception from the try ends up here, and the cells that were already written
				// stay in the workbook.
				fileSupport.Log("RGEN", "ERROR: Writing to spreadsheet " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert16_.xlt");
				MessageBox.Show("ERROR: Writing to spreadsheet " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert16_.xlt");
			}
			// Runs after the catch as well, so on a failure the user still sees whatever was
			// written before the error. Nothing here quits Excel; it stays open for the user. When
			// Excel could not be started there is nothing to show.
			if (excelApp != null)
			{
				excelApp.Visible = true;
			}
		}

		/// <summary>
		/// Writes a 32-channel report: sheet 1 gets the certificate header, sheets 2 to 9 each hold
		/// one of eight points, and sheet 10 is the summary. The IncPos calls here add 50 to the
		/// bar.
		/// </summary>
		private void FillExcel32(ref ReportData rd)
		{
			int i, j;
			object missing = System.Reflection.Missing.Value;

			try
			{
				excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
				excelApp.DefaultFilePath = baseDirs.sBase32CertPath;
				excelApp.Quit();
				excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();

				fileSupport.Log("RGEN", "Excel version is " + excelApp.Version.ToString());
				fileSupport.Log("RGEN", "Default path " + excelApp.DefaultFilePath);

				progress.IncPos(5);
				// Only JabIn chooses the template here; bNewA2D is not read for 32 channels.
				if(JabIn)
				{
					excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert32jab_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				}
				else
				{
					excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert32_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				}
				excelSheets = excelWorkbook.Worksheets;
				fileSupport.Log("RGEN", "Have " + excelSheets.Count + " sheets");
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
				excelWorksheet.Name = "SN_" + rd.SerialNumber + "_CalCert";
				fileSupport.Log("RGEN", "Serial number " + rd.SerialNumber);

				writeRange = excelWorksheet.get_Range("B5", "B5");	
				writeRange.Value2 = "MODULE SERIAL NUMBER: " + rd.SerialNumber;
				writeRange = excelWorksheet.get_Range("B7", "B7");
				if(Convert.ToBoolean(rd.sModel32))
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX3250/32 Tx";
				}
				else
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX4050/32 Tx";
				}
				fileSupport.Log("RGEN", "Module type " + rd.sModel32);
				if(rd.TypeOfCal == "AR")
				{
					writeRange = excelWorksheet.get_Range("B2", "B2");
					writeRange.Value2 = "AS RECEIVED REPORT";			
				}

				progress.IncPos(5);
				writeRange = excelWorksheet.get_Range("B10", "B10");	
				writeRange.Value2 = "Date: " + DateTime.Now.ToShortDateString();
				writeRange = excelWorksheet.get_Range("B12", "B12");	
				writeRange.Value2 = "Time: " + DateTime.Now.ToShortTimeString();
				// Each point gets its own sheet. Example: i = 4 writes sheet 6 and names it with
				// "_Point5".
				for(i = 0; i < 8; i++)
				{
					progress.IncPos(5);
					excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(i + 2);
					excelWorksheet.Name = "SN_" + rd.SerialNumber + "_Point" + (i+1);
					writeRange = excelWorksheet.get_Range("A1", "A1");
					if(Convert.ToBoolean(rd.sModel32))
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
					}
					else
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
					}

					writeRange = excelWorksheet.get_Range("A2", "A2");
					if(rd.TypeOfCal == "VAL")
					{
						writeRange.Value2 = "POST CALIBRATION TEST";
					}
					else if(rd.TypeOfCal == "AR")
					{
						writeRange.Value2 = "AS RECEIVED";
					}
					else
					{
						writeRange.Value2 = "NONE";
					}

					for(j = 0; j < 16; j++)
					{
						writeRange = excelWorksheet.get_Range("B" + (j + 10).ToString(), "B" + (j + 10).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i, j];
						writeRange = excelWorksheet.get_Range("C" + (j + 10).ToString(), "C" + (j + 10).ToString());
						writeRange.Value2 = rd.fReadVoltage[i, j];
						CellBlanker(j, 10);
					}

					// Channels 16 to 31 go to rows 34 to 49. Example: channel 20 lands in row 20 +
					// 34 - 16 = 38.
					for(j = 16; j < 32; j++)
					{
						writeRange = excelWorksheet.get_Range("B" + (j + 34-16).ToString(), "B" + (j + 34-16).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i, j];
						writeRange = excelWorksheet.get_Range("C" + (j + 34-16).ToString(), "C" + (j + 34-16).ToString());
						writeRange.Value2 = rd.fReadVoltage[i, j];
						// An offset of 18 gives CellBlanker the same row as the write above, since
						// j + 18 equals j + 34 - 16.
						CellBlanker(j, 18);
					}
					// Each point has two RTD values: index 0 goes to row 26 and index 1 goes to
					// row 50.
					writeRange = excelWorksheet.get_Range("B26", "B26");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i, 0];
					writeRange = excelWorksheet.get_Range("C26", "C26");
					writeRange.Value2 = rd.fRtdReadVoltage[i, 0];

					writeRange = excelWorksheet.get_Range("B50", "B50");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i, 1];
					writeRange = excelWorksheet.get_Range("C50", "C50");
					writeRange.Value2 = rd.fRtdReadVoltage[i, 1];
				}

				// Sheet 10 follows the eight point sheets and is the summary sheet.
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(10);
				writeRange = excelWorksheet.get_Range("A1", "A1");
				if(Convert.ToBoolean(rd.sModel32))
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
				}
				else
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
				}

				writeRange = excelWorksheet.get_Range("A2", "A2");
				if(rd.TypeOfCal == "VAL")
				{
					writeRange.Value2 = "POST CALIBRATION TEST";
				}
				else if(rd.TypeOfCal == "AR")
				{
					writeRange.Value2 = "AS RECEIVED";
				}
				else
				{
					writeRange.Value2 = "NONE";
				}
				if(vc.bSortReportByError)
				{
					// A6:E261 spans 256 rows, which equals 32 channels times 8 points; G6:K21
					// below spans 16 rows, two RTD values for each of the 8 points.
					writeRange = excelWorksheet.get_Range("A6", "E261");
					writeRange.Sort(writeRange.Columns[5, Type.Missing], XlSortOrder.xlDescending, Type.Missing, 
						Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 
						Type.Missing, Type.Missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, 
						XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
					writeRange = excelWorksheet.get_Range("G6", "K21");
					writeRange.Sort(writeRange.Columns[5, Type.Missing], XlSortOrder.xlDescending, Type.Missing, 
						Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 
						Type.Missing, Type.Missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, 
						XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
				}
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
			}
			catch
			{
				fileSupport.Log("RGEN", "ERROR: Writing to spreadsheet " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert32_.xlt");
				MessageBox.Show("ERROR: Writing to spreadsheet " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert32_.xlt");
			}
			// Because excelApp is a field, it can still hold the instance from an earlier report
			// on this form if creating Excel fails in this call.
			if (excelApp != null)
			{
				excelApp.Visible = true;
			}
		}
		/// <summary>
		/// Writes a 64-channel report: each of the eight points takes two sheets, 32 channels per
		/// sheet, and sheet 18 is the summary. It logs each sheet and channel as it goes. The
		/// IncPos calls here add 90 to the bar.
		/// </summary>
		private void FillExcel64(ref ReportData rd)
		{
			int i, j, k, l;
			object missing = System.Reflection.Missing.Value;

			try
			{
				excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
				excelApp.DefaultFilePath = baseDirs.sBase64CertPath;
				excelApp.Quit();
				excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();

				fileSupport.Log("RGEN", "Default path " + excelApp.DefaultFilePath);

				progress.IncPos(5);
				if(JabIn)
				{
					excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert64jab_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				}
				else
				{
					excelWorkbook = excelApp.Workbooks.Open(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert64_.xlt", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				}
				excelSheets = excelWorkbook.Worksheets;
				fileSupport.Log("RGEN", "Have " + excelSheets.Count + " sheets");
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
				excelWorksheet.Name = "SN_" + rd.SerialNumber + "_CalCert";
				fileSupport.Log("RGEN", "Serial number " + rd.SerialNumber);

				writeRange = excelWorksheet.get_Range("B5", "B5");	
				writeRange.Value2 = "MODULE SERIAL NUMBER: " + rd.SerialNumber;
				writeRange = excelWorksheet.get_Range("B7", "B7");
				if(Convert.ToBoolean(rd.sModel32))
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX3250/64 Tx";
				}
				else
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX4050/64 Tx";
				}
				fileSupport.Log("RGEN", "Module type " + rd.sModel32);
				if(rd.TypeOfCal == "AR")
				{
					writeRange = excelWorksheet.get_Range("B2", "B2");
					writeRange.Value2 = "AS RECEIVED REPORT";			
				}

				progress.IncPos(5);
				writeRange = excelWorksheet.get_Range("B10", "B10");	
				writeRange.Value2 = "Date: " + DateTime.Now.ToShortDateString();
				writeRange = excelWorksheet.get_Range("B12", "B12");	
				writeRange.Value2 = "Time: " + DateTime.Now.ToShortTimeString();

				// Point i uses sheets i*2 + 2 and i*2 + 3. Example: i = 3 fills sheets 8 and 9.
				for(i = 0; i < 8; i++)
				{
					fileSupport.Log("RGEN", "Point " + i);
					progress.IncPos(5);
					excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(i*2 + 2);
					// The point number is appended directly after "P1of2". Example: i = 0 yields a
					// name ending in "_P1of21".
					excelWorksheet.Name = "SN_" + rd.SerialNumber + "_P1of2" + (i+1);
					fileSupport.Log("RGEN", "SN Point SN_" + rd.SerialNumber + "_P1of2" + (i+1));
					writeRange = excelWorksheet.get_Range("A1", "A1");
					if(Convert.ToBoolean(rd.sModel32))
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
						fileSupport.Log("RGEN", "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber);
					}
					else
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
						fileSupport.Log("RGEN", "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber);
					}
					writeRange = excelWorksheet.get_Range("A2", "A2");
					if(rd.TypeOfCal == "VAL")
					{
						writeRange.Value2 = "POST CALIBRATION TEST";
					}
					else if(rd.TypeOfCal == "AR")
					{
						writeRange.Value2 = "AS RECEIVED";
					}
					else
					{
						writeRange.Value2 = "NONE";
					}
					fileSupport.Log("RGEN", "Type of cal " + rd.TypeOfCal);

					// The first sheet of the pair uses the same layout as a 32-channel point
					// sheet: channels 0 to 15 go to rows 10 to 25, and channels 16 to 31 go to
					// rows 34 to 49.
					for(j = 0; j < 16; j++)
					{
						fileSupport.Log("RGEN", "Channel " + j);
						writeRange = excelWorksheet.get_Range("B" + (j + 10).ToString(), "B" + (j + 10).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i, j];
						writeRange = excelWorksheet.get_Range("C" + (j + 10).ToString(), "C" + (j + 10).ToString());
						writeRange.Value2 = rd.fReadVoltage[i, j];
						CellBlanker(j, 10);
					}

					for(k = 16; k < 32; k++)
					{
						fileSupport.Log("RGEN", "Channel " + k);
						writeRange = excelWorksheet.get_Range("B" + (k + 34-16).ToString(), "B" + (k + 34-16).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i, k];
						writeRange = excelWorksheet.get_Range("C" + (k + 34-16).ToString(), "C" + (k + 34-16).ToString());
						writeRange.Value2 = rd.fReadVoltage[i, k];
						CellBlanker(k, 18);
					}

					writeRange = excelWorksheet.get_Range("B26", "B26");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i, 0];
					writeRange = excelWorksheet.get_Range("C26", "C26");
					writeRange.Value2 = rd.fRtdReadVoltage[i, 0];

					writeRange = excelWorksheet.get_Range("B50", "B50");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i, 1];
					writeRange = excelWorksheet.get_Range("C50", "C50");
					writeRange.Value2 = rd.fRtdReadVoltage[i, 1];
					progress.IncPos(5);
					// The second sheet of the pair holds channels 32 to 63 and RTD values 2 and 3.
					excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(i*2 + 3);
					excelWorksheet.Name = "SN_" + rd.SerialNumber + "_P2of2" + (i+1);
					fileSupport.Log("RGEN", "Sheet name SN_" + rd.SerialNumber + "_P2of2" + (i+1));
					writeRange = excelWorksheet.get_Range("A1", "A1");
					if(Convert.ToBoolean(rd.sModel32))
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
						fileSupport.Log("RGEN", "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber);
					}
					else
					{
						writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
						fileSupport.Log("RGEN", "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber);
					}

					writeRange = excelWorksheet.get_Range("A2", "A2");
					if(rd.TypeOfCal == "VAL")
					{
						writeRange.Value2 = "POST CALIBRATION TEST";
					}
					else if(rd.TypeOfCal == "AR")
					{
						writeRange.Value2 = "AS RECEIVED";
					}
					else
					{
						writeRange.Value2 = "NONE";
					}
					fileSupport.Log("RGEN", "Type of cal 2 " + rd.TypeOfCal);
					// Channels 32 to 47 go to rows 10 to 25. Example: channel 40 lands in row 40 +
					// 10 - 32 = 18.
					for(l = 32; l < 48; l++)
					{
						fileSupport.Log("RGEN", "Channel " + l);
						writeRange = excelWorksheet.get_Range("B" + (l + 10-32).ToString(), "B" + (l + 10-32).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i, l];
						writeRange = excelWorksheet.get_Range("C" + (l + 10-32).ToString(), "C" + (l + 10-32).ToString());
						writeRange.Value2 = rd.fReadVoltage[i, l];
						// An offset of -22 maps channel l to row l - 22, the same row as the write
						// above. Example: 40 - 22 = 18.
						CellBlanker(l, -22);
					}

					for(l = 48; l < 64; l++)
					{
						fileSupport.Log("RGEN", "Channel " + l);
						writeRange = excelWorksheet.get_Range("B" + (l + 34-48).ToString(), "B" + (l + 34-48).ToString());
						writeRange.Value2 = rd.fAppliedVoltage[i, l];
						writeRange = excelWorksheet.get_Range("C" + (l + 34-48).ToString(), "C" + (l + 34-48).ToString());
						writeRange.Value2 = rd.fReadVoltage[i, l];
						// An offset of -14 maps channels 48 to 63 onto rows 34 to 49, matching l +
						// 34 - 48.
						CellBlanker(l, -14);
					}

					// RTD indexes 2 and 3 go to rows 26 and 50 of the second sheet, just as
					// indexes 0 and 1 do on the first.
					writeRange = excelWorksheet.get_Range("B26", "B26");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i, 2];
					writeRange = excelWorksheet.get_Range("C26", "C26");
					writeRange.Value2 = rd.fRtdReadVoltage[i, 2];

					writeRange = excelWorksheet.get_Range("B50", "B50");
					writeRange.Value2 = rd.fRtdAppliedVoltage[i, 3];
					writeRange = excelWorksheet.get_Range("C50", "C50");
					writeRange.Value2 = rd.fRtdReadVoltage[i, 3];
					fileSupport.Log("RGEN", "End loop through point " + i);
				}
				fileSupport.Log("RGEN", "End loop through points ");
				// Sheet 18 comes after the sixteen point sheets, which occupy sheets 2 to 17.
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(18);
				writeRange = excelWorksheet.get_Range("A1", "A1");
				if(Convert.ToBoolean(rd.sModel32))
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX3250 SERIAL NUMBER: " + rd.SerialNumber;
				}
				else
				{
					writeRange.Value2 = "MODULE TYPE: RALMEDEX4050 SERIAL NUMBER: " + rd.SerialNumber;
				}

				writeRange = excelWorksheet.get_Range("A2", "A2");
				if(rd.TypeOfCal == "VAL")
				{
					writeRange.Value2 = "POST CALIBRATION TEST";
				}
				else if(rd.TypeOfCal == "AR")
				{
					writeRange.Value2 = "AS RECEIVED";
				}
				else
				{
					writeRange.Value2 = "NONE";
				}
				if(vc.bSortReportByError)
				{
					// A6:E517 spans 512 rows, which equals 64 channels times 8 points; G6:K37
					// below spans 32 rows, four RTD values for each of the 8 points.
					writeRange = excelWorksheet.get_Range("A6", "E517");
					writeRange.Sort(writeRange.Columns[5, Type.Missing], XlSortOrder.xlDescending, Type.Missing, 
						Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 
						Type.Missing, Type.Missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, 
						XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
					writeRange = excelWorksheet.get_Range("G6", "K37");
					writeRange.Sort(writeRange.Columns[5, Type.Missing], XlSortOrder.xlDescending, Type.Missing, 
						Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 
						Type.Missing, Type.Missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, 
						XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
				}
				excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
			}
			catch
			{
				fileSupport.Log("RGEN", "ERROR: Writing to spreadsheet " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert64_.xlt");
				MessageBox.Show("ERROR: Writing to spreadsheet " + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/dtscert64_.xlt");
			}
			if (excelApp != null)
			{
				excelApp.Visible = true;
			}
		}
	}
}
