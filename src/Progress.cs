using System;
using System.Windows.Forms;

namespace DorleMex
{
	/// <summary>
	/// Progress window of the settings, List All and report steps: PerformCal's bar and prompt,
	/// handed to the form's own thread in the same way.
	/// </summary>
	public class Progress : PerformCal
	{
		public Progress()
		{
			this.Name = "Progress";
			this.Text = "Progress";
			// The status line belongs to the calibration run
			this.Controls["labStatus"].Visible = false;
		}

		//-------------------------------------------------------------------------
		// IncPos - move the bar on by nStep from where it stands
		public void IncPos(int nStep)
		{
			Position(now + nStep, total);
		}
	}
}
