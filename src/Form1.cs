/*
 * Runs a Windows Forms window that drives board demos over one serial line held by itsComms. The
 * constructor docks the shared AppLogger box and builds one demo object per tab page, all on the
 * same CommsManager. Some demos write straight into this form's controls, and the handlers for
 * port loss and SNOOZE release are hooked up here. A connection counts only once isConnected
 * succeeds after PortOpen. From then on timerPoll polls the selected page, and leaving a page
 * sends stop to the board. Button handlers copy control values into demo fields before calling the
 * demo method that sends them, so that order must be kept.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace RL78
{
    /// <summary>
    /// The main window: the port controls, one page per demo and the traffic log. While the board
    /// is connected, timerPoll refreshes the selected page.
    /// </summary>
    public partial class Form1 : Form
    {
        private CommsManager itsComms = new CommsManager();     // holds the one serial line
        private bool itsConnected = false;                      // true from a good version check to a disconnect
        private ADCDemo itsADC;
        private PwrDemo itsPwr;
        private SelfTestDemo itsSelfTest;
        private FlashDemo itsFlash;
        private RTCDemo itsRTC;
        private CheckBox[] itsDays;                             // Sunday first: bit i of the alarm's day mask

        public Form1()
        {
            // This must run first: every line below uses controls that the designer code creates.
            InitializeComponent();

            // The log is the shared AppLogger box: writes are white and reads green, so it sits
            // on black.
            AppLogger.Instance.rtxt.BackColor = Color.Black;
            // Docked along the bottom at a fixed 150 pixels, so the log keeps the window's full
            // width while the tab pages above it fill the rest.
            AppLogger.Instance.rtxt.Dock = DockStyle.Bottom;
            AppLogger.Instance.rtxt.Height = 150;
            AppLogger.Instance.rtxt.ReadOnly = true;
            Controls.Add(AppLogger.Instance.rtxt);

            // The ADC demo gets both plot controls and draws its readings into them itself; this
            // form only clears them through it.
            itsADC = new ADCDemo(itsComms, plotTemperature, plotVoltage);
            itsPwr = new PwrDemo(itsComms);
            itsSelfTest = new SelfTestDemo(itsComms);
            // Index 0 is selected at start so that btnGuard_Click never sends -1: cast to byte, -1
            // would become 255.
            cbGuard.SelectedIndex = 0;
            itsFlash = new FlashDemo(itsComms);
            // FlashDemo, and RTCDemo below, write their results into these boxes directly, so the
            // boxes must be set before the first read or poll.
            itsFlash.rtb = rtbFlash;
            itsRTC = new RTCDemo(itsComms);
            itsRTC.itstxtTime = txtTime;
            itsRTC.itstxtDate = txtDate;
            itsRTC.cbIntervals = cbIntervals;
            // The combo shows the enum's names in declaration order, and
            // cbIntervals_SelectedIndexChanged parses its text back with Enum.Parse. The names are
            // therefore the only link between the list and the value sent.
            cbIntervals.Items.AddRange(Enum.GetNames(typeof(RTCDemo.Intervals)));
            // Selecting the first entry means the combo never starts empty, so its text always
            // names an Intervals member.
            cbIntervals.SelectedIndex = 0;
            // The array order gives the bit order: index 0 (Sunday) is bit 0 and index 6
            // (Saturday) is bit 6 in btnSetAlarm_Click.
            itsDays = new CheckBox[] { chkSun, chkMon, chkTue, chkWed, chkThu, chkFri, chkSat };
            udUpper.CurrentValue = 3.0;
            udLower.CurrentValue = 2.0;
            udInterval.CurrentValue = 5;
            // Mono does not draw a bordered AutoSize label again with TextRenderer once its tab
            // page has been hidden, so the up-down values are drawn with GDI+ text, sized anew.
            foreach (CtrlUpDown upDown in new CtrlUpDown[] { udUpper, udLower, udInterval, udAlarmHour, udAlarmMinute })
            {
                // The text is emptied before update() so the value label, now using GDI+ text, is
                // drawn and sized again from scratch.
                upDown.Controls["lblVal"].Text = string.Empty;
                ((Label)upDown.Controls["lblVal"]).UseCompatibleTextRendering = true;
                upDown.update();
            }

            itsComms.PortInit();
            itsComms.PortDisconnected += new EventHandler(itsComms_PortDisconnected);
            itsComms.SnoozeReleased += new EventHandler(itsComms_SnoozeReleased);
            // A port can still be typed when none is listed, because btnConnect_Click reads
            // cbPorts.Text and not the selection.
            cbPorts.Items.AddRange(itsComms.getAvailablePorts());
            if (cbPorts.Items.Count > 0)
            {
                cbPorts.SelectedIndex = 0;
            }
        }

        private void ShowMessage(string message)
        {
            // Shown modally, so the caller waits until the user closes the box.
            AppMessageBox box = new AppMessageBox();
            box.MessageString = message;
            box.MainIcon = Properties.Resources.Help;
            box.ShowDialog(this);
        }

        /// <summary>
        /// This is the one place that keeps the flag, both buttons, the status text and the poll
        /// timer in step. The timer runs only while connected, so no tick can reach a closed port.
        /// </summary>
        private void SetConnected(bool connected)
        {
            itsConnected = connected;
            btnConnect.Enabled = !connected;
            btnDisconnect.Enabled = connected;
            lblStatus.Text = connected ? "Connected, board version " + itsComms.itsVersion : "Not connected";
            timerPoll.Enabled = connected;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // A blank or all-space port name is refused before PortOpen is tried.
            if (cbPorts.Text.Trim() == string.Empty)
            {
                ShowMessage("Choose or type a serial port first.");
                return;
            }
            itsComms.PortOpen(cbPorts.Text.Trim());
            // Success is judged by isConnected after the open, which the board must answer; an
            // opened port with no board counts as a failure.
            if (itsComms.isConnected())
            {
                SetConnected(true);
            }
            else
            {
                // The port is closed again, so a failed attempt leaves nothing open for the next
                // try.
                itsComms.ClosePort();
                ShowMessage("Not connected: no board answers on " + cbPorts.Text.Trim() + ".");
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the port closes, so any PortDisconnected raised from here
            // on returns at once in its handler.
            SetConnected(false);
            itsComms.ClosePort();
        }

        /// <summary>
        /// Raised by every failed write or read. Only the first one of a lost connection is
        /// reported, and the failures of a Connect that did not succeed are reported by Connect.
        /// </summary>
        void itsComms_PortDisconnected(object sender, EventArgs e)
        {
            if (!itsConnected)
            {
                return;
            }
            // The flag and the timer go off before the modal message. Further failure events from
            // the same loss are then dropped, and no tick polls while the box is open.
            SetConnected(false);
            itsComms.ClosePort();
            ShowMessage("The connection to the board is lost.");
        }

        private void tabDemos_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Leaving a page ends its demo on the board.
            if (itsConnected)
            {
                // Only while connected; with no board there is nothing to stop, and the write
                // would go to a closed port.
                itsComms.stop();
            }
        }

        private void tabDemos_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabADC)
            {
                // Reinitialised each time the ADC page is shown again.
                itsADC.ReinitPlot();
            }
        }

        /// <summary>
        /// Each branch checks the selected page, so only the visible page causes traffic. The
        /// self-test page may run two requests in one tick, one for the CRC and one for the clock.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            if (!itsConnected)
            {
                return;
            }
            // The labels change only when ADCGetData returns true; while the board does not
            // answer, for example in HALT, they keep the last readings.
            if (tabDemos.SelectedTab == tabADC && itsADC.ADCGetData())
            {
                lblVoltage.Text = "Voltage: " + itsADC.itsVoltage + " V";
                lblTemperature.Text = "Temperature: " + itsADC.itsTemperature + " C";
                lblRefVoltage.Text = "Reference voltage: " + itsADC.itsRefVoltage + " V";
            }
            if (tabDemos.SelectedTab == tabSelfTest && itsSelfTest.itsCRCEnabled)
            {
                itsSelfTest.getCRC(1);
                // X4 prints four hex digits, so 0xAB shows as 0x00AB. MISMATCH appears when the
                // PC's CRC of the data differs from the board's.
                lblCRC.Text = String.Format("CRC: PC 0x{0:X4}, board 0x{1:X4}, {2}", itsSelfTest.itsCRCNormal, itsSelfTest.RLCRCResult,
                    itsSelfTest.itsCRCNormal == itsSelfTest.RLCRCResult ? "match" : "MISMATCH");
            }
            if (tabDemos.SelectedTab == tabSelfTest && itsSelfTest.itsClockEnabled)
            {
                itsSelfTest.getClock();
                lblClock.Text = String.Format("Clock: {0} Hz, min {1} Hz, max {2} Hz", itsSelfTest.itsClockFrequency, itsSelfTest.itsFreqMin, itsSelfTest.itsFreqMax);
            }
            // isEnabled is set by btnEnable_Click and cleared by btnDisable_Click, so flash is
            // read each tick only between the two.
            if (tabDemos.SelectedTab == tabFlash && itsFlash.isEnabled)
            {
                itsFlash.Read();
            }
            if (tabDemos.SelectedTab == tabRTC && itsRTC.GetTime())
            {
                lblAlarmState.Text = itsRTC.itsAlarmState ? "Alarm: ON" : "Alarm: off";
                lblAlarmState.ForeColor = itsRTC.itsAlarmState ? Color.Lime : Color.Gray;
                lblInterruptState.Text = itsRTC.itsInterruptState ? "Interrupt: ON" : "Interrupt: off";
                lblInterruptState.ForeColor = itsRTC.itsInterruptState ? Color.Lime : Color.Gray;
            }
        }

        private void btnClearTemperature_Click(object sender, EventArgs e)
        {
            itsADC.clearPlot(ADCDemo.GraphType.TEMPERATURE);
        }

        private void btnClearVoltage_Click(object sender, EventArgs e)
        {
            itsADC.clearPlot(ADCDemo.GraphType.VOLTAGE);
        }

        private void btnHalt_Click(object sender, EventArgs e)
        {
            itsPwr.SetMode(PwrDemo.PwrModes.HALT);
            lblMode.Text = "Mode: HALT";
        }

        private void btnStopMode_Click(object sender, EventArgs e)
        {
            itsPwr.SetMode(PwrDemo.PwrModes.STOP);
            lblMode.Text = "Mode: STOP";
        }

        private void btnSnooze_Click(object sender, EventArgs e)
        {
            // The three window values must be in PwrDemo before SetMode, because SetMode sends
            // them with the SNOOZE request. The cast drops any fraction of the interval.
            itsPwr.itsTriggerIntervals = (int)udInterval.CurrentValue;
            itsPwr.itsUpperTriggerVoltage = udUpper.CurrentValue;
            itsPwr.itsLowerTriggerVoltage = udLower.CurrentValue;
            itsPwr.SetMode(PwrDemo.PwrModes.SNOOZE);
            lblMode.Text = "Mode: SNOOZE";
            try
            {
                itsComms.setEvent();
            }
            catch (NotImplementedException)
            {
                // Mono's SerialPort has no DataReceived, so the release report cannot arrive.
                lblMode.Text += " (no release report on this host)";
            }
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            itsPwr.ReleaseMode();
            lblMode.Text = "Mode: RUNNING";
        }

        /// <summary>
        /// Raised on the serial port's worker thread, so the label is set on the UI thread.
        /// </summary>
        void itsComms_SnoozeReleased(object sender, EventArgs e)
        {
            // BeginInvoke, unlike Invoke, queues the change and returns at once, so the port's
            // thread never waits on the UI thread.
            BeginInvoke(new MethodInvoker(delegate { lblMode.Text = "Mode: RUNNING (released from SNOOZE)"; }));
        }

        private void chkCRC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCRC.Checked)
            {
                itsSelfTest.NCRCenable();
            }
            else
            {
                itsSelfTest.NCRCdisable();
            }
        }

        private void btnAutoCRC_Click(object sender, EventArgs e)
        {
            // Mode 2 asks for the automatic CRC; mode 1 is the normal CRC that the poll uses.
            itsSelfTest.getCRC(2);
            lblAutoCRC.Text = String.Format("Automatic CRC: 0x{0:X4}", itsSelfTest.itsCRCAutomatic);
        }

        private void chkClock_CheckedChanged(object sender, EventArgs e)
        {
            // This only sets a flag; the clock is then read on each timer tick while the self-test
            // page is selected.
            itsSelfTest.itsClockEnabled = chkClock.Checked;
        }

        private void btnGuard_Click(object sender, EventArgs e)
        {
            // The guard setting sent is the combo's index, so the order of its items fixes the
            // values.
            itsSelfTest.setGuard((byte)cbGuard.SelectedIndex);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            itsFlash.Read();
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            itsFlash.Enable();
            // Set after Enable, so the timer starts reading flash only once enabling has been
            // sent.
            itsFlash.isEnabled = true;
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            itsFlash.Disable();
            itsFlash.isEnabled = false;
        }

        private void btnSetRAM_Click(object sender, EventArgs e)
        {
            // RemoveEmptyEntries lets runs of spaces separate bytes, so "01  02" still yields two
            // parts.
            string[] parts = txtRAM.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytes = new byte[8];
            bool valid = parts.Length == 8;
            // The loop stops at the first bad part because valid is part of its condition.
            for (int i = 0; valid && i < 8; i++)
            {
                // The length test is needed because HexNumber parsing accepts leading zeros:
                // "00FF" would pass as 255. One-digit parts pass, so "A" gives 10.
                valid = parts[i].Length <= 2 && byte.TryParse(parts[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]);
            }
            if (!valid)
            {
                ShowMessage("Type 8 RAM bytes in hex, for example 01 02 0A FF 10 20 30 40.");
                return;
            }
            // Only exactly eight parsed bytes reach SetRAM.
            itsFlash.SetRAM(bytes);
        }

        private void btnGetRAM_Click(object sender, EventArgs e)
        {
            itsFlash.GetRAM();
            // Written as two-digit uppercase hex joined by single spaces, the same form
            // btnSetRAM_Click accepts, so a read can be sent back unchanged.
            txtRAM.Text = String.Join(" ", itsFlash.itsRAM.Select(b => b.ToString("X2")).ToArray());
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            itsRTC.SetTime();
        }

        private void btnSetAlarm_Click(object sender, EventArgs e)
        {
            itsRTC.itsAlarmHour = (int)udAlarmHour.CurrentValue;
            itsRTC.itsAlarmMinute = (int)udAlarmMinute.CurrentValue;
            // The mask is rebuilt from zero each time, so days that were cleared drop out.
            itsRTC.itsDayofWeek = 0;
            for (int day = 0; day < 7; day++)
            {
                if (itsDays[day].Checked)
                {
                    // For example, Monday (1) and Friday (5) checked give 0x02 | 0x20 = 0x22.
                    itsRTC.itsDayofWeek |= (byte)(1 << day);
                }
            }
            itsRTC.SetAlarm();
        }

        private void btnStopAlarm_Click(object sender, EventArgs e)
        {
            itsRTC.StopAlarm();
        }

        private void cbIntervals_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enum.Parse of the name gives the member, and the cast takes its value as the
            // interval SetInterrupt sends later.
            itsRTC.itsInterruptIntervals = (int)Enum.Parse(typeof(RTCDemo.Intervals), cbIntervals.Text);
        }

        private void btnSetInterrupt_Click(object sender, EventArgs e)
        {
            itsRTC.SetInterrupt();
        }

        private void btnDisableInterrupt_Click(object sender, EventArgs e)
        {
            itsRTC.DisableInterrupt();
        }
    }
}
