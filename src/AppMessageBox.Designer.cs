namespace RL78
{
    partial class AppMessageBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMessageBox));
            this.pcMain = new System.Windows.Forms.PictureBox();
            this.pcIcon = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pcMain
            // 
            this.pcMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcMain.Location = new System.Drawing.Point(113, 82);
            this.pcMain.Name = "pcMain";
            this.pcMain.Size = new System.Drawing.Size(437, 299);
            this.pcMain.TabIndex = 1;
            this.pcMain.TabStop = false;
            // 
            // pcIcon
            // 
            this.pcIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcIcon.Location = new System.Drawing.Point(8, 9);
            this.pcIcon.Name = "pcIcon";
            this.pcIcon.Size = new System.Drawing.Size(30, 33);
            this.pcIcon.TabIndex = 2;
            this.pcIcon.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(38, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(49, 15);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "label1";
            // 
            // AppMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(672, 403);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pcIcon);
            this.Controls.Add(this.pcMain);
            this.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AppMessageBox";
            this.ShowInTaskbar = false;
            this.Text = "AppMessageBox";
            ((System.ComponentModel.ISupportInitialize)(this.pcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pcMain;
        private System.Windows.Forms.PictureBox pcIcon;
        private System.Windows.Forms.Label lblMsg;
    }
}
