/*
 * xUnit tests of each demo class against the one board process and CommsManager shared through the
 * "board" collection, run one at a time. Each test builds a demo on that manager, drives it and
 * checks the demo's fields, its plot controls or rich text box, or the last lines of the shared
 * AppLogger box. Tests that put the board into a power mode release it at the end, so later tests
 * find it answering. Exact values such as "02.50" are what the board process returns.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Axmikeplotter;
using Xunit;

namespace RL78.Tests
{
    [Collection("board")]
    public class DemoTests
    {
        private BoardFixture itsBoard;

        public DemoTests(BoardFixture board)
        {
            itsBoard = board;
        }

        [Fact]
        public void AdcReadsTheBoardAndPlotsTheReadings()
        {
            Axmikeplot temperaturePlot = new Axmikeplot();
            Axmikeplot voltagePlot = new Axmikeplot();
            ADCDemo adc = new ADCDemo(itsBoard.Comms, temperaturePlot, voltagePlot);
            Assert.True(adc.ADCGetData());
            Assert.Equal("02.50", adc.itsVoltage);
            Assert.Equal("01.45", adc.itsRefVoltage);
            double temperature = double.Parse(adc.itsTemperature, CultureInfo.InvariantCulture);
            Assert.InRange(temperature, 24, 26);
            // After one reading the index points at the next free slot, 1.
            Assert.Equal(1, voltagePlot.pointindex);
            Assert.Equal(2.5, voltagePlot.ydata, 6);
            Assert.Equal(temperature, temperaturePlot.ydata, 4);

            // Clearing one plot restarts it at its last reading and leaves the other.
            adc.clearPlot(ADCDemo.GraphType.VOLTAGE);
            // Clearing the plot keeps only the last reading as its starting point.
            Assert.Equal(1, voltagePlot.pointcount);
            Assert.Equal(2.5, voltagePlot.ydata, 6);
            Assert.Equal(2, temperaturePlot.pointcount);
        }

        [Fact]
        public void ReadingsStayWhenTheHaltedBoardDoesNotAnswer()
        {
            Axmikeplot voltagePlot = new Axmikeplot();
            ADCDemo adc = new ADCDemo(itsBoard.Comms, new Axmikeplot(), voltagePlot);
            SelfTestDemo selfTest = new SelfTestDemo(itsBoard.Comms);
            adc.ADCGetData();
            selfTest.getCRC(1);
            selfTest.getClock();
            ushort crc = selfTest.itsCRCNormal;
            uint clock = selfTest.itsClockFrequency;
            PwrDemo power = new PwrDemo(itsBoard.Comms);
            power.SetMode(PwrDemo.PwrModes.HALT);
            // HALT leaves the board silent, so the read fails and the fields and the plot index
            // keep their earlier values.
            Assert.False(adc.ADCGetData());
            Assert.Equal("02.50", adc.itsVoltage);
            Assert.Equal(1, voltagePlot.pointindex);
            selfTest.getCRC(1);
            Assert.Equal(crc, selfTest.itsCRCNormal);
            selfTest.getClock();
            // The failed clock read leaves the minimum at the earlier reading instead of lowering
            // it.
            Assert.Equal(clock, selfTest.itsFreqMin);
            // The board is released so later tests in the collection get answers.
            power.ReleaseMode();
        }

        private static string LastLogLine(int back)
        {
            // Blank lines are skipped, so back 0 is the last written line and back 1 the one
            // before it.
            string[] lines = AppLogger.Instance.rtxt.Lines.Where(line => line.Trim() != string.Empty).ToArray();
            return lines[lines.Length - 1 - back].Trim();
        }

        [Fact]
        public void SnoozeSendsTheWindowAsWholeAndTenthsAndReleaseWakesTheBoard()
        {
            PwrDemo power = new PwrDemo(itsBoard.Comms);
            power.itsTriggerIntervals = 5;
            power.itsUpperTriggerVoltage = 2.7;
            power.itsLowerTriggerVoltage = 1.2;
            power.SetMode(PwrDemo.PwrModes.SNOOZE);
            // The interval 5 appears as 05, 2.7 V as 02 70 and 1.2 V as 01 20, which is the
            // whole-and-tenths form the test name gives.
            Assert.Equal("83 05 02 70 01 20", LastLogLine(1));
            Assert.Equal("83 13 10", LastLogLine(0));
            power.ReleaseMode();
            Assert.Equal("82 13 10", LastLogLine(0));
            Assert.True(itsBoard.Comms.isConnected());
        }

        [Fact]
        public void HaltThenReleaseLeavesTheBoardAnswering()
        {
            PwrDemo power = new PwrDemo(itsBoard.Comms);
            power.SetMode(PwrDemo.PwrModes.HALT);
            Assert.Equal("81 02", LastLogLine(1));
            power.ReleaseMode();
            Assert.True(itsBoard.Comms.isConnected());
        }

        [Fact]
        public void NormalCrcOfTheBoardsDataMatchesTheBoardsCrc()
        {
            SelfTestDemo selfTest = new SelfTestDemo(itsBoard.Comms);
            selfTest.getCRC(1);
            Assert.StartsWith("97 13 10", LastLogLine(0));
            Assert.Equal(selfTest.RLCRCResult, selfTest.itsCRCNormal);
        }

        [Fact]
        public void ClockMinimumAndMaximumHoldTheReadingsTaken()
        {
            SelfTestDemo selfTest = new SelfTestDemo(itsBoard.Comms);
            List<uint> readings = new List<uint>();
            for (int i = 0; i < 4; i++)
            {
                selfTest.getClock();
                readings.Add(selfTest.itsClockFrequency);
            }
            Assert.All(readings, hz => Assert.InRange(hz, 31000000u, 33000000u));
            Assert.Equal(readings.Min(), selfTest.itsFreqMin);
            Assert.Equal(readings.Max(), selfTest.itsFreqMax);
        }

        [Fact]
        public void FlashReadAfterEnableMarksExactlyTheChangedGroupsRed()
        {
            FlashDemo flash = new FlashDemo(itsBoard.Comms);
            flash.rtb = new RichTextBox();
            flash.Enable();
            string before = flash.rtb.Text;
            flash.Read();
            string after = flash.rtb.Text;
            int changed = 0;
            for (int group = 0; group < 16; group++)
            {
                // The text has rows of 49 characters with four 11-character groups, each 12 apart.
                // For example, group 5 is row 1, column 1, so it starts at 49 + 12 = 61.
                int start = (group / 4) * 49 + (group % 4) * 12;
                bool differs = before.Substring(start, 11) != after.Substring(start, 11);
                flash.rtb.Select(start, 11);
                Assert.Equal(differs ? Color.Red.ToArgb() : Color.RoyalBlue.ToArgb(), flash.rtb.SelectionColor.ToArgb());
                changed += differs ? 1 : 0;
            }
            // At least one group must have changed after Enable, but not all 16.
            Assert.InRange(changed, 1, 15);
            flash.Disable();
        }

        [Fact]
        public void RamBytesSetComeBackFromGet()
        {
            FlashDemo flash = new FlashDemo(itsBoard.Comms);
            byte[] bytes = { 0x01, 0x02, 0x0A, 0xFF, 0x10, 0x20, 0x30, 0x40 };
            flash.SetRAM(bytes);
            flash.GetRAM();
            Assert.Equal(bytes, flash.itsRAM);
        }

        private RTCDemo NewRTC()
        {
            RTCDemo rtc = new RTCDemo(itsBoard.Comms);
            // GetTime writes into these boxes, so they must exist before the first call.
            rtc.itstxtTime = new TextBox();
            rtc.itstxtDate = new TextBox();
            return rtc;
        }

        [Fact]
        public void TimeSetFromThePcComesBackAsTodaysDateAndTime()
        {
            RTCDemo rtc = NewRTC();
            rtc.SetTime();
            Assert.True(rtc.GetTime());
            DateTime now = DateTime.Now;
            Assert.Equal(now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), rtc.itstxtDate.Text);
            TimeSpan shown = TimeSpan.ParseExact(rtc.itstxtTime.Text, "hh\\:mm\\:ss", CultureInfo.InvariantCulture);
            // The range allows up to five seconds between setting the time and checking it, plus a
            // second for rounding.
            Assert.InRange((now.TimeOfDay - shown).TotalSeconds, -1, 5);
        }

        [Fact]
        public void AlarmAndInterruptStatesFollowWhatIsSetAndStopped()
        {
            RTCDemo rtc = NewRTC();
            rtc.itsAlarmHour = 7;
            rtc.itsAlarmMinute = 30;
            // 0x22 sets bits 1 and 5, Monday and Friday in Form1's Sunday-first mask order.
            rtc.itsDayofWeek = 0x22;
            rtc.SetAlarm();
            Assert.Equal("35 30 07 34 01", LastLogLine(1));
            rtc.GetTime();
            Assert.True(rtc.itsAlarmState);
            Assert.False(rtc.itsInterruptState);
            rtc.itsInterruptIntervals = (int)RTCDemo.Intervals.OneMinute;
            rtc.SetInterrupt();
            rtc.GetTime();
            // The two states are tracked separately: stopping the alarm below leaves the interrupt
            // on.
            Assert.True(rtc.itsAlarmState && rtc.itsInterruptState);
            rtc.StopAlarm();
            rtc.GetTime();
            Assert.False(rtc.itsAlarmState);
            Assert.True(rtc.itsInterruptState);
            rtc.DisableInterrupt();
            rtc.GetTime();
            Assert.False(rtc.itsAlarmState || rtc.itsInterruptState);
        }
    }
}
