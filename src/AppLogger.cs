/*
 * Keeps one shared RichTextBox, made with the logger itself, and appends coloured log lines to it
 * through a single instance created on first access.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace RL78
{
    class AppLogger
    {
        public RichTextBox rtxt = new RichTextBox();

        private static AppLogger _instance;
        public static AppLogger Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new AppLogger();
                return _instance;
            }
        }

       
        public AppLogger()
        { }

        public void displayData(string str, Color clr)
        {
            rtxt.SelectionColor = clr;
            rtxt.AppendText(str);
            rtxt.AppendText("\n");
            rtxt.ScrollToCaret();

            // Past 1000 lines the whole box is cleared, including the line just added.
            if (rtxt.Lines.Count() > 1000)
            {
                rtxt.Clear();
            }
        }
    }
}
