// Stand-in for USBKarteLib, the driver library of the Evratro USB analog I/O boxes
// (versions 1.1 and 2.0), which no registry serves. It holds the DAC counts of each channel;
// the analog outputs are looped back to the analog inputs of the same number.
namespace USBKarteLib
{
    public class USBKarte
    {
        private int[] dac = new int[4];
        public readonly int MaxCount;       // full scale of the converters: 2^bits - 1

        public USBKarte(int bits)
        {
            MaxCount = (1 << bits) - 1;
            for (int i = 0; i < dac.Length; i++)
                dac[i] = (MaxCount + 1) / 2;  // outputs start at mid scale (0 V)
        }

        /// <summary>Opens box number device; true when it answers.</summary>
        public bool Open(int device)
        {
            return device == 0;
        }

        public void AnalogOut(int chan, int counts)
        {
            dac[chan & 3] = counts < 0 ? 0 : (counts > MaxCount ? MaxCount : counts);
        }

        public int AnalogIn(int chan)
        {
            return dac[chan & 3];
        }
    }
}
