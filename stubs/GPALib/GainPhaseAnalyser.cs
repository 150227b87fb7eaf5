// Stand-in for the driver library of a gain-phase analyser (RS232), which no registry serves.
// Its generator output is wired to its measuring input through a first-order RC low pass with
// time constant T (s) and gain K; each reading is the response of that circuit at the set frequency.
using System;

namespace GPALib
{
    public class GainPhaseAnalyser
    {
        public double K = 1.0, T = 0.001;
        private double f = 1000;

        public bool Open(string port)
        {
            return port.StartsWith("COM");
        }

        public void SetFrequency(double hz)
        {
            f = hz;
        }

        /// <summary>Gain in dB at the set frequency.</summary>
        public double ReadGain()
        {
            double wT = 2 * Math.PI * f * T;
            return 20 * Math.Log10(K / Math.Sqrt(1 + wT * wT));
        }

        /// <summary>Phase in degrees at the set frequency.</summary>
        public double ReadPhase()
        {
            return -Math.Atan(2 * Math.PI * f * T) * 180 / Math.PI;
        }
    }
}
