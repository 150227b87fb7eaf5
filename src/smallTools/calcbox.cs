using System.Drawing;
using System.Windows.Forms;
using VELVARIX7CSharp;

namespace smallTools
{
    /// <summary>
    /// What the small calculator windows share: a label with its number box, and reading the entries.
    /// </summary>
    public static class calcbox
    {
        /// <summary>Adds label l and the box "textBox" + name at (x, y) to f; a result box is read-only and empty.</summary>
        public static TextBox box(Form f, string name, ref Label l, string text, int x, int y, bool result)
        {
            l = new Label { Name = "label" + name, Text = text, Location = new Point(x, y + 3), Size = new Size(150, 20) };
            TextBox t = new TextBox { Name = "textBox" + name, Text = result ? "" : "1", ReadOnly = result, Location = new Point(x + 152, y), Size = new Size(80, 22) };
            f.Controls.Add(l); f.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// The numbers of the entries, read with meinMain.ConvertToDouble; null when one is no number
        /// (ConvertToDouble has shown "Wrong Data format" then).
        /// </summary>
        public static double[] read(FormMain meinMain, params TextBox[] entries)
        {
            double[] v = new double[entries.Length];
            for (int i = 0; i < entries.Length; i++)
            {
                v[i] = double.NaN;
                meinMain.ConvertToDouble(entries[i].Text, ref v[i]);
                if (double.IsNaN(v[i])) return null;
            }
            return v;
        }
    }
}
