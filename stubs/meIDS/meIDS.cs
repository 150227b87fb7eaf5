// Stand-in for the Meilhaus ME-iDS .NET wrapper (meIDS_CS.meIDS, a class of DllImports into the
// ME-iDS driver): only the members the program calls, with simulated cards as devices 0..3 (the
// ME-4660 window offers these) instead of the driver. Each card's subdevices: 4 = analog input,
// 16 channels; 5 and 6 = analog output, one channel each, looped back to that card's input channels
// 0 and 1. Values are the raw counts the driver passes
// (the ME-4660: 0..65535 over -10..+10 V; the ME-2600 window uses 0..4095 on the same card).
// Return values: 0 = ME_ERRNO_SUCCESS, else an error number.
namespace meIDS_CS
{
    public static class meIDS
    {
        const int ME_ERRNO_SUCCESS = 0, ME_ERRNO_INVALID_DEVICE = 2, ME_ERRNO_INVALID_SUBDEVICE = 3;
        const int ME_DIR_INPUT = 0x000F0001, ME_DIR_OUTPUT = 0x000F0002;

        public struct meIOSingle_t
        {
            public int iDevice;
            public int iSubdevice;
            public int iChannel;
            public int iDir;
            public int iValue;
            public int iTimeOut;
            public int iFlags;
            public int iErrno;
        }

        static readonly int[,] ai = new int[4, 16];

        public static int meOpen(int iFlags) { return ME_ERRNO_SUCCESS; }
        public static int meClose(int iFlags) { return ME_ERRNO_SUCCESS; }

        public static int meIOSingleConfig(int iDevice, int iSubdevice, int iChannel, int iSingleConfig, int iRef, int iTrigChan, int iTrigType, int iTrigEdge, int iFlags)
        {
            return iDevice < 0 || iDevice >= ai.GetLength(0) ? ME_ERRNO_INVALID_DEVICE : iSubdevice < 4 || iSubdevice > 6 ? ME_ERRNO_INVALID_SUBDEVICE : ME_ERRNO_SUCCESS;
        }

        /// <summary>Runs one entry (iCount is 1 at every call site); an input writes iValue back.</summary>
        public static int meIOSingle(ref meIOSingle_t io, int iCount, int iFlags)
        {
            int e = ME_ERRNO_SUCCESS;
            lock (ai)
            {
                if (io.iDevice < 0 || io.iDevice >= ai.GetLength(0)) e = ME_ERRNO_INVALID_DEVICE;
                else if (io.iSubdevice == 4 && io.iDir == ME_DIR_INPUT && io.iChannel >= 0 && io.iChannel < 16) io.iValue = ai[io.iDevice, io.iChannel];
                else if ((io.iSubdevice == 5 || io.iSubdevice == 6) && io.iDir == ME_DIR_OUTPUT) ai[io.iDevice, io.iSubdevice - 5] = io.iValue;
                else e = ME_ERRNO_INVALID_SUBDEVICE;
            }
            io.iErrno = e;
            return e;
        }
    }
}
