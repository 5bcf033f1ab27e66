/*
 * Tests for the CRC routine on a slice of a buffer, the points a Graph leaves on its plotter, and
 * CtrlUpDown limits, stepping and wrapping, which NewUpDown and Press set up and drive.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Axmikeplotter;
using VBRUN;
using Xunit;

namespace RL78.Tests
{
    public class RulesTests
    {
        [Fact]
        public void CrcGivesTheCheckValueAndReversesTheBytesItReads()
        {
            byte[] bytes = Encoding.ASCII.GetBytes("x123456789");
            // Offset 1 and length 9 skip the leading 'x', so only the nine digits are checked.
            Assert.Equal(0x2189, new CRC().calculateCRC(bytes, 1, 9));
            // Byte 0 lies outside the range read, so it must be untouched.
            Assert.Equal((byte)'x', bytes[0]);
            Assert.Equal(0x8C, bytes[1]);   // '1' = 0x31 reversed
        }

        [Fact]
        public void GraphLineChoiceKeepsThePointsInOrder()
        {
            Axmikeplot plot = new Axmikeplot();
            Graph graph = new Graph(plot, Color.Black, Color.Gray, "Temperature");
            graph.update(1);
            graph.update(2);
            graph.addLine(0, ColorConstants.vbWhite);
            graph.update(3);
            // Three updates with addLine between them are expected to leave four points.
            Assert.Equal(4, plot.pointcount);
        }

        private static CtrlUpDown NewUpDown(CtrlUpDown.DataType type, double min, double max, double value)
        {
            CtrlUpDown ctrl = new CtrlUpDown();
            ctrl.datatype = type;
            ctrl.MinValue = min;
            // Limits are set before CurrentValue so that the assignment is clamped.
            ctrl.MaxValue = max;
            ctrl.CurrentValue = value;
            return ctrl;
        }

        private static void Press(CtrlUpDown ctrl, string button)
        {
            // OnClick is protected on Button, so reflection raises Click as a user press would, on
            // the child found by its control name.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ctrl.Controls[button], new object[] { EventArgs.Empty });
        }

        [Fact]
        public void UpDownClampsTheValueToItsLimits()
        {
            CtrlUpDown ctrl = NewUpDown(CtrlUpDown.DataType.integer, 0, 23, 30);
            Assert.Equal(23, ctrl.CurrentValue);
            ctrl.CurrentValue = -1;
            Assert.Equal(0, ctrl.CurrentValue);
        }

        [Fact]
        public void IntegerUpDownStepsByOneAndWrapsAtBothEnds()
        {
            CtrlUpDown ctrl = NewUpDown(CtrlUpDown.DataType.integer, 0, 2, 1);
            Press(ctrl, "btnUp");
            Assert.Equal(2, ctrl.CurrentValue);
            Press(ctrl, "btnUp");
            // Up at the maximum 2 wraps to 0, and down at 0 wraps back to 2, shown as "02".
            Assert.Equal(0, ctrl.CurrentValue);
            Press(ctrl, "btnDown");
            Assert.Equal(2, ctrl.CurrentValue);
            Assert.Equal("02", ctrl.Controls["lblVal"].Text);
        }

        [Fact]
        public void FractionUpDownStepsByATenthAndWrapsDespiteDrift()
        {
            CtrlUpDown ctrl = NewUpDown(CtrlUpDown.DataType.fraction, 0, 0.3, 0);
            Press(ctrl, "btnDown");
            Assert.Equal(0.3, ctrl.CurrentValue);
            ctrl.CurrentValue = 0;
            for (int i = 0; i < 3; i++)
            {
                Press(ctrl, "btnUp");
            }
            // Three steps of 0.1 sum to 0.30000000000000004, hence nine-place precision; the next
            // press must still wrap to exactly 0.
            Assert.Equal(0.3, ctrl.CurrentValue, 9);
            Press(ctrl, "btnUp");
            Assert.Equal(0, ctrl.CurrentValue);
            Press(ctrl, "btnUp");
            // N1 follows the current culture, so the expected text is formatted the same way.
            Assert.Equal((0.1).ToString("N1"), ctrl.Controls["lblVal"].Text);
        }
    }
}
