/*
 * Wraps a plotter control as a single white line of values plotted against the seconds elapsed
 * since construction or the last reInit. update appends a point, and reInit clears the trace and
 * restarts the clock.
 */
using System;
using Axmikeplotter;
using VBRUN;

namespace RL78
{
    class Graph
    {
        /// <summary>
        /// The instance created here is replaced by the control passed to the constructor.
        /// </summary>
        Axmikeplotter.Axmikeplot plt = new Axmikeplotter.Axmikeplot();
        private DateTime itsStartTime;

        public Graph(Axmikeplotter.Axmikeplot graph, System.Drawing.Color backColor, System.Drawing.Color frontColor, string label)
        {
            plt = graph;
            plt.CtlBackColor = backColor;
            plt.CtlForeColor = frontColor;
            plt.incrplot = false;
            plt.dontdraw = true;
            plt.xlabel = label;
            plt.ylabel = "";
            plt.linecount = 1;
            plt.pointcount = 0;
            plt.linewidth = 1;
            plt.linecolor = ColorConstants.vbWhite;
            plt.dontdraw = false;
            plt.xdata = 0;
            plt.ydata = 0;
            itsStartTime = DateTime.Now;
        }
        public void addLine(int index, ColorConstants clr)
        {
            plt.lineindex = index;
            plt.linecolor = clr;
        }
        public void update(double value)
        {
            // The x coordinate is wall-clock seconds since itsStartTime, so points are spaced by
            // the real time between calls, not by call count.
            TimeSpan timeRun = DateTime.Now.Subtract(itsStartTime);
            plt.incrplot = true;
            plt.dontdraw = true;
            plt.pointindex = plt.pointindex + 1;
            plt.lineindex = 0;
            plt.xdata = timeRun.TotalSeconds;
            plt.ydata = value;
        }
        public void reInit(double val)
        {
            plt.incrplot = false;
            plt.pointindex = 0;
            plt.dontdraw = true;
            plt.linecount = 1;
            plt.pointcount = 0;
            plt.linewidth = 1;
            plt.dontdraw = false;
            plt.xdata = 0;
            // The restarted trace begins at time 0 with the given value.
            plt.ydata = val;
            itsStartTime = DateTime.Now;
        }
    }
}
