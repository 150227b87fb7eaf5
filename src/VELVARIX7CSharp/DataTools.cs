using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ChartTool;

namespace VELVARIX7CSharp
{
    /// <summary>
    /// Chart converters and text helpers (the control-design part of the class is in DataToolsControl.cs).
    /// Curve text: lines of "x y [y2 ...]" split at LoadOpt.separator; lines shorter than 3 characters are skipped.
    /// </summary>
    public partial class DataTools
    {
        /// <summary>
        /// Reads tb as a NEW curve (index chart.Counter) with the options of lo: skip lines, separator,
        /// column, x' = x - delay, y' = factor*(y - offset), sample and hold. Returns 0, or the number
        /// of the first line that cannot be read (nothing is added then), or 11 if the chart already
        /// holds 10 curves. Keeps mm over all curves since mm.init() and scales the axes from it.
        /// </summary>
        public int ConvertTB2ChartAdd(ref Chart2D chart, TextBox tb, ref CHMinMax mm, LoadOpt lo)
        {
            if (chart.Counter >= 10) return chart.Counter + 1;
            string[] lines = tb.Lines;
            string[] val = new string[64];
            int col = Math.Max(lo.selectedCurve, 1);
            List<double> xs = new List<double>(), ys = new List<double>();
            for (int i = lo.IgnoreFirstLines; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length < 3) continue;
                double x = 0, y = 0;
                if (Str2NString(lines[i], ref val, lo.separator) <= col || !ConvertToDouble(val[0], ref x) || !ConvertToDouble(val[col], ref y))
                    return i + 1;
                xs.Add(x - lo.delay);
                ys.Add(lo.factor * (y - lo.offset));
            }
            return AddCurve(chart, xs, ys, xs.Count, ref mm, lo);
        }

        /// <summary>Like ConvertTB2ChartAdd, but the curve replaces the chart's contents as curve 0.</summary>
        public int ConvertTB2Chart(ref Chart2D chart, TextBox tb, LoadOpt lo)
        {
            CHMinMax mm = new CHMinMax();
            chart.clearAll();
            return ConvertTB2ChartAdd(ref chart, tb, ref mm, lo);
        }

        /// <summary>Adds data[i,0] = t, data[i,1] = y (i &lt; n) as a new curve; returns the number of points.</summary>
        public int ConvertArray2ChartAdd(ref Chart2D chart, double[,] data, int n, ref CHMinMax mm, LoadOpt lo)
        {
            if (chart.Counter >= 10) return 0;
            List<double> xs = new List<double>(), ys = new List<double>();
            for (int i = 0; i < n; i++)
            {
                xs.Add(data[i, 0] - lo.delay);
                ys.Add(lo.factor * (data[i, 1] - lo.offset));
            }
            AddCurve(chart, xs, ys, n, ref mm, lo);
            return n;
        }

        /// <summary>Puts the points on the chart (with S&amp;H a step (x[i+1], y[i]) after each point), sets names, titles, axes; shows and draws.</summary>
        int AddCurve(Chart2D chart, List<double> xs, List<double> ys, int n, ref CHMinMax mm, LoadOpt lo)
        {
            int c = chart.Counter;
            if (c == 0) mm.init();   // the axes of an empty chart start afresh
            for (int i = 0; i < xs.Count; i++)
            {
                chart.setPoint(c, xs[i], ys[i]);
                if (lo.WithSampleAndHold && i + 1 < xs.Count) chart.setPoint(c, xs[i + 1], ys[i]);
                mm.add(xs[i], ys[i]);
            }
            lo.nbofpointslastcurve = n;
            chart.CurveNames[c] = lo.legend;
            chart.XLOG = lo.XaxisLog;
            chart.TopTitle = lo.toptitle;
            chart.BottomTitle = lo.bottomtitle;
            if (mm.xmax >= mm.xmin)
            {
                chart.XMin = mm.xmin; chart.XMax = mm.xmax;
                chart.YMin = mm.ymin; chart.YMax = mm.ymax;
            }
            chart.Visible = true;
            chart.startDrawing();
            return 0;
        }

        /// <summary>
        /// Reads a number in either decimal notation (as FormMain.ConvertToDouble, without its message):
        /// d is written only when parsing succeeds.
        /// </summary>
        public bool ConvertToDouble(string s, ref double d)
        {
            char comF = 0.1.ToString("f1").Substring(1, 1) == "." ? ',' : '.';
            char comR = comF == ',' ? '.' : ',';
            // with two or more separators the first one found is a thousands separator
            if (s.Split(',', '.').Length > 2) s = s.Replace(s.Substring(s.IndexOfAny(new[] { ',', '.' }), 1), "");
            double v;
            if (!Double.TryParse(s.Replace(comF, comR), out v)) return false;
            d = v;
            return true;
        }

        /// <summary>First two numbers of a line (runs of sep count as one); x and y stay unchanged otherwise.</summary>
        public bool StrTo2Float(string line, ref double x, ref double y, char sep)
        {
            string[] val = new string[64];
            return Str2NString(line, ref val, sep) >= 2 && ConvertToDouble(val[0], ref x) && ConvertToDouble(val[1], ref y);
        }

        /// <summary>
        /// Splits txt at sep and writes the pieces into val from index 0, returning how many were
        /// written. Leading separators are skipped and runs of separators count as one. Text of 2
        /// characters or fewer returns -1 and writes nothing. val must be large enough for all pieces.
        /// </summary>
        public int Str2NString(string txt, ref string[] val, char sep)
        {
            string s_sep = sep.ToString();
            int start = 0, l_str, ix = 0, pos, start2;

            // char separator = { ' '->Space, ','->comma, ';'->semicolon }//
            if (txt.Length > 2)
            {
                // find start of substring//
                while (txt.Substring(start, 1) == s_sep)
                    start++;
                // start2 marks where the current piece begins and pos is where the search for the next
                // separator starts.
                start2 = start;
                pos = start + 1;
                while (start >= 0 && pos < txt.Length)
                {
                    // find start of deliming character//
                    start = txt.IndexOf(sep, pos);
                    // compute length of string//
                    l_str = start - start2;
                    // find number of deliming character in one row//
                    while (start > -1 && start < txt.Length - 1 && txt.Substring(start + 1, 1) == s_sep)
                        start++;
                    // A piece is stored only when a separator was found. The text after the last separator
                    // is handled after the loop.
                    if (start < txt.Length && start >= 0)
                    {
                        // construct string array//
                        val[ix] = txt.Substring(start2, l_str);
                        ix++;
                        pos = start + 1;
                        start2 = pos;
                    }
                }
                // Picks up the last piece, which has no separator after it. Example: "  1  2 3" yields
                // "1", "2", "3" and returns 3.
                if (start2 != txt.Length && start < 0)
                {
                    val[ix] = txt.Substring(start2, txt.Length - start2);
                    ix++;
                }
            }
            else
                return (-1);
            return (ix);
        }
    }
}
