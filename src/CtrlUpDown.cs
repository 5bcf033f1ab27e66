/*
 * Provides a small spinner control: a label showing a value, with a plus button above it and a
 * minus button below it. The buttons step the value by 1 in integer mode or by 0.1 in fraction
 * mode and wrap from one bound to the other. CurrentValue clamps values set from code into the
 * MinValue–MaxValue range. Set MinValue, MaxValue and datatype before CurrentValue, because the
 * clamp reads the bounds when it runs. Call update afterwards, because none of the setters
 * refreshes the label.
 */
using System;
using System.Windows.Forms;

namespace RL78
{
    public class CtrlUpDown : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public enum DataType : int
        {
            integer = 0,
            fraction,
        };
        private Button btnUp;
        private Button btnDown;
        private Label lblVal;
        private double itsValue;
        private double itsMaxValue;
        private double itsMinValue;
        private DataType itsDatatype;

        /// <summary>
        /// Releases the designer component container along with the base control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblVal = new System.Windows.Forms.Label();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVal
            // 
            this.lblVal.AutoSize = true;
            this.lblVal.BackColor = System.Drawing.Color.Transparent;
            this.lblVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVal.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVal.ForeColor = System.Drawing.Color.White;
            this.lblVal.Location = new System.Drawing.Point(4, 40);
            this.lblVal.Name = "lblVal";
            this.lblVal.Size = new System.Drawing.Size(32, 24);
            this.lblVal.TabIndex = 4;
            this.lblVal.Text = "99";
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Black;
            this.btnDown.BackgroundImage = global::RL78.Properties.Resources.minus;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDown.Location = new System.Drawing.Point(1, 64);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(35, 40);
            this.btnDown.TabIndex = 3;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Black;
            this.btnUp.BackgroundImage = global::RL78.Properties.Resources.plus;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Location = new System.Drawing.Point(1, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(35, 40);
            this.btnUp.TabIndex = 2;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // CtrlUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblVal);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Name = "CtrlUpDown";
            this.Size = new System.Drawing.Size(37, 106);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Redraws the label from the stored value. Integer mode pads to two digits, so 7 shows as
        /// "07"; fraction mode shows one decimal place, so 2.5 shows as "2.5".
        /// </summary>
        public void update()
        {
            switch (itsDatatype)
            {
                case DataType.integer:
                    {
                        lblVal.Text = string.Format("{0:00}", itsValue);
                        break;
                    }
                case DataType.fraction:
                    {
                        lblVal.Text = itsValue.ToString("N1");
                        break;
                    }
            }
            this.Validate();
        }

        public CtrlUpDown()
        {
            InitializeComponent();
            // Both bounds start at 0, so until they are set, any value given to CurrentValue
            // clamps to 0.
            itsValue = 0;
            lblVal.Text = string.Format("{0:00}", itsValue);
            this.Validate();
        }

        public DataType datatype
        {
            get { return itsDatatype; }
            set { itsDatatype = value; }
        }

        public double CurrentValue
        {
            get { return itsValue; }
            // Out-of-range values are pinned rather than rejected: with bounds 0 and 10, setting
            // 12 stores 10 and setting -3 stores 0.
            set
            {
                if (value > itsMaxValue)
                {
                    itsValue = itsMaxValue;
                }
                else if (value < itsMinValue)
                {
                    itsValue = itsMinValue;
                }
                else { itsValue = value; }
            }
        }

        public double MinValue
        {
            get { return itsMinValue; }
            set { itsMinValue = value; }
        }

        public double MaxValue
        {
            get { return itsMaxValue; }
            set { itsMaxValue = value; }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Rounding to one decimal absorbs drift from repeated 0.1 additions. For example, 0.1
            // + 0.1 + 0.1 is stored as 0.30000000000000004 and would never exactly equal a bound
            // of 0.3.
            if (Math.Round(itsValue, 1) == itsMaxValue)
            {
                // At the top bound the next press wraps to MinValue: with bounds 1 and 12,
                // pressing up at 12 shows "01".
                itsValue = itsMinValue;
                switch (itsDatatype)
                {
                    case DataType.integer:
                        {
                            lblVal.Text = string.Format("{0:00}", itsValue);
                            break;
                        }
                    case DataType.fraction:
                        {
                            lblVal.Text = itsValue.ToString("N1");
                            break;
                        }
                }
            }
            else
            {
                switch (itsDatatype)
                {
                    case DataType.integer:
                        {
                            itsValue++;
                            lblVal.Text = string.Format("{0:00}", itsValue);
                            break;
                        }
                    case DataType.fraction:
                        {
                            itsValue = itsValue + 0.1;
                            lblVal.Text = itsValue.ToString("N1");
                            break;
                        }
                }
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Mirrors the up button: at the bottom bound it wraps to MaxValue, otherwise it steps
            // down by 1 or 0.1.
            if (Math.Round(itsValue, 1) == itsMinValue)
            {
                itsValue = itsMaxValue;
                switch (itsDatatype)
                {
                    case DataType.integer:
                        {
                            lblVal.Text = string.Format("{0:00}", itsValue);
                            break;
                        }
                    case DataType.fraction:
                        {
                            lblVal.Text = itsValue.ToString("N1");
                            break;
                        }
                }
            }
            else
            {
                switch (itsDatatype)
                {
                    case DataType.integer:
                        {
                            itsValue--;
                            lblVal.Text = string.Format("{0:00}", itsValue);
                            break;
                        }
                    case DataType.fraction:
                        {
                            itsValue = itsValue - 0.1;
                            lblVal.Text = itsValue.ToString("N1");
                            break;
                        }
                }
            }
        }
    }
}
