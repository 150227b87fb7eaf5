/*
 * A self-drawn x-y chart control that keeps up to ten curves as parallel x and y lists and paints
 * them with GDI+. Writers (setPoint, scopeChart, clearAll, LoadClick) change the lists under the
 * `data` lock, and Redraw posts an Invalidate to the UI thread. OnPaint and printing both go
 * through Draw. Draw takes the same lock and calls Calc first, which fills the shared view fields
 * pr and vx0..vz1. PX/PY map data to pixels from those fields and DX/DY map pixels back, so every
 * mapping must follow a Calc. The optional button strip wires 18 buttons to handlers purely by
 * array index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ChartTool
{
    /// <summary>Data coordinates (axis units, the real value on a log axis) of a click in the plot.</summary>
    public class CoordClickEventArgs : EventArgs
    {
        public double x, y;
    }

    public delegate void CoordClickEventHandler(object sender, CoordClickEventArgs e);

    /// <summary>
    /// The program's own x-y chart: up to 10 curves kept in full, drawn with System.Drawing, with
    /// an optional button strip. setPoint/scopeChart may be called from a timer thread: the data
    /// are locked and the redraw is passed to the UI thread.
    /// </summary>
    public class Chart2D : UserControl
    {
        /// <summary>
        /// Bounds cx, cy and IsY2. The colors array and the CurveNames initializer each hold
        /// exactly ten entries, so changing this value means resizing those too.
        /// </summary>
        const int MaxCurves = 10;
        /// <summary>
        /// Guards cx, cy and counter; Draw holds it for the whole paint so a writer thread cannot
        /// change a list in the middle of drawing it.
        /// </summary>
        readonly object data = new object();
        /// <summary>
        /// cx[i][j] and cy[i][j] form one point; every add and remove touches both lists so their
        /// counts stay equal.
        /// </summary>
        readonly List<double>[] cx = new List<double>[MaxCurves], cy = new List<double>[MaxCurves];
        /// <summary>
        /// Number of curves in use: one past the highest index ever written. On an empty chart
        /// setPoint(3, ...) makes it 4, and curves 0..2 stay empty but are still drawn in the
        /// legend.
        /// </summary>
        int counter;
        readonly Color[] colors = { Color.Blue, Color.Red, Color.Green, Color.Black, Color.Orange, Color.LightGreen, Color.Purple, Color.Pink, Color.Brown, Color.Yellow };
        /// <summary>
        /// zooming is armed by the Zoom button and dragging lasts while the mouse is held; lang
        /// picks the German texts for tooltips and dialogs.
        /// </summary>
        bool legend = true, blackWhite, zooming, dragging, lang, buttonPanel;
        float penWidth = 1;
        Color plotBack = Color.White;
        Point dragStart, dragEnd;
        /// <summary>
        /// scopeWatch is the time base of scope mode, scopeX0 the x value of its start and
        /// scopeSpan the width of the sliding window.
        /// </summary>
        readonly System.Diagnostics.Stopwatch scopeWatch = new System.Diagnostics.Stopwatch();
        double scopeSpan, scopeX0;
        // view of the last layout: plot rectangle and axis ranges (X in log10 when logOn)
        Rectangle pr;
        /// <summary>
        /// Written only by Calc; vz0/vz1 are the range of the Y2 axis.
        /// </summary>
        double vx0, vx1, vy0, vy1, vz0, vz1;
        /// <summary>
        /// Snapshots of XLOG and of the Y2 decision taken at the last Calc, so DX and the curves
        /// use the same mapping that was drawn.
        /// </summary>
        bool logOn, y2on;

        readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        readonly ToolTip tip = new ToolTip();
        /// <summary>
        /// Index i is the same button in btn, shown, btnText, tipEn, tipDe, the handler array h and
        /// the matching ...Button property.
        /// </summary>
        readonly Button[] btn = new Button[18];
        readonly bool[] shown = new bool[18];
        static readonly string[] btnText = { "Clr", "Last", "Leg", "XG", "YG", "Auto", "Lin/Log", "Zoom", "Scale", "Title", "Back", "B/W", "Pen", "Save", "Load", "Print", "Data", "Info" };
        static readonly string[] tipEn = { "Clear all curves", "Clear last curve", "Legend on/off", "X grid on/off", "Y grid on/off", "Autoscale",
            "X axis linear/logarithmic", "Zoom: drag a rectangle", "Axis scaling", "Titles", "Background colour", "Black/white",
            "Pen width", "Save curves", "Load curves", "Print", "Show data", "Info" };
        static readonly string[] tipDe = { "Alle Kurven löschen", "Letzte Kurve löschen", "Legende ein/aus", "X-Gitter ein/aus", "Y-Gitter ein/aus", "Autoskalierung",
            "X-Achse linear/logarithmisch", "Zoom: Rechteck aufziehen", "Achsenskalierung", "Titel", "Hintergrundfarbe", "Schwarz/weiß",
            "Stiftbreite", "Kurven speichern", "Kurven laden", "Drucken", "Daten anzeigen", "Info" };

        public event CoordClickEventHandler CoordClick;
        public List<Control> MarkerControls = new List<Control>();

        public Chart2D()
        {
            // Every slot gets its own lists up front, so indexing any curve below MaxCurves never
            // meets null.
            for (int i = 0; i < MaxCurves; i++) { cx[i] = new List<double>(); cy[i] = new List<double>(); }
            // Double-buffered user painting; ResizeRedraw repaints on every resize because Calc
            // lays the plot out from the current size.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            // The handler order must match btnText: button i gets h[i], e.g. index 7 "Zoom" only
            // arms zooming, and the drag itself happens in the mouse handlers.
            EventHandler[] h = {
                (s, e) => clearAll(), (s, e) => clearLast(), (s, e) => toggleLegend(),
                (s, e) => { XGrid = !XGrid; Redraw(); }, (s, e) => { YGrid = !YGrid; Redraw(); }, (s, e) => autoScaling(),
                (s, e) => { XLOG = !XLOG; Redraw(); }, (s, e) => { zooming = true; Cursor = Cursors.Cross; }, ScaleClick,
                TitleClick, BackClick, (s, e) => { blackWhite = !blackWhite; Redraw(); }, PenClick, SaveClick, LoadClick,
                PrintClick, DataClick, InfoClick };
            for (int i = 0; i < btn.Length; i++)
            {
                // Hidden by default; a button appears only once its property sets it true.
                btn[i] = new Button { Text = btnText[i], AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(1), Visible = false };
                btn[i].Click += h[i];
                tip.SetToolTip(btn[i], tipEn[i]);
                panel.Controls.Add(btn[i]);
            }
            // Docked at the top and hidden until ButtonPanel is set; Area then takes panel.Height
            // off the drawing area.
            panel.Dock = DockStyle.Top;
            panel.AutoSize = true;
            panel.WrapContents = false;
            panel.Visible = false;
            Controls.Add(panel);
        }

        #region properties
        public int Counter { get { return counter; } }
        /// <summary>
        /// Returns a copy taken under the lock, always MaxCurves long, not counter long.
        /// </summary>
        public int[] CurvePoints { get { lock (data) { int[] n = new int[MaxCurves]; for (int i = 0; i < MaxCurves; i++) n[i] = cx[i].Count; return n; } } }
        /// <summary>
        /// An empty entry makes Name0 fall back to "Curve n".
        /// </summary>
        public string[] CurveNames = { "", "", "", "", "", "", "", "", "", "" };
        public Color CurveColor0 { get { return colors[0]; } set { colors[0] = value; } }
        public Color CurveColor1 { get { return colors[1]; } set { colors[1] = value; } }
        public Color CurveColor2 { get { return colors[2]; } set { colors[2] = value; } }
        public Color CurveColor3 { get { return colors[3]; } set { colors[3] = value; } }
        public Color CurveColor4 { get { return colors[4]; } set { colors[4] = value; } }
        public Color CurveColor5 { get { return colors[5]; } set { colors[5] = value; } }
        public Color CurveColor6 { get { return colors[6]; } set { colors[6] = value; } }
        public Color CurveColor7 { get { return colors[7]; } set { colors[7] = value; } }
        public Color CurveColor8 { get { return colors[8]; } set { colors[8] = value; } }
        public Color CurveColor9 { get { return colors[9]; } set { colors[9] = value; } }
        public string TopTitle { get; set; } = "";
        public string BottomTitle { get; set; } = "";
        /// <summary>Axis ranges; NaN takes the extent of the data.</summary>
        public double XMin { get; set; } = 0;
        public double XMax { get; set; } = 10;
        public double YMin { get; set; } = 0;
        public double YMax { get; set; } = 10;
        /// <summary>Label interval (0 or too small: automatic), major grid interval (NaN: the label interval), minor grid interval (0: none).</summary>
        public double XGap { get; set; }
        public double YGap { get; set; }
        public double XMajGrid { get; set; } = double.NaN;
        public double YMajGrid { get; set; } = double.NaN;
        public double XMinGrid { get; set; }
        public double YMinGrid { get; set; }
        public bool XGrid { get; set; }
        public bool YGrid { get; set; }
        public bool Y2Grid { get; set; }
        public bool XLOG { get; set; }
        /// <summary>
        /// True always shows the Y2 axis. Auto shows it only when a Y2 curve has at least one
        /// point. Otherwise the Y2 curves are scaled on the Y axis together with the others.
        /// </summary>
        public AxisEnabled Y2Enabled { get; set; } = AxisEnabled.Auto;
        /// <summary>
        /// Can be replaced by a shorter array or null; Extent and Draw check both before indexing.
        /// </summary>
        public bool[] IsY2 { get; set; } = new bool[MaxCurves];
        public bool Germanlanguage
        {
            get { return lang; }
            // Changing the language re-sets all tooltips at once; dialog texts read lang each time
            // they open.
            set { lang = value; for (int i = 0; i < btn.Length; i++) tip.SetToolTip(btn[i], value ? tipDe[i] : tipEn[i]); }
        }
        /// <summary>
        /// One assignment sets both the flag and the strip visibility.
        /// </summary>
        public bool ButtonPanel { get { return buttonPanel; } set { buttonPanel = panel.Visible = value; } }
        public bool AllClearButton { get { return shown[0]; } set { ShowButton(0, value); } }
        public bool LastClearButton { get { return shown[1]; } set { ShowButton(1, value); } }
        public bool LegendButton { get { return shown[2]; } set { ShowButton(2, value); } }
        public bool XGridButton { get { return shown[3]; } set { ShowButton(3, value); } }
        public bool YGridButton { get { return shown[4]; } set { ShowButton(4, value); } }
        public bool AutoScaleButton { get { return shown[5]; } set { ShowButton(5, value); } }
        public bool ButtonLinLog { get { return shown[6]; } set { ShowButton(6, value); } }
        public bool ZoomButton { get { return shown[7]; } set { ShowButton(7, value); } }
        public bool ScallingButton { get { return shown[8]; } set { ShowButton(8, value); } }
        public bool TitleButton { get { return shown[9]; } set { ShowButton(9, value); } }
        public bool BackColorButton { get { return shown[10]; } set { ShowButton(10, value); } }
        public bool ColorBlackButton { get { return shown[11]; } set { ShowButton(11, value); } }
        public bool PenScaleButton { get { return shown[12]; } set { ShowButton(12, value); } }
        public bool SaveButton { get { return shown[13]; } set { ShowButton(13, value); } }
        public bool LoadButton { get { return shown[14]; } set { ShowButton(14, value); } }
        public bool PrintButton { get { return shown[15]; } set { ShowButton(15, value); } }
        public bool EditorButton { get { return shown[16]; } set { ShowButton(16, value); } }
        public bool InfoButton { get { return shown[17]; } set { ShowButton(17, value); } }
        void ShowButton(int i, bool v) { shown[i] = v; btn[i].Visible = v; }
        #endregion

        #region data
        /// <summary>Appends (x, y) to a curve; curve == Counter starts a new one.</summary>
        public void setPoint(int curve, double x, double y)
        {
            // Indices of MaxCurves or more are dropped silently; the index must not be negative.
            if (curve >= MaxCurves) return;
            lock (data)
            {
                // counter grows to curve + 1 even when indices are skipped.
                if (curve >= counter) counter = curve + 1;
                cx[curve].Add(x);
                cy[curve].Add(y);
            }
        }

        public double[] getPoint(int curve, int index)
        {
            // index must be below the curve's point count; List indexing throws otherwise.
            lock (data) return new double[] { cx[curve][index], cy[curve][index] };
        }

        public double[,] getPoints(int curve)
        {
            lock (data)
            {
                // One row per point: column 0 holds x and column 1 holds y.
                double[,] p = new double[cx[curve].Count, 2];
                for (int i = 0; i < cx[curve].Count; i++) { p[i, 0] = cx[curve][i]; p[i, 1] = cy[curve][i]; }
                return p;
            }
        }

        public void clearAll()
        {
            // Empties every list and resets counter to 0, then repaints after the lock is
            // released.
            lock (data) { for (int i = 0; i < MaxCurves; i++) { cx[i].Clear(); cy[i].Clear(); } counter = 0; }
            Redraw();
        }

        public void clearLast()
        {
            // Only the highest-numbered curve is removed; with counter 0 nothing changes.
            lock (data) if (counter > 0) { counter--; cx[counter].Clear(); cy[counter].Clear(); }
            Redraw();
        }

        /// <summary>
        /// setPoint does not repaint; callers use startDrawing or updateNames to show new points or
        /// names.
        /// </summary>
        public void startDrawing() { Redraw(); }
        public void updateNames() { Redraw(); }
        public void toggleLegend() { legend = !legend; Redraw(); }

        /// <summary>Sets the axis ranges to the extent of the curves (Y rounded to the label interval).</summary>
        public void autoScaling()
        {
            double x0, x1, y0, y1, z0, z1, px;
            // On an empty chart Extent leaves x0 = +∞ and x1 = −∞, so the test below returns and
            // leaves the ranges as they are.
            lock (data) Extent(out x0, out x1, out y0, out y1, out z0, out z1, out px);
            if (x1 < x0) return;
            // With the Y2 axis hidden, Y2 curves count toward the Y range, as Calc does.
            if (!Y2Shown(z0)) { y0 = Math.Min(y0, z0); y1 = Math.Max(y1, z1); }
            // Worked example: y from 0.3 to 7.9 gives range 7.6. Step yields 1, so the axis
            // becomes 0..8. A flat y = 5 is first widened by Fix to 4.5..5.5.
            Fix(ref y0, ref y1);
            double s = Step(y1 - y0, 0);
            // X is not rounded. A single x value x0 gets XMax = x0 + 1 so the range is not empty.
            XMin = x0; XMax = x1 > x0 ? x1 : x0 + 1;
            YMin = Math.Floor(y0 / s) * s; YMax = Math.Ceiling(y1 / s) * s;
            Redraw();
        }

        /// <summary>Rolling display: scopeChart appends samples at the time since this call; the window keeps the width XMax-XMin.</summary>
        public void initializeScopeMode()
        {
            // Clearing first also resets counter, so channels start at index 0 on the new window.
            clearAll();
            // The window width is captured now; later XMin/XMax writes by scopeChart keep it
            // constant.
            scopeX0 = XMin;
            scopeSpan = XMax - XMin;
            scopeWatch.Restart();
        }

        public void scopeChart(int channel, double value)
        {
            // Time is read before taking the lock, so the sample time does not include waiting for
            // a paint.
            double t = scopeX0 + scopeWatch.Elapsed.TotalSeconds;
            lock (data)
            {
                // setPoint takes the same lock again; .NET monitors are re-entrant, so this does
                // not block.
                setPoint(channel, t, value);
                // When t passes the right edge the window slides. With span 10 and t = 12.3, XMax
                // becomes 12.3, XMin becomes 2.3, and points with x < 2.3 are removed from the
                // front of every curve.
                if (t > XMax)
                {
                    XMax = t; XMin = t - scopeSpan;
                    for (int i = 0; i < counter; i++)
                    {
                        int n = cx[i].FindIndex(v => v >= XMin);
                        if (n > 0) { cx[i].RemoveRange(0, n); cy[i].RemoveRange(0, n); }
                    }
                }
            }
            Redraw();
        }

        void Redraw()
        {
            // BeginInvoke posts the repaint to the UI thread, so this works from any thread.
            // Before the handle exists nothing is posted; the first paint draws the data anyway.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)Invalidate);
        }
        #endregion

        #region drawing
        void Extent(out double x0, out double x1, out double y0, out double y1, out double z0, out double z1, out double px)
        {
            // Infinite start values survive when there are no points, which callers detect through
            // x1 < x0 or an infinite z0.
            x0 = y0 = z0 = px = double.PositiveInfinity; x1 = y1 = z1 = double.NegativeInfinity;
            for (int i = 0; i < counter; i++)
            {
                bool z = IsY2 != null && i < IsY2.Length && IsY2[i];
                for (int j = 0; j < cx[i].Count; j++)
                {
                    double x = cx[i][j], y = cy[i][j];
                    x0 = Math.Min(x0, x); x1 = Math.Max(x1, x);
                    // px is the smallest positive x, the lower bound a log axis can fall back to.
                    if (x > 0) px = Math.Min(px, x);
                    if (z) { z0 = Math.Min(z0, y); z1 = Math.Max(z1, y); }
                    else { y0 = Math.Min(y0, y); y1 = Math.Max(y1, y); }
                }
            }
        }

        /// <summary>
        /// An infinite z0 means no Y2 curve has a point, so Auto keeps the Y2 axis hidden.
        /// </summary>
        bool Y2Shown(double z0) { return Y2Enabled == AxisEnabled.True || (Y2Enabled == AxisEnabled.Auto && !double.IsInfinity(z0)); }
        /// <summary>
        /// A NaN setting means "use the data extent".
        /// </summary>
        static double Pick(double set, double dat) { return double.IsNaN(set) ? dat : set; }
        static void Fix(ref double a, ref double b)
        {
            // A non-finite bound (e.g. no data) falls back to 0..10.
            if (double.IsNaN(a) || double.IsInfinity(a) || double.IsNaN(b) || double.IsInfinity(b)) { a = 0; b = 10; }
            // An empty or reversed range is rebuilt around a: 0..0 becomes −1..1, and 5..5 or 5..3
            // become 4.5..5.5 (±10 % of |a|).
            if (!(b > a)) { double m = a; a = m - (m == 0 ? 1 : Math.Abs(m) / 10); b = 2 * m - a; }
        }

        /// <summary>The given interval when it gives at most 25 steps, else a 1-2-5 step for about 8.</summary>
        static double Step(double range, double gap)
        {
            // Example: range 37 with gap 2 gives 18.5 steps, so 2 is kept. With gap 1 (37 steps)
            // or gap 0, raw = 4.625, mag = 1, n = 4.625, so the step becomes 5.
            if (gap > 0 && range / gap <= 25) return gap;
            double raw = range / 8, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        static IEnumerable<double> Ticks(double v0, double v1, double step)
        {
            // Yields the multiples of step inside [v0, v1]; the 1e-9 tolerances keep an end that
            // lies on a multiple from being lost to rounding. v0 = 0.3, v1 = 2.1, step 0.5 give
            // 0.5, 1, 1.5, 2. step must be positive, which Fix and the callers' checks ensure.
            for (double k = Math.Ceiling(v0 / step - 1e-9); k * step <= v1 + step * 1e-9; k++) yield return k * step;
        }

        Rectangle Area { get { int top = buttonPanel ? panel.Height : 0; return new Rectangle(0, top, Width, Height - top); } }

        /// <summary>Computes the plot rectangle and the axis ranges for the area a (data locked by the caller).</summary>
        void Calc(Rectangle a)
        {
            double x0, x1, y0, y1, z0, z1, px;
            Extent(out x0, out x1, out y0, out y1, out z0, out z1, out px);
            y2on = Y2Shown(z0);
            if (!y2on) { y0 = Math.Min(y0, z0); y1 = Math.Max(y1, z1); }
            // Margins are 70 px left, 26 top, 50 bottom and 20 right, or 70 right when the Y2
            // labels need room. The plot is never smaller than 10×10.
            pr = new Rectangle(a.Left + 70, a.Top + 26, Math.Max(a.Width - (y2on ? 140 : 90), 10), Math.Max(a.Height - 76, 10));
            logOn = XLOG;
            // On a log axis a non-positive or missing bound is replaced before taking log10. XMin
            // = 0, XMax = 100 with data from 0.5 gives vx0 = log10(0.5) ≈ −0.301 and vx1 = 2.
            // Without positive data the range becomes XMax/1000..XMax, or 1..1000.
            vx0 = Pick(XMin, x0); vx1 = Pick(XMax, x1);
            if (logOn)
            {
                if (!(vx1 > 0)) vx1 = 1000;
                if (!(vx0 > 0)) vx0 = px < vx1 ? px : vx1 / 1000;
                vx0 = Math.Log10(vx0); vx1 = Math.Log10(vx1);
            }
            Fix(ref vx0, ref vx1);
            vy0 = Pick(YMin, y0); vy1 = Pick(YMax, y1); Fix(ref vy0, ref vy1);
            // The Y2 range always comes from the data; there is no user setting for it.
            vz0 = z0; vz1 = z1; Fix(ref vz0, ref vz1);
        }

        /// <summary>
        /// Clamped to ±1e5 px so far-away points after a deep zoom stay within what GDI+ can draw.
        /// </summary>
        float PX(double v) { return (float)Math.Max(-1e5, Math.Min(1e5, pr.Left + (v - vx0) / (vx1 - vx0) * pr.Width)); }
        float PY(double v, bool z)
        {
            double p = z ? pr.Bottom - (v - vz0) / (vz1 - vz0) * pr.Height : pr.Bottom - (v - vy0) / (vy1 - vy0) * pr.Height;
            return (float)Math.Max(-1e5, Math.Min(1e5, p));
        }
        /// <summary>
        /// Inverse of PX. It undoes the log, so the result is the real x value; DY maps to the
        /// primary Y axis only.
        /// </summary>
        double DX(int px) { double v = vx0 + (px - pr.Left) * (vx1 - vx0) / pr.Width; return logOn ? Math.Pow(10, v) : v; }
        double DY(int py) { return vy0 + (pr.Bottom - py) * (vy1 - vy0) / pr.Height; }

        /// <summary>Scales the minimum size with the form, as the .NET Framework does and Mono does not.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // MinimumSize is cleared while the base class scales, so the old minimum cannot hold
            // the new size back. It is restored scaled only when the size is part of the scaling:
            // factor 1.5 turns 200×100 into 300×150.
            Size min = MinimumSize;
            MinimumSize = Size.Empty;
            base.ScaleControl(factor, specified);
            MinimumSize = (specified & BoundsSpecified.Size) == 0 ? min : new Size((int)Math.Round(min.Width * factor.Width), (int)Math.Round(min.Height * factor.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, Area);
        }

        void Draw(Graphics g, Rectangle a)
        {
            // Calc rewrites the shared view fields here; they stay valid for the mouse handlers
            // until the next Calc.
            lock (data)
            {
                Calc(a);
                using (Brush back = new SolidBrush(plotBack)) g.FillRectangle(back, pr);
                using (Pen grid = new Pen(Color.DarkGray) { DashStyle = DashStyle.Dot })
                using (Pen minor = new Pen(Color.Gainsboro))
                using (Font f = new Font("Arial", 8f))
                using (Font tf = new Font("Arial", 10f, FontStyle.Bold))
                {
                    StringFormat c = new StringFormat { Alignment = StringAlignment.Center };
                    StringFormat r = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                    StringFormat l = new StringFormat { LineAlignment = StringAlignment.Center };
                    // X axis: labels, major and minor grid (decades and 2..9 on a log axis)
                    double xs = logOn ? 1 : Step(vx1 - vx0, XGap);
                    double xg = logOn ? 1 : XMajGrid > 0 ? Step(vx1 - vx0, XMajGrid) : xs;
                    // Minor lines at log10(2..9) inside each decade; for the decade starting at 1
                    // they fall at x = 20, 30, ... 90.
                    if (XGrid && logOn)
                        for (double d = Math.Floor(vx0); d <= vx1; d++)
                            for (int m = 2; m < 10; m++) { double v = d + Math.Log10(m); if (v > vx0 && v < vx1) g.DrawLine(minor, PX(v), pr.Top, PX(v), pr.Bottom); }
                    // The minor grid is skipped when it would need more than 200 lines.
                    if (XGrid && !logOn && XMinGrid > 0 && (vx1 - vx0) / XMinGrid <= 200)
                        foreach (double v in Ticks(vx0, vx1, XMinGrid)) g.DrawLine(minor, PX(v), pr.Top, PX(v), pr.Bottom);
                    if (XGrid) foreach (double v in Ticks(vx0, vx1, xg)) g.DrawLine(grid, PX(v), pr.Top, PX(v), pr.Bottom);
                    foreach (double v in Ticks(vx0, vx1, xs))
                    {
                        g.DrawLine(Pens.Black, PX(v), pr.Bottom, PX(v), pr.Bottom + 4);
                        // Log labels are converted back: v = 2 is printed as "100".
                        g.DrawString((logOn ? Math.Pow(10, v) : v).ToString("G5"), f, Brushes.Black, PX(v), pr.Bottom + 5, c);
                    }
                    // Y axis and Y2 axis
                    double ys = Step(vy1 - vy0, YGap);
                    double yg = YMajGrid > 0 ? Step(vy1 - vy0, YMajGrid) : ys;
                    if (YGrid && YMinGrid > 0 && (vy1 - vy0) / YMinGrid <= 200)
                        foreach (double v in Ticks(vy0, vy1, YMinGrid)) g.DrawLine(minor, pr.Left, PY(v, false), pr.Right, PY(v, false));
                    if (YGrid) foreach (double v in Ticks(vy0, vy1, yg)) g.DrawLine(grid, pr.Left, PY(v, false), pr.Right, PY(v, false));
                    foreach (double v in Ticks(vy0, vy1, ys))
                    {
                        g.DrawLine(Pens.Black, pr.Left - 4, PY(v, false), pr.Left, PY(v, false));
                        g.DrawString(v.ToString("G5"), f, Brushes.Black, pr.Left - 5, PY(v, false), r);
                    }
                    // Y2 ticks always use the automatic step, and Y2Grid switches their grid lines
                    // on its own.
                    if (y2on)
                        foreach (double v in Ticks(vz0, vz1, Step(vz1 - vz0, 0)))
                        {
                            if (Y2Grid) g.DrawLine(grid, pr.Left, PY(v, true), pr.Right, PY(v, true));
                            g.DrawLine(Pens.Black, pr.Right, PY(v, true), pr.Right + 4, PY(v, true));
                            g.DrawString(v.ToString("G5"), f, Brushes.Black, pr.Right + 5, PY(v, true), l);
                        }
                    g.DrawRectangle(Pens.Black, pr);
                    g.DrawString(TopTitle, tf, Brushes.Black, pr.Left + pr.Width / 2, a.Top + 5, c);
                    g.DrawString(BottomTitle, f, Brushes.Black, pr.Left + pr.Width / 2, pr.Bottom + 24, c);
                    // curves, broken where a point cannot be drawn (NaN, x <= 0 on a log axis)
                    g.SetClip(pr);
                    for (int i = 0; i < counter; i++)
                        using (Pen p = new Pen(blackWhite ? Color.Black : colors[i], penWidth) { DashStyle = blackWhite ? (DashStyle)(i % 5) : DashStyle.Solid })
                        {
                            // Requires y2on, matching Calc: with the Y2 axis hidden, Y2 curves are
                            // drawn on the Y scale their values were merged into.
                            bool z = y2on && IsY2 != null && i < IsY2.Length && IsY2[i];
                            List<PointF> seg = new List<PointF>();
                            // The loop runs one step past the last point, which acts as a NaN, so
                            // the final segment is flushed by the same code path.
                            for (int j = 0; j <= cx[i].Count; j++)
                            {
                                double x = j < cx[i].Count ? (logOn ? (cx[i][j] > 0 ? Math.Log10(cx[i][j]) : double.NaN) : cx[i][j]) : double.NaN;
                                double y = j < cx[i].Count ? cy[i][j] : double.NaN;
                                if (!double.IsNaN(x) && !double.IsNaN(y) && !double.IsInfinity(y)) { seg.Add(new PointF(PX(x), PY(y, z))); continue; }
                                // DrawLines needs at least two points, so an isolated point is
                                // drawn as a 1-pixel square instead.
                                if (seg.Count > 1) g.DrawLines(p, seg.ToArray());
                                else if (seg.Count == 1) g.DrawRectangle(p, seg[0].X, seg[0].Y, 1, 1);
                                seg.Clear();
                            }
                        }
                    g.ResetClip();
                    if (legend && counter > 0)
                    {
                        float w = 0;
                        // The legend box is as wide as the longest name and 14 px high per curve,
                        // placed in the top-right corner of the plot.
                        for (int i = 0; i < counter; i++) w = Math.Max(w, g.MeasureString(Name0(i), f).Width);
                        RectangleF lr = new RectangleF(pr.Right - w - 36, pr.Top + 4, w + 32, counter * 14 + 6);
                        g.FillRectangle(Brushes.White, lr);
                        g.DrawRectangle(Pens.Gray, lr.X, lr.Y, lr.Width, lr.Height);
                        for (int i = 0; i < counter; i++)
                            using (Pen p = new Pen(blackWhite ? Color.Black : colors[i], 2) { DashStyle = blackWhite ? (DashStyle)(i % 5) : DashStyle.Solid })
                            {
                                g.DrawLine(p, lr.X + 4, lr.Y + 10 + 14 * i, lr.X + 22, lr.Y + 10 + 14 * i);
                                g.DrawString(Name0(i), f, Brushes.Black, lr.X + 26, lr.Y + 10 + 14 * i, l);
                            }
                    }
                    if (dragging)
                        using (Pen p = new Pen(Color.Black) { DashStyle = DashStyle.Dash }) g.DrawRectangle(p, Rect(dragStart, dragEnd));
                }
            }
        }

        /// <summary>
        /// Default names are 1-based: index 0 shows as "Curve 1".
        /// </summary>
        string Name0(int i) { return string.IsNullOrEmpty(CurveNames[i]) ? "Curve " + (i + 1) : CurveNames[i]; }
        static Rectangle Rect(Point p, Point q) { return Rectangle.FromLTRB(Math.Min(p.X, q.X), Math.Min(p.Y, q.Y), Math.Max(p.X, q.X), Math.Max(p.Y, q.Y)); }
        #endregion

        #region mouse: zoom rectangle and coordinate click
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A press starts a rectangle only while zoom is armed; otherwise the release is
            // treated as a click.
            if (zooming) { dragging = true; dragStart = dragEnd = e.Location; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) { dragEnd = e.Location; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Recomputes the layout under the lock, so DX/DY match the current size and settings
            // even if no paint has run since they changed.
            lock (data) Calc(Area);
            if (dragging)
            {
                dragging = zooming = false;
                Cursor = Cursors.Default;
                Rectangle r = Rect(dragStart, e.Location);
                // Rectangles of 4 px or less only disarm zoom. The bottom edge maps to YMin
                // because screen y grows downward. X is stored unlogged, as Calc expects.
                if (r.Width > 4 && r.Height > 4) { XMin = DX(r.Left); XMax = DX(r.Right); YMin = DY(r.Bottom); YMax = DY(r.Top); }
                Invalidate();
            }
            else if (pr.Contains(e.Location) && CoordClick != null)
                CoordClick(this, new CoordClickEventArgs { x = DX(e.X), y = DY(e.Y) });
        }
        #endregion

        #region button strip
        /// <summary>A small modal dialog with one text box per label; null on cancel.</summary>
        string[] Ask(string title, string[] labels, params string[] values)
        {
            // The dialog grows 30 px per field; values must have at least as many entries as
            // labels.
            using (Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(330, 30 * labels.Length + 45) })
            {
                TextBox[] tb = new TextBox[labels.Length];
                for (int i = 0; i < labels.Length; i++)
                {
                    f.Controls.Add(new Label { Text = labels[i], Location = new Point(8, 11 + 30 * i), AutoSize = true });
                    f.Controls.Add(tb[i] = new TextBox { Text = values[i], Location = new Point(90, 8 + 30 * i), Width = 230 });
                }
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(90, 30 * labels.Length + 10) };
                Button cancel = new Button { Text = lang ? "Abbruch" : "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(180, 30 * labels.Length + 10) };
                f.Controls.Add(ok); f.Controls.Add(cancel);
                f.AcceptButton = ok; f.CancelButton = cancel;
                // Returns the texts in label order.
                return f.ShowDialog(this) == DialogResult.OK ? Array.ConvertAll(tb, t => t.Text) : null;
            }
        }

        void ScaleClick(object sender, EventArgs e)
        {
            // Values are shown and parsed with the current culture; a field that fails to parse
            // leaves its setting unchanged.
            string[] s = Ask(lang ? "Skalierung" : "Scaling", new[] { "X min", "X max", "Y min", "Y max" }, XMin.ToString(), XMax.ToString(), YMin.ToString(), YMax.ToString());
            if (s == null) return;
            double v;
            if (double.TryParse(s[0], out v)) XMin = v;
            if (double.TryParse(s[1], out v)) XMax = v;
            if (double.TryParse(s[2], out v)) YMin = v;
            if (double.TryParse(s[3], out v)) YMax = v;
            Redraw();
        }

        void TitleClick(object sender, EventArgs e)
        {
            string[] s = Ask(lang ? "Titel" : "Titles", new[] { lang ? "Oben" : "Top", lang ? "Unten" : "Bottom" }, TopTitle, BottomTitle);
            if (s != null) { TopTitle = s[0]; BottomTitle = s[1]; Redraw(); }
        }

        void PenClick(object sender, EventArgs e)
        {
            string[] s = Ask(lang ? "Stiftbreite" : "Pen width", new[] { lang ? "Breite" : "Width" }, penWidth.ToString());
            float w;
            // Only positive widths are taken; anything else leaves the pen as is.
            if (s != null && float.TryParse(s[0], out w) && w > 0) { penWidth = w; Redraw(); }
        }

        void BackClick(object sender, EventArgs e)
        {
            using (ColorDialog d = new ColorDialog { Color = plotBack })
                if (d.ShowDialog(this) == DialogResult.OK) { plotBack = d.Color; Redraw(); }
        }

        /// <summary>Writes every curve as "x y" lines, the curves separated by an empty line.</summary>
        void SaveClick(object sender, EventArgs e)
        {
            using (SaveFileDialog d = new SaveFileDialog { Filter = "Text (*.txt)|*.txt|All files (*.*)|*.*" })
            {
                if (d.ShowDialog(this) != DialogResult.OK) return;
                StringBuilder sb = new StringBuilder();
                lock (data)
                    for (int i = 0; i < counter; i++)
                    {
                        // "R" writes values that parse back to the same double.
                        for (int j = 0; j < cx[i].Count; j++) sb.AppendLine(cx[i][j].ToString("R") + " " + cy[i][j].ToString("R"));
                        sb.AppendLine();
                    }
                File.WriteAllText(d.FileName, sb.ToString());
            }
        }

        /// <summary>Reads "x y" lines as written by Save; each block between empty lines becomes a new curve.</summary>
        void LoadClick(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = "Text (*.txt)|*.txt|All files (*.*)|*.*" })
            {
                if (d.ShowDialog(this) != DialogResult.OK) return;
                // Loaded curves go after the existing ones. c advances only at the first
                // non-numeric line after data, so several blank lines do not create empty curves.
                int c = counter, first = counter;
                bool any = false;
                foreach (string line in File.ReadAllLines(d.FileName))
                {
                    string[] s = line.Split(new[] { ' ', '\t', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    double x, y;
                    // Through setPoint, blocks that would need index MaxCurves or more are
                    // dropped.
                    if (s.Length >= 2 && double.TryParse(s[0], out x) && double.TryParse(s[1], out y)) { setPoint(c, x, y); any = true; }
                    else if (any) { c++; any = false; }
                }
                // Every curve that came from the file is named after it.
                for (int i = first; i < counter; i++) CurveNames[i] = Path.GetFileName(d.FileName);
                // Fits the axes to all curves, loaded and existing, and repaints.
                autoScaling();
            }
        }

        void PrintClick(object sender, EventArgs e)
        {
            using (PrintDocument pd = new PrintDocument())
            using (PrintPreviewDialog d = new PrintPreviewDialog { Document = pd })
            {
                pd.DefaultPageSettings.Landscape = true;
                // Printing reuses Draw with the page margins as the area, landscape, under the
                // same lock.
                pd.PrintPage += (s, pe) => Draw(pe.Graphics, pe.MarginBounds);
                d.ShowDialog(this);
            }
        }

        /// <summary>A text window listing the points of every curve.</summary>
        void DataClick(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            lock (data)
                for (int i = 0; i < counter; i++)
                {
                    sb.AppendLine("# " + Name0(i));
                    // Uses default formatting, not Save's round-trip "R".
                    for (int j = 0; j < cx[i].Count; j++) sb.AppendLine(cx[i][j] + " " + cy[i][j]);
                }
            Form f = new Form { Text = lang ? "Daten" : "Data", Size = new Size(360, 500) };
            f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = sb.ToString() });
            f.Show(this);
        }

        void InfoClick(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder((lang ? "Kurven: " : "Curves: ") + counter + "\r\n");
            int[] n = CurvePoints;
            for (int i = 0; i < counter; i++) sb.AppendLine(Name0(i) + ": " + n[i] + (lang ? " Punkte" : " points"));
            // Shows the stored settings, which may be NaN when the data extent is used.
            sb.AppendLine("X: " + XMin + " .. " + XMax + (XLOG ? " (log)" : "") + "   Y: " + YMin + " .. " + YMax);
            MessageBox.Show(this, sb.ToString(), "Info");
        }
        #endregion
    }
}
