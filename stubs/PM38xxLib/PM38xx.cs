// Stand-in for the driver library of the Philips PM38xx oscilloscopes (RS232), which no
// registry serves. Instead of a probe signal it holds a free-running sine (Amplitude in V,
// Frequency in Hz) that each channel samples with the set time base; every read continues
// the signal where the last one ended and returns the 8-bit samples scaled back to volts.
using System;

namespace PM38xxLib
{
    public class PM38xx
    {
        public double Amplitude = 1.0, Frequency = 50.0;
        public double TimePerDiv = 0.005, VoltPerDiv = 0.5;
        public const int Points = 512;          // samples per trace over 10 divisions
        private double tStart = 0;

        public bool Open(string port)
        {
            return port.StartsWith("COM");
        }

        /// <summary>One trace of channel 1 or 2 (channel 2 lags by 90°); dt = sample interval.</summary>
        public double[] ReadTrace(int channel, out double dt)
        {
            dt = 10 * TimePerDiv / Points;
            double[] y = new double[Points];
            for (int i = 0; i < Points; i++)
            {
                double u = Amplitude * Math.Sin(2 * Math.PI * Frequency * (tStart + i * dt) - (channel - 1) * Math.PI / 2);
                // 8-bit converter over 8 divisions
                y[i] = Math.Max(-128, Math.Min(127, Math.Round(u / VoltPerDiv * 32))) * VoltPerDiv / 32;
            }
            tStart += Points * dt;
            return y;
        }
    }
}
