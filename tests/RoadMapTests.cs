/*
 * Checks that RoadMap keeps its taskList flags and the colours of its step labels in agreement,
 * whether a flag changes by a label click, by the reset button, or by setting taskList and calling
 * SetControls. It also checks that SetBoards shows labBoard2 only from 32 channels on.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static DorleMex.Tests.TestSupport;

namespace DorleMex.Tests
{
    public class RoadMapTests
    {
        /// <summary>
        /// Enabled steps are drawn in the system text colour, disabled ones in the grey text
        /// colour.
        /// </summary>
        static readonly Color ON = Color.FromName("ControlText");
        static readonly Color OFF = Color.FromName("GrayText");

        [Fact]
        public void ClickSwitchesAStepOffAndOnAndResetSwitchesAllOn()
        {
            RoadMap roadMap = WithHandle(new RoadMap());
            Label labCalTC = Field<Label>(roadMap, "labCalibrationTC");

            // One click clears bCalTC and greys both labCalibrationTC and labCalibrationTC5, and a
            // second click sets the flag again.
            Click(labCalTC);
            Assert.False(roadMap.taskList.bCalTC);
            Assert.Equal(OFF, labCalTC.ForeColor);
            Assert.Equal(OFF, Field<Label>(roadMap, "labCalibrationTC5").ForeColor);
            Click(labCalTC);
            Assert.True(roadMap.taskList.bCalTC);
            Assert.Equal(ON, labCalTC.ForeColor);

            Click(Field<Label>(roadMap, "labBoard2"));
            Click(Field<Label>(roadMap, "labReportValidation"));
            Assert.False(roadMap.taskList.bBoard2);
            Assert.False(roadMap.taskList.bReportValidation);
            Click(Field<Button>(roadMap, "btnReset"));
            Assert.True(roadMap.taskList.bBoard2);
            Assert.True(roadMap.taskList.bReportValidation);
            Assert.Equal(ON, Field<Label>(roadMap, "labBoard2").ForeColor);
            Assert.Equal(ON, Field<Label>(roadMap, "labReportValidation").ForeColor);
        }

        [Fact]
        public void SetControlsAndSetBoardsFollowTheTaskList()
        {
            RoadMap roadMap = new RoadMap();
            // Show creates the form handle in place of WithHandle, and the form is closed at the
            // end.
            roadMap.Show();
            roadMap.taskList.bSaveCal = false;
            roadMap.SetControls();
            Assert.Equal(OFF, Field<Label>(roadMap, "labSaveCal").ForeColor);
            Assert.Equal(ON, Field<Label>(roadMap, "labRepOrgSet").ForeColor);

            roadMap.SetBoards(16);
            Assert.True(Field<Label>(roadMap, "labBoard1").Visible);
            Assert.False(Field<Label>(roadMap, "labBoard2").Visible);
            roadMap.SetBoards(32);
            Assert.True(Field<Label>(roadMap, "labBoard2").Visible);
            Assert.False(Field<Label>(roadMap, "labBoard3").Visible);
            Assert.False(Field<Label>(roadMap, "labBoard4").Visible);
            roadMap.Close();
        }
    }
}
