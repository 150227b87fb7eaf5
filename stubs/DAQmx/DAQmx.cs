// Stand-in for National Instruments NI-DAQmx for .NET (NationalInstruments.DAQmx): only the members
// the program calls. Behind it DaqSimulator holds the simulated devices "Dev1" and "Dev2": an analog
// output aoN reads back on the analog input aiN of the same device, and each counter ctrN keeps a
// count that a test sets (as the encoder would move it) and that a task start resets to its initial
// count. A channel on any other device raises DaqException.
using System;
using System.Collections.Generic;

namespace NationalInstruments.DAQmx
{
    public enum AITerminalConfiguration { Rse, Nrse, Differential, Pseudodifferential }
    public enum AIVoltageUnits { Volts }
    public enum AOVoltageUnits { Volts }
    public enum CICountEdgesActiveEdge { Rising, Falling }
    public enum CICountEdgesCountDirection { CountUp, CountDown, ExternallyControlled }
    public enum CIEncoderDecodingType { X1, X2, X4, TwoPulseCounting }
    public enum CIEncoderZIndexPhase { AHighBHigh, AHighBLow, ALowBHigh, ALowBLow }
    public enum CIAngularEncoderUnits { Degrees, Radians, Ticks }

    public class DaqException : Exception
    {
        public DaqException(string message) : base(message) { }
    }

    /// <summary>The simulated devices. Channels are named as in DAQmx, e.g. "Dev1/ao0", "Dev2/ctr0".</summary>
    public static class DaqSimulator
    {
        static readonly string[] Devices = { "Dev1", "Dev2" };
        static readonly Dictionary<string, double> voltage = new Dictionary<string, double>();
        static readonly Dictionary<string, int> count = new Dictionary<string, int>();

        /// <summary>Sets the count of a counter, e.g. SetCount("Dev1/ctr1", 2048).</summary>
        public static void SetCount(string physicalChannel, int value) { lock (count) count[Check(physicalChannel)] = value; }
        public static int GetCount(string physicalChannel) { lock (count) { int c; count.TryGetValue(Check(physicalChannel), out c); return c; } }
        /// <summary>The voltage an analog output holds, e.g. GetVoltage("Dev1/ao0").</summary>
        public static double GetVoltage(string physicalChannel) { lock (voltage) { double v; voltage.TryGetValue(Check(physicalChannel), out v); return v; } }

        internal static void Write(string aoChannel, double v) { lock (voltage) voltage[aoChannel] = v; }
        internal static double Read(string aiChannel) { return GetVoltage(aiChannel.Replace("/ai", "/ao")); }

        internal static string Check(string physicalChannel)
        {
            // Only the device part before the first slash is checked, so a channel the device
            // lacks, such as "Dev1/ao99", is accepted here; DAQmx rejects a physical channel that
            // does not exist.
            string dev = physicalChannel.Split('/')[0];
            if (Array.IndexOf(Devices, dev) < 0)
                throw new DaqException("Device identifier is invalid: " + dev + "\nPhysical channel: " + physicalChannel);
            return physicalChannel;
        }
    }

    internal class Channel
    {
        public string Physical;
        public double Scale = 1;
        public int InitialCount;
    }

    public class Task : IDisposable
    {
        internal readonly List<Channel> Channels = new List<Channel>();
        internal bool Running;

        public Task() : this("") { }
        public Task(string name)
        {
            AIChannels = new AIChannelCollection(this);
            AOChannels = new AOChannelCollection(this);
            CIChannels = new CIChannelCollection(this);
            Stream = new DaqStream(this);
        }

        public AIChannelCollection AIChannels { get; private set; }
        public AOChannelCollection AOChannels { get; private set; }
        public CIChannelCollection CIChannels { get; private set; }
        public DaqStream Stream { get; private set; }

        internal Channel Add(string physical)
        {
            Channel c = new Channel { Physical = DaqSimulator.Check(physical) };
            Channels.Add(c);
            return c;
        }

        /// <summary>A counter starts counting from its initial count.</summary>
        public void Start()
        {
            if (Running) return;
            Running = true;
            foreach (Channel c in Channels)
                if (c.Physical.Contains("/ctr")) DaqSimulator.SetCount(c.Physical, c.InitialCount);
        }

        public void Stop() { Running = false; }
        public void Dispose() { Stop(); }
    }

    public class DaqStream
    {
        internal readonly Task Task;
        internal DaqStream(Task t) { Task = t; }
    }

    public class AIChannelCollection
    {
        readonly Task task;
        internal AIChannelCollection(Task t) { task = t; }
        /// <summary>
        /// The terminal configuration and the minimum and maximum are ignored, so an out-of-range
        /// value is stored and read back unchanged, where DAQmx rejects it.
        /// </summary>
        public void CreateVoltageChannel(string physicalChannelName, string nameToAssignChannel, AITerminalConfiguration terminalConfiguration, double minimumValue, double maximumValue, AIVoltageUnits units)
        { task.Add(physicalChannelName); }
    }

    public class AOChannelCollection
    {
        readonly Task task;
        internal AOChannelCollection(Task t) { task = t; }
        public void CreateVoltageChannel(string physicalChannelName, string nameToAssignChannel, double minimumValue, double maximumValue, AOVoltageUnits units)
        { task.Add(physicalChannelName); }
    }

    public class CIChannelCollection
    {
        readonly Task task;
        internal CIChannelCollection(Task t) { task = t; }
        public void CreateCountEdgesChannel(string counter, string nameToAssignChannel, CICountEdgesActiveEdge edge, long initialCount, CICountEdgesCountDirection countDirection)
        { task.Add(counter).InitialCount = (int)initialCount; }

        /// <summary>ReadSingleSampleDouble gives the count in units: one turn is pulsesPerRevolution counts per decoding edge.</summary>
        public void CreateAngularEncoderChannel(string counter, string nameToAssignChannel, CIEncoderDecodingType decodingType, bool zidxEnable, double zidxValue, CIEncoderZIndexPhase zidxPhase, int pulsesPerRevolution, double initialAngle, CIAngularEncoderUnits units)
        {
            // zidxEnable, zidxValue and zidxPhase are ignored, so the count is never reset at the
            // index pulse, as DAQmx does with Z indexing enabled.
            int edges = decodingType == CIEncoderDecodingType.X4 ? 4 : decodingType == CIEncoderDecodingType.X2 ? 2 : 1;
            double turn = units == CIAngularEncoderUnits.Degrees ? 360 : units == CIAngularEncoderUnits.Radians ? 2 * Math.PI : edges * pulsesPerRevolution;
            Channel c = task.Add(counter);
            c.Scale = turn / (edges * pulsesPerRevolution);
            c.InitialCount = (int)Math.Round(initialAngle / c.Scale);
        }
    }

    public class AnalogMultiChannelReader
    {
        readonly Task task;
        public AnalogMultiChannelReader(DaqStream stream) { task = stream.Task; }
        /// <summary>One value per channel, in the order the channels were created.</summary>
        public double[] ReadSingleSample()
        {
            double[] v = new double[task.Channels.Count];
            for (int i = 0; i < v.Length; i++) v[i] = DaqSimulator.Read(task.Channels[i].Physical);
            return v;
        }
    }

    public class AnalogMultiChannelWriter
    {
        readonly Task task;
        public AnalogMultiChannelWriter(DaqStream stream) { task = stream.Task; }
        public void WriteSingleSample(bool autoStart, double[] data)
        {
            if (autoStart) task.Start();
            if (!task.Running) return;
            for (int i = 0; i < task.Channels.Count; i++) DaqSimulator.Write(task.Channels[i].Physical, data[i]);
        }
    }

    public class AnalogSingleChannelWriter
    {
        readonly Task task;
        public AnalogSingleChannelWriter(DaqStream stream) { task = stream.Task; }
        public void WriteSingleSample(bool autoStart, double data)
        {
            if (autoStart) task.Start();
            if (task.Running) DaqSimulator.Write(task.Channels[0].Physical, data);
        }
    }

    public class CounterReader
    {
        readonly Task task;
        public CounterReader(DaqStream stream) { task = stream.Task; }
        /// <summary>
        /// This read does not start the task, as DAQmx does for an unstarted task, so only Start or
        /// an auto-starting write applies the initial count.
        /// </summary>
        public int ReadSingleSampleInt32() { return DaqSimulator.GetCount(task.Channels[0].Physical); }
        public double ReadSingleSampleDouble() { return ReadSingleSampleInt32() * task.Channels[0].Scale; }
    }
}
