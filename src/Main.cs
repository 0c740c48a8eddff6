/*
 * Builds the calibration window, creates the program's parts and docks the road map and four work
 * forms inside it as child forms. The setup controls and SetUpData are copied back and forth, and
 * the folder field is spread to BaseDirs and FileSupport. Start copies the setup into CalData and
 * runs the road map's switched-on steps on a background thread: it reads settings over one NetIo
 * link, calibrates boards point by point, builds reports and restores settings. The worker thread
 * never sets controls itself; HighLight, ShowWork and EndSteps pass that work to the window's
 * thread through Invoke, which waits until it is done. List All runs the same way on its own
 * thread with its own link.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DorleMex
{
	/// <summary>
	/// The main calibration window: the road map at its left, the setup above and the work area
	/// that shows the part of the running step. It makes the parts of the program and joins them.
	/// </summary>
	public class Main : System.Windows.Forms.Form
	{
		// Port of the RALMEDEX command link
		const int RALMEDEX_PORT = 23;
		/// <summary>
		/// Shared by CalData and ReportGen, which get it in their constructors, and used for the
		/// log; ApplyFolder sets its base folder.
		/// </summary>
		private FileSupport fileSupport;
		private CalData calData;
		private BaseDirs baseDirs;
		private SetUpData setUpData;
		/// <summary>
		/// Holds the sort-report-by-error choice and is handed to each report step.
		/// </summary>
		private VoltControl vc;
		private OrgSetting orgSetting;
		private ListAll listAll;
		private RoadMap roadMap;
		private PerformCal performCal;
		private TcTableVolts tcTableVolts;
		private Progress progress;
		private ReportGen reportGen;
		private System.Windows.Forms.Panel panSetUp;
		private System.Windows.Forms.Panel panWork;
		private System.Windows.Forms.Label labIpAdd;
		private System.Windows.Forms.TextBox txtIpAdd;
		private System.Windows.Forms.Label labSerNum;
		private System.Windows.Forms.TextBox txtSerNum;
		private System.Windows.Forms.Label labModel;
		private System.Windows.Forms.ComboBox cmbModel;
		private System.Windows.Forms.CheckBox chkJabIn;
		private System.Windows.Forms.CheckBox chk10HzFilter;
		private System.Windows.Forms.CheckBox chkModel32;
		private System.Windows.Forms.CheckBox chkSortReportByError;
		private System.Windows.Forms.Label labFolder;
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnListAll;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// fileSupport is made first because CalData and ReportGen take it when they are made.
			fileSupport = new FileSupport();
			calData = new CalData(fileSupport);
			baseDirs = new BaseDirs();
			setUpData = new SetUpData();
			vc = new VoltControl();
			orgSetting = new OrgSetting();
			listAll = new ListAll();
			roadMap = new RoadMap();
			performCal = new PerformCal();
			tcTableVolts = new TcTableVolts();
			progress = new Progress();
			reportGen = new ReportGen(fileSupport);

			// A form must stop being top level before it can be added to another control's
			// Controls; otherwise Controls.Add throws.
			roadMap.TopLevel = false;
			roadMap.Dock = DockStyle.Left;
			this.Controls.Add(roadMap);
			roadMap.Show();
			// The four work forms fill the same panel one over another; ShowWork brings the one
			// for the running step to the front.
			foreach (Form form in new Form[] { progress, performCal, tcTableVolts, reportGen })
			{
				form.TopLevel = false;
				form.Dock = DockStyle.Fill;
				panWork.Controls.Add(form);
				form.Show();
			}
			// The parts marshal through Invoke, so their handles are made now
			foreach (Form form in new Form[] { roadMap, reportGen, tcTableVolts, performCal, progress })
			{
				// Reading Handle is what makes the window handle; Invoke needs a handle to post
				// to.
				IntPtr hWnd = form.Handle;
			}

			// BaseDirs' C:\ does not exist here, so the folder starts as the working directory
			txtFolder.Text = Directory.GetCurrentDirectory();
			// ShowSetUp fills the controls from the default SetUpData; ApplyFolder then points
			// every path at the working directory typed just above.
			ShowSetUp();
			ApplyFolder();
			fileSupport.Log("MAIN", "Started");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.panSetUp = new System.Windows.Forms.Panel();
			this.panWork = new System.Windows.Forms.Panel();
			this.labIpAdd = new System.Windows.Forms.Label();
			this.txtIpAdd = new System.Windows.Forms.TextBox();
			this.labSerNum = new System.Windows.Forms.Label();
			this.txtSerNum = new System.Windows.Forms.TextBox();
			this.labModel = new System.Windows.Forms.Label();
			this.cmbModel = new System.Windows.Forms.ComboBox();
			this.chkJabIn = new System.Windows.Forms.CheckBox();
			this.chk10HzFilter = new System.Windows.Forms.CheckBox();
			this.chkModel32 = new System.Windows.Forms.CheckBox();
			this.chkSortReportByError = new System.Windows.Forms.CheckBox();
			this.labFolder = new System.Windows.Forms.Label();
			this.txtFolder = new System.Windows.Forms.TextBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnListAll = new System.Windows.Forms.Button();
			this.panSetUp.SuspendLayout();
			this.SuspendLayout();
			// 
			// panSetUp
			// 
			this.panSetUp.Controls.Add(this.labIpAdd);
			this.panSetUp.Controls.Add(this.txtIpAdd);
			this.panSetUp.Controls.Add(this.labSerNum);
			this.panSetUp.Controls.Add(this.txtSerNum);
			this.panSetUp.Controls.Add(this.labModel);
			this.panSetUp.Controls.Add(this.cmbModel);
			this.panSetUp.Controls.Add(this.chkJabIn);
			this.panSetUp.Controls.Add(this.chk10HzFilter);
			this.panSetUp.Controls.Add(this.chkModel32);
			this.panSetUp.Controls.Add(this.chkSortReportByError);
			this.panSetUp.Controls.Add(this.labFolder);
			this.panSetUp.Controls.Add(this.txtFolder);
			this.panSetUp.Controls.Add(this.btnStart);
			this.panSetUp.Controls.Add(this.btnLoad);
			this.panSetUp.Controls.Add(this.btnSave);
			this.panSetUp.Controls.Add(this.btnListAll);
			this.panSetUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.panSetUp.Location = new System.Drawing.Point(170, 0);
			this.panSetUp.Name = "panSetUp";
			this.panSetUp.Size = new System.Drawing.Size(690, 105);
			this.panSetUp.TabIndex = 1;
			// 
			// panWork
			// 
			this.panWork.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panWork.Location = new System.Drawing.Point(170, 105);
			this.panWork.Name = "panWork";
			this.panWork.Size = new System.Drawing.Size(690, 495);
			this.panWork.TabIndex = 0;
			// 
			// labIpAdd
			// 
			this.labIpAdd.AutoSize = true;
			this.labIpAdd.Location = new System.Drawing.Point(10, 13);
			this.labIpAdd.Name = "labIpAdd";
			this.labIpAdd.Size = new System.Drawing.Size(58, 13);
			this.labIpAdd.TabIndex = 0;
			this.labIpAdd.Text = "IP Address";
			// 
			// txtIpAdd
			// 
			this.txtIpAdd.Location = new System.Drawing.Point(80, 10);
			this.txtIpAdd.Name = "txtIpAdd";
			this.txtIpAdd.Size = new System.Drawing.Size(110, 20);
			this.txtIpAdd.TabIndex = 1;
			// 
			// labSerNum
			// 
			this.labSerNum.AutoSize = true;
			this.labSerNum.Location = new System.Drawing.Point(205, 13);
			this.labSerNum.Name = "labSerNum";
			this.labSerNum.Size = new System.Drawing.Size(73, 13);
			this.labSerNum.TabIndex = 2;
			this.labSerNum.Text = "Serial Number";
			// 
			// txtSerNum
			// 
			this.txtSerNum.Location = new System.Drawing.Point(290, 10);
			this.txtSerNum.Name = "txtSerNum";
			this.txtSerNum.Size = new System.Drawing.Size(90, 20);
			this.txtSerNum.TabIndex = 3;
			// 
			// labModel
			// 
			this.labModel.AutoSize = true;
			this.labModel.Location = new System.Drawing.Point(395, 13);
			this.labModel.Name = "labModel";
			this.labModel.Size = new System.Drawing.Size(36, 13);
			this.labModel.TabIndex = 4;
			this.labModel.Text = "Model";
			// 
			// cmbModel
			// 
			this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModel.Items.AddRange(new object[] {
            "16",
            "32",
            "64"});
			this.cmbModel.Location = new System.Drawing.Point(440, 10);
			this.cmbModel.Name = "cmbModel";
			this.cmbModel.Size = new System.Drawing.Size(60, 21);
			this.cmbModel.TabIndex = 5;
			// 
			// chkJabIn
			// 
			this.chkJabIn.AutoSize = true;
			this.chkJabIn.Location = new System.Drawing.Point(13, 42);
			this.chkJabIn.Name = "chkJabIn";
			this.chkJabIn.Size = new System.Drawing.Size(56, 17);
			this.chkJabIn.TabIndex = 6;
			this.chkJabIn.Text = "Jab In";
			// 
			// chk10HzFilter
			// 
			this.chk10HzFilter.AutoSize = true;
			this.chk10HzFilter.Location = new System.Drawing.Point(90, 42);
			this.chk10HzFilter.Name = "chk10HzFilter";
			this.chk10HzFilter.Size = new System.Drawing.Size(80, 17);
			this.chk10HzFilter.TabIndex = 7;
			this.chk10HzFilter.Text = "10 Hz Filter";
			// 
			// chkModel32
			// 
			this.chkModel32.AutoSize = true;
			this.chkModel32.Location = new System.Drawing.Point(190, 42);
			this.chkModel32.Name = "chkModel32";
			this.chkModel32.Size = new System.Drawing.Size(110, 17);
			this.chkModel32.TabIndex = 8;
			this.chkModel32.Text = "RALMEDEX 3250";
			// 
			// chkSortReportByError
			// 
			this.chkSortReportByError.AutoSize = true;
			this.chkSortReportByError.Location = new System.Drawing.Point(320, 42);
			this.chkSortReportByError.Name = "chkSortReportByError";
			this.chkSortReportByError.Size = new System.Drawing.Size(120, 17);
			this.chkSortReportByError.TabIndex = 9;
			this.chkSortReportByError.Text = "Sort report by error";
			// 
			// labFolder
			// 
			this.labFolder.AutoSize = true;
			this.labFolder.Location = new System.Drawing.Point(10, 75);
			this.labFolder.Name = "labFolder";
			this.labFolder.Size = new System.Drawing.Size(36, 13);
			this.labFolder.TabIndex = 10;
			this.labFolder.Text = "Folder";
			// 
			// txtFolder
			// 
			this.txtFolder.Location = new System.Drawing.Point(80, 72);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(260, 20);
			this.txtFolder.TabIndex = 11;
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(355, 70);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(70, 23);
			this.btnStart.TabIndex = 12;
			this.btnStart.Text = "Start";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(430, 70);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(70, 23);
			this.btnLoad.TabIndex = 13;
			this.btnLoad.Text = "Load";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(505, 70);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(70, 23);
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnListAll
			// 
			this.btnListAll.Location = new System.Drawing.Point(580, 70);
			this.btnListAll.Name = "btnListAll";
			this.btnListAll.Size = new System.Drawing.Size(70, 23);
			this.btnListAll.TabIndex = 15;
			this.btnListAll.Text = "List All";
			this.btnListAll.Click += new System.EventHandler(this.btnListAll_Click);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(860, 600);
			this.Controls.Add(this.panWork);
			this.Controls.Add(this.panSetUp);
			this.Name = "Main";
			this.Text = "DorleMex";
			this.panSetUp.ResumeLayout(false);
			this.panSetUp.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		//-------------------------------------------------------------------------
		// ShowSetUp - put the setup values into the setup controls
		private void ShowSetUp()
		{
			txtIpAdd.Text = setUpData.sIpAdd;
			txtSerNum.Text = setUpData.sSerNum;
			cmbModel.Text = setUpData.sModel;
			// Convert.ToBoolean reads "True" or "False" in any case, as written by ReadSetUp's
			// ToString, gives false for null and throws FormatException for other text.
			chkJabIn.Checked = Convert.ToBoolean(setUpData.sJabIn);
			chk10HzFilter.Checked = Convert.ToBoolean(setUpData.s10HzFilter);
			chkModel32.Checked = Convert.ToBoolean(setUpData.sModel32);
			chkSortReportByError.Checked = vc.bSortReportByError;
		}

		//-------------------------------------------------------------------------
		// ReadSetUp - take the setup controls into the setup values and apply the folder
		private void ReadSetUp()
		{
			// The reverse of ShowSetUp: check boxes go back as "True" or "False" text.
			setUpData.sIpAdd = txtIpAdd.Text;
			setUpData.sSerNum = txtSerNum.Text;
			setUpData.sModel = cmbModel.Text;
			setUpData.sJabIn = chkJabIn.Checked.ToString();
			setUpData.s10HzFilter = chk10HzFilter.Checked.ToString();
			setUpData.sModel32 = chkModel32.Checked.ToString();
			vc.bSortReportByError = chkSortReportByError.Checked;
			// Done last, so Start, Load and List All each also take up a folder typed since the
			// last action.
			ApplyFolder();
		}

		//-------------------------------------------------------------------------
		// ApplyFolder - every file of the program goes to the chosen folder
		private void ApplyFolder()
		{
			// One folder serves all paths: typing D:\Cal sends the archive, all three certificate,
			// list report and OOE paths and FileSupport to D:\Cal.
			string sFolder = txtFolder.Text;
			baseDirs.sBaseArcPath = sFolder;
			baseDirs.sBase16CertPath = sFolder;
			baseDirs.sBase32CertPath = sFolder;
			baseDirs.sBase64CertPath = sFolder;
			baseDirs.sBaseListARptPath = sFolder;
			baseDirs.sBaseOOEPath = sFolder;
			fileSupport.SetBaseDir(sFolder);
		}

		//-------------------------------------------------------------------------
		// btnStart_Click - apply the setup, then run the steps on a worker thread
		private void btnStart_Click(object sender, System.EventArgs e)
		{
			// Stays off until EndSteps turns it back on, so a second run cannot start while the
			// worker thread holds the link.
			btnStart.Enabled = false;
			roadMap.HighLight("Start");
			ReadSetUp();
			fileSupport.Log("MAIN", "Start " + setUpData.sSerNum);
			// Must come before SetBoards, which reads the channel count from rdCal.
			calData.CopySetUpToCalData(setUpData);
			roadMap.SetBoards(calData.rdCal.nNumChan);
			Thread thread = new Thread(new ThreadStart(RunSteps));
			// A background thread does not keep the process alive once the window closes.
			thread.IsBackground = true;
			thread.Start();
		}

		//-------------------------------------------------------------------------
		// RunSteps - the steps switched on in the road map, in its order
		private void RunSteps()
		{
			TaskList taskList = roadMap.taskList;
			int nNumChan = calData.rdCal.nNumChan;
			bool bNew = calData.rdCal.bNewA2D;
			NetIo netIo = null;

			// A unit that stops answering, or is not READY in time, ends the run with a message
			try
			{
				// A link is opened only when one of these three steps is on, and only CalBoards
				// and Restore use it, so netIo is never null where it is used; a run of reports
				// alone needs no unit.
				if (taskList.bCalRTD || taskList.bCalTC || taskList.bRepOrgSet)
				{
					HighLight("SetUp", null, null, null);
					ShowWork(progress);
					fileSupport.Log("MAIN", "Get original settings");
					netIo = OpenLink();
					if (netIo == null)
					{
						// Re-enables Start without a link; the return keeps EndSteps from running
						// a second time below.
						EndSteps(null);
						return;
					}
					// Get runs before New, both on the same link and with the same A/D flag.
					orgSetting.Get(netIo, bNew, nNumChan);
					orgSetting.New(netIo, progress, bNew);
				}
				if (taskList.bCalRTD)
				{
					// RTD boards are done before thermocouple boards, over the same link.
					CalBoards(true, netIo);
				}
				if (taskList.bCalTC)
				{
					CalBoards(false, netIo);
				}
				if (taskList.bReportAsReceived)
				{
					HighLight("ReportAsReceived", null, null, null);
					ShowWork(reportGen);
					fileSupport.Log("MAIN", "Report As Received");
					// The as-received report is built from rdAr and the validation report from
					// rdVal.
					reportGen.LoadDataFiles(calData.rdAr, progress, baseDirs, vc);
				}
				if (taskList.bReportValidation)
				{
					HighLight("ReportValidate", null, null, null);
					ShowWork(reportGen);
					fileSupport.Log("MAIN", "Report Validation");
					reportGen.LoadDataFiles(calData.rdVal, progress, baseDirs, vc);
				}
				if (taskList.bRepOrgSet)
				{
					HighLight("RepOrgSet", null, null, null);
					ShowWork(progress);
					fileSupport.Log("MAIN", "Replace original settings");
					// O and G are sent back for 64-channel setups
					orgSetting.Restore(netIo, progress, bNew, nNumChan == 64);
				}
			}
			catch (Exception e)
			{
				// Any exception ends the rest of the steps; the message is logged and shown, and
				// EndSteps still follows.
				fileSupport.Log("MAIN", "ERROR " + e.Message);
				MessageBox.Show("ERROR " + e.Message);
			}
			// Reached after success and after the catch, so the link is closed and Start
			// re-enabled either way.
			EndSteps(netIo);
		}

		//-------------------------------------------------------------------------
		// CalBoards - calibrate the RTD or the T/Cs, point by point, on each board switched on
		private void CalBoards(bool bRtd, NetIo netIo)
		{
			TaskList taskList = roadMap.taskList;
			// One flag per board of 16 channels, in board order.
			bool[] arbBoard = { taskList.bBoard1, taskList.bBoard2, taskList.bBoard3, taskList.bBoard4 };
			string sStep = bRtd ? "CalibrateRTD" : "CalibrateTC";

			// The board count is the channel count over 16: 16 gives one board, 32 two, 64 four;
			// arbBoard has four entries, so the channel count is at most 64.
			for (int nBrd = 0; nBrd < calData.rdCal.nNumChan / 16; nBrd++)
			{
				if (!arbBoard[nBrd])
				{
					continue;
				}
				if (bRtd)
				{
					ShowWork(performCal);
				}
				else
				{
					ShowWork(tcTableVolts);
					// For thermocouples the table is cleared, zeroed and given the applied points
					// before any point is read into it.
					tcTableVolts.ClearAllPointsChecked();
					tcTableVolts.ZeroTable();
					tcTableVolts.SetAppliedPoints(calData.TC_Calibrate);
				}
				for (int nPt = 0; nPt < calData.MAX_POINTS; nPt++)
				{
					// Indexes count from 0 but road map names from 1: board index 1, point index 2
					// on the TC step lights "Board2" and "CalibrateTC3".
					HighLight("Board", "Board" + (nBrd + 1), sStep, sStep + (nPt + 1));
					fileSupport.Log("MAIN", sStep + " board " + (nBrd + 1) + " point " + (nPt + 1));
					performCal.Run(nBrd, nPt, bRtd, calData, calData.rdCal.bNewA2D, netIo);
					if (!bRtd)
					{
						int[] arnCounts = new int[16];
						for (int i = 0; i < 16; i++)
						{
							// Board nBrd owns channels nBrd*16 to nBrd*16+15, so nBrd 1 takes
							// channels 16 to 31 of point nPt; the cast drops any fraction.
							arnCounts[i] = (int)calData.rdCal.fReadVoltage[nPt, nBrd * 16 + i];
						}
						tcTableVolts.SetReadPointI(nPt, arnCounts);
						tcTableVolts.MakePointChecked(nPt);
					}
				}
			}
		}

		//-------------------------------------------------------------------------
		// EndSteps - close the link and let Start be clicked again
		private void EndSteps(NetIo netIo)
		{
			HighLight("End", null, null, null);
			if (netIo != null)
			{
				netIo.Close();
			}
			fileSupport.Log("MAIN", "End");
			// EndSteps runs on the worker thread, so the button is changed through Invoke.
			this.Invoke(new MethodInvoker(delegate { btnStart.Enabled = true; }));
		}

		//-------------------------------------------------------------------------
		// OpenLink - a link to the RALMEDEX at the setup's address, or null when it cannot be had
		private NetIo OpenLink()
		{
			try
			{
				// The NetIo constructor connects at once and throws when the unit cannot be
				// reached; that is caught below and turned into null.
				return new NetIo(setUpData.sIpAdd, RALMEDEX_PORT);
			}
			catch (Exception e)
			{
				fileSupport.Log("MAIN", "ERROR Could not open link to " + setUpData.sIpAdd + " " + e.Message);
				MessageBox.Show("ERROR Could not open link to " + setUpData.sIpAdd + ". Check the IP address.");
				return null;
			}
		}

		//-------------------------------------------------------------------------
		// HighLight - light road map items on the window's thread; null lights nothing
		private void HighLight(string sItem1, string sItem2, string sItem3, string sItem4)
		{
			// Invoke waits until the road map has been updated, so the highlight is in place
			// before the step goes on.
			this.Invoke(new MethodInvoker(delegate { roadMap.HighLight(sItem1, sItem2, sItem3, sItem4); }));
		}

		//-------------------------------------------------------------------------
		// ShowWork - bring the part of the running step forward in the work area
		private void ShowWork(Form form)
		{
			this.Invoke(new MethodInvoker(delegate { form.BringToFront(); }));
		}

		//-------------------------------------------------------------------------
		// btnLoad_Click - load a calibration data file
		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = txtFolder.Text;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				LoadCalFile(ofd.FileName);
			}
		}

		//-------------------------------------------------------------------------
		// LoadCalFile - read the file and show its setup and boards; what the file does not hold
		// stays as typed
		private void LoadCalFile(string sFileName)
		{
			// ReadSetUp also applies the folder before the file is read.
			ReadSetUp();
			fileSupport.Log("MAIN", "Load " + sFileName);
			calData.LoadFromFile(sFileName);
			calData.CopyCalDataToSetUp(setUpData);
			// The serial number shown is taken from the as-received record rdAr.
			setUpData.sSerNum = calData.rdAr.SerialNumber;
			ShowSetUp();
			// Boards follow rdAr's channel count here, while Start takes rdCal's.
			roadMap.SetBoards(calData.rdAr.nNumChan);
		}

		//-------------------------------------------------------------------------
		// btnSave_Click - save the calibration data to a file
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.InitialDirectory = txtFolder.Text;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// Writes calData as it stands; the setup controls are not read first, so edits
				// made since the last Start or Load are not in the file.
				calData.SaveToFile(sfd.FileName);
			}
		}

		//-------------------------------------------------------------------------
		// btnListAll_Click - the unit's full listing, made on a worker thread
		private void btnListAll_Click(object sender, System.EventArgs e)
		{
			// Read on the window's thread before the worker starts, so RunListAll sees these
			// values; ShowWork called from the window's own thread runs at once.
			ReadSetUp();
			ShowWork(progress);
			Thread thread = new Thread(new ThreadStart(RunListAll));
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Runs on the worker thread; when OpenLink fails it has already shown its message, and
		/// nothing more is done.
		/// </summary>
		private void RunListAll()
		{
			fileSupport.Log("MAIN", "List All " + setUpData.sSerNum);
			NetIo netIo = OpenLink();
			if (netIo != null)
			{
				// The listing uses the setup's serial number and model and the folders from
				// BaseDirs; the link is closed once it returns.
				listAll.GenReport(netIo, progress, setUpData.sSerNum, baseDirs, setUpData.sModel);
				netIo.Close();
			}
		}
	}
}
