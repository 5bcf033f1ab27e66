namespace RL78
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cbPorts = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tabDemos = new System.Windows.Forms.TabControl();
            this.tabADC = new System.Windows.Forms.TabPage();
            this.plotTemperature = new Axmikeplotter.Axmikeplot();
            this.plotVoltage = new Axmikeplotter.Axmikeplot();
            this.btnClearTemperature = new System.Windows.Forms.Button();
            this.btnClearVoltage = new System.Windows.Forms.Button();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblRefVoltage = new System.Windows.Forms.Label();
            this.tabPower = new System.Windows.Forms.TabPage();
            this.btnHalt = new System.Windows.Forms.Button();
            this.btnStopMode = new System.Windows.Forms.Button();
            this.btnSnooze = new System.Windows.Forms.Button();
            this.btnRelease = new System.Windows.Forms.Button();
            this.lblMode = new System.Windows.Forms.Label();
            this.lblUpper = new System.Windows.Forms.Label();
            this.lblLower = new System.Windows.Forms.Label();
            this.lblInterval = new System.Windows.Forms.Label();
            this.udUpper = new RL78.CtrlUpDown();
            this.udLower = new RL78.CtrlUpDown();
            this.udInterval = new RL78.CtrlUpDown();
            this.tabSelfTest = new System.Windows.Forms.TabPage();
            this.chkCRC = new System.Windows.Forms.CheckBox();
            this.lblCRC = new System.Windows.Forms.Label();
            this.btnAutoCRC = new System.Windows.Forms.Button();
            this.lblAutoCRC = new System.Windows.Forms.Label();
            this.chkClock = new System.Windows.Forms.CheckBox();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblGuard = new System.Windows.Forms.Label();
            this.cbGuard = new System.Windows.Forms.ComboBox();
            this.btnGuard = new System.Windows.Forms.Button();
            this.tabFlash = new System.Windows.Forms.TabPage();
            this.rtbFlash = new System.Windows.Forms.RichTextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnEnable = new System.Windows.Forms.Button();
            this.btnDisable = new System.Windows.Forms.Button();
            this.lblRAM = new System.Windows.Forms.Label();
            this.txtRAM = new System.Windows.Forms.TextBox();
            this.btnSetRAM = new System.Windows.Forms.Button();
            this.btnGetRAM = new System.Windows.Forms.Button();
            this.tabRTC = new System.Windows.Forms.TabPage();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.btnSync = new System.Windows.Forms.Button();
            this.lblAlarmHour = new System.Windows.Forms.Label();
            this.lblAlarmMinute = new System.Windows.Forms.Label();
            this.udAlarmHour = new RL78.CtrlUpDown();
            this.udAlarmMinute = new RL78.CtrlUpDown();
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.btnSetAlarm = new System.Windows.Forms.Button();
            this.btnStopAlarm = new System.Windows.Forms.Button();
            this.lblAlarmState = new System.Windows.Forms.Label();
            this.cbIntervals = new System.Windows.Forms.ComboBox();
            this.btnSetInterrupt = new System.Windows.Forms.Button();
            this.btnDisableInterrupt = new System.Windows.Forms.Button();
            this.lblInterruptState = new System.Windows.Forms.Label();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.tabDemos.SuspendLayout();
            this.tabADC.SuspendLayout();
            this.tabPower.SuspendLayout();
            this.tabSelfTest.SuspendLayout();
            this.tabFlash.SuspendLayout();
            this.tabRTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cbPorts);
            this.pnlTop.Controls.Add(this.btnConnect);
            this.pnlTop.Controls.Add(this.btnDisconnect);
            this.pnlTop.Controls.Add(this.lblStatus);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // cbPorts
            // 
            this.cbPorts.Location = new System.Drawing.Point(12, 10);
            this.cbPorts.Name = "cbPorts";
            this.cbPorts.Size = new System.Drawing.Size(160, 21);
            this.cbPorts.TabIndex = 0;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(180, 8);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 25);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(276, 8);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(90, 25);
            this.btnDisconnect.TabIndex = 2;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(380, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Not connected";
            // 
            // tabDemos
            // 
            this.tabDemos.Controls.Add(this.tabADC);
            this.tabDemos.Controls.Add(this.tabPower);
            this.tabDemos.Controls.Add(this.tabSelfTest);
            this.tabDemos.Controls.Add(this.tabFlash);
            this.tabDemos.Controls.Add(this.tabRTC);
            this.tabDemos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDemos.Location = new System.Drawing.Point(0, 40);
            this.tabDemos.Name = "tabDemos";
            this.tabDemos.SelectedIndex = 0;
            this.tabDemos.Size = new System.Drawing.Size(800, 400);
            this.tabDemos.TabIndex = 1;
            this.tabDemos.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabDemos_Deselecting);
            this.tabDemos.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabDemos_Selected);
            // 
            // tabADC
            // 
            this.tabADC.BackColor = System.Drawing.Color.Black;
            this.tabADC.Controls.Add(this.plotTemperature);
            this.tabADC.Controls.Add(this.plotVoltage);
            this.tabADC.Controls.Add(this.btnClearTemperature);
            this.tabADC.Controls.Add(this.btnClearVoltage);
            this.tabADC.Controls.Add(this.lblVoltage);
            this.tabADC.Controls.Add(this.lblTemperature);
            this.tabADC.Controls.Add(this.lblRefVoltage);
            this.tabADC.Name = "tabADC";
            this.tabADC.Text = "ADC";
            // 
            // plotTemperature
            // 
            this.plotTemperature.Location = new System.Drawing.Point(10, 10);
            this.plotTemperature.Name = "plotTemperature";
            this.plotTemperature.Size = new System.Drawing.Size(370, 250);
            // 
            // plotVoltage
            // 
            this.plotVoltage.Location = new System.Drawing.Point(400, 10);
            this.plotVoltage.Name = "plotVoltage";
            this.plotVoltage.Size = new System.Drawing.Size(370, 250);
            // 
            // btnClearTemperature
            // 
            this.btnClearTemperature.Location = new System.Drawing.Point(10, 266);
            this.btnClearTemperature.Name = "btnClearTemperature";
            this.btnClearTemperature.Size = new System.Drawing.Size(90, 25);
            this.btnClearTemperature.Text = "Clear";
            this.btnClearTemperature.Click += new System.EventHandler(this.btnClearTemperature_Click);
            // 
            // btnClearVoltage
            // 
            this.btnClearVoltage.Location = new System.Drawing.Point(400, 266);
            this.btnClearVoltage.Name = "btnClearVoltage";
            this.btnClearVoltage.Size = new System.Drawing.Size(90, 25);
            this.btnClearVoltage.Text = "Clear";
            this.btnClearVoltage.Click += new System.EventHandler(this.btnClearVoltage_Click);
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Location = new System.Drawing.Point(10, 305);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Text = "Voltage: -";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Location = new System.Drawing.Point(260, 305);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Text = "Temperature: -";
            // 
            // lblRefVoltage
            // 
            this.lblRefVoltage.AutoSize = true;
            this.lblRefVoltage.Location = new System.Drawing.Point(510, 305);
            this.lblRefVoltage.Name = "lblRefVoltage";
            this.lblRefVoltage.Text = "Reference voltage: -";
            // 
            // tabPower
            // 
            this.tabPower.BackColor = System.Drawing.Color.Black;
            this.tabPower.Controls.Add(this.btnHalt);
            this.tabPower.Controls.Add(this.btnStopMode);
            this.tabPower.Controls.Add(this.btnSnooze);
            this.tabPower.Controls.Add(this.btnRelease);
            this.tabPower.Controls.Add(this.lblMode);
            this.tabPower.Controls.Add(this.lblUpper);
            this.tabPower.Controls.Add(this.lblLower);
            this.tabPower.Controls.Add(this.lblInterval);
            this.tabPower.Controls.Add(this.udUpper);
            this.tabPower.Controls.Add(this.udLower);
            this.tabPower.Controls.Add(this.udInterval);
            this.tabPower.Name = "tabPower";
            this.tabPower.Text = "Power";
            // 
            // btnHalt
            // 
            this.btnHalt.Location = new System.Drawing.Point(10, 10);
            this.btnHalt.Name = "btnHalt";
            this.btnHalt.Size = new System.Drawing.Size(90, 25);
            this.btnHalt.Text = "HALT";
            this.btnHalt.Click += new System.EventHandler(this.btnHalt_Click);
            // 
            // btnStopMode
            // 
            this.btnStopMode.Location = new System.Drawing.Point(110, 10);
            this.btnStopMode.Name = "btnStopMode";
            this.btnStopMode.Size = new System.Drawing.Size(90, 25);
            this.btnStopMode.Text = "STOP";
            this.btnStopMode.Click += new System.EventHandler(this.btnStopMode_Click);
            // 
            // btnSnooze
            // 
            this.btnSnooze.Location = new System.Drawing.Point(210, 10);
            this.btnSnooze.Name = "btnSnooze";
            this.btnSnooze.Size = new System.Drawing.Size(90, 25);
            this.btnSnooze.Text = "SNOOZE";
            this.btnSnooze.Click += new System.EventHandler(this.btnSnooze_Click);
            // 
            // btnRelease
            // 
            this.btnRelease.Location = new System.Drawing.Point(310, 10);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(90, 25);
            this.btnRelease.Text = "Release";
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(420, 16);
            this.lblMode.Name = "lblMode";
            this.lblMode.Text = "Mode: RUNNING";
            // 
            // lblUpper
            // 
            this.lblUpper.AutoSize = true;
            this.lblUpper.Location = new System.Drawing.Point(10, 50);
            this.lblUpper.Name = "lblUpper";
            this.lblUpper.Text = "Upper (V)";
            // 
            // lblLower
            // 
            this.lblLower.AutoSize = true;
            this.lblLower.Location = new System.Drawing.Point(110, 50);
            this.lblLower.Name = "lblLower";
            this.lblLower.Text = "Lower (V)";
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(210, 50);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Text = "Interval";
            // 
            // udUpper
            // 
            this.udUpper.datatype = RL78.CtrlUpDown.DataType.fraction;
            this.udUpper.Location = new System.Drawing.Point(20, 70);
            this.udUpper.MaxValue = 5D;
            this.udUpper.MinValue = 0D;
            this.udUpper.Name = "udUpper";
            // 
            // udLower
            // 
            this.udLower.datatype = RL78.CtrlUpDown.DataType.fraction;
            this.udLower.Location = new System.Drawing.Point(120, 70);
            this.udLower.MaxValue = 5D;
            this.udLower.MinValue = 0D;
            this.udLower.Name = "udLower";
            // 
            // udInterval
            // 
            this.udInterval.datatype = RL78.CtrlUpDown.DataType.integer;
            this.udInterval.Location = new System.Drawing.Point(220, 70);
            this.udInterval.MaxValue = 60D;
            this.udInterval.MinValue = 1D;
            this.udInterval.Name = "udInterval";
            // 
            // tabSelfTest
            // 
            this.tabSelfTest.BackColor = System.Drawing.Color.Black;
            this.tabSelfTest.Controls.Add(this.chkCRC);
            this.tabSelfTest.Controls.Add(this.lblCRC);
            this.tabSelfTest.Controls.Add(this.btnAutoCRC);
            this.tabSelfTest.Controls.Add(this.lblAutoCRC);
            this.tabSelfTest.Controls.Add(this.chkClock);
            this.tabSelfTest.Controls.Add(this.lblClock);
            this.tabSelfTest.Controls.Add(this.lblGuard);
            this.tabSelfTest.Controls.Add(this.cbGuard);
            this.tabSelfTest.Controls.Add(this.btnGuard);
            this.tabSelfTest.Name = "tabSelfTest";
            this.tabSelfTest.Text = "Self test";
            // 
            // chkCRC
            // 
            this.chkCRC.AutoSize = true;
            this.chkCRC.Location = new System.Drawing.Point(10, 14);
            this.chkCRC.Name = "chkCRC";
            this.chkCRC.Text = "Normal CRC";
            this.chkCRC.CheckedChanged += new System.EventHandler(this.chkCRC_CheckedChanged);
            // 
            // lblCRC
            // 
            this.lblCRC.AutoSize = true;
            this.lblCRC.Location = new System.Drawing.Point(160, 16);
            this.lblCRC.Name = "lblCRC";
            this.lblCRC.Text = "CRC: -";
            // 
            // btnAutoCRC
            // 
            this.btnAutoCRC.Location = new System.Drawing.Point(10, 50);
            this.btnAutoCRC.Name = "btnAutoCRC";
            this.btnAutoCRC.Size = new System.Drawing.Size(130, 25);
            this.btnAutoCRC.Text = "Automatic CRC";
            this.btnAutoCRC.Click += new System.EventHandler(this.btnAutoCRC_Click);
            // 
            // lblAutoCRC
            // 
            this.lblAutoCRC.AutoSize = true;
            this.lblAutoCRC.Location = new System.Drawing.Point(160, 56);
            this.lblAutoCRC.Name = "lblAutoCRC";
            this.lblAutoCRC.Text = "Automatic CRC: -";
            // 
            // chkClock
            // 
            this.chkClock.AutoSize = true;
            this.chkClock.Location = new System.Drawing.Point(10, 94);
            this.chkClock.Name = "chkClock";
            this.chkClock.Text = "Clock";
            this.chkClock.CheckedChanged += new System.EventHandler(this.chkClock_CheckedChanged);
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.Location = new System.Drawing.Point(160, 96);
            this.lblClock.Name = "lblClock";
            this.lblClock.Text = "Clock: -";
            // 
            // lblGuard
            // 
            this.lblGuard.AutoSize = true;
            this.lblGuard.Location = new System.Drawing.Point(10, 140);
            this.lblGuard.Name = "lblGuard";
            this.lblGuard.Text = "Guard mode";
            // 
            // cbGuard
            // 
            this.cbGuard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGuard.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbGuard.Location = new System.Drawing.Point(100, 136);
            this.cbGuard.Name = "cbGuard";
            this.cbGuard.Size = new System.Drawing.Size(50, 21);
            // 
            // btnGuard
            // 
            this.btnGuard.Location = new System.Drawing.Point(160, 134);
            this.btnGuard.Name = "btnGuard";
            this.btnGuard.Size = new System.Drawing.Size(90, 25);
            this.btnGuard.Text = "Set guard";
            this.btnGuard.Click += new System.EventHandler(this.btnGuard_Click);
            // 
            // tabFlash
            // 
            this.tabFlash.BackColor = System.Drawing.Color.Black;
            this.tabFlash.Controls.Add(this.rtbFlash);
            this.tabFlash.Controls.Add(this.btnRead);
            this.tabFlash.Controls.Add(this.btnEnable);
            this.tabFlash.Controls.Add(this.btnDisable);
            this.tabFlash.Controls.Add(this.lblRAM);
            this.tabFlash.Controls.Add(this.txtRAM);
            this.tabFlash.Controls.Add(this.btnSetRAM);
            this.tabFlash.Controls.Add(this.btnGetRAM);
            this.tabFlash.Name = "tabFlash";
            this.tabFlash.Text = "Flash";
            // 
            // rtbFlash
            // 
            this.rtbFlash.BackColor = System.Drawing.Color.Black;
            this.rtbFlash.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbFlash.ForeColor = System.Drawing.Color.White;
            this.rtbFlash.Location = new System.Drawing.Point(10, 10);
            this.rtbFlash.Name = "rtbFlash";
            this.rtbFlash.ReadOnly = true;
            this.rtbFlash.Size = new System.Drawing.Size(560, 90);
            this.rtbFlash.Text = "";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(590, 10);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(90, 25);
            this.btnRead.Text = "Read";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.Location = new System.Drawing.Point(590, 40);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(90, 25);
            this.btnEnable.Text = "Enable";
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.Location = new System.Drawing.Point(590, 70);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(90, 25);
            this.btnDisable.Text = "Disable";
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // lblRAM
            // 
            this.lblRAM.AutoSize = true;
            this.lblRAM.Location = new System.Drawing.Point(10, 124);
            this.lblRAM.Name = "lblRAM";
            this.lblRAM.Text = "RAM bytes (hex)";
            // 
            // txtRAM
            // 
            this.txtRAM.Location = new System.Drawing.Point(130, 120);
            this.txtRAM.Name = "txtRAM";
            this.txtRAM.Size = new System.Drawing.Size(250, 20);
            // 
            // btnSetRAM
            // 
            this.btnSetRAM.Location = new System.Drawing.Point(390, 118);
            this.btnSetRAM.Name = "btnSetRAM";
            this.btnSetRAM.Size = new System.Drawing.Size(90, 25);
            this.btnSetRAM.Text = "Set RAM";
            this.btnSetRAM.Click += new System.EventHandler(this.btnSetRAM_Click);
            // 
            // btnGetRAM
            // 
            this.btnGetRAM.Location = new System.Drawing.Point(490, 118);
            this.btnGetRAM.Name = "btnGetRAM";
            this.btnGetRAM.Size = new System.Drawing.Size(90, 25);
            this.btnGetRAM.Text = "Get RAM";
            this.btnGetRAM.Click += new System.EventHandler(this.btnGetRAM_Click);
            // 
            // tabRTC
            // 
            this.tabRTC.BackColor = System.Drawing.Color.Black;
            this.tabRTC.Controls.Add(this.txtTime);
            this.tabRTC.Controls.Add(this.txtDate);
            this.tabRTC.Controls.Add(this.btnSync);
            this.tabRTC.Controls.Add(this.lblAlarmHour);
            this.tabRTC.Controls.Add(this.lblAlarmMinute);
            this.tabRTC.Controls.Add(this.udAlarmHour);
            this.tabRTC.Controls.Add(this.udAlarmMinute);
            this.tabRTC.Controls.Add(this.chkSun);
            this.tabRTC.Controls.Add(this.chkMon);
            this.tabRTC.Controls.Add(this.chkTue);
            this.tabRTC.Controls.Add(this.chkWed);
            this.tabRTC.Controls.Add(this.chkThu);
            this.tabRTC.Controls.Add(this.chkFri);
            this.tabRTC.Controls.Add(this.chkSat);
            this.tabRTC.Controls.Add(this.btnSetAlarm);
            this.tabRTC.Controls.Add(this.btnStopAlarm);
            this.tabRTC.Controls.Add(this.lblAlarmState);
            this.tabRTC.Controls.Add(this.cbIntervals);
            this.tabRTC.Controls.Add(this.btnSetInterrupt);
            this.tabRTC.Controls.Add(this.btnDisableInterrupt);
            this.tabRTC.Controls.Add(this.lblInterruptState);
            this.tabRTC.Name = "tabRTC";
            this.tabRTC.Text = "RTC";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(10, 12);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(120, 12);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            // 
            // btnSync
            // 
            this.btnSync.Location = new System.Drawing.Point(230, 10);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(90, 25);
            this.btnSync.Text = "Sync";
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // lblAlarmHour
            // 
            this.lblAlarmHour.AutoSize = true;
            this.lblAlarmHour.Location = new System.Drawing.Point(10, 50);
            this.lblAlarmHour.Name = "lblAlarmHour";
            this.lblAlarmHour.Text = "Hour";
            // 
            // lblAlarmMinute
            // 
            this.lblAlarmMinute.AutoSize = true;
            this.lblAlarmMinute.Location = new System.Drawing.Point(60, 50);
            this.lblAlarmMinute.Name = "lblAlarmMinute";
            this.lblAlarmMinute.Text = "Minute";
            // 
            // udAlarmHour
            // 
            this.udAlarmHour.datatype = RL78.CtrlUpDown.DataType.integer;
            this.udAlarmHour.Location = new System.Drawing.Point(14, 70);
            this.udAlarmHour.MaxValue = 23D;
            this.udAlarmHour.MinValue = 0D;
            this.udAlarmHour.Name = "udAlarmHour";
            // 
            // udAlarmMinute
            // 
            this.udAlarmMinute.datatype = RL78.CtrlUpDown.DataType.integer;
            this.udAlarmMinute.Location = new System.Drawing.Point(64, 70);
            this.udAlarmMinute.MaxValue = 59D;
            this.udAlarmMinute.MinValue = 0D;
            this.udAlarmMinute.Name = "udAlarmMinute";
            // 
            // chkSun
            // 
            this.chkSun.AutoSize = true;
            this.chkSun.Location = new System.Drawing.Point(120, 74);
            this.chkSun.Name = "chkSun";
            this.chkSun.Text = "Sun";
            // 
            // chkMon
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new System.Drawing.Point(175, 74);
            this.chkMon.Name = "chkMon";
            this.chkMon.Text = "Mon";
            // 
            // chkTue
            // 
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new System.Drawing.Point(230, 74);
            this.chkTue.Name = "chkTue";
            this.chkTue.Text = "Tue";
            // 
            // chkWed
            // 
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new System.Drawing.Point(285, 74);
            this.chkWed.Name = "chkWed";
            this.chkWed.Text = "Wed";
            // 
            // chkThu
            // 
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new System.Drawing.Point(340, 74);
            this.chkThu.Name = "chkThu";
            this.chkThu.Text = "Thu";
            // 
            // chkFri
            // 
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new System.Drawing.Point(395, 74);
            this.chkFri.Name = "chkFri";
            this.chkFri.Text = "Fri";
            // 
            // chkSat
            // 
            this.chkSat.AutoSize = true;
            this.chkSat.Location = new System.Drawing.Point(450, 74);
            this.chkSat.Name = "chkSat";
            this.chkSat.Text = "Sat";
            // 
            // btnSetAlarm
            // 
            this.btnSetAlarm.Location = new System.Drawing.Point(120, 110);
            this.btnSetAlarm.Name = "btnSetAlarm";
            this.btnSetAlarm.Size = new System.Drawing.Size(110, 25);
            this.btnSetAlarm.Text = "Set Alarm";
            this.btnSetAlarm.Click += new System.EventHandler(this.btnSetAlarm_Click);
            // 
            // btnStopAlarm
            // 
            this.btnStopAlarm.Location = new System.Drawing.Point(240, 110);
            this.btnStopAlarm.Name = "btnStopAlarm";
            this.btnStopAlarm.Size = new System.Drawing.Size(110, 25);
            this.btnStopAlarm.Text = "Stop Alarm";
            this.btnStopAlarm.Click += new System.EventHandler(this.btnStopAlarm_Click);
            // 
            // lblAlarmState
            // 
            this.lblAlarmState.AutoSize = true;
            this.lblAlarmState.Location = new System.Drawing.Point(370, 116);
            this.lblAlarmState.Name = "lblAlarmState";
            this.lblAlarmState.Text = "Alarm: off";
            // 
            // cbIntervals
            // 
            this.cbIntervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntervals.Location = new System.Drawing.Point(10, 202);
            this.cbIntervals.Name = "cbIntervals";
            this.cbIntervals.Size = new System.Drawing.Size(120, 21);
            this.cbIntervals.SelectedIndexChanged += new System.EventHandler(this.cbIntervals_SelectedIndexChanged);
            // 
            // btnSetInterrupt
            // 
            this.btnSetInterrupt.Location = new System.Drawing.Point(140, 200);
            this.btnSetInterrupt.Name = "btnSetInterrupt";
            this.btnSetInterrupt.Size = new System.Drawing.Size(130, 25);
            this.btnSetInterrupt.Text = "Set Interrupt";
            this.btnSetInterrupt.Click += new System.EventHandler(this.btnSetInterrupt_Click);
            // 
            // btnDisableInterrupt
            // 
            this.btnDisableInterrupt.Location = new System.Drawing.Point(280, 200);
            this.btnDisableInterrupt.Name = "btnDisableInterrupt";
            this.btnDisableInterrupt.Size = new System.Drawing.Size(150, 25);
            this.btnDisableInterrupt.Text = "Disable Interrupt";
            this.btnDisableInterrupt.Click += new System.EventHandler(this.btnDisableInterrupt_Click);
            // 
            // lblInterruptState
            // 
            this.lblInterruptState.AutoSize = true;
            this.lblInterruptState.Location = new System.Drawing.Point(440, 206);
            this.lblInterruptState.Name = "lblInterruptState";
            this.lblInterruptState.Text = "Interrupt: off";
            // 
            // timerPoll
            // 
            this.timerPoll.Interval = 1000;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabDemos);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Form1";
            this.Text = "Demonstration Board";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tabDemos.ResumeLayout(false);
            this.tabADC.ResumeLayout(false);
            this.tabADC.PerformLayout();
            this.tabPower.ResumeLayout(false);
            this.tabPower.PerformLayout();
            this.tabSelfTest.ResumeLayout(false);
            this.tabSelfTest.PerformLayout();
            this.tabFlash.ResumeLayout(false);
            this.tabFlash.PerformLayout();
            this.tabRTC.ResumeLayout(false);
            this.tabRTC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ComboBox cbPorts;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TabControl tabDemos;
        private System.Windows.Forms.Timer timerPoll;
        private System.Windows.Forms.TabPage tabADC;
        private Axmikeplotter.Axmikeplot plotTemperature;
        private Axmikeplotter.Axmikeplot plotVoltage;
        private System.Windows.Forms.Button btnClearTemperature;
        private System.Windows.Forms.Button btnClearVoltage;
        private System.Windows.Forms.Label lblVoltage;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblRefVoltage;
        private System.Windows.Forms.TabPage tabPower;
        private System.Windows.Forms.Button btnHalt;
        private System.Windows.Forms.Button btnStopMode;
        private System.Windows.Forms.Button btnSnooze;
        private System.Windows.Forms.Button btnRelease;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblUpper;
        private System.Windows.Forms.Label lblLower;
        private System.Windows.Forms.Label lblInterval;
        private RL78.CtrlUpDown udUpper;
        private RL78.CtrlUpDown udLower;
        private RL78.CtrlUpDown udInterval;
        private System.Windows.Forms.TabPage tabSelfTest;
        private System.Windows.Forms.CheckBox chkCRC;
        private System.Windows.Forms.Label lblCRC;
        private System.Windows.Forms.Button btnAutoCRC;
        private System.Windows.Forms.Label lblAutoCRC;
        private System.Windows.Forms.CheckBox chkClock;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Label lblGuard;
        private System.Windows.Forms.ComboBox cbGuard;
        private System.Windows.Forms.Button btnGuard;
        private System.Windows.Forms.TabPage tabFlash;
        private System.Windows.Forms.RichTextBox rtbFlash;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnEnable;
        private System.Windows.Forms.Button btnDisable;
        private System.Windows.Forms.Label lblRAM;
        private System.Windows.Forms.TextBox txtRAM;
        private System.Windows.Forms.Button btnSetRAM;
        private System.Windows.Forms.Button btnGetRAM;
        private System.Windows.Forms.TabPage tabRTC;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.Label lblAlarmHour;
        private System.Windows.Forms.Label lblAlarmMinute;
        private RL78.CtrlUpDown udAlarmHour;
        private RL78.CtrlUpDown udAlarmMinute;
        private System.Windows.Forms.CheckBox chkSun;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.CheckBox chkSat;
        private System.Windows.Forms.Button btnSetAlarm;
        private System.Windows.Forms.Button btnStopAlarm;
        private System.Windows.Forms.Label lblAlarmState;
        private System.Windows.Forms.ComboBox cbIntervals;
        private System.Windows.Forms.Button btnSetInterrupt;
        private System.Windows.Forms.Button btnDisableInterrupt;
        private System.Windows.Forms.Label lblInterruptState;
    }
}
