/*
 * Polls a device over the CommsManager link for an external voltage, a temperature and a reference
 * voltage. It keeps each value as text for display and plots the first two against elapsed time on
 * two Graph wrappers. ADCGetData does one request/reply exchange and feeds both graphs. ReinitPlot
 * and clearPlot restart the traces, with clearPlot starting the new trace at the last reading.
 */
using System;
using System.Windows.Forms;
using Axmikeplotter;
using VBRUN;

namespace RL78
{
    class ADCDemo
    {
        private Graph TempGraph;
        private Graph ADCGraph;
        public string itsVoltage;
        public string itsTemperature;
        public string itsRefVoltage;
        private CommsManager itsComms;
        private double temperature;
        private double voltage;
        public enum GraphType : int
        {
            TEMPERATURE = 0, VOLTAGE
        }
        public ADCDemo(CommsManager port, Axmikeplotter.Axmikeplot graph1, Axmikeplotter.Axmikeplot graph2)
        {
            itsComms = port;
            TempGraph = new Graph(graph1, System.Drawing.Color.Black, System.Drawing.Color.Gray, "Temperature");
            ADCGraph = new Graph(graph2, System.Drawing.Color.Black, System.Drawing.Color.Gray, "External Voltage");
            itsVoltage = "0.00";
            itsTemperature = "0.00";
        }

        public bool ADCGetData()
        {
            // One buffer serves both the one-byte request and the 15-byte reply that overwrites
            // it.
            byte[] dataRx = new byte[16];
            dataRx[0] = 49;

            if (itsComms.Write2Port(dataRx, 1))
            {
                // Without a full reply nothing is stored or plotted, and false is returned.
                if (!itsComms.ReadPort(ref dataRx, 15))
                {
                    return false;
                }
                try
                {
                    /*Use to String Format method to print formatted data*/
                    itsVoltage = String.Format("{0:00}", dataRx[3]) + "." + String.Format("{0:00}", dataRx[4]);
                    voltage = Convert.ToDouble(itsVoltage, System.Globalization.CultureInfo.InvariantCulture);
                    itsTemperature = String.Format("{0:00}", dataRx[7]) + "." + String.Format("{0:00}", dataRx[8]);
                    temperature = Convert.ToDouble(itsTemperature, System.Globalization.CultureInfo.InvariantCulture);
                    TempGraph.update(temperature);
                    ADCGraph.update(voltage);
                    itsRefVoltage = String.Format("{0:00}", dataRx[11]) + "." + String.Format("{0:00}", dataRx[12]);
                }
                catch { }
                return true;
            }
            else { return false; }

        }
        public void ReinitPlot()
        {
            TempGraph.reInit(0d);
            ADCGraph.reInit(0d);
        }
        public void clearPlot(GraphType type)
        {
            switch (type)
            {
                case GraphType.TEMPERATURE:
                    TempGraph.reInit(temperature);
                    break;
                case GraphType.VOLTAGE:
                    ADCGraph.reInit(voltage);
                    break;
            }
        }

    }
}
