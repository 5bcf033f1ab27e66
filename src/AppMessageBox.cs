/*
 * Exposes a fixed dialog's main image, icon and message label as properties that read or write the
 * backing controls directly, and centres the dialog on screen once its controls are built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RL78
{
    public partial class AppMessageBox : Form
    {
        public AppMessageBox()
        {
            InitializeComponent();
            // Runs after InitializeComponent so centring uses the designed size.
            CenterToScreen();
        }

        public Image MainImage
        {
            get
            {
                return pcMain.BackgroundImage;
            }
            set
            {
                pcMain.BackgroundImage = value;
            }
        }

        public Image MainIcon
        {
            set
            {
                pcIcon.BackgroundImage = value;
            }
        }

        public String MessageString
        {
            get
            {
                return lblMsg.Text;
            }
            set
            {
                lblMsg.Text = value;
            }
        }
    }
}
