using System;
using System.Globalization;
using Axmikeplotter;
using Xunit;

namespace RL78.Tests
{
    [Collection("board")]
    public class DemoTests
    {
        private BoardFixture itsBoard;

        public DemoTests(BoardFixture board)
        {
            itsBoard = board;
        }

        [Fact]
        public void AdcReadsTheBoardAndPlotsTheReadings()
        {
            Axmikeplot temperaturePlot = new Axmikeplot();
            Axmikeplot voltagePlot = new Axmikeplot();
            ADCDemo adc = new ADCDemo(itsBoard.Comms, temperaturePlot, voltagePlot);
            Assert.True(adc.ADCGetData());
            Assert.Equal("02.50", adc.itsVoltage);
            Assert.Equal("01.45", adc.itsRefVoltage);
            double temperature = double.Parse(adc.itsTemperature, CultureInfo.InvariantCulture);
            Assert.InRange(temperature, 24, 26);
            Assert.Equal(1, voltagePlot.pointindex);
            Assert.Equal(2.5, voltagePlot.ydata, 6);
            Assert.Equal(temperature, temperaturePlot.ydata, 4);

            // Clearing one plot restarts it at its last reading and leaves the other.
            adc.clearPlot(ADCDemo.GraphType.VOLTAGE);
            Assert.Equal(1, voltagePlot.pointcount);
            Assert.Equal(2.5, voltagePlot.ydata, 6);
            Assert.Equal(2, temperaturePlot.pointcount);
        }
    }
}
