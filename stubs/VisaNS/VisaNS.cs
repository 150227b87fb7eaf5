// Stand-in for National Instruments NI-VISA for .NET (NationalInstruments.VisaNS): only the members
// the program calls. Open reaches one instrument, the simulated Rigol DS1000 scope (RigolScope.cs)
// at this machine's address ("TCPIP0::127.0.0.1::INSTR" or "TCPIP0::localhost::INSTR"); any other
// resource fails as VISA does when nothing answers there. No network connection is made.
using System;
using System.Text;

namespace NationalInstruments.VisaNS
{
    public enum VisaStatusCode { Success = 0 }

    public class VisaException : Exception
    {
        public VisaException(string message) : base(message) { }
    }

    public class ResourceManager
    {
        static readonly ResourceManager local = new ResourceManager();
        public static ResourceManager GetLocalManager() { return local; }

        public Session Open(string resourceName)
        {
            string[] p = resourceName.ToUpperInvariant().Split(new[] { "::" }, StringSplitOptions.None);
            if (p.Length == 3 && p[0].StartsWith("TCPIP") && p[2] == "INSTR" && (p[1] == "127.0.0.1" || p[1] == "LOCALHOST"))
                return new MessageBasedSession(resourceName, RigolScope.Local);
            throw new VisaException("VI_ERROR_RSRC_NFOUND: Insufficient location information or the requested device or resource is not present in the system. (" + resourceName + ")");
        }
    }

    public class Session : IDisposable
    {
        protected bool disposed;
        public string ResourceName { get; private set; }
        public VisaStatusCode LastStatus { get; protected set; }
        protected Session(string resourceName) { ResourceName = resourceName; }
        public void Dispose() { disposed = true; }
    }

    public class MessageBasedSession : Session
    {
        readonly RigolScope scope;
        byte[] reply = new byte[0];

        internal MessageBasedSession(string resourceName, RigolScope s) : base(resourceName) { scope = s; }

        /// <summary>Sends a command; a new command discards what is left of the last reply.</summary>
        public void Write(string command)
        {
            if (disposed) throw new ObjectDisposedException(ResourceName);
            reply = scope.Command(command);
            LastStatus = VisaStatusCode.Success;
        }

        public string ReadString() { return Encoding.ASCII.GetString(ReadByteArray()); }
        public string ReadString(int countToRead) { return Encoding.ASCII.GetString(Read(countToRead)); }
        public byte[] ReadByteArray() { return Read(int.MaxValue); }

        byte[] Read(int count)
        {
            if (disposed) throw new ObjectDisposedException(ResourceName);
            if (reply.Length == 0) throw new VisaException("VI_ERROR_TMO: Timeout expired before operation completed.");
            int n = Math.Min(count, reply.Length);
            byte[] r = new byte[n];
            Array.Copy(reply, r, n);
            byte[] rest = new byte[reply.Length - n];
            Array.Copy(reply, n, rest, 0, rest.Length);
            reply = rest;
            LastStatus = VisaStatusCode.Success;
            return r;
        }
    }
}
