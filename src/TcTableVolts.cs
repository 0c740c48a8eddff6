/*
 * Shows calibration results in a grid with a column of row labels and eight point columns, P1 to
 * P8. Row 0 holds read-only check boxes marking completed points, row 1 the applied values, and
 * rows 2 to 17 the readings for channels 1 to 16. Each public method copies its arguments into
 * fields and then Invokes a private handler that reads them, so the grid is changed only on the
 * form's thread. Those fields are overwritten by every call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorleMex
{
	/// <summary>
	/// Table of applied and read values per calibration point.
	/// </summary>
	public class TcTableVolts : System.Windows.Forms.Form
	{
		string sRowHeader;
		double[] fVolts;
		double[] fVal;
		/// <summary>
		/// nLowestPoint and nPoint carry a result or a column between a public method and its
		/// Invoked handler.
		/// </summary>
		int nLowestPoint;
		int nPoint;
		int[] nCounts;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
		private System.Windows.Forms.DataGridViewTextBoxColumn P1;
		private System.Windows.Forms.DataGridViewTextBoxColumn P2;
		private System.Windows.Forms.DataGridViewTextBoxColumn P3;
		private System.Windows.Forms.DataGridViewTextBoxColumn P4;
		private System.Windows.Forms.DataGridViewTextBoxColumn P5;
		private System.Windows.Forms.DataGridViewTextBoxColumn P6;
		private System.Windows.Forms.DataGridViewTextBoxColumn P7;
		private System.Windows.Forms.DataGridViewTextBoxColumn P8;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TcTableVolts()
		{
			InitializeComponent();
			nCounts = new int[64];
			fVolts = new double[64];
			fVal = new double[64];

			// CreateCells makes text cells for every column, so cells 1 to 8 are removed and
			// replaced at the same index by check box cells, keeping column 0 as text.
			DataGridViewRow dgrCheckBox = new DataGridViewRow();
			dgrCheckBox.CreateCells(dataGridView1);
			for (int i = 1; i < 9; i++)
			{
				dgrCheckBox.Cells.RemoveAt(i);
				dgrCheckBox.Cells.Insert(i, new DataGridViewCheckBoxCell());
			}
			dataGridView1.Rows.Add(dgrCheckBox);
			dataGridView1[0, 0].Value = "Completed";
			for (int i = 1; i < 9; i++)
			{
				// Starting every box at false keeps the bool cast in UILowestPointChecked valid,
				// and ReadOnly stops the user from toggling a box.
				dataGridView1.Rows[0].Cells[i].Value = false;
				dataGridView1.Rows[0].Cells[i].ReadOnly = true;
			}
			dataGridView1.Rows.Add();
			dataGridView1[0, 1].Value = "Applied mv";
			// Rows 2 to 17 are added here, one per channel, after the check box row and the
			// applied row.
			for (int i=1; i<17; i++)
			{
				dataGridView1.Rows.Add();
				dataGridView1[0, i+1].Value = "Chan" + i.ToString() + " mv";
			}
		}

		/// <summary>
		/// Returns the zero-based index of the first checked point, or -1 if none is checked.
		/// Invoke is synchronous, so nLowestPoint is set before it is read.
		/// </summary>
		public int LowestPointChecked()
		{
			this.Invoke(new EventHandler(UILowestPointChecked));
			return this.nLowestPoint;
		}

		private void UILowestPointChecked(Object o, EventArgs e)
		{
			for (int i = 1; i < 9; i++)
			{
				// Scanning runs left to right, so if P3 is the first checked column the result is
				// 2.
				if ((bool)dataGridView1.Rows[0].Cells[i].Value == true)
				{
					nLowestPoint = i-1;
					return;
				}
			}

			nLowestPoint = -1;
		}

		public void MakePointChecked(int lnPoint)
		{
			// The point is zero-based, and the +1 skips the label column, so point 0 checks P1.
			nPoint = lnPoint + 1;
			this.Invoke(new EventHandler(UIMakePointChecked));
		}

		private void UIMakePointChecked(Object o, EventArgs e)
		{
			dataGridView1.Rows[0].Cells[nPoint].Value = true;
		}

		public void ClearAllPointsChecked()
		{
			this.Invoke(new EventHandler(UIClearAllPointsChecked));
		}

		private void UIClearAllPointsChecked(Object o, EventArgs e)
		{
			for (int i = 1; i < 9; i++)
			{
				dataGridView1.Rows[0].Cells[i].Value = false;
			}
		}

		public void SetRowHeader(string lsRowHeader)
		{
			sRowHeader = lsRowHeader;
			this.Invoke(new EventHandler(UISetRowHeader));
		}

		private void UISetRowHeader(Object o, EventArgs e)
		{
			// Row 2 is the first channel row, and UISetReadPoint and UISetReadPointI relabel it
			// later.
			dataGridView1[0, 2].Value = sRowHeader;
		}

		public void SetAppliedPoints(double[] lfVal)
		{
			// Only the first eight values are copied, so lfVal needs at least eight entries; the
			// copy is made before Invoke so the handler reads a stable array.
			for (int i = 0; i < 8; i++)
				fVal[i] = lfVal[i];	
			this.Invoke(new EventHandler(UISetAppliedPoints));
		}

		private void UISetAppliedPoints(Object o, EventArgs e)
		{
			double fVoltage;
			for (int i = 0; i < 8; i++)
			{
				// Values are scaled by 1000 and shown with three decimals, so 0.0125 shows as
				// "12.500".
				fVoltage = fVal[i] * 1000;
				dataGridView1[i+1,1].Value = fVoltage.ToString("0.000");
			}

		}

		public void SetReadPoint(int lnPoint, double[] lfVolts)
		{
			// lfVolts needs at least 16 entries, one per channel, written into column lnPoint+1.
			nPoint = lnPoint;
			for (int i = 0; i < 16; i++)
				fVolts[i] = lfVolts[i];
			this.Invoke(new EventHandler(UISetReadPoint));
		}
	
		private void UISetReadPoint(Object o, EventArgs e)
		{
			double fVoltage;

			for (int i = 0; i < 16; i++)
			{
				fVoltage = fVolts[i];
				dataGridView1[nPoint+1,i+2].Value = fVoltage.ToString("0.000");
				// Row labels are rewritten to "mv" here, while UISetReadPointI rewrites them to
				// "counts", so the labels follow the last kind of reading shown.
				dataGridView1[0,i+2].Value = "Chan" + (i+1).ToString() + " mv";
			}
		}

		public void SetReadPointI(int lnPoint, int[] nVal)
		{
			nPoint = lnPoint;
			for (int i = 0; i < 16; i++)
				nCounts[i] = nVal[i];
			this.Invoke(new EventHandler(UISetReadPointI));
		}
	
		private void UISetReadPointI(Object o, EventArgs e)
		{
			for (int i = 0; i < 16; i++)
			{
				dataGridView1[nPoint+1,i+2].Value = nCounts[i].ToString();
				dataGridView1[0,i+2].Value = "Chan" + (i+1).ToString() + " counts";
			}
		}

		public void ZeroTable()
		{
			// nPoint is the loop variable itself, so each of the eight Invokes writes zeros into a
			// different point column and leaves the row labels as "counts".
			for (nPoint = 0; nPoint < 8; nPoint++)
			{
				for (int i = 0; i < 16; i++)
					nCounts[i] = 0;
				this.Invoke(new EventHandler(UISetReadPointI));
			}
		}

		private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			Console.WriteLine("DGV Error");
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
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.P8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Channel,
            this.P1,
            this.P2,
            this.P3,
            this.P4,
            this.P5,
            this.P6,
            this.P7,
            this.P8});
			this.dataGridView1.Location = new System.Drawing.Point(12, 12);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.Size = new System.Drawing.Size(662, 419);
			this.dataGridView1.TabIndex = 0;
			// 
			// Channel
			// 
			this.Channel.HeaderText = "";
			this.Channel.Name = "Channel";
			this.Channel.Width = 90;
			// 
			// P1
			// 
			this.P1.HeaderText = "P1";
			this.P1.Name = "P1";
			this.P1.Width = 70;
			// 
			// P2
			// 
			this.P2.HeaderText = "P2";
			this.P2.Name = "P2";
			this.P2.Width = 70;
			// 
			// P3
			// 
			this.P3.HeaderText = "P3";
			this.P3.Name = "P3";
			this.P3.Width = 70;
			// 
			// P4
			// 
			this.P4.HeaderText = "P4";
			this.P4.Name = "P4";
			this.P4.Width = 70;
			// 
			// P5
			// 
			this.P5.HeaderText = "P5";
			this.P5.Name = "P5";
			this.P5.Width = 70;
			// 
			// P6
			// 
			this.P6.HeaderText = "P6";
			this.P6.Name = "P6";
			this.P6.Width = 70;
			// 
			// P7
			// 
			this.P7.HeaderText = "P7";
			this.P7.Name = "P7";
			this.P7.Width = 70;
			// 
			// P8
			// 
			this.P8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.P8.HeaderText = "P8";
			this.P8.Name = "P8";
			// 
			// TcTableVolts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(686, 443);
			this.Controls.Add(this.dataGridView1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "TcTableVolts";
			this.Text = "TCVolts";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
