// Stand-in for cRIOAccessLib, the network access library of the NI CompactRIO, which no
// registry serves. No connection is opened: the stand-in keeps the voltage of each analog
// output, and each analog input reads back the output of the same number.
namespace cRIOAccessLib
{
    public class cRIOAccess
    {
        private double[] ao = new double[2];
        public string Host = "";

        public bool Connect(string host)
        {
            Host = host;
            return host.Length > 0;
        }

        public void WriteAO(int chan, double volt)
        {
            ao[chan & 1] = volt;
        }

        public double ReadAI(int chan)
        {
            return ao[chan & 1];
        }
    }
}
