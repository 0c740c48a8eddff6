/*
 * Runs one calibration step for a board and point over the network link and shows its progress on
 * a borderless form. Run sends a calibrate command, chosen by RTD versus thermocouple and by
 * bNewA2D, then waits about 40 seconds and sends FILL. It then requests listings, parses them with
 * the Extract methods and stores the applied and read values into calData.rdCal. Prompt, Status
 * and Position store their values in fields and then Invoke the Show handlers, so the controls
 * change on the form's thread. Invoke needs the form's handle to exist before Run is called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace DorleMex
{
	/// <summary>
	/// Performs the calibration to collect data.
	/// </summary>
	public class PerformCal : System.Windows.Forms.Form
	{
		/// <summary>
		/// now and total are handed from Position to ShowPosition, which applies them to the
		/// progress bar.
		/// </summary>
		protected int now;
		protected int total;
		/// <summary>
		/// sPrompt and sStatus hold text between Prompt or Status and the Invoked handler that
		/// copies it into the label.
		/// </summary>
		string sPrompt;
		string sStatus;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label labPrompt;
		private System.Windows.Forms.Label labStatus;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public PerformCal()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void Run(int nBrd, int nPt, bool bRtd, CalData calData, bool bNewA2D, NetIo netIo)
		{

			ListPointData listPointData = new ListPointData();
			Prompt("Performing Calibration");
			if (bRtd)
			{
				Console.WriteLine("Issued RPC command");
				if (bNewA2D)
				{
					string sCmd;
					// The board number sent is one-based, so nBrd 0 is sent as 1.
					sCmd = "RPC " + nPt.ToString() + " " + calData.RTD_Calibrate[nPt].ToString() + " " + Convert.ToString(nBrd + 1);
					Status("Sent: " + sCmd);
					netIo.Snd(sCmd, 0);
				}
				else
				{
					string sCmd;
					sCmd = "RPT " + nPt.ToString() + " " + calData.RTD_Calibrate[nPt].ToString();
					Status("Sent: " + sCmd);
					netIo.Snd(sCmd, 0);
				}
			}
			else
			{
				Console.WriteLine("Issued PT command");
				if (bNewA2D)
				{
					int base_chan, max_chan;
					string sCmd;
					// Each board covers 16 one-based channels, so nBrd 0 gives 1 to 16 and nBrd 1
					// gives 17 to 32.
					base_chan = 16 * (nBrd + 1) - 15;
					max_chan = 16 * (nBrd + 1);
					sCmd = "PT " + nPt.ToString() + " " + calData.TC_Calibrate[nPt].ToString() + " " + base_chan.ToString() + " " + max_chan.ToString();
					Status("Sent: PT " + nPt.ToString() + " " + calData.TC_Calibrate[nPt].ToString() + " " + base_chan.ToString() + " " + max_chan.ToString());
					netIo.Snd(sCmd, 0);
				}
				else
				{
					string sCmd;
					sCmd = "PT " + nPt.ToString() + " " + calData.TC_Calibrate[nPt].ToString();
					Status("Sent: " + sCmd);
					netIo.Snd(sCmd, 0);
				}
			}

			// The 40000 ms wait is shown as 100 sleeps of 400 ms on a progress bar whose maximum
			// is 40000.
			Delay(40000);

			if (bRtd)
			{
				Status("Send: Fill");
				netIo.Snd("FILL", 500);
				if (bNewA2D)
				{
					Status("Send: List RPC " + Convert.ToString(nBrd + 1));
					netIo.Snd("LIST RPC " + Convert.ToString(nBrd + 1), 1000);
					string[] sRsp = netIo.Rcv(calData.MAX_POINTS);

					listPointData = ExtractPointData(sRsp, calData.MAX_POINTS);
					// The applied value is the calibration setting times 1000, and the read value
					// is the counts of line nPt in the listing, stored per point and board.
					calData.rdCal.fRtdAppliedVoltage[nPt,nBrd] = calData.RTD_Calibrate[nPt] * 1000;					
					calData.rdCal.fRtdReadVoltage[nPt,nBrd] = listPointData.counts[nPt];
				}
				else
				{
					Status("Send: List RPT");
					netIo.Snd("LIST RPT", 1000);
					string[] sRsp = netIo.Rcv();

					listPointData = ExtractRptPointData(sRsp, calData.MAX_POINTS);
					calData.rdCal.fRtdAppliedVoltage[nPt,nBrd] = calData.RTD_Calibrate[nPt] * 1000;
					calData.rdCal.fRtdReadVoltage[nPt,nBrd] = listPointData.counts[nPt];
				}
			}
			else
			{
				Status("Send: Fill");
				netIo.Snd("FILL", 1000);

				int base_chan, max_chan, c;
				base_chan = 16 * (nBrd + 1) - 15;
				max_chan = 16 * (nBrd + 1);
				c = 0;
				// The loop runs 16 times, once per channel from base_chan to max_chan inclusive,
				// and moves the progress bar from 0 to 15 out of 16.
				for(int s = base_chan; s < max_chan + 1; s++)
				{
					Status("Sent: LIST PT " + Convert.ToString(s));
					Position(c++, 16);
					netIo.Snd("LIST PT " + Convert.ToString(s), 1000);
					string[] sRsp = netIo.Rcv(calData.MAX_POINTS);


					listPointData = ExtractPointData(sRsp, calData.MAX_POINTS);
					// s is one-based, so s-1 is the zero-based channel column, and only the counts
					// of line nPt are kept from each listing.
					calData.rdCal.fAppliedVoltage[nPt, s-1] = calData.TC_Calibrate[nPt] * 1000;
					calData.rdCal.fReadVoltage[nPt, s-1] = listPointData.counts[nPt];
				}
			}
		} // end of run

		/// <summary>
		/// Needs at least NumLines lines, with NumLines at most 64, and each line must have six or
		/// more space-separated tokens. Tokens 2 to 5 become chan, point, volts and counts; a line
		/// that is short or not numeric throws.
		/// </summary>
		ListPointData ExtractPointData(string[] ListDataLines, int NumLines)
		{
			char[] delimiters = new char[] {' '};
			ListPointData lpd = new ListPointData();
			string[] pArray;

			for (int i=0; i<NumLines; i++)
			{
				pArray = ListDataLines[i].Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
				lpd.chan[i] = Convert.ToInt32(pArray[2]);
				lpd.point[i] = Convert.ToInt32(pArray[3]);
				lpd.volts[i] = Convert.ToDouble(pArray[4]);
				lpd.counts[i] = Convert.ToDouble(pArray[5]);
			}
			return lpd;
		}

		/// <summary>
		/// Same as ExtractPointData, but these lines have no channel token, so chan is fixed at 1
		/// and tokens 2 to 4 become point, volts and counts.
		/// </summary>
		ListPointData ExtractRptPointData(string[] ListDataLines, int NumLines)
		{
			char[] delimiters = new char[] {' '};
			ListPointData lpd = new ListPointData();
			string[] pArray;

			for (int i=0; i<NumLines; i++)
			{
				lpd.chan[i] = 1;

				pArray = ListDataLines[i].Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
				lpd.point[i] = Convert.ToInt32(pArray[2]);
				lpd.volts[i] = Convert.ToDouble(pArray[3]);
				lpd.counts[i] = Convert.ToDouble(pArray[4]);
			}
			return lpd;
		}

		public void Prompt(string slPrompt)
		{
			sPrompt = slPrompt;
			// Invoke waits until the handler has run on the form's thread, so sPrompt is read
			// before any later call overwrites it.
			this.Invoke(new EventHandler(ShowPrompt));
		}

		void Status(string slStatus)
		{
			sStatus = slStatus;
			this.Invoke(new EventHandler(ShowStatus));
		}

		public void Position(int lnow, int ltotal)
		{
			total = ltotal;
			now = lnow;
			this.Invoke(new EventHandler(ShowPosition));
		}

		void Delay(int tMs)
		{
			// The wait is split into 100 steps, so Delay(40000) sleeps 400 ms per step.
			int stepMs = tMs / 100;

			Position(0, tMs);
			for(int t = 0; t < tMs; t += stepMs)
			{
				Thread.Sleep(stepMs);
				Position(t, tMs);
			}
		}

		void ShowPrompt(Object o, EventArgs e)
		{
			labPrompt.Text = sPrompt;
		}

		void ShowStatus(Object o, EventArgs e)
		{
			labStatus.Text = sStatus;
		}

		void ShowPosition(Object o, EventArgs e)
		{
			// Maximum is set before Value, so the value stays in range when the scale changes.
			progressBar1.Maximum = total;
			progressBar1.Value = now;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit dispose, and the base form is
			// always disposed.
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
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.labPrompt = new System.Windows.Forms.Label();
			this.labStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(83, 125);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(381, 37);
			this.progressBar1.TabIndex = 2;
			// 
			// labPrompt
			// 
			this.labPrompt.AutoSize = true;
			this.labPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPrompt.Location = new System.Drawing.Point(83, 82);
			this.labPrompt.Name = "labPrompt";
			this.labPrompt.Size = new System.Drawing.Size(80, 25);
			this.labPrompt.TabIndex = 3;
			this.labPrompt.Text = "Prompt";
			// 
			// labStatus
			// 
			this.labStatus.AutoSize = true;
			this.labStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labStatus.Location = new System.Drawing.Point(83, 183);
			this.labStatus.Name = "labStatus";
			this.labStatus.Size = new System.Drawing.Size(73, 25);
			this.labStatus.TabIndex = 4;
			this.labStatus.Text = "Status";
			// 
			// PerformCal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(592, 355);
			this.Controls.Add(this.labStatus);
			this.Controls.Add(this.labPrompt);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PerformCal";
			this.Text = "PerformCal";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
