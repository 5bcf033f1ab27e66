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
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.tabDemos.SuspendLayout();
            this.tabADC.SuspendLayout();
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
    }
}
