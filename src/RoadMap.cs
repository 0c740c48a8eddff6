/*
 * Shows a vertical checklist of test and calibration steps as a borderless form of labels. A
 * label's background colour marks the step in progress, and its text colour marks whether that
 * step is switched on. The on/off state of each step is a boolean on the public TaskList instance,
 * and the form keeps label colours and flags matched: clicks, EnableItem and DisableItem write
 * both, while SetControls repaints the labels from flags changed elsewhere. Callers pass step keys
 * to HighLight, which clears every background before marking the given steps. SetBoards and
 * SetControls run their work on the UI thread through Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorleMex
{
	/// <summary>
	/// Step keys used by HighLight, EnableItem and DisableItem are plain strings matched exactly
	/// and case-sensitively. They do not always equal the label names: "CalibrateRTD" drives
	/// labCalibrationRTD, "ValidateTC" drives labValidationTC and "ReportValidate" drives
	/// labReportValidation.
	/// </summary>
	public class RoadMap : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labSetUp;
		private System.Windows.Forms.Label labADTest;
		private System.Windows.Forms.Label labBoard;
		private System.Windows.Forms.Label labBoard1;
		private System.Windows.Forms.Label labBoard2;
		private System.Windows.Forms.Label labBoard3;
		private System.Windows.Forms.Label labBoard4;
		/// <summary>
		/// Each RTD and T/C section is a header label plus eight digit labels 1 to 8. The digits
		/// have no click handlers and are only recoloured together with their header, because one
		/// flag covers the whole row.
		/// </summary>
		private System.Windows.Forms.Label labAsReceivedRTD;
		private System.Windows.Forms.Label labAsReceivedRTD1;
		private System.Windows.Forms.Label labAsReceivedRTD2;
		private System.Windows.Forms.Label labAsReceivedRTD3;
		private System.Windows.Forms.Label labAsReceivedRTD4;
		private System.Windows.Forms.Label labAsReceivedRTD5;
		private System.Windows.Forms.Label labAsReceivedRTD6;
		private System.Windows.Forms.Label labAsReceivedRTD7;
		private System.Windows.Forms.Label labAsReceivedRTD8;
		private System.Windows.Forms.Label labCalibrationRTD8;
		private System.Windows.Forms.Label labCalibrationRTD7;
		private System.Windows.Forms.Label labCalibrationRTD6;
		private System.Windows.Forms.Label labCalibrationRTD5;
		private System.Windows.Forms.Label labCalibrationRTD4;
		private System.Windows.Forms.Label labCalibrationRTD3;
		private System.Windows.Forms.Label labCalibrationRTD2;
		private System.Windows.Forms.Label labCalibrationRTD1;
		private System.Windows.Forms.Label labCalibrationRTD;
		private System.Windows.Forms.Label labValidationRTD8;
		private System.Windows.Forms.Label labValidationRTD7;
		private System.Windows.Forms.Label labValidationRTD6;
		private System.Windows.Forms.Label labValidationRTD5;
		private System.Windows.Forms.Label labValidationRTD4;
		private System.Windows.Forms.Label labValidationRTD3;
		private System.Windows.Forms.Label labValidationRTD2;
		private System.Windows.Forms.Label labValidationRTD1;
		private System.Windows.Forms.Label labValidationRTD;
		private System.Windows.Forms.Label labAsReceivedTC8;
		private System.Windows.Forms.Label labAsReceivedTC7;
		private System.Windows.Forms.Label labAsReceivedTC6;
		private System.Windows.Forms.Label labAsReceivedTC5;
		private System.Windows.Forms.Label labAsReceivedTC4;
		private System.Windows.Forms.Label labAsReceivedTC3;
		private System.Windows.Forms.Label labAsReceivedTC2;
		private System.Windows.Forms.Label labAsReceivedTC1;
		private System.Windows.Forms.Label labAsReceivedTC;
		private System.Windows.Forms.Label labCalibrationTC8;
		private System.Windows.Forms.Label labCalibrationTC7;
		private System.Windows.Forms.Label labCalibrationTC6;
		private System.Windows.Forms.Label labCalibrationTC5;
		private System.Windows.Forms.Label labCalibrationTC4;
		private System.Windows.Forms.Label labCalibrationTC3;
		private System.Windows.Forms.Label labCalibrationTC2;
		private System.Windows.Forms.Label labCalibrationTC1;
		private System.Windows.Forms.Label labCalibrationTC;
		private System.Windows.Forms.Label labValidationTC8;
		private System.Windows.Forms.Label labValidationTC7;
		private System.Windows.Forms.Label labValidationTC6;
		private System.Windows.Forms.Label labValidationTC5;
		private System.Windows.Forms.Label labValidationTC4;
		private System.Windows.Forms.Label labValidationTC3;
		private System.Windows.Forms.Label labValidationTC2;
		private System.Windows.Forms.Label labValidationTC1;
		private System.Windows.Forms.Label labValidationTC;
		private System.Windows.Forms.Label labReportAsReceived;
		private System.Windows.Forms.Label labReportValidation;
		private System.Windows.Forms.Label labEnd;
		private System.Windows.Forms.Label labClearOffsets;
		private System.Windows.Forms.Label labAdInit;
		private System.Windows.Forms.Label labRepOrgSet;
		private System.Windows.Forms.Label labSaveCal;
		/// <summary>
		/// Assigned in the constructor rather than in InitializeComponent, and released in Dispose,
		/// which takes the tooltip with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Public, unlike the other labels, so code outside the form can reach the Start label
		/// directly.
		/// </summary>
		public System.Windows.Forms.Label labStart;
		/// <summary>
		/// Run flags and the channel count shared with the rest of the program; every flag read or
		/// written on this form goes through this instance.
		/// </summary>
		public TaskList taskList;
		/// <summary>
		/// System colour names resolved with Color.FromName at each recolour: sDeact is the idle
		/// background and sAct the highlight background.
		/// </summary>
		string sDeact="Control";
		string sAct="ButtonHighlight";
		/// <summary>
		/// sDisable greys the text of a switched-off step; sEnable restores normal text colour.
		/// </summary>
		string sDisable="GrayText";
		string sEnable="ControlText";
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button btnReset;
		/// <summary>
		/// Builds the layout, creates a fresh TaskList, then attaches tooltips. Label colours are
		/// not synced to the new flags here; the labels keep their designer colours until
		/// EnableAll, an item method or SetControls runs.
		/// </summary>
		public RoadMap()
		{
			// Must come before the tooltip calls below, because those reference the labels this
			// creates.
			InitializeComponent();
			taskList = new TaskList();
			
			// The container is created here so that Dispose has it to release; the tooltip below
			// registers with it.
			components = new System.ComponentModel.Container();
			toolTip = new System.Windows.Forms.ToolTip(components);
			// The form-wide tip shows over empty space. The tips for Start and End say they cannot
			// be disabled, and neither label has a click handler.
			toolTip.SetToolTip(this, "Click on any item to enable or disable");
			toolTip.SetToolTip(this.labStart, "Cannot disable Start");
			toolTip.SetToolTip(this.labSetUp, "Click to toggle activation of SetUp");
			toolTip.SetToolTip(this.labADTest, "Click to toggle activation of A/D Testing");
			toolTip.SetToolTip(this.labClearOffsets, "Click to toggle activation of Clear Offsets");
			toolTip.SetToolTip(this.labAdInit, "Click to toggle activation of A/D Init");
			toolTip.SetToolTip(this.labBoard, "Click to toggle activation of Board");
			toolTip.SetToolTip(this.labBoard1, "Click to toggle activation of Board 1");
			toolTip.SetToolTip(this.labBoard2, "Click to toggle activation of Board 2");
			toolTip.SetToolTip(this.labBoard3, "Click to toggle activation of Board 3");
			toolTip.SetToolTip(this.labBoard4, "Click to toggle activation of Board 4");
			toolTip.SetToolTip(this.labAsReceivedRTD, "Click to toggle activation of As Received RTD");
			toolTip.SetToolTip(this.labCalibrationRTD, "Click to toggle activation of Calibration RTD");
			toolTip.SetToolTip(this.labValidationRTD, "Click to toggle activation of Validation RTD");
			toolTip.SetToolTip(this.labAsReceivedTC, "Click to toggle activation of As Received TC");
			toolTip.SetToolTip(this.labCalibrationTC, "Click to toggle activation of Calibration TC");
			toolTip.SetToolTip(this.labValidationTC, "Click to toggle activation of Validation TC");
			toolTip.SetToolTip(this.labReportAsReceived, "Click to toggle activation of As Received Report");
			toolTip.SetToolTip(this.labReportValidation, "Click to toggle activation of Validation Report");
			toolTip.SetToolTip(this.labRepOrgSet, "Click to toggle activation of Replace Original Settings");
			toolTip.SetToolTip(this.labSaveCal, "Click to toggle activation of Save Calibration To RALMEDEX");
			toolTip.SetToolTip(this.labEnd, "Cannot disable End");
		}
		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false when called from a finalizer; the container is released only on
			// an explicit dispose.
			if( disposing )
			{
				// components holds the tooltip made in the constructor.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form dispose also releases the labels and the button held in Controls.
			base.Dispose( disposing );
		}
		/// <summary>
		/// Stacks the labels down a 170 by 600 borderless window, mostly 15 pixels apart. Each RTD
		/// and T/C header is indented to x 26, with its digit row 15 pixels below it. For example,
		/// As Received RTD sits at y 101, its digits at y 116, and Calibration RTD at y 131. Start,
		/// SetUp, End and all digit labels use italic text. Only the toggleable step labels, plus
		/// Board and Clear Offsets, get Click handlers. SuspendLayout and ResumeLayout bracket the
		/// setup so that layout is computed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.labStart = new System.Windows.Forms.Label();
			this.labSetUp = new System.Windows.Forms.Label();
			this.labADTest = new System.Windows.Forms.Label();
			this.labBoard = new System.Windows.Forms.Label();
			this.labBoard1 = new System.Windows.Forms.Label();
			this.labBoard2 = new System.Windows.Forms.Label();
			this.labBoard3 = new System.Windows.Forms.Label();
			this.labBoard4 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD = new System.Windows.Forms.Label();
			this.labAsReceivedRTD1 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD2 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD3 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD4 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD5 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD6 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD7 = new System.Windows.Forms.Label();
			this.labAsReceivedRTD8 = new System.Windows.Forms.Label();
			this.labCalibrationRTD8 = new System.Windows.Forms.Label();
			this.labCalibrationRTD7 = new System.Windows.Forms.Label();
			this.labCalibrationRTD6 = new System.Windows.Forms.Label();
			this.labCalibrationRTD5 = new System.Windows.Forms.Label();
			this.labCalibrationRTD4 = new System.Windows.Forms.Label();
			this.labCalibrationRTD3 = new System.Windows.Forms.Label();
			this.labCalibrationRTD2 = new System.Windows.Forms.Label();
			this.labCalibrationRTD1 = new System.Windows.Forms.Label();
			this.labCalibrationRTD = new System.Windows.Forms.Label();
			this.labValidationRTD8 = new System.Windows.Forms.Label();
			this.labValidationRTD7 = new System.Windows.Forms.Label();
			this.labValidationRTD6 = new System.Windows.Forms.Label();
			this.labValidationRTD5 = new System.Windows.Forms.Label();
			this.labValidationRTD4 = new System.Windows.Forms.Label();
			this.labValidationRTD3 = new System.Windows.Forms.Label();
			this.labValidationRTD2 = new System.Windows.Forms.Label();
			this.labValidationRTD1 = new System.Windows.Forms.Label();
			this.labValidationRTD = new System.Windows.Forms.Label();
			this.labAsReceivedTC8 = new System.Windows.Forms.Label();
			this.labAsReceivedTC7 = new System.Windows.Forms.Label();
			this.labAsReceivedTC6 = new System.Windows.Forms.Label();
			this.labAsReceivedTC5 = new System.Windows.Forms.Label();
			this.labAsReceivedTC4 = new System.Windows.Forms.Label();
			this.labAsReceivedTC3 = new System.Windows.Forms.Label();
			this.labAsReceivedTC2 = new System.Windows.Forms.Label();
			this.labAsReceivedTC1 = new System.Windows.Forms.Label();
			this.labAsReceivedTC = new System.Windows.Forms.Label();
			this.labCalibrationTC8 = new System.Windows.Forms.Label();
			this.labCalibrationTC7 = new System.Windows.Forms.Label();
			this.labCalibrationTC6 = new System.Windows.Forms.Label();
			this.labCalibrationTC5 = new System.Windows.Forms.Label();
			this.labCalibrationTC4 = new System.Windows.Forms.Label();
			this.labCalibrationTC3 = new System.Windows.Forms.Label();
			this.labCalibrationTC2 = new System.Windows.Forms.Label();
			this.labCalibrationTC1 = new System.Windows.Forms.Label();
			this.labCalibrationTC = new System.Windows.Forms.Label();
			this.labValidationTC8 = new System.Windows.Forms.Label();
			this.labValidationTC7 = new System.Windows.Forms.Label();
			this.labValidationTC6 = new System.Windows.Forms.Label();
			this.labValidationTC5 = new System.Windows.Forms.Label();
			this.labValidationTC4 = new System.Windows.Forms.Label();
			this.labValidationTC3 = new System.Windows.Forms.Label();
			this.labValidationTC2 = new System.Windows.Forms.Label();
			this.labValidationTC1 = new System.Windows.Forms.Label();
			this.labValidationTC = new System.Windows.Forms.Label();
			this.labReportAsReceived = new System.Windows.Forms.Label();
			this.labReportValidation = new System.Windows.Forms.Label();
			this.labEnd = new System.Windows.Forms.Label();
			this.labClearOffsets = new System.Windows.Forms.Label();
			this.labAdInit = new System.Windows.Forms.Label();
			this.labRepOrgSet = new System.Windows.Forms.Label();
			this.labSaveCal = new System.Windows.Forms.Label();
			this.btnReset = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labStart
			// 
			this.labStart.AutoSize = true;
			this.labStart.BackColor = System.Drawing.SystemColors.Control;
			this.labStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labStart.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labStart.Location = new System.Drawing.Point(12, 9);
			this.labStart.Name = "labStart";
			this.labStart.Size = new System.Drawing.Size(29, 13);
			this.labStart.TabIndex = 0;
			this.labStart.Tag = "";
			this.labStart.Text = "Start";
			// 
			// labSetUp
			// 
			this.labSetUp.AutoSize = true;
			this.labSetUp.BackColor = System.Drawing.SystemColors.Control;
			this.labSetUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSetUp.Location = new System.Drawing.Point(12, 25);
			this.labSetUp.Name = "labSetUp";
			this.labSetUp.Size = new System.Drawing.Size(37, 13);
			this.labSetUp.TabIndex = 1;
			this.labSetUp.Text = "SetUp";
			// 
			// labADTest
			// 
			this.labADTest.AutoSize = true;
			this.labADTest.BackColor = System.Drawing.SystemColors.Control;
			this.labADTest.Location = new System.Drawing.Point(12, 40);
			this.labADTest.Name = "labADTest";
			this.labADTest.Size = new System.Drawing.Size(51, 13);
			this.labADTest.TabIndex = 4;
			this.labADTest.Text = "A/D Test";
			this.labADTest.Click += new System.EventHandler(this.ADTest_Click);
			// 
			// labBoard
			// 
			this.labBoard.AutoSize = true;
			this.labBoard.BackColor = System.Drawing.SystemColors.Control;
			this.labBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBoard.Location = new System.Drawing.Point(11, 86);
			this.labBoard.Name = "labBoard";
			this.labBoard.Size = new System.Drawing.Size(35, 13);
			this.labBoard.TabIndex = 6;
			this.labBoard.Text = "Board";
			this.labBoard.Click += new System.EventHandler(this.labBoard_Click);
			// 
			// labBoard1
			// 
			this.labBoard1.AutoSize = true;
			this.labBoard1.BackColor = System.Drawing.SystemColors.Control;
			this.labBoard1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBoard1.Location = new System.Drawing.Point(45, 86);
			this.labBoard1.Name = "labBoard1";
			this.labBoard1.Size = new System.Drawing.Size(13, 13);
			this.labBoard1.TabIndex = 7;
			this.labBoard1.Text = "1";
			this.labBoard1.Click += new System.EventHandler(this.labBoard1_Click);
			// 
			// labBoard2
			// 
			this.labBoard2.AutoSize = true;
			this.labBoard2.BackColor = System.Drawing.SystemColors.Control;
			this.labBoard2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBoard2.Location = new System.Drawing.Point(61, 86);
			this.labBoard2.Name = "labBoard2";
			this.labBoard2.Size = new System.Drawing.Size(13, 13);
			this.labBoard2.TabIndex = 8;
			this.labBoard2.Text = "2";
			this.labBoard2.Click += new System.EventHandler(this.labBoard2_Click);
			// 
			// labBoard3
			// 
			this.labBoard3.AutoSize = true;
			this.labBoard3.BackColor = System.Drawing.SystemColors.Control;
			this.labBoard3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBoard3.Location = new System.Drawing.Point(78, 86);
			this.labBoard3.Name = "labBoard3";
			this.labBoard3.Size = new System.Drawing.Size(13, 13);
			this.labBoard3.TabIndex = 9;
			this.labBoard3.Text = "3";
			this.labBoard3.Click += new System.EventHandler(this.labBoard3_Click);
			// 
			// labBoard4
			// 
			this.labBoard4.AutoSize = true;
			this.labBoard4.BackColor = System.Drawing.SystemColors.Control;
			this.labBoard4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBoard4.Location = new System.Drawing.Point(95, 86);
			this.labBoard4.Name = "labBoard4";
			this.labBoard4.Size = new System.Drawing.Size(13, 13);
			this.labBoard4.TabIndex = 10;
			this.labBoard4.Text = "4";
			this.labBoard4.Click += new System.EventHandler(this.labBoard4_Click);
			// 
			// labAsReceivedRTD
			// 
			this.labAsReceivedRTD.AutoSize = true;
			this.labAsReceivedRTD.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD.Location = new System.Drawing.Point(26, 101);
			this.labAsReceivedRTD.Name = "labAsReceivedRTD";
			this.labAsReceivedRTD.Size = new System.Drawing.Size(94, 13);
			this.labAsReceivedRTD.TabIndex = 11;
			this.labAsReceivedRTD.Text = "As Received RTD";
			this.labAsReceivedRTD.Click += new System.EventHandler(this.labAsReceivedRTD_Click);
			// 
			// labAsReceivedRTD1
			// 
			this.labAsReceivedRTD1.AutoSize = true;
			this.labAsReceivedRTD1.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD1.Location = new System.Drawing.Point(39, 116);
			this.labAsReceivedRTD1.Name = "labAsReceivedRTD1";
			this.labAsReceivedRTD1.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD1.TabIndex = 12;
			this.labAsReceivedRTD1.Text = "1";
			// 
			// labAsReceivedRTD2
			// 
			this.labAsReceivedRTD2.AutoSize = true;
			this.labAsReceivedRTD2.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD2.Location = new System.Drawing.Point(49, 116);
			this.labAsReceivedRTD2.Name = "labAsReceivedRTD2";
			this.labAsReceivedRTD2.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD2.TabIndex = 14;
			this.labAsReceivedRTD2.Text = "2";
			// 
			// labAsReceivedRTD3
			// 
			this.labAsReceivedRTD3.AutoSize = true;
			this.labAsReceivedRTD3.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD3.Location = new System.Drawing.Point(60, 116);
			this.labAsReceivedRTD3.Name = "labAsReceivedRTD3";
			this.labAsReceivedRTD3.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD3.TabIndex = 15;
			this.labAsReceivedRTD3.Text = "3";
			// 
			// labAsReceivedRTD4
			// 
			this.labAsReceivedRTD4.AutoSize = true;
			this.labAsReceivedRTD4.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD4.Location = new System.Drawing.Point(71, 116);
			this.labAsReceivedRTD4.Name = "labAsReceivedRTD4";
			this.labAsReceivedRTD4.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD4.TabIndex = 16;
			this.labAsReceivedRTD4.Text = "4";
			// 
			// labAsReceivedRTD5
			// 
			this.labAsReceivedRTD5.AutoSize = true;
			this.labAsReceivedRTD5.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD5.Location = new System.Drawing.Point(82, 116);
			this.labAsReceivedRTD5.Name = "labAsReceivedRTD5";
			this.labAsReceivedRTD5.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD5.TabIndex = 17;
			this.labAsReceivedRTD5.Text = "5";
			// 
			// labAsReceivedRTD6
			// 
			this.labAsReceivedRTD6.AutoSize = true;
			this.labAsReceivedRTD6.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD6.Location = new System.Drawing.Point(95, 116);
			this.labAsReceivedRTD6.Name = "labAsReceivedRTD6";
			this.labAsReceivedRTD6.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD6.TabIndex = 18;
			this.labAsReceivedRTD6.Text = "6";
			// 
			// labAsReceivedRTD7
			// 
			this.labAsReceivedRTD7.AutoSize = true;
			this.labAsReceivedRTD7.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD7.Location = new System.Drawing.Point(107, 116);
			this.labAsReceivedRTD7.Name = "labAsReceivedRTD7";
			this.labAsReceivedRTD7.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD7.TabIndex = 19;
			this.labAsReceivedRTD7.Text = "7";
			// 
			// labAsReceivedRTD8
			// 
			this.labAsReceivedRTD8.AutoSize = true;
			this.labAsReceivedRTD8.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedRTD8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedRTD8.Location = new System.Drawing.Point(119, 116);
			this.labAsReceivedRTD8.Name = "labAsReceivedRTD8";
			this.labAsReceivedRTD8.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedRTD8.TabIndex = 20;
			this.labAsReceivedRTD8.Text = "8";
			// 
			// labCalibrationRTD8
			// 
			this.labCalibrationRTD8.AutoSize = true;
			this.labCalibrationRTD8.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD8.Location = new System.Drawing.Point(119, 146);
			this.labCalibrationRTD8.Name = "labCalibrationRTD8";
			this.labCalibrationRTD8.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD8.TabIndex = 29;
			this.labCalibrationRTD8.Text = "8";
			// 
			// labCalibrationRTD7
			// 
			this.labCalibrationRTD7.AutoSize = true;
			this.labCalibrationRTD7.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD7.Location = new System.Drawing.Point(107, 146);
			this.labCalibrationRTD7.Name = "labCalibrationRTD7";
			this.labCalibrationRTD7.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD7.TabIndex = 28;
			this.labCalibrationRTD7.Text = "7";
			// 
			// labCalibrationRTD6
			// 
			this.labCalibrationRTD6.AutoSize = true;
			this.labCalibrationRTD6.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD6.Location = new System.Drawing.Point(95, 146);
			this.labCalibrationRTD6.Name = "labCalibrationRTD6";
			this.labCalibrationRTD6.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD6.TabIndex = 27;
			this.labCalibrationRTD6.Text = "6";
			// 
			// labCalibrationRTD5
			// 
			this.labCalibrationRTD5.AutoSize = true;
			this.labCalibrationRTD5.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD5.Location = new System.Drawing.Point(82, 146);
			this.labCalibrationRTD5.Name = "labCalibrationRTD5";
			this.labCalibrationRTD5.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD5.TabIndex = 26;
			this.labCalibrationRTD5.Text = "5";
			// 
			// labCalibrationRTD4
			// 
			this.labCalibrationRTD4.AutoSize = true;
			this.labCalibrationRTD4.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD4.Location = new System.Drawing.Point(71, 146);
			this.labCalibrationRTD4.Name = "labCalibrationRTD4";
			this.labCalibrationRTD4.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD4.TabIndex = 25;
			this.labCalibrationRTD4.Text = "4";
			// 
			// labCalibrationRTD3
			// 
			this.labCalibrationRTD3.AutoSize = true;
			this.labCalibrationRTD3.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD3.Location = new System.Drawing.Point(60, 146);
			this.labCalibrationRTD3.Name = "labCalibrationRTD3";
			this.labCalibrationRTD3.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD3.TabIndex = 24;
			this.labCalibrationRTD3.Text = "3";
			// 
			// labCalibrationRTD2
			// 
			this.labCalibrationRTD2.AutoSize = true;
			this.labCalibrationRTD2.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD2.Location = new System.Drawing.Point(49, 146);
			this.labCalibrationRTD2.Name = "labCalibrationRTD2";
			this.labCalibrationRTD2.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD2.TabIndex = 23;
			this.labCalibrationRTD2.Text = "2";
			// 
			// labCalibrationRTD1
			// 
			this.labCalibrationRTD1.AutoSize = true;
			this.labCalibrationRTD1.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationRTD1.Location = new System.Drawing.Point(39, 146);
			this.labCalibrationRTD1.Name = "labCalibrationRTD1";
			this.labCalibrationRTD1.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationRTD1.TabIndex = 22;
			this.labCalibrationRTD1.Text = "1";
			// 
			// labCalibrationRTD
			// 
			this.labCalibrationRTD.AutoSize = true;
			this.labCalibrationRTD.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationRTD.Location = new System.Drawing.Point(26, 131);
			this.labCalibrationRTD.Name = "labCalibrationRTD";
			this.labCalibrationRTD.Size = new System.Drawing.Size(82, 13);
			this.labCalibrationRTD.TabIndex = 21;
			this.labCalibrationRTD.Text = "Calibration RTD";
			this.labCalibrationRTD.Click += new System.EventHandler(this.labCalibrationRTD_Click);
			// 
			// labValidationRTD8
			// 
			this.labValidationRTD8.AutoSize = true;
			this.labValidationRTD8.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD8.Location = new System.Drawing.Point(119, 176);
			this.labValidationRTD8.Name = "labValidationRTD8";
			this.labValidationRTD8.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD8.TabIndex = 38;
			this.labValidationRTD8.Text = "8";
			// 
			// labValidationRTD7
			// 
			this.labValidationRTD7.AutoSize = true;
			this.labValidationRTD7.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD7.Location = new System.Drawing.Point(107, 176);
			this.labValidationRTD7.Name = "labValidationRTD7";
			this.labValidationRTD7.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD7.TabIndex = 37;
			this.labValidationRTD7.Text = "7";
			// 
			// labValidationRTD6
			// 
			this.labValidationRTD6.AutoSize = true;
			this.labValidationRTD6.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD6.Location = new System.Drawing.Point(95, 176);
			this.labValidationRTD6.Name = "labValidationRTD6";
			this.labValidationRTD6.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD6.TabIndex = 36;
			this.labValidationRTD6.Text = "6";
			// 
			// labValidationRTD5
			// 
			this.labValidationRTD5.AutoSize = true;
			this.labValidationRTD5.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD5.Location = new System.Drawing.Point(82, 176);
			this.labValidationRTD5.Name = "labValidationRTD5";
			this.labValidationRTD5.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD5.TabIndex = 35;
			this.labValidationRTD5.Text = "5";
			// 
			// labValidationRTD4
			// 
			this.labValidationRTD4.AutoSize = true;
			this.labValidationRTD4.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD4.Location = new System.Drawing.Point(71, 176);
			this.labValidationRTD4.Name = "labValidationRTD4";
			this.labValidationRTD4.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD4.TabIndex = 34;
			this.labValidationRTD4.Text = "4";
			// 
			// labValidationRTD3
			// 
			this.labValidationRTD3.AutoSize = true;
			this.labValidationRTD3.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD3.Location = new System.Drawing.Point(60, 176);
			this.labValidationRTD3.Name = "labValidationRTD3";
			this.labValidationRTD3.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD3.TabIndex = 33;
			this.labValidationRTD3.Text = "3";
			// 
			// labValidationRTD2
			// 
			this.labValidationRTD2.AutoSize = true;
			this.labValidationRTD2.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD2.Location = new System.Drawing.Point(49, 176);
			this.labValidationRTD2.Name = "labValidationRTD2";
			this.labValidationRTD2.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD2.TabIndex = 32;
			this.labValidationRTD2.Text = "2";
			// 
			// labValidationRTD1
			// 
			this.labValidationRTD1.AutoSize = true;
			this.labValidationRTD1.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationRTD1.Location = new System.Drawing.Point(39, 176);
			this.labValidationRTD1.Name = "labValidationRTD1";
			this.labValidationRTD1.Size = new System.Drawing.Size(13, 13);
			this.labValidationRTD1.TabIndex = 31;
			this.labValidationRTD1.Text = "1";
			// 
			// labValidationRTD
			// 
			this.labValidationRTD.AutoSize = true;
			this.labValidationRTD.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationRTD.Location = new System.Drawing.Point(26, 161);
			this.labValidationRTD.Name = "labValidationRTD";
			this.labValidationRTD.Size = new System.Drawing.Size(79, 13);
			this.labValidationRTD.TabIndex = 30;
			this.labValidationRTD.Text = "Validation RTD";
			this.labValidationRTD.Click += new System.EventHandler(this.labValidationRTD_Click);
			// 
			// labAsReceivedTC8
			// 
			this.labAsReceivedTC8.AutoSize = true;
			this.labAsReceivedTC8.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC8.Location = new System.Drawing.Point(119, 206);
			this.labAsReceivedTC8.Name = "labAsReceivedTC8";
			this.labAsReceivedTC8.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC8.TabIndex = 47;
			this.labAsReceivedTC8.Text = "8";
			// 
			// labAsReceivedTC7
			// 
			this.labAsReceivedTC7.AutoSize = true;
			this.labAsReceivedTC7.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC7.Location = new System.Drawing.Point(107, 206);
			this.labAsReceivedTC7.Name = "labAsReceivedTC7";
			this.labAsReceivedTC7.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC7.TabIndex = 46;
			this.labAsReceivedTC7.Text = "7";
			// 
			// labAsReceivedTC6
			// 
			this.labAsReceivedTC6.AutoSize = true;
			this.labAsReceivedTC6.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC6.Location = new System.Drawing.Point(95, 206);
			this.labAsReceivedTC6.Name = "labAsReceivedTC6";
			this.labAsReceivedTC6.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC6.TabIndex = 45;
			this.labAsReceivedTC6.Text = "6";
			// 
			// labAsReceivedTC5
			// 
			this.labAsReceivedTC5.AutoSize = true;
			this.labAsReceivedTC5.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC5.Location = new System.Drawing.Point(82, 206);
			this.labAsReceivedTC5.Name = "labAsReceivedTC5";
			this.labAsReceivedTC5.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC5.TabIndex = 44;
			this.labAsReceivedTC5.Text = "5";
			// 
			// labAsReceivedTC4
			// 
			this.labAsReceivedTC4.AutoSize = true;
			this.labAsReceivedTC4.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC4.Location = new System.Drawing.Point(71, 206);
			this.labAsReceivedTC4.Name = "labAsReceivedTC4";
			this.labAsReceivedTC4.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC4.TabIndex = 43;
			this.labAsReceivedTC4.Text = "4";
			// 
			// labAsReceivedTC3
			// 
			this.labAsReceivedTC3.AutoSize = true;
			this.labAsReceivedTC3.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC3.Location = new System.Drawing.Point(60, 206);
			this.labAsReceivedTC3.Name = "labAsReceivedTC3";
			this.labAsReceivedTC3.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC3.TabIndex = 42;
			this.labAsReceivedTC3.Text = "3";
			// 
			// labAsReceivedTC2
			// 
			this.labAsReceivedTC2.AutoSize = true;
			this.labAsReceivedTC2.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC2.Location = new System.Drawing.Point(49, 206);
			this.labAsReceivedTC2.Name = "labAsReceivedTC2";
			this.labAsReceivedTC2.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC2.TabIndex = 41;
			this.labAsReceivedTC2.Text = "2";
			// 
			// labAsReceivedTC1
			// 
			this.labAsReceivedTC1.AutoSize = true;
			this.labAsReceivedTC1.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAsReceivedTC1.Location = new System.Drawing.Point(39, 206);
			this.labAsReceivedTC1.Name = "labAsReceivedTC1";
			this.labAsReceivedTC1.Size = new System.Drawing.Size(13, 13);
			this.labAsReceivedTC1.TabIndex = 40;
			this.labAsReceivedTC1.Text = "1";
			// 
			// labAsReceivedTC
			// 
			this.labAsReceivedTC.AutoSize = true;
			this.labAsReceivedTC.BackColor = System.Drawing.SystemColors.Control;
			this.labAsReceivedTC.Location = new System.Drawing.Point(26, 191);
			this.labAsReceivedTC.Name = "labAsReceivedTC";
			this.labAsReceivedTC.Size = new System.Drawing.Size(90, 13);
			this.labAsReceivedTC.TabIndex = 39;
			this.labAsReceivedTC.Text = "As Received T/C";
			this.labAsReceivedTC.Click += new System.EventHandler(this.labAsReceivedTC_Click);
			// 
			// labCalibrationTC8
			// 
			this.labCalibrationTC8.AutoSize = true;
			this.labCalibrationTC8.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC8.Location = new System.Drawing.Point(121, 236);
			this.labCalibrationTC8.Name = "labCalibrationTC8";
			this.labCalibrationTC8.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC8.TabIndex = 56;
			this.labCalibrationTC8.Text = "8";
			// 
			// labCalibrationTC7
			// 
			this.labCalibrationTC7.AutoSize = true;
			this.labCalibrationTC7.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC7.Location = new System.Drawing.Point(107, 236);
			this.labCalibrationTC7.Name = "labCalibrationTC7";
			this.labCalibrationTC7.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC7.TabIndex = 55;
			this.labCalibrationTC7.Text = "7";
			// 
			// labCalibrationTC6
			// 
			this.labCalibrationTC6.AutoSize = true;
			this.labCalibrationTC6.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC6.Location = new System.Drawing.Point(95, 236);
			this.labCalibrationTC6.Name = "labCalibrationTC6";
			this.labCalibrationTC6.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC6.TabIndex = 54;
			this.labCalibrationTC6.Text = "6";
			// 
			// labCalibrationTC5
			// 
			this.labCalibrationTC5.AutoSize = true;
			this.labCalibrationTC5.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC5.Location = new System.Drawing.Point(82, 236);
			this.labCalibrationTC5.Name = "labCalibrationTC5";
			this.labCalibrationTC5.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC5.TabIndex = 53;
			this.labCalibrationTC5.Text = "5";
			// 
			// labCalibrationTC4
			// 
			this.labCalibrationTC4.AutoSize = true;
			this.labCalibrationTC4.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC4.Location = new System.Drawing.Point(71, 236);
			this.labCalibrationTC4.Name = "labCalibrationTC4";
			this.labCalibrationTC4.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC4.TabIndex = 52;
			this.labCalibrationTC4.Text = "4";
			// 
			// labCalibrationTC3
			// 
			this.labCalibrationTC3.AutoSize = true;
			this.labCalibrationTC3.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC3.Location = new System.Drawing.Point(60, 236);
			this.labCalibrationTC3.Name = "labCalibrationTC3";
			this.labCalibrationTC3.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC3.TabIndex = 51;
			this.labCalibrationTC3.Text = "3";
			// 
			// labCalibrationTC2
			// 
			this.labCalibrationTC2.AutoSize = true;
			this.labCalibrationTC2.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC2.Location = new System.Drawing.Point(49, 236);
			this.labCalibrationTC2.Name = "labCalibrationTC2";
			this.labCalibrationTC2.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC2.TabIndex = 50;
			this.labCalibrationTC2.Text = "2";
			// 
			// labCalibrationTC1
			// 
			this.labCalibrationTC1.AutoSize = true;
			this.labCalibrationTC1.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCalibrationTC1.Location = new System.Drawing.Point(39, 236);
			this.labCalibrationTC1.Name = "labCalibrationTC1";
			this.labCalibrationTC1.Size = new System.Drawing.Size(13, 13);
			this.labCalibrationTC1.TabIndex = 49;
			this.labCalibrationTC1.Text = "1";
			// 
			// labCalibrationTC
			// 
			this.labCalibrationTC.AutoSize = true;
			this.labCalibrationTC.BackColor = System.Drawing.SystemColors.Control;
			this.labCalibrationTC.Location = new System.Drawing.Point(26, 221);
			this.labCalibrationTC.Name = "labCalibrationTC";
			this.labCalibrationTC.Size = new System.Drawing.Size(78, 13);
			this.labCalibrationTC.TabIndex = 48;
			this.labCalibrationTC.Text = "Calibration T/C";
			this.labCalibrationTC.Click += new System.EventHandler(this.labCalibrationTC_Click);
			// 
			// labValidationTC8
			// 
			this.labValidationTC8.AutoSize = true;
			this.labValidationTC8.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC8.Location = new System.Drawing.Point(121, 266);
			this.labValidationTC8.Name = "labValidationTC8";
			this.labValidationTC8.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC8.TabIndex = 65;
			this.labValidationTC8.Text = "8";
			// 
			// labValidationTC7
			// 
			this.labValidationTC7.AutoSize = true;
			this.labValidationTC7.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC7.Location = new System.Drawing.Point(107, 266);
			this.labValidationTC7.Name = "labValidationTC7";
			this.labValidationTC7.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC7.TabIndex = 64;
			this.labValidationTC7.Text = "7";
			// 
			// labValidationTC6
			// 
			this.labValidationTC6.AutoSize = true;
			this.labValidationTC6.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC6.Location = new System.Drawing.Point(95, 266);
			this.labValidationTC6.Name = "labValidationTC6";
			this.labValidationTC6.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC6.TabIndex = 63;
			this.labValidationTC6.Text = "6";
			// 
			// labValidationTC5
			// 
			this.labValidationTC5.AutoSize = true;
			this.labValidationTC5.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC5.Location = new System.Drawing.Point(82, 266);
			this.labValidationTC5.Name = "labValidationTC5";
			this.labValidationTC5.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC5.TabIndex = 62;
			this.labValidationTC5.Text = "5";
			// 
			// labValidationTC4
			// 
			this.labValidationTC4.AutoSize = true;
			this.labValidationTC4.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC4.Location = new System.Drawing.Point(71, 266);
			this.labValidationTC4.Name = "labValidationTC4";
			this.labValidationTC4.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC4.TabIndex = 61;
			this.labValidationTC4.Text = "4";
			// 
			// labValidationTC3
			// 
			this.labValidationTC3.AutoSize = true;
			this.labValidationTC3.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC3.Location = new System.Drawing.Point(60, 266);
			this.labValidationTC3.Name = "labValidationTC3";
			this.labValidationTC3.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC3.TabIndex = 60;
			this.labValidationTC3.Text = "3";
			// 
			// labValidationTC2
			// 
			this.labValidationTC2.AutoSize = true;
			this.labValidationTC2.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC2.Location = new System.Drawing.Point(49, 266);
			this.labValidationTC2.Name = "labValidationTC2";
			this.labValidationTC2.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC2.TabIndex = 59;
			this.labValidationTC2.Text = "2";
			// 
			// labValidationTC1
			// 
			this.labValidationTC1.AutoSize = true;
			this.labValidationTC1.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labValidationTC1.Location = new System.Drawing.Point(39, 266);
			this.labValidationTC1.Name = "labValidationTC1";
			this.labValidationTC1.Size = new System.Drawing.Size(13, 13);
			this.labValidationTC1.TabIndex = 58;
			this.labValidationTC1.Text = "1";
			// 
			// labValidationTC
			// 
			this.labValidationTC.AutoSize = true;
			this.labValidationTC.BackColor = System.Drawing.SystemColors.Control;
			this.labValidationTC.Location = new System.Drawing.Point(26, 251);
			this.labValidationTC.Name = "labValidationTC";
			this.labValidationTC.Size = new System.Drawing.Size(75, 13);
			this.labValidationTC.TabIndex = 57;
			this.labValidationTC.Text = "Validation T/C";
			this.labValidationTC.Click += new System.EventHandler(this.labValidationTC_Click);
			// 
			// labReportAsReceived
			// 
			this.labReportAsReceived.AutoSize = true;
			this.labReportAsReceived.BackColor = System.Drawing.SystemColors.Control;
			this.labReportAsReceived.Location = new System.Drawing.Point(12, 281);
			this.labReportAsReceived.Name = "labReportAsReceived";
			this.labReportAsReceived.Size = new System.Drawing.Size(103, 13);
			this.labReportAsReceived.TabIndex = 66;
			this.labReportAsReceived.Text = "Report As Received";
			this.labReportAsReceived.Click += new System.EventHandler(this.labReportAsReceived_Click);
			// 
			// labReportValidation
			// 
			this.labReportValidation.AutoSize = true;
			this.labReportValidation.BackColor = System.Drawing.SystemColors.Control;
			this.labReportValidation.Location = new System.Drawing.Point(12, 296);
			this.labReportValidation.Name = "labReportValidation";
			this.labReportValidation.Size = new System.Drawing.Size(88, 13);
			this.labReportValidation.TabIndex = 67;
			this.labReportValidation.Text = "Report Validation";
			this.labReportValidation.Click += new System.EventHandler(this.labReportValidation_Click);
			// 
			// labEnd
			// 
			this.labEnd.AutoSize = true;
			this.labEnd.BackColor = System.Drawing.SystemColors.Control;
			this.labEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labEnd.Location = new System.Drawing.Point(12, 339);
			this.labEnd.Name = "labEnd";
			this.labEnd.Size = new System.Drawing.Size(26, 13);
			this.labEnd.TabIndex = 68;
			this.labEnd.Text = "End";
			// 
			// labClearOffsets
			// 
			this.labClearOffsets.AutoSize = true;
			this.labClearOffsets.BackColor = System.Drawing.SystemColors.Control;
			this.labClearOffsets.Location = new System.Drawing.Point(12, 55);
			this.labClearOffsets.Name = "labClearOffsets";
			this.labClearOffsets.Size = new System.Drawing.Size(67, 13);
			this.labClearOffsets.TabIndex = 70;
			this.labClearOffsets.Text = "Clear Offsets";
			this.labClearOffsets.Click += new System.EventHandler(this.labClearOffsets_Click);
			// 
			// labAdInit
			// 
			this.labAdInit.AutoSize = true;
			this.labAdInit.BackColor = System.Drawing.SystemColors.Control;
			this.labAdInit.Location = new System.Drawing.Point(12, 70);
			this.labAdInit.Name = "labAdInit";
			this.labAdInit.Size = new System.Drawing.Size(44, 13);
			this.labAdInit.TabIndex = 71;
			this.labAdInit.Text = "A/D Init";
			this.labAdInit.Click += new System.EventHandler(this.labAdInit_Click);
			// 
			// labRepOrgSet
			// 
			this.labRepOrgSet.AutoSize = true;
			this.labRepOrgSet.BackColor = System.Drawing.SystemColors.Control;
			this.labRepOrgSet.Location = new System.Drawing.Point(12, 310);
			this.labRepOrgSet.Name = "labRepOrgSet";
			this.labRepOrgSet.Size = new System.Drawing.Size(126, 13);
			this.labRepOrgSet.TabIndex = 72;
			this.labRepOrgSet.Text = "Replace Original Settings";
			this.labRepOrgSet.Click += new System.EventHandler(this.labRepOrgSet_Click);
			// 
			// labSaveCal
			// 
			this.labSaveCal.AutoSize = true;
			this.labSaveCal.BackColor = System.Drawing.SystemColors.Control;
			this.labSaveCal.Location = new System.Drawing.Point(13, 325);
			this.labSaveCal.Name = "labSaveCal";
			this.labSaveCal.Size = new System.Drawing.Size(125, 13);
			this.labSaveCal.TabIndex = 73;
			this.labSaveCal.Text = "Save Calibration To RALMEDEX";
			this.labSaveCal.Click += new System.EventHandler(this.labSaveCal_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(14, 355);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(50, 21);
			this.btnReset.TabIndex = 77;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// RoadMap
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(170, 600);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.labSaveCal);
			this.Controls.Add(this.labRepOrgSet);
			this.Controls.Add(this.labAdInit);
			this.Controls.Add(this.labClearOffsets);
			this.Controls.Add(this.labEnd);
			this.Controls.Add(this.labReportValidation);
			this.Controls.Add(this.labReportAsReceived);
			this.Controls.Add(this.labValidationTC8);
			this.Controls.Add(this.labValidationTC7);
			this.Controls.Add(this.labValidationTC6);
			this.Controls.Add(this.labValidationTC5);
			this.Controls.Add(this.labValidationTC4);
			this.Controls.Add(this.labValidationTC3);
			this.Controls.Add(this.labValidationTC2);
			this.Controls.Add(this.labValidationTC1);
			this.Controls.Add(this.labValidationTC);
			this.Controls.Add(this.labCalibrationTC8);
			this.Controls.Add(this.labCalibrationTC7);
			this.Controls.Add(this.labCalibrationTC6);
			this.Controls.Add(this.labCalibrationTC5);
			this.Controls.Add(this.labCalibrationTC4);
			this.Controls.Add(this.labCalibrationTC3);
			this.Controls.Add(this.labCalibrationTC2);
			this.Controls.Add(this.labCalibrationTC1);
			this.Controls.Add(this.labCalibrationTC);
			this.Controls.Add(this.labAsReceivedTC8);
			this.Controls.Add(this.labAsReceivedTC7);
			this.Controls.Add(this.labAsReceivedTC6);
			this.Controls.Add(this.labAsReceivedTC5);
			this.Controls.Add(this.labAsReceivedTC4);
			this.Controls.Add(this.labAsReceivedTC3);
			this.Controls.Add(this.labAsReceivedTC2);
			this.Controls.Add(this.labAsReceivedTC1);
			this.Controls.Add(this.labAsReceivedTC);
			this.Controls.Add(this.labValidationRTD8);
			this.Controls.Add(this.labValidationRTD7);
			this.Controls.Add(this.labValidationRTD6);
			this.Controls.Add(this.labValidationRTD5);
			this.Controls.Add(this.labValidationRTD4);
			this.Controls.Add(this.labValidationRTD3);
			this.Controls.Add(this.labValidationRTD2);
			this.Controls.Add(this.labValidationRTD1);
			this.Controls.Add(this.labValidationRTD);
			this.Controls.Add(this.labCalibrationRTD8);
			this.Controls.Add(this.labCalibrationRTD7);
			this.Controls.Add(this.labCalibrationRTD6);
			this.Controls.Add(this.labCalibrationRTD5);
			this.Controls.Add(this.labCalibrationRTD4);
			this.Controls.Add(this.labCalibrationRTD3);
			this.Controls.Add(this.labCalibrationRTD2);
			this.Controls.Add(this.labCalibrationRTD1);
			this.Controls.Add(this.labCalibrationRTD);
			this.Controls.Add(this.labAsReceivedRTD8);
			this.Controls.Add(this.labAsReceivedRTD7);
			this.Controls.Add(this.labAsReceivedRTD6);
			this.Controls.Add(this.labAsReceivedRTD5);
			this.Controls.Add(this.labAsReceivedRTD4);
			this.Controls.Add(this.labAsReceivedRTD3);
			this.Controls.Add(this.labAsReceivedRTD2);
			this.Controls.Add(this.labAsReceivedRTD1);
			this.Controls.Add(this.labAsReceivedRTD);
			this.Controls.Add(this.labBoard4);
			this.Controls.Add(this.labBoard3);
			this.Controls.Add(this.labBoard2);
			this.Controls.Add(this.labBoard1);
			this.Controls.Add(this.labBoard);
			this.Controls.Add(this.labADTest);
			this.Controls.Add(this.labSetUp);
			this.Controls.Add(this.labStart);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "RoadMap";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Resets the background of every label, including Start, SetUp, End and all channel
		/// digits, to the idle colour, so that only the items highlighted afterwards stand out.
		/// Text colours and flags are not touched.
		/// </summary>
		private void ClearHighLight()
		{
			labStart.BackColor = Color.FromName(sDeact);
			labSetUp.BackColor = Color.FromName(sDeact);
			labADTest.BackColor = Color.FromName(sDeact);
			labClearOffsets.BackColor = Color.FromName(sDeact);
			labAdInit.BackColor = Color.FromName(sDeact);
			labBoard.BackColor = Color.FromName(sDeact);
			labBoard1.BackColor = Color.FromName(sDeact);
			labBoard2.BackColor = Color.FromName(sDeact);
			labBoard3.BackColor = Color.FromName(sDeact);
			labBoard4.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD1.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD2.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD3.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD4.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD5.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD6.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD7.BackColor = Color.FromName(sDeact);
			labAsReceivedRTD8.BackColor = Color.FromName(sDeact);
			labCalibrationRTD.BackColor = Color.FromName(sDeact);
			labCalibrationRTD1.BackColor = Color.FromName(sDeact);
			labCalibrationRTD2.BackColor = Color.FromName(sDeact);
			labCalibrationRTD3.BackColor = Color.FromName(sDeact);
			labCalibrationRTD4.BackColor = Color.FromName(sDeact);
			labCalibrationRTD5.BackColor = Color.FromName(sDeact);
			labCalibrationRTD6.BackColor = Color.FromName(sDeact);
			labCalibrationRTD7.BackColor = Color.FromName(sDeact);
			labCalibrationRTD8.BackColor = Color.FromName(sDeact);
			labValidationRTD.BackColor = Color.FromName(sDeact);
			labValidationRTD1.BackColor = Color.FromName(sDeact);
			labValidationRTD2.BackColor = Color.FromName(sDeact);
			labValidationRTD3.BackColor = Color.FromName(sDeact);
			labValidationRTD4.BackColor = Color.FromName(sDeact);
			labValidationRTD5.BackColor = Color.FromName(sDeact);
			labValidationRTD6.BackColor = Color.FromName(sDeact);
			labValidationRTD7.BackColor = Color.FromName(sDeact);
			labValidationRTD8.BackColor = Color.FromName(sDeact);
			labAsReceivedTC.BackColor = Color.FromName(sDeact);
			labAsReceivedTC1.BackColor = Color.FromName(sDeact);
			labAsReceivedTC2.BackColor = Color.FromName(sDeact);
			labAsReceivedTC3.BackColor = Color.FromName(sDeact);
			labAsReceivedTC4.BackColor = Color.FromName(sDeact);
			labAsReceivedTC5.BackColor = Color.FromName(sDeact);
			labAsReceivedTC6.BackColor = Color.FromName(sDeact);
			labAsReceivedTC7.BackColor = Color.FromName(sDeact);
			labAsReceivedTC8.BackColor = Color.FromName(sDeact);
			labCalibrationTC.BackColor = Color.FromName(sDeact);
			labCalibrationTC1.BackColor = Color.FromName(sDeact);
			labCalibrationTC2.BackColor = Color.FromName(sDeact);
			labCalibrationTC3.BackColor = Color.FromName(sDeact);
			labCalibrationTC4.BackColor = Color.FromName(sDeact);
			labCalibrationTC5.BackColor = Color.FromName(sDeact);
			labCalibrationTC6.BackColor = Color.FromName(sDeact);
			labCalibrationTC7.BackColor = Color.FromName(sDeact);
			labCalibrationTC8.BackColor = Color.FromName(sDeact);
			labValidationTC.BackColor = Color.FromName(sDeact);
			labValidationTC1.BackColor = Color.FromName(sDeact);
			labValidationTC2.BackColor = Color.FromName(sDeact);
			labValidationTC3.BackColor = Color.FromName(sDeact);
			labValidationTC4.BackColor = Color.FromName(sDeact);
			labValidationTC5.BackColor = Color.FromName(sDeact);
			labValidationTC6.BackColor = Color.FromName(sDeact);
			labValidationTC7.BackColor = Color.FromName(sDeact);
			labValidationTC8.BackColor = Color.FromName(sDeact);
			labReportAsReceived.BackColor = Color.FromName(sDeact);
			labReportValidation.BackColor = Color.FromName(sDeact);
			labRepOrgSet.BackColor = Color.FromName(sDeact);
			labSaveCal.BackColor = Color.FromName(sDeact);
			labEnd.BackColor = Color.FromName(sDeact);
		}
		
		/// <summary>
		/// Compares the key against every known key in turn. The ifs are independent, but the keys
		/// are distinct, so at most one label changes. An unknown key, an empty string or null
		/// matches nothing and highlights nothing, without raising an error. Earlier highlights are
		/// left in place, which is why each HighLight overload clears first.
		/// </summary>
		private void SetItemHighLight (String sItem1)
		{
			if (sItem1 == "Start")
			{
				labStart.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "SetUp")
			{
				labSetUp.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ADTest")
			{
				labADTest.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ClearOffsets")
			{
				labClearOffsets.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AdInit")
			{
				labAdInit.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "Board")
			{
				labBoard.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "Board1")
			{
				labBoard1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "Board2")
			{
				labBoard2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "Board3")
			{
				labBoard3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "Board4")
			{
				labBoard4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD")
			{
				labAsReceivedRTD.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD1")
			{
				labAsReceivedRTD1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD2")
			{
				labAsReceivedRTD2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD3")
			{
				labAsReceivedRTD3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD4")
			{
				labAsReceivedRTD4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD5")
			{
				labAsReceivedRTD5.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD6")
			{
				labAsReceivedRTD6.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD7")
			{
				labAsReceivedRTD7.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedRTD8")
			{
				labAsReceivedRTD8.BackColor = Color.FromName(sAct);
			}
			// The key is "CalibrateRTD" although the label is labCalibrationRTD; the Validate and
			// T/C keys below follow the same Calibrate/Validate spelling.
			if (sItem1 == "CalibrateRTD")
			{
				labCalibrationRTD.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD1")
			{
				labCalibrationRTD1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD2")
			{
				labCalibrationRTD2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD3")
			{
				labCalibrationRTD3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD4")
			{
				labCalibrationRTD4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD5")
			{
				labCalibrationRTD5.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD6")
			{
				labCalibrationRTD6.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD7")
			{
				labCalibrationRTD7.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateRTD8")
			{
				labCalibrationRTD8.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD")
			{
				labValidationRTD.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD1")
			{
				labValidationRTD1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD2")
			{
				labValidationRTD2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD3")
			{
				labValidationRTD3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD4")
			{
				labValidationRTD4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD5")
			{
				labValidationRTD5.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD6")
			{
				labValidationRTD6.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD7")
			{
				labValidationRTD7.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateRTD8")
			{
				labValidationRTD8.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC")
			{
				labAsReceivedTC.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC1")
			{
				labAsReceivedTC1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC2")
			{
				labAsReceivedTC2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC3")
			{
				labAsReceivedTC3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC4")
			{
				labAsReceivedTC4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC5")
			{
				labAsReceivedTC5.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC6")
			{
				labAsReceivedTC6.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC7")
			{
				labAsReceivedTC7.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "AsReceivedTC8")
			{
				labAsReceivedTC8.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC")
			{
				labCalibrationTC.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC1")
			{
				labCalibrationTC1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC2")
			{
				labCalibrationTC2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC3")
			{
				labCalibrationTC3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC4")
			{
				labCalibrationTC4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC5")
			{
				labCalibrationTC5.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC6")
			{
				labCalibrationTC6.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC7")
			{
				labCalibrationTC7.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "CalibrateTC8")
			{
				labCalibrationTC8.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC")
			{
				labValidationTC.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC1")
			{
				labValidationTC1.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC2")
			{
				labValidationTC2.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC3")
			{
				labValidationTC3.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC4")
			{
				labValidationTC4.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC5")
			{
				labValidationTC5.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC6")
			{
				labValidationTC6.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC7")
			{
				labValidationTC7.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ValidateTC8")
			{
				labValidationTC8.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "ReportAsReceived")
			{
				labReportAsReceived.BackColor = Color.FromName(sAct);
			}
			// "ReportValidate" is the key for labReportValidation; DisableItem and EnableItem use
			// the same spelling.
			if (sItem1 == "ReportValidate")
			{
				labReportValidation.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "RepOrgSet")
			{
				labRepOrgSet.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "SaveCal")
			{
				labSaveCal.BackColor = Color.FromName(sAct);
			}
			if (sItem1 == "End")
			{
				labEnd.BackColor = Color.FromName(sAct);
			}
		}
		
		/// <summary>
		/// Clears every highlight, then marks one step, so each call moves the highlight rather
		/// than adding to it.
		/// </summary>
		public void HighLight (String sItem)
		{
			ClearHighLight();
			SetItemHighLight(sItem);
		}
		
		/// <summary>
		/// Marks two steps together. For example, HighLight("Board1", "CalibrateRTD3") leaves the
		/// board 1 label and digit 3 of the Calibration RTD row highlighted and everything else
		/// idle. Passing the same key twice is harmless.
		/// </summary>
		public  void HighLight(String sItem1, String sItem2)
		{
			ClearHighLight();
			SetItemHighLight(sItem1);
			SetItemHighLight(sItem2);
		}
		
		/// <summary>
		/// Same as the two-key form with a third step; any of the keys may be unknown and is then
		/// ignored.
		/// </summary>
		public void HighLight(String sItem1, String sItem2, String sItem3)
		{
			ClearHighLight();
			SetItemHighLight(sItem1);
			SetItemHighLight(sItem2);
			SetItemHighLight(sItem3);
		}
		
		/// <summary>
		/// Four-key form; callers needing more highlights would have to call SetItemHighLight-style
		/// logic themselves, since every overload starts by clearing.
		/// </summary>
		public void HighLight(String sItem1, String sItem2, String sItem3, String sItem4)
		{
			ClearHighLight();
			SetItemHighLight(sItem1);
			SetItemHighLight(sItem2);
			SetItemHighLight(sItem3);
			SetItemHighLight(sItem4);
		}
		
		/// <summary>
		/// Switches every toggleable step back on: normal text colour for its labels and true for
		/// its TaskList flag. Start's text is reset too, but the SetUp and End labels are left as
		/// they are. Highlights and board visibility are not changed.
		/// </summary>
		public void EnableAll()
		{
			labStart.ForeColor = Color.FromName(sEnable);
			labADTest.ForeColor = Color.FromName(sEnable);
			labClearOffsets.ForeColor = Color.FromName(sEnable);
			labAdInit.ForeColor= Color.FromName(sEnable);
			labBoard.ForeColor = Color.FromName(sEnable);
			labBoard1.ForeColor = Color.FromName(sEnable);
			labBoard2.ForeColor = Color.FromName(sEnable);
			labBoard3.ForeColor = Color.FromName(sEnable);
			labBoard4.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD1.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD2.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD3.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD4.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD5.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD6.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD7.ForeColor = Color.FromName(sEnable);
			labAsReceivedRTD8.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD1.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD2.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD3.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD4.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD5.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD6.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD7.ForeColor = Color.FromName(sEnable);
			labCalibrationRTD8.ForeColor = Color.FromName(sEnable);
			labValidationRTD.ForeColor = Color.FromName(sEnable);
			labValidationRTD1.ForeColor = Color.FromName(sEnable);
			labValidationRTD2.ForeColor = Color.FromName(sEnable);
			labValidationRTD3.ForeColor = Color.FromName(sEnable);
			labValidationRTD4.ForeColor = Color.FromName(sEnable);
			labValidationRTD5.ForeColor = Color.FromName(sEnable);
			labValidationRTD6.ForeColor = Color.FromName(sEnable);
			labValidationRTD7.ForeColor = Color.FromName(sEnable);
			labValidationRTD8.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC1.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC2.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC3.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC4.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC5.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC6.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC7.ForeColor = Color.FromName(sEnable);
			labAsReceivedTC8.ForeColor = Color.FromName(sEnable);
			labCalibrationTC.ForeColor = Color.FromName(sEnable);
			labCalibrationTC1.ForeColor = Color.FromName(sEnable);
			labCalibrationTC2.ForeColor = Color.FromName(sEnable);
			labCalibrationTC3.ForeColor = Color.FromName(sEnable);
			labCalibrationTC4.ForeColor = Color.FromName(sEnable);
			labCalibrationTC5.ForeColor = Color.FromName(sEnable);
			labCalibrationTC6.ForeColor = Color.FromName(sEnable);
			labCalibrationTC7.ForeColor = Color.FromName(sEnable);
			labCalibrationTC8.ForeColor = Color.FromName(sEnable);
			labValidationTC.ForeColor = Color.FromName(sEnable);
			labValidationTC1.ForeColor = Color.FromName(sEnable);
			labValidationTC2.ForeColor = Color.FromName(sEnable);
			labValidationTC3.ForeColor = Color.FromName(sEnable);
			labValidationTC4.ForeColor = Color.FromName(sEnable);
			labValidationTC5.ForeColor = Color.FromName(sEnable);
			labValidationTC6.ForeColor = Color.FromName(sEnable);
			labValidationTC7.ForeColor = Color.FromName(sEnable);
			labValidationTC8.ForeColor = Color.FromName(sEnable);
			labReportAsReceived.ForeColor = Color.FromName(sEnable);
			labReportValidation.ForeColor = Color.FromName(sEnable);
			labRepOrgSet.ForeColor = Color.FromName(sEnable);
			labSaveCal.ForeColor = Color.FromName(sEnable);
			
			
			// bTemp and bBoard are set here, although no label on this form shows or toggles them.
			taskList.bAdTest = true;
			taskList.bClearOffsets = true;
			taskList.bAdInit = true;
			taskList.bTemp = true;
			taskList.bBoard = true;
			taskList.bBoard1 = true;
			taskList.bBoard2 = true;
			taskList.bBoard3 = true;
			taskList.bBoard4 = true;
			taskList.bAsReceivedRTD = true;
			taskList.bCalRTD = true;
			taskList.bValidationRTD = true;
			taskList.bAsReceivedTC = true;
			taskList.bCalTC = true;
			taskList.bValidationTC = true;
			taskList.bReportAsReceived = true;
			taskList.bReportValidation = true;
			taskList.bRepOrgSet = true;
			taskList.bSaveCal = true;
		}
		
		/// <summary>
		/// Switches one step off by greying its text and setting its flag false. Keys are tested in
		/// an else-if chain, so at most one branch runs. "Start", "SetUp", "Board", "End" and
		/// unknown keys fall through with no effect. Section keys such as "AsReceivedRTD" grey the
		/// header and all eight digit labels together, since a single flag stands for the row.
		/// </summary>
		public void DisableItem (String sItem1)
		{
			if (sItem1 == "ADTest")
			{
				labADTest.ForeColor = Color.FromName(sDisable);
				taskList.bAdTest = false;
				// Prints the new value, for example "AdTest is False"; this is the only branch
				// that logs.
				System.Console.WriteLine("AdTest is " + taskList.bAdTest.ToString());
			}
			else if (sItem1 == "ClearOffsets")
			{
				labClearOffsets.ForeColor = Color.FromName(sDisable);
				taskList.bClearOffsets = false;
			}
			else if (sItem1 == "AdInit")
			{
				labAdInit.ForeColor = Color.FromName(sDisable);
				taskList.bAdInit = false;
			}
			else if (sItem1 == "Board1")
			{
				labBoard1.ForeColor = Color.FromName(sDisable);
				taskList.bBoard1 = false;
			}
			else if (sItem1 == "Board2")
			{
				labBoard2.ForeColor = Color.FromName(sDisable);
				taskList.bBoard2 = false;
			}
			else if (sItem1 == "Board3")
			{
				labBoard3.ForeColor = Color.FromName(sDisable);
				taskList.bBoard3 = false;
			}
			else if (sItem1 == "Board4")
			{
				labBoard4.ForeColor = Color.FromName(sDisable);
				taskList.bBoard4 = false;
			}
			else if (sItem1 == "AsReceivedRTD")
			{
				labAsReceivedRTD.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD1.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD2.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD3.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD4.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD5.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD6.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD7.ForeColor = Color.FromName(sDisable);
				labAsReceivedRTD8.ForeColor = Color.FromName(sDisable);
				taskList.bAsReceivedRTD = false;
			}
			else if (sItem1 == "CalibrateRTD")
			{
				labCalibrationRTD.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD1.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD2.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD3.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD4.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD5.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD6.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD7.ForeColor = Color.FromName(sDisable);
				labCalibrationRTD8.ForeColor = Color.FromName(sDisable);
				taskList.bCalRTD = false;
			}
			else if (sItem1 == "ValidateRTD")
			{
				labValidationRTD.ForeColor = Color.FromName(sDisable);
				labValidationRTD1.ForeColor = Color.FromName(sDisable);
				labValidationRTD2.ForeColor = Color.FromName(sDisable);
				labValidationRTD3.ForeColor = Color.FromName(sDisable);
				labValidationRTD4.ForeColor = Color.FromName(sDisable);
				labValidationRTD5.ForeColor = Color.FromName(sDisable);
				labValidationRTD6.ForeColor = Color.FromName(sDisable);
				labValidationRTD7.ForeColor = Color.FromName(sDisable);
				labValidationRTD8.ForeColor = Color.FromName(sDisable);
				taskList.bValidationRTD = false;
			}
			else if (sItem1 == "AsReceivedTC")
			{
				labAsReceivedTC.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC1.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC2.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC3.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC4.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC5.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC6.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC7.ForeColor = Color.FromName(sDisable);
				labAsReceivedTC8.ForeColor = Color.FromName(sDisable);
				taskList.bAsReceivedTC = false;
			}
			else if (sItem1 == "CalibrateTC")
			{
				labCalibrationTC.ForeColor = Color.FromName(sDisable);
				labCalibrationTC1.ForeColor = Color.FromName(sDisable);
				labCalibrationTC2.ForeColor = Color.FromName(sDisable);
				labCalibrationTC3.ForeColor = Color.FromName(sDisable);
				labCalibrationTC4.ForeColor = Color.FromName(sDisable);
				labCalibrationTC5.ForeColor = Color.FromName(sDisable);
				labCalibrationTC6.ForeColor = Color.FromName(sDisable);
				labCalibrationTC7.ForeColor = Color.FromName(sDisable);
				labCalibrationTC8.ForeColor = Color.FromName(sDisable);
				taskList.bCalTC = false;
			}
			else if (sItem1 == "ValidateTC")
			{
				labValidationTC.ForeColor = Color.FromName(sDisable);
				labValidationTC1.ForeColor = Color.FromName(sDisable);
				labValidationTC2.ForeColor = Color.FromName(sDisable);
				labValidationTC3.ForeColor = Color.FromName(sDisable);
				labValidationTC4.ForeColor = Color.FromName(sDisable);
				labValidationTC5.ForeColor = Color.FromName(sDisable);
				labValidationTC6.ForeColor = Color.FromName(sDisable);
				labValidationTC7.ForeColor = Color.FromName(sDisable);
				labValidationTC8.ForeColor = Color.FromName(sDisable);
				taskList.bValidationTC = false;
			}
			else if (sItem1 == "ReportAsReceived")
			{
				labReportAsReceived.ForeColor = Color.FromName(sDisable);
				taskList.bReportAsReceived = false;
			}
			else if (sItem1 == "ReportValidate")
			{
				labReportValidation.ForeColor = Color.FromName(sDisable);
				taskList.bReportValidation = false;
			}
			else if (sItem1 == "RepOrgSet")
			{
				labRepOrgSet.ForeColor = Color.FromName(sDisable);
				taskList.bRepOrgSet = false;
			}
			else if (sItem1 == "SaveCal")
			{
				labSaveCal.ForeColor = Color.FromName(sDisable);
				taskList.bSaveCal = false;
			}
		}
		
		/// <summary>
		/// Mirror of DisableItem, with the same keys and the same else-if chain, but it restores
		/// normal text and sets the flag true. Calling it on a step that is already on just
		/// rewrites the same values.
		/// </summary>
		public void EnableItem (String sItem1)
		{
			if (sItem1 == "ADTest")
			{
				labADTest.ForeColor = Color.FromName(sEnable);
				taskList.bAdTest = true;
			}
			else if (sItem1 == "ClearOffsets")
			{
				labClearOffsets.ForeColor = Color.FromName(sEnable);
				taskList.bClearOffsets = true;
			}
			else if (sItem1 == "AdInit")
			{
				labAdInit.ForeColor = Color.FromName(sEnable);
				taskList.bAdInit = true;
			}
			else if (sItem1 == "Board1")
			{
				labBoard1.ForeColor = Color.FromName(sEnable);
				taskList.bBoard1 = true;
			}
			else if (sItem1 == "Board2")
			{
				labBoard2.ForeColor = Color.FromName(sEnable);
				taskList.bBoard2 = true;
			}
			else if (sItem1 == "Board3")
			{
				labBoard3.ForeColor = Color.FromName(sEnable);
				taskList.bBoard3 = true;
			}
			else if (sItem1 == "Board4")
			{
				labBoard4.ForeColor = Color.FromName(sEnable);
				taskList.bBoard4 = true;
			}
			else if (sItem1 == "AsReceivedRTD")
			{
				labAsReceivedRTD.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD1.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD2.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD3.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD4.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD5.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD6.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD7.ForeColor = Color.FromName(sEnable);
				labAsReceivedRTD8.ForeColor = Color.FromName(sEnable);
				taskList.bAsReceivedRTD = true;
			}
			else if (sItem1 == "CalibrateRTD")
			{
				labCalibrationRTD.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD1.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD2.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD3.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD4.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD5.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD6.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD7.ForeColor = Color.FromName(sEnable);
				labCalibrationRTD8.ForeColor = Color.FromName(sEnable);
				taskList.bCalRTD = true;
			}
			else if (sItem1 == "ValidateRTD")
			{
				labValidationRTD.ForeColor = Color.FromName(sEnable);
				labValidationRTD1.ForeColor = Color.FromName(sEnable);
				labValidationRTD2.ForeColor = Color.FromName(sEnable);
				labValidationRTD3.ForeColor = Color.FromName(sEnable);
				labValidationRTD4.ForeColor = Color.FromName(sEnable);
				labValidationRTD5.ForeColor = Color.FromName(sEnable);
				labValidationRTD6.ForeColor = Color.FromName(sEnable);
				labValidationRTD7.ForeColor = Color.FromName(sEnable);
				labValidationRTD8.ForeColor = Color.FromName(sEnable);
				taskList.bValidationRTD = true;
			}
			else if (sItem1 == "AsReceivedTC")
			{
				labAsReceivedTC.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC1.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC2.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC3.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC4.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC5.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC6.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC7.ForeColor = Color.FromName(sEnable);
				labAsReceivedTC8.ForeColor = Color.FromName(sEnable);
				taskList.bAsReceivedTC = true;
			}
			else if (sItem1 == "CalibrateTC")
			{
				labCalibrationTC.ForeColor = Color.FromName(sEnable);
				labCalibrationTC1.ForeColor = Color.FromName(sEnable);
				labCalibrationTC2.ForeColor = Color.FromName(sEnable);
				labCalibrationTC3.ForeColor = Color.FromName(sEnable);
				labCalibrationTC4.ForeColor = Color.FromName(sEnable);
				labCalibrationTC5.ForeColor = Color.FromName(sEnable);
				labCalibrationTC6.ForeColor = Color.FromName(sEnable);
				labCalibrationTC7.ForeColor = Color.FromName(sEnable);
				labCalibrationTC8.ForeColor = Color.FromName(sEnable);
				taskList.bCalTC = true;
			}
			else if (sItem1 == "ValidateTC")
			{
				labValidationTC.ForeColor = Color.FromName(sEnable);
				labValidationTC1.ForeColor = Color.FromName(sEnable);
				labValidationTC2.ForeColor = Color.FromName(sEnable);
				labValidationTC3.ForeColor = Color.FromName(sEnable);
				labValidationTC4.ForeColor = Color.FromName(sEnable);
				labValidationTC5.ForeColor = Color.FromName(sEnable);
				labValidationTC6.ForeColor = Color.FromName(sEnable);
				labValidationTC7.ForeColor = Color.FromName(sEnable);
				labValidationTC8.ForeColor = Color.FromName(sEnable);
				taskList.bValidationTC = true;
			}
			else if (sItem1 == "ReportAsReceived")
			{
				labReportAsReceived.ForeColor = Color.FromName(sEnable);
				taskList.bReportAsReceived = true;
			}
			else if (sItem1 == "ReportValidate")
			{
				labReportValidation.ForeColor = Color.FromName(sEnable);
				taskList.bReportValidation = true;
			}
			else if (sItem1 == "RepOrgSet")
			{
				labRepOrgSet.ForeColor = Color.FromName(sEnable);
				taskList.bRepOrgSet = true;
			}
			else if (sItem1 == "SaveCal")
			{
				labSaveCal.ForeColor = Color.FromName(sEnable);
				taskList.bSaveCal = true;
			}
		}
		
		/// <summary>
		/// Stores the channel count first so that UISetBoards, running on the UI thread, reads the
		/// new value. Invoke blocks until the update has run and requires the form's window handle
		/// to exist, so calling this before the handle is created throws.
		/// </summary>
		public  void SetBoards(int nNumChan)
		{
			taskList.nNumChan = nNumChan;
			// UISetBoards is wrapped as an EventHandler so it can be passed to Invoke; its sender
			// and event arguments are not read.
			this.Invoke(new EventHandler(UISetBoards));
		}
		
		/// <summary>
		/// Maps the channel count to visible board labels at 16 channels per board: 16 shows board
		/// 1, 32 shows boards 1 and 2, and 64 shows all four. Any other count, such as 48 or 0,
		/// matches no branch and leaves visibility as it was. Hiding a label does not change its
		/// bBoard flag.
		/// </summary>
		private void UISetBoards(Object o, EventArgs e)
		{
			if (taskList.nNumChan == 16)
			{
				labBoard1.Visible = true;
				labBoard2.Visible = false;
				labBoard3.Visible = false;
				labBoard4.Visible = false;
			}
			if (taskList.nNumChan == 32)
			{
				labBoard1.Visible = true;
				labBoard2.Visible = true;
				labBoard3.Visible = false;
				labBoard4.Visible = false;
			}
			if (taskList.nNumChan == 64)
			{
				labBoard1.Visible = true;
				labBoard2.Visible = true;
				labBoard3.Visible = true;
				labBoard4.Visible = true;
			}
		}
		
		/// <summary>
		/// Reads the current flag and flips it through DisableItem or EnableItem, so colour and
		/// taskList change together. For example, with bAdTest true, a click greys A/D Test, sets
		/// the flag false and logs it.
		/// </summary>
		void ADTest_Click(object sender, System.EventArgs e)
		{
			if (taskList.bAdTest == true)
			{
				DisableItem("ADTest");
			}
			else
			{
				EnableItem("ADTest");
			}
		}
		
		/// <summary>
		/// Same toggle for board 1; a hidden board label receives no clicks but keeps whatever flag
		/// it had.
		/// </summary>
		void labBoard1_Click(object sender, System.EventArgs e)
		{
			if (taskList.bBoard1 == true)
			{
				DisableItem("Board1");
			}
			else
			{
				EnableItem("Board1");
			}
		}
		
		/// <summary>
		/// Toggle for board 2, using the key "Board2".
		/// </summary>
		void labBoard2_Click(object sender, System.EventArgs e)
		{
			if (taskList.bBoard2 == true)
			{
				DisableItem("Board2");
			}
			else
			{
				EnableItem("Board2");
			}
		}
		
		/// <summary>
		/// Toggle for board 3, using the key "Board3".
		/// </summary>
		void labBoard3_Click(object sender, System.EventArgs e)
		{
			if (taskList.bBoard3 == true)
			{
				DisableItem("Board3");
			}
			else
			{
				EnableItem("Board3");
			}
		}
		
		/// <summary>
		/// Toggle for board 4, using the key "Board4".
		/// </summary>
		void labBoard4_Click(object sender, System.EventArgs e)
		{
			if (taskList.bBoard4 == true)
			{
				DisableItem("Board4");
			}
			else
			{
				EnableItem("Board4");
			}
		}
		
		/// <summary>
		/// Toggles the whole As Received RTD row with one flag; the digit labels have no handlers,
		/// so individual channels cannot be switched from this form.
		/// </summary>
		void labAsReceivedRTD_Click(object sender, System.EventArgs e)
		{
			if (taskList.bAsReceivedRTD == true)
			{
				DisableItem("AsReceivedRTD");
			}
			else
			{
				EnableItem("AsReceivedRTD");
			}
		}
		
		/// <summary>
		/// The flag is bCalRTD while the key is "CalibrateRTD"; both must stay in step with
		/// DisableItem and EnableItem.
		/// </summary>
		void labCalibrationRTD_Click(object sender, System.EventArgs e)
		{
			if (taskList.bCalRTD == true)
			{
				DisableItem("CalibrateRTD");
			}
			else
			{
				EnableItem("CalibrateRTD");
			}
		}
		
		/// <summary>
		/// Toggles the Validation RTD row through the key "ValidateRTD" and flag bValidationRTD.
		/// </summary>
		void labValidationRTD_Click(object sender, System.EventArgs e)
		{
			if (taskList.bValidationRTD == true)
			{
				DisableItem("ValidateRTD");
			}
			else
			{
				EnableItem("ValidateRTD");
			}
		}
		
		/// <summary>
		/// Toggles the As Received T/C row and all eight of its digit labels.
		/// </summary>
		void labAsReceivedTC_Click(object sender, System.EventArgs e)
		{
			if (taskList.bAsReceivedTC == true)
			{
				DisableItem("AsReceivedTC");
			}
			else
			{
				EnableItem("AsReceivedTC");
			}
		}
		
		/// <summary>
		/// Toggles the Calibration T/C row through the key "CalibrateTC" and flag bCalTC.
		/// </summary>
		void labCalibrationTC_Click(object sender, System.EventArgs e)
		{
			if (taskList.bCalTC == true)
			{
				DisableItem("CalibrateTC");
			}
			else
			{
				EnableItem("CalibrateTC");
			}
		}
		
		/// <summary>
		/// Toggles the Validation T/C row through the key "ValidateTC".
		/// </summary>
		void labValidationTC_Click(object sender, System.EventArgs e)
		{
			if (taskList.bValidationTC == true)
			{
				DisableItem("ValidateTC");
			}
			else
			{
				EnableItem("ValidateTC");
			}
		}
		
		/// <summary>
		/// Toggles the As Received report step.
		/// </summary>
		void labReportAsReceived_Click(object sender, System.EventArgs e)
		{
			if (taskList.bReportAsReceived == true)
			{
				DisableItem("ReportAsReceived");
			}
			else
			{
				EnableItem("ReportAsReceived");
			}
		}
		
		/// <summary>
		/// Toggles the Validation report through the key "ReportValidate".
		/// </summary>
		void labReportValidation_Click(object sender, System.EventArgs e)
		{
			if (taskList.bReportValidation == true)
			{
				DisableItem("ReportValidate");
			}
			else
			{
				EnableItem("ReportValidate");
			}
		}
		
		/// <summary>
		/// Wired to the Clear Offsets label but empty, so clicking changes neither its colour nor
		/// bClearOffsets. Only EnableItem, DisableItem, EnableAll or SetControls change that step.
		/// </summary>
		void labClearOffsets_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Toggles A/D Init through the key "AdInit".
		/// </summary>
		void labAdInit_Click(object sender, System.EventArgs e)
		{
			if (taskList.bAdInit == true)
			{
				DisableItem("AdInit");
			}
			else
			{
				EnableItem("AdInit");
			}
		}
		
		/// <summary>
		/// Toggles the Replace Original Settings step.
		/// </summary>
		void labRepOrgSet_Click(object sender, System.EventArgs e)
		{
			if (taskList.bRepOrgSet == true)
			{
				DisableItem("RepOrgSet");
			}
			else
			{
				EnableItem("RepOrgSet");
			}
		}
		
		/// <summary>
		/// Toggles the Save Calibration step.
		/// </summary>
		void labSaveCal_Click(object sender, System.EventArgs e)
		{
			if (taskList.bSaveCal == true)
			{
				DisableItem("SaveCal");
			}
			else
			{
				EnableItem("SaveCal");
			}
		}
		
		/// <summary>
		/// Empty, so clicking the Board header does nothing; boards are toggled through their
		/// numbered labels.
		/// </summary>
		void labBoard_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Repaints the label colours from taskList on the UI thread, for use after other code has
		/// changed the flags directly. Like SetBoards, it blocks until the work is done and needs
		/// the window handle to exist.
		/// </summary>
		public void SetControls()
		{
			this.Invoke(new EventHandler(UISetControls));
		}
		
		/// <summary>
		/// Walks each toggleable flag in layout order and calls EnableItem or DisableItem to match
		/// it. Because those methods also write the flag, each flag ends with the value it already
		/// had. bTemp and bBoard are not read here, and highlights and board visibility are left
		/// untouched.
		/// </summary>
		private void UISetControls(object o, System.EventArgs e)
		{
			if (taskList.bAdTest == true)
			{
				EnableItem("ADTest");
			}
			else
			{
				DisableItem("ADTest");
			}
			
			if (taskList.bClearOffsets == true)
			{
				EnableItem("ClearOffsets");
			}
			else
			{
				DisableItem("ClearOffsets");
			}
			
			if (taskList.bAdInit == true)
			{
				EnableItem("AdInit");
			}
			else
			{
				DisableItem("AdInit");
			}
			
			if (taskList.bBoard1 == true)
			{
				EnableItem("Board1");
			}
			else
			{
				DisableItem("Board1");
			}
			
			if (taskList.bBoard2 == true)
			{
				EnableItem("Board2");
			}
			else
			{
				DisableItem("Board2");
			}
			
			if (taskList.bBoard3 == true)
			{
				EnableItem("Board3");
			}
			else
			{
				DisableItem("Board3");
			}
			
			if (taskList.bBoard4 == true)
			{
				EnableItem("Board4");
			}
			else
			{
				DisableItem("Board4");
			}
			
			if (taskList.bAsReceivedRTD == true)
			{
				EnableItem("AsReceivedRTD");
			}
			else
			{
				DisableItem("AsReceivedRTD");
			}
			
			if (taskList.bCalRTD == true)
			{
				EnableItem("CalibrateRTD");
			}
			else
			{
				DisableItem("CalibrateRTD");
			}
			
			if (taskList.bValidationRTD == true)
			{
				EnableItem("ValidateRTD");
			}
			else
			{
				DisableItem("ValidateRTD");
			}
			
			if (taskList.bAsReceivedTC == true)
			{
				EnableItem("AsReceivedTC");
			}
			else
			{
				DisableItem("AsReceivedTC");
			}
			
			if (taskList.bCalTC == true)
			{
				EnableItem("CalibrateTC");
			}
			else
			{
				DisableItem("CalibrateTC");
			}
			
			if (taskList.bValidationTC == true)
			{
				EnableItem("ValidateTC");
			}
			else
			{
				DisableItem("ValidateTC");
			}
			
			if (taskList.bReportAsReceived == true)
			{
				EnableItem("ReportAsReceived");
			}
			else
			{
				DisableItem("ReportAsReceived");
			}
			
			if (taskList.bReportValidation == true)
			{
				EnableItem("ReportValidate");
			}
			else
			{
				DisableItem("ReportValidate");
			}
			
			if (taskList.bRepOrgSet == true)
			{
				EnableItem("RepOrgSet");
			}
			else
			{
				DisableItem("RepOrgSet");
			}
			
			if (taskList.bSaveCal == true)
			{
				EnableItem("SaveCal");
			}
			else
			{
				DisableItem("SaveCal");
			}
		}
		
		/// <summary>
		/// Turns every step back on through EnableAll; highlights stay as they were.
		/// </summary>
		void btnReset_Click(object sender, EventArgs e)
		{
			EnableAll();
		}
	}
}
