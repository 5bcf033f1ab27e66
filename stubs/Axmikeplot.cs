// Stand-in for the third-party ActiveX plot control (Axmikeplotter.Axmikeplot), which is not to
// be had here: a plain Control with only the members the program calls. It keeps the points it
// is given, one list per line, and draws them as lines against a scale fitted to the points.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VBRUN;

namespace Axmikeplotter
{
    public class Axmikeplot : Control
    {
        private List<List<PointF>> itsLines = new List<List<PointF>> { new List<PointF>() };
        private List<ColorConstants> itsColors = new List<ColorConstants> { ColorConstants.vbWhite };
        private double itsX;
        private string itsXLabel = "";
        private string itsYLabel = "";

        public Axmikeplot()
        {
            DoubleBuffered = true;
        }

        public Color CtlBackColor { get { return BackColor; } set { BackColor = value; } }
        public Color CtlForeColor { get { return ForeColor; } set { ForeColor = value; } }
        public bool incrplot { get; set; }
        public bool dontdraw { get; set; }
        public string xlabel { get { return itsXLabel; } set { itsXLabel = value; Redraw(); } }
        public string ylabel { get { return itsYLabel; } set { itsYLabel = value; Redraw(); } }
        public int linewidth { get; set; }
        public int lineindex { get; set; }
        public int pointindex { get; set; }

        public int linecount
        {
            get { return itsLines.Count; }
            set
            {
                while (itsLines.Count < value) { itsLines.Add(new List<PointF>()); itsColors.Add(ColorConstants.vbWhite); }
            }
        }

        /// <summary>
        /// The number of points on the current line; 0 clears every line.
        /// </summary>
        public int pointcount
        {
            get { return itsLines[lineindex].Count; }
            set
            {
                foreach (List<PointF> line in itsLines)
                    if (line.Count > value) line.RemoveRange(value, line.Count - value);
                Redraw();
            }
        }

        public ColorConstants linecolor
        {
            get { return itsColors[lineindex]; }
            set { itsColors[lineindex] = value; Redraw(); }
        }

        public double xdata
        {
            get { return itsX; }
            set { itsX = value; }
        }

        /// <summary>
        /// Stores the point (xdata, value) at pointindex on line lineindex.
        /// </summary>
        public double ydata
        {
            get { return itsLines[lineindex].Count > pointindex ? itsLines[lineindex][pointindex].Y : 0d; }
            set
            {
                List<PointF> line = itsLines[lineindex];
                PointF point = new PointF((float)itsX, (float)value);
                if (pointindex < line.Count) line[pointindex] = point;
                else line.Add(point);
                Redraw();
            }
        }

        private void Redraw()
        {
            if (!dontdraw || incrplot) Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Brush text = new SolidBrush(ForeColor))
            {
                g.DrawString(itsXLabel, Font, text, 4, Height - Font.Height - 2);
                g.DrawString(itsYLabel, Font, text, 4, 2);
            }
            List<PointF> all = itsLines.SelectMany(l => l).ToList();
            if (all.Count == 0) return;
            float minX = all.Min(p => p.X), maxX = all.Max(p => p.X);
            float minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
            if (maxX - minX < 1f) maxX = minX + 1f;
            if (maxY - minY < 0.1f) { minY -= 0.05f; maxY += 0.05f; }
            Rectangle area = new Rectangle(40, Font.Height + 4, Width - 48, Height - 2 * Font.Height - 12);
            using (Brush text = new SolidBrush(ForeColor))
            {
                g.DrawString(maxY.ToString("0.00"), Font, text, 2, area.Top);
                g.DrawString(minY.ToString("0.00"), Font, text, 2, area.Bottom - Font.Height);
            }
            using (Pen axis = new Pen(ForeColor))
                g.DrawRectangle(axis, area);
            for (int i = 0; i < itsLines.Count; i++)
            {
                PointF[] points = itsLines[i].Select(p => new PointF(
                    area.Left + (p.X - minX) / (maxX - minX) * area.Width,
                    area.Bottom - (p.Y - minY) / (maxY - minY) * area.Height)).ToArray();
                using (Pen pen = new Pen(ColorTranslator.FromOle((int)itsColors[i]), Math.Max(1, linewidth)))
                {
                    if (points.Length > 1) g.DrawLines(pen, points);
                    else if (points.Length == 1) g.DrawEllipse(pen, points[0].X - 1, points[0].Y - 1, 2, 2);
                }
            }
        }
    }
}
