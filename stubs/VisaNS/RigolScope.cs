// Part of the NI-VISA stand-in: a simulated Rigol DS1000 oscilloscope answering the SCPI commands
// that FormRigolScope and FormRigolSreenShot send. It holds its settings as SCPI values ("CHAN1:SCAL"
// = "1", "TIM:SCAL" = "0.0005", ...), which a command "HEADER value" changes and "HEADER?" returns,
// and it generates each channel's trace itself: CH1 sine, CH2 square, CH3 triangle, CH4 sine, MATH =
// CH1 + CH2. A trace is 600 points over the 12 divisions of the screen; in BYTE form a point is the
// screen code b = YREF - (V + YOR) / YINC (YREF 100 is the centre line, 25 codes per division,
// YINC = V/div / 25, YOR = channel offset), in ASCII form the voltage (YREF - b) * YINC - YOR.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NationalInstruments.VisaNS
{
    internal class RigolScope
    {
        const int Points = 600, YRef = 100;
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        readonly Dictionary<string, string> set = new Dictionary<string, string>
        {
            { "TIM:SCAL", "0.0005" }, { "TIM:OFFS", "0" }, { "WAV:FORM", "ASC" }, { "WAV:POIN:MODE", "NORM" }, { "KEY:LOCK", "DIS" },
            { "TRIG:MODE", "EDGE" }, { "TRIG:EDGE:SOUR", "CHANNEL1" }, { "TRIG:EDGE:LEV", "0" }, { "TRIG:EDGE:SLOP", "POSITIVE" },
            { "TRIG:PULS:SOUR", "CHANNEL1" }, { "TRIG:PULS:LEV", "0" }, { "TRIG:PULS:MODE", "+GREATER THAN" },
            { "MATH:DISP", "0" }, { "MATH:SCAL", "2" }, { "MATH:OFFS", "0" },
        };
        // shape, amplitude (V), frequency (Hz); V/div and offset of CH1..CH4
        static readonly string[] shape = { "SIN", "SQU", "TRI", "SIN" };
        static readonly double[] amp = { 1, 0.5, 1, 0.2 }, freq = { 1000, 1000, 500, 3000 };
        static readonly string[] scale = { "1", "0.5", "1", "0.2" }, offset = { "3", "0.5", "-1", "-0.6" };
        public static readonly RigolScope Local = new RigolScope();

        RigolScope()
        {
            for (int i = 0; i < 4; i++)
            {
                string c = "CHAN" + (i + 1) + ":";
                set[c + "DISP"] = "1"; set[c + "SCAL"] = scale[i]; set[c + "OFFS"] = offset[i]; set[c + "COUP"] = "DC";
            }
        }

        double Num(string key) { return double.Parse(set[key], inv); }

        /// <summary>Runs one command; a query returns its reply (ending in a newline), any other command nothing.</summary>
        public byte[] Command(string command)
        {
            // SCPI long forms write the optional part in lower case (":TRIGger:PULSe:MODE?").
            string cmd = new string(command.Trim().Where(ch => !char.IsLower(ch)).ToArray()).TrimStart(':');
            int sp = cmd.IndexOf(' ');
            string head = sp < 0 ? cmd : cmd.Substring(0, sp), arg = sp < 0 ? "" : cmd.Substring(sp + 1).Trim();
            if (!head.EndsWith("?"))
            {
                if (set.ContainsKey(head)) set[head] = arg;
                return new byte[0];
            }
            head = head.TrimEnd('?');
            string src = arg == "" ? "CHAN1" : arg;
            double tdiv = Num("TIM:SCAL");
            switch (head)
            {
                case "WAV:DATA": return Data(src);
                case "WAV:YINC": return Reply(Num(src + ":SCAL") / 25);
                case "WAV:YOR": return Reply(Num(src + ":OFFS"));
                case "WAV:YREF": return Reply(YRef);
                case "WAV:XINC": return Reply(tdiv * 12 / Points);
                case "WAV:XOR": return Reply(Num("TIM:OFFS") - 6 * tdiv);
                case "WAV:XREF": return Reply(0);
            }
            string v;
            return set.TryGetValue(head, out v) ? Encoding.ASCII.GetBytes(v + "\n") : new byte[0];
        }

        static byte[] Reply(double v) { return Encoding.ASCII.GetBytes(v.ToString("R", inv) + "\n"); }

        double Volt(string src, double t)
        {
            if (src == "MATH") return Volt("CHAN1", t) + Volt("CHAN2", t);
            int n = src[4] - '1';
            double ph = 2 * Math.PI * freq[n] * t, s = Math.Sin(ph);
            if (shape[n] == "SQU") s = s >= 0 ? 1 : -1;
            if (shape[n] == "TRI") s = 2 / Math.PI * Math.Asin(s);
            return amp[n] * s;
        }

        byte[] Data(string src)
        {
            double tdiv = Num("TIM:SCAL"), x0 = Num("TIM:OFFS") - 6 * tdiv, yinc = Num(src + ":SCAL") / 25, yor = Num(src + ":OFFS");
            byte[] b = new byte[Points];
            for (int i = 0; i < Points; i++)
                b[i] = (byte)Math.Max(0, Math.Min(255, Math.Round(YRef - (Volt(src, x0 + i * tdiv * 12 / Points) + yor) / yinc)));
            List<byte> r = new List<byte>();
            if (set["WAV:FORM"] == "BYTE")
            {
                r.AddRange(Encoding.ASCII.GetBytes("#9" + Points.ToString("D9")));
                r.AddRange(b);
            }
            else
            {
                string body = string.Join(", ", b.Select(c => ((YRef - c) * yinc - yor).ToString("+0.000000E+00;-0.000000E+00", inv)));
                r.AddRange(Encoding.ASCII.GetBytes("#9" + body.Length.ToString("D9") + " " + body));
            }
            r.Add((byte)'\n');
            return r.ToArray();
        }
    }
}
