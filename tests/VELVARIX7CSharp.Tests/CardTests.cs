/*
 * Selects data cards and imports scope text through FormMain's non-public menu and toolbar
 * handlers. Each handler is invoked by reflection with a null sender.
 */
using System;
using System.Reflection;
using Xunit;

namespace VELVARIX7CSharp.Tests
{
    public class CardTests
    {
        static readonly FormMain main = TestMain.Main;

        static void Call(string handler)
        {
            // A misspelt handler name makes GetMethod return null, and the call then throws.
            // Exceptions raised inside the handler arrive wrapped in a TargetInvocationException.
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { null, EventArgs.Empty });
        }

        [Theory]
        [InlineData("uSBFHL10VToolStripMenuItem_Click")]        // Evratro 1.1
        [InlineData("uSBFHLEvratro20ToolStripMenuItem_Click")]  // Evratro 2.0
        [InlineData("tsmcRIO_Click")]                           // NI cRIO
        public void SelectedCardReadsBackTheWrittenValue(string menuHandler)
        {
            // The assertion needs whatever the selected card writes on output 1 to come back on
            // input 1 within ±0.01 V.
            Call(menuHandler);
            main.DACoutput(1, 3.3);
            double v = 0;
            main.ADCinput(1, ref v);
            Assert.InRange(v, 3.29, 3.31);
        }

        [Fact]
        public void PhilipsScopeTextIsDrawnOnMainChart()
        {
            // Resetting both the chart and minmaxMain lets the import start from an empty chart
            // and fresh limits.
            main.chart2D1.clearAll();
            main.minmaxMain.init();
            // Four "time value" lines become one curve of four points. Index 2 is the third line,
            // (0.002, 1).
            main.fscope.textBox2.Text = "0 0\r\n0.001 0.5\r\n0.002 1\r\n0.003 0.5\r\n";
            Call("ToolButton27ScopeF_Click");
            Assert.Equal(1, main.chart2D1.Counter);
            Assert.Equal(4, main.chart2D1.CurvePoints[0]);
            double[] p = main.chart2D1.getPoint(0, 2);
            Assert.Equal(0.002, p[0], 6);
            Assert.Equal(1.0, p[1], 6);
        }
    }
}
