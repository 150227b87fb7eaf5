/*
 * Edits and evaluates a fuzzy rule base that is stored as a line-oriented text file with one or
 * two inputs and one output. Load reads the whole file into the hidden textBox1. buttonDraw_Click
 * then parses it at fixed line offsets into the shared arrays: set corners Seta to Setd with Typ,
 * output positions setout, set names, and the rule table rule. While parsing, it draws each
 * variable's sets onto the panels and lists the set names in three rich text boxes, whose lines
 * later serve as index-to-name tables. The rule-editing handlers finish by calling
 * buttonSave_Click, which writes the arrays back as text into the hidden textBox5 and to disk, and
 * then buttonDrawArray_Click, which copies textBox5 into textBox1 and redraws, so the text is
 * re-parsed after each such change. fuzzy() evaluates the loaded rules: trapezoid memberships,
 * minimum over the inputs, weighting and maximum per output set, then a weighted average of the
 * output positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace fuzzy
{
  /// <summary>
  /// The whole model is kept in public fields of the form, and the set editor is constructed with
  /// this instance. Two hidden multiline text boxes carry the model as text. textBox1 is what
  /// buttonDraw_Click parses, and textBox5 is what buttonSave_Click produces and writes to disk.
  /// </summary>
  public class FormFuzEditor : System.Windows.Forms.Form
  {
    /// <summary>
    /// Messages shown by listBox1_DoubleClick when a chosen input set would repeat an existing pair
    /// of input sets. deutsch() replaces all four with German text.
    /// </summary>
    string warnungdopplteRegel1 = "The rule is already exist";
    string warnungdopplteRegel2 = "The rule is already exist";
    string warnungdopplteRegel3 = "The rule is already exist";
    string warnungdopplteRegel4 = "The rule is already exist";
    /// <summary>
    /// Header text of the weight column. buttonDraw_Click reads it each time it builds the grid
    /// columns, so a change made by deutsch() appears only on the next draw.
    /// </summary>
    string weight = "Weight/%";


    /// <summary>
    /// Drawing surfaces obtained once in the constructor. panel1, panel3 and panel5 carry the axis
    /// labels. They contain panel2, panel4 and panel6, which carry the grid and the set curves for
    /// input 1, input 2 and the output.
    /// </summary>
    Graphics gPB1;
    Graphics gPB2;
    Graphics gPB3;
    Graphics gPB4;
    Graphics gPB5;
    Graphics gPB6;
    /// <summary>
    /// Set editor opened by a double-click on a curve panel. One instance is created in the
    /// constructor and shown again each time.
    /// </summary>
    FormFuzSetEdit frm2;
    internal VELVARIX7CSharp.FormMain meinMain;

    /// <summary>
    /// Variable names: column 0 is input 1, column 1 is input 2, and column 2 is the output.
    /// </summary>
    public string[,] inOutnames = new string[1, 3];
    /// <summary>
    /// For each input-1 set, row 0 holds the set's name line and row 1 the line after it in the
    /// file; buttonSave_Click writes both back. names2 holds the same for input 2 and Outnames for
    /// the output. Only columns 0 to 6 are filled, matching setmax.
    /// </summary>
    public string[,] names = new string[2, 14];
    public string[,] names2 = new string[2, 14];
    public string[,] Outnames = new string[2, 14];



    /// <summary>
    /// Field separator for Str2NString. test is one shared scratch array that every split
    /// overwrites, so its fields are converted right after each call and before the next split.
    /// </summary>
    char separator = ' ';
    string[] test = new string[1000];
    /// <summary>
    /// Upper bound for the rule count, the columns of rule. It also stands for full weight in
    /// percent: new rules from the matrix get weight rulemax, and edited weights are clamped to
    /// 0..rulemax. It is reused as a row-header width as well.
    /// </summary>
    public const int rulemax = 100;
    /// <summary>
    /// inmax inputs and setmax sets per variable size the set arrays. buttonDraw_Click has one
    /// branch per set position, seven in all, so at most seven sets per variable are stored.
    /// </summary>
    public const int inmax = 2;
    public const int setmax = 7;
    /// <summary>
    /// Row of rule that holds the weight; row ixout - 1, that is row 2, holds the output set.
    /// </summary>
    const int ixout = 3;
    /// <summary>
    /// Set shape per input and set: 0 for a trapezoid, 1 for a triangle whose two top corners Setb
    /// and Setc are equal.
    /// </summary>
    public double[,] Typ;
    /// <summary>
    /// Corners of each input set's membership function, in order along the axis: Seta is the left
    /// foot, Setb the left top, Setc the right top and Setd the right foot. The file line stores
    /// them as Seta, Setd, a 1, Setb, Setc, so buttonDraw_Click reads fields 0, 1, 3 and 4 into
    /// Seta, Setd, Setb and Setc.
    /// </summary>
    public double[,] Seta;
    public double[,] Setb;
    public double[,] Setc;
    public double[,] Setd;
    /// <summary>
    /// Position of each output set on the output axis. fuzzy() uses these single points as the
    /// values it averages.
    /// </summary>
    public double[] setout;
    /// <summary>
    /// Rule table with one column per rule. Row 0 is the input-1 set, row 1 the input-2 set and row
    /// 2 the output set, each as a 1-based index, and row 3 is the weight in whole percent. Row 1
    /// is not read or written when nbin is 1.
    /// </summary>
    public int[,] rule;
    /// <summary>
    /// Number of sets of input 1, input 2 and the output, in that order.
    /// </summary>
    public int[] nbsets;
    /// <summary>
    /// Number of rules that fuzzy() evaluates and buttonSave_Click writes. The grid handlers
    /// recompute it from the complete rows of dataGridView1.
    /// </summary>
    public int nbrule;
    /// <summary>
    /// Number of inputs, 1 or 2, taken as the variable count in the file minus one.
    /// </summary>
    public int nbin;
    /// <summary>
    /// Either "zero" or "hold": what fuzzy() returns when no rule fires. holdoutp keeps the last
    /// result that had a non-zero weight sum and is returned in hold mode. It starts at 0.
    /// </summary>
    public string outproc;
    double holdoutp;
    /// <summary>
    /// Range lines (marker and limits) of input 1, input 2 and the output as loaded. Save writes
    /// them back.
    /// </summary>
    string rangeIn1 = "E\r\n 0.000E+0000  1.000E+0001  0.000E+0000";
    string rangeIn2 = "E\r\n-1.000E+0000  1.000E+0000  0.000E+0000";
    string rangeOut = "A\r\n-1.000E+0001  1.000E+0001  0.000E+0000";

    /// <summary>
    /// Text line index just past the input-2 sets, where the output block begins. It is set only
    /// when there are two inputs.
    /// </summary>
    public int endOfSetsIn2;
    /// <summary>
    /// rules is the rule count read by the last draw, and sttRules is the text line index of the
    /// first rule line. buttonSave_Click uses both to locate the lines that follow the rule block
    /// in textBox1 and copy them unchanged.
    /// </summary>
    public int rules;
    public int sttRules;
    /// <summary>
    /// c and r are the column and row of the last clicked cell in dataGridView1, and cc and rr are
    /// those of dataGridView2. listBox1_DoubleClick and buttonDeleteRule_Click act on these stored
    /// positions rather than asking the grid for its current cell.
    /// </summary>
    int c, r, cc, rr;

    /// <summary>
    /// Path of the file opened by Load; nothing else in this class sets it.
    /// </summary>
    public string FuzFileName = "";
    OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RichTextBox richTextBox2;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Button buttonCompute;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage Liste;
    private System.Windows.Forms.TabPage Matrix;
    private System.Windows.Forms.DataGridView dataGridView2;
    public System.Windows.Forms.RichTextBox richTextBox1;
    public System.Windows.Forms.TextBox textBox1;
    public System.Windows.Forms.Button buttonDraw;
    public System.Windows.Forms.RichTextBox richTextBox3;
    public System.Windows.Forms.Panel panel6;
    public System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.TextBox textBoxIn1;
    private System.Windows.Forms.TextBox textBoxIn2;
    private System.Windows.Forms.Label labFuzOut;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    public System.Windows.Forms.Panel panel2;
    public System.Windows.Forms.TextBox textBox5;
    public System.Windows.Forms.Button buttonSaveAs;
    public System.Windows.Forms.Button buttonLoadFuz;
    public System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.SaveFileDialog saveFileDialog2;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    public System.Windows.Forms.Button buttonDrawArray;
    private System.Windows.Forms.Button buttonDeleteRule;
    private System.Windows.Forms.Label label9;
    private GroupBox groupBoxOutFuz;
    private RadioButton rBOutFuzHold;
    private RadioButton rBOutFuzZero;
    private Button buttonDelAllRules;
    private Button button_clear;
    private System.ComponentModel.IContainer components = null;



    /// <summary>
    /// Builds the controls, takes a drawing surface from each of the six panels and sizes the model
    /// arrays. rule gets ixout + 1 = 4 rows by rulemax = 100 columns, and nbsets gets one entry per
    /// variable.
    /// </summary>
    public FormFuzEditor(VELVARIX7CSharp.FormMain m)
    {
      InitializeComponent();
      meinMain = m;
      gPB1 = panel1.CreateGraphics();
      gPB2 = panel2.CreateGraphics();
      gPB3 = panel3.CreateGraphics();
      gPB4 = panel4.CreateGraphics();
      gPB5 = panel5.CreateGraphics();
      gPB6 = panel6.CreateGraphics();
      frm2 = new FormFuzSetEdit(this);
      Seta = new double[inmax, setmax];
      Setb = new double[inmax, setmax];
      Setc = new double[inmax, setmax];
      Setd = new double[inmax, setmax];
      setout = new double[setmax];
      rule = new int[ixout + 1, rulemax];
      nbsets = new int[ixout];
      Typ = new double[inmax, setmax];
    }
    /// <summary>
    /// Switches the button captions, the duplicate-rule warnings, the weight column header and the
    /// no-rule group box to German. The header takes effect on the next buttonDraw_Click, because
    /// that is where the grid columns are built.
    /// </summary>
    public void deutsch()
    {
      this.buttonLoadFuz.Text = "Laden";
      this.buttonDraw.Text = "Zeichne";
      this.buttonDrawArray.Text = "Zeichne von Array";
      this.buttonSaveAs.Text = "Speichen Unter";
      this.buttonSave.Text = "Speichen";
      this.buttonCompute.Text = "Berechne";
      this.button_clear.Text = "Loeschen";
      this.buttonDeleteRule.Text = "Selektierte Regel Loeschen";
      this.buttonDelAllRules.Text = "Komplette Regelbasis Loeschen";



      warnungdopplteRegel1 = "Regel existiert schon";
      warnungdopplteRegel2 = "Regel existiert schon";
      warnungdopplteRegel3 = "Regel existiert schon";
      warnungdopplteRegel4 = "Regel existiert schon";
      weight = "Gewichtung/%";
      groupBoxOutFuz.Text = "output wenn keine Regeln schiesst";
      rBOutFuzZero.Text = "Null";
      rBOutFuzHold.Text = "Halten";
    }

    /// <summary>
    /// Splits txt at sep into val (see DataTools.Str2NString).
    /// </summary>
    public int Str2NString(string txt, ref string[] val, char sep) { return meinMain.datatools.Str2NString(txt, ref val, sep); }



    /// <summary>
    /// Evaluates the rule base for one input vector; fuzin[i] is the value of input i and must hold
    /// at least nbin entries. It computes each input's membership in each of its sets, combines
    /// them per rule, and returns the weighted mean of the output set positions. When no rule fires
    /// it returns the zero or hold fallback instead.
    /// </summary>
    public double fuzzy(double[] fuzin)
    {
      // evaluate fuzzy rules//
      int i, j;
      // outvec[i, j] is the membership of input i in set j, from 0 to 1. The local weight array
      // hides the field of the same name inside this method and collects the strength of each
      // output set.
      double[,] outvec = new double[inmax, setmax];
      double[] weight = new double[7];
      double mu, mul1, mul2;
      double a, b, c, d;
      double upp = 0, low = 0, fuzout, p;
      double f = 0;
      for(i = 0; i < nbin; i++)
      {

        f = fuzin[i];
        // Only the first nbsets[i] sets of input i are evaluated; other outvec entries stay 0.
        for(j = 0; j < nbsets[i]; j++)
        {
          a = Seta[i, j];
          b = Setb[i, j];
          c = Setc[i, j];
          d = Setd[i, j];
          // A vertical edge (a equal to b, or c equal to d) gets the slope 1e10 instead of a
          // division by zero. Such an edge never reaches the sloped branches below, because those
          // need f strictly between two different corners.
          if(Math.Abs(b - a) > 1e-10)
            mul1 = 1 / (b - a); //left slope//

          else
            mul1 = 1e+10;
          if(Math.Abs(c - d) > 1e-10)
            mul2 = 1 / (c - d); //right slope//

          else
            mul2 = 1e+10;
          // Trapezoid membership. With a = 0, b = 2, c = 4 and d = 6: f = 1 gives (1 - 0) / 2 =
          // 0.5, f = 3 gives 1, f = 5 gives (5 - 6) / (4 - 6) = 0.5, and f = 0 or f = 6 gives 0.
          // mul2 is negative, so the falling edge still yields a positive value.
          if(f <= a || f >= d)
            mu = 0;
          else
            if(f >= b && f <= c)
              mu = 1;
            else
              if(f > a && f < b)
                mu = (f - a) * mul1;
              else
                mu = (f - d) * mul2;
          outvec[i, j] = mu;
        }
      }

      // Output-set strengths start at 0. An output set that no rule points to keeps 0 and adds
      // nothing to the average.
      for(i = 0; i < setmax; i++)
        weight[i] = 0;
      // Each rule's strength is the smallest membership over its inputs, which is AND taken as a
      // minimum, and it is then scaled by the rule's weight.
      for(i = 0; i < nbrule; i++)
      {
        p = 1;
        for(j = 0; j < nbin; j++)
        {
          // Rule entries are 1-based, so set k of input j is read from outvec[j, k - 1]. Only rule
          // rows 0 to nbin - 1 are read, so row 1 is ignored for a one-input model.
          a = outvec[j, rule[j, i] - 1];
          if(a < p)
            p = a;
        }
        // The weight is a whole percent: a strength of 0.6 with weight 50 becomes 0.6 × 50 / 100 =
        // 0.3. p is a double, so the product is not truncated.
        p = p * rule[ixout, i] / 100;
        // Rules that share an output set combine by maximum: strengths 0.3 and 0.5 for the same
        // set leave 0.5.
        if(p > weight[rule[ixout - 1, i] - 1])
          weight[rule[ixout - 1, i] - 1] = p;
      }
      // The fallback mode is read from the radio button on every call, so it follows the form even
      // without the CheckedChanged handler.
      if(rBOutFuzZero.Checked == true)
      {
        outproc = "zero";
      }
      else
      {
        outproc = "hold";
      }
      low = 0;
      upp = 0;
      // Weighted mean over the output sets. Strengths 0.3 and 0.6 at positions -5 and 5 give (-1.5
      // + 3) / 0.9 ≈ 1.667.
      for(i = 0; i < nbsets[2]; i++)
      {
        upp = upp + weight[i] * setout[i];
        low = low + weight[i];
      }
      // A weight sum of 0 means no rule fired, for instance when every input lies outside all the
      // sets its rules use. The result is then 0 in zero mode, or the last computed result in hold
      // mode. Only a real result updates holdoutp.
      if(Math.Abs(low) > 1e-10)
      {
        fuzout = upp / low;
        holdoutp = fuzout;
      }
      else
        if(outproc == "zero")
          fuzout = 0;
        else
          fuzout = holdoutp;
      return(fuzout);
    }

    /// <summary>
    /// Clears the form, lets the user pick a file, puts the whole file text into textBox1 and draws
    /// it.
    /// </summary>
    public void buttonLoadFuz_Click(object sender, System.EventArgs e)
    {
      // Clearing first empties textBox1 and textBox5 and the grids, so a cancelled dialog leaves
      // textBox1 empty before the draw below.
      button_clear_Click(sender, null);
      changeOK = false;
      if(openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        StreamReader fuzData = new StreamReader(openFileDialog1.OpenFile());
        // The save dialog's file name becomes the target of buttonSave_Click, so the automatic
        // saves after rule edits overwrite the file just opened.
        saveFileDialog1.FileName = openFileDialog1.FileName;
        FuzFileName = openFileDialog1.FileName;
        String buf = fuzData.ReadToEnd();
        textBox1.Text = buf;
        fuzData.Close();
      }
      // Runs even when the dialog was cancelled; it then only repaints the cleared panels white.
      buttonDraw_Click(sender, null);
    }

    /// <summary>
    /// Parses textBox1 at fixed line offsets and rebuilds everything from it: the set arrays,
    /// names, legends, curves, rule table and both grids. The text starts with a 10-line header and
    /// the variable count at index 10. Each variable then has a name line, two range lines, a set
    /// count and four lines per set: name, second line, type and corner values. After the output
    /// block come the rule count and one line per rule.
    /// </summary>
    public void buttonDraw_Click(object sender, System.EventArgs e)
    {
      // Resetting changeOK keeps the grid fills below from being handled as user edits by
      // dataGridView1_CellValueChanged.
      changeOK = false;
      richTextBox1.Text = "";
      richTextBox2.Text = "";
      richTextBox3.Text = "";
      // Each panel is painted white so that curves and labels from the previous draw do not
      // remain.
      SolidBrush myBrush = new SolidBrush(Color.White);
      gPB1.FillRectangle(myBrush, 0, 0, panel1.Width, panel1.Height);
      gPB2.FillRectangle(myBrush, 0, 0, panel2.Width, panel2.Height);
      gPB3.FillRectangle(myBrush, 0, 0, panel3.Width, panel3.Height);
      gPB4.FillRectangle(myBrush, 0, 0, panel4.Width, panel4.Height);
      gPB5.FillRectangle(myBrush, 0, 0, panel5.Width, panel5.Height);
      gPB6.FillRectangle(myBrush, 0, 0, panel6.Width, panel6.Height);
      dataGridView1.Rows.Clear();
      dataGridView1.Columns.Clear();
      

      // With no text, nothing is parsed and the panels and grids stay empty.
      if(textBox1.Lines.Length != 0)
      {
        label1.Show();
        label2.Show();
        label3.Show();
        label4.Show();
        label5.Show();
        label6.Show();
        label8.Show();
        panel3.Show();
        panel4.Show();
        richTextBox2.Show();
        textBoxIn2.Show();
        // Index 11 is the input-1 name. It labels both the curve panel and the matrix, and it is
        // stored for saving.
        label4.Text = textBox1.Lines[11];
        label1.Text = textBox1.Lines[11];
        inOutnames[0, 0] = (textBox1.Lines[11]);
        Pen pen2;
        pen2 = new Pen(Color.Black, 4);
        gPB2.DrawRectangle(pen2, 0, 0, panel2.Width, panel2.Height);

        Font drawFont = new Font("Arial", 7);
        SolidBrush drawBrush = new SolidBrush(Color.Black);

        // Index 12 is the range marker line, and index 13 holds min and max as its first two
        // fields. Both lines are kept in rangeIn1, so saving writes them back exactly as read.
        string chnxin11 = textBox1.Lines[13];
        rangeIn1 = textBox1.Lines[12] + "\r\n" + textBox1.Lines[13];
        int nwin11 = Str2NString(chnxin11, ref test, separator);
        double xminin1 = 0;
        meinMain.ConvertToDouble(test[0], ref xminin1);
        // Min and max are truncated to integers. The tick labels and the curve positions below
        // both use the truncated values.
        int xmin1 = (int)xminin1;
        double xmaxin1 = 10;
        meinMain.ConvertToDouble(test[1], ref xmaxin1);
        int xmax1 = (int)xmaxin1;
        int di1 = (xmax1 - xmin1);

        PointF drawPoint1 = new PointF(18.0F, 260.0F);
        gPB1.DrawString((xmin1).ToString(), drawFont, drawBrush, drawPoint1);
        PointF drawPoint2 = new PointF(53.0F, 260.0F);
        // Eleven x-axis labels at tenths of the range, computed in integer arithmetic with the
        // division done before the multiplication. For a range of 0 to 20, di1 is 20 and the
        // labels read 0, 2, 4 and so on up to 20.
        gPB1.DrawString((xmin1 + di1 / (10)).ToString(), drawFont, drawBrush, drawPoint2);
        PointF drawPoint3 = new PointF(89.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (5)).ToString(), drawFont, drawBrush, drawPoint3);
        PointF drawPoint4 = new PointF(126.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (10) * 3).ToString(), drawFont, drawBrush, drawPoint4);
        PointF drawPoint5 = new PointF(162.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (10) * 4).ToString(), drawFont, drawBrush, drawPoint5);
        PointF drawPoint6 = new PointF(201.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (2)).ToString(), drawFont, drawBrush, drawPoint6);
        PointF drawPoint7 = new PointF(238.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (10) * 6).ToString(), drawFont, drawBrush, drawPoint7);
        PointF drawPoint8 = new PointF(273.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (10) * 7).ToString(), drawFont, drawBrush, drawPoint8);
        PointF drawPoint9 = new PointF(310.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (10) * 8).ToString(), drawFont, drawBrush, drawPoint9);
        PointF drawPoint10 = new PointF(346.0F, 260.0F);
        gPB1.DrawString((xmin1 + di1 / (10) * 9).ToString(), drawFont, drawBrush, drawPoint10);
        PointF drawPoint11 = new PointF(380.0F, 260.0F);
        gPB1.DrawString((xmax1).ToString(), drawFont, drawBrush, drawPoint11);

        // Y-axis labels for membership 0.0 to 1.2. The curves put membership 1 one sixth of the
        // panel height below the top and 0 at the bottom, so each grid row spans 0.2.
        PointF drawPoint12 = new PointF(0.0F, 250.0F);
        gPB1.DrawString("0.0", drawFont, drawBrush, drawPoint12);
        PointF drawPoint13 = new PointF(0.0F, 213.0F);
        gPB1.DrawString("0.2", drawFont, drawBrush, drawPoint13);
        PointF drawPoint14 = new PointF(0.0F, 172.0F);
        gPB1.DrawString("0.4", drawFont, drawBrush, drawPoint14);
        PointF drawPoint15 = new PointF(0.0F, 131.0F);
        gPB1.DrawString("0.6", drawFont, drawBrush, drawPoint15);
        PointF drawPoint16 = new PointF(0.0F, 92.0F);
        gPB1.DrawString("0.8", drawFont, drawBrush, drawPoint16);
        PointF drawPoint17 = new PointF(0.0F, 51.0F);
        gPB1.DrawString("1.0", drawFont, drawBrush, drawPoint17);
        PointF drawPoint18 = new PointF(0.0F, 10.0F);
        gPB1.DrawString("1.2", drawFont, drawBrush, drawPoint18);

        Pen pen3;
        pen3 = new Pen(Color.Gray, 0);
        // Grey grid on the curve panel: nine vertical lines at tenths of the width and five
        // horizontal lines at sixths of the height.
        gPB2.DrawLine(pen3, panel2.Width / 10, 0, panel2.Width / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 2 / 10, 0, panel2.Width * 2 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 3 / 10, 0, panel2.Width * 3 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 4 / 10, 0, panel2.Width * 4 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 5 / 10, 0, panel2.Width * 5 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 6 / 10, 0, panel2.Width * 6 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 7 / 10, 0, panel2.Width * 7 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 8 / 10, 0, panel2.Width * 8 / 10, panel2.Height);
        gPB2.DrawLine(pen3, panel2.Width * 9 / 10, 0, panel2.Width * 9 / 10, panel2.Height);
        gPB2.DrawLine(pen3, 0, panel2.Height / 6, panel2.Width, panel2.Height / 6);
        gPB2.DrawLine(pen3, 0, panel2.Height * 2 / 6, panel2.Width, panel2.Height * 2 / 6);
        gPB2.DrawLine(pen3, 0, panel2.Height * 3 / 6, panel2.Width, panel2.Height * 3 / 6);
        gPB2.DrawLine(pen3, 0, panel2.Height * 4 / 6, panel2.Width, panel2.Height * 4 / 6);
        gPB2.DrawLine(pen3, 0, panel2.Height * 5 / 6, panel2.Width, panel2.Height * 5 / 6);

        // Index 14 is the number of input-1 sets. It also sets the matrix's row count.
        double nwin12 = 7;
        meinMain.ConvertToDouble(textBox1.Lines[14], ref nwin12);
        int nwind12 = (int)nwin12;
        nbsets[0] = nwind12;
        dataGridView2.RowCount = nwind12;
        dataGridView2.RowHeadersWidth = 90;
        // m11 is the first set's name line. m12 = 15 + 4 × sets is the line just after the input-1
        // sets, where the next variable's name is. With 3 sets, m12 is 27 and the corner lines
        // read are 18, 22 and 26.
        int m11 = 15;
        int m12 = m11 + nwind12 * 4;

        // Each pass reads one corner-value line, the fourth line of a set block. The type is on
        // the line before it and the name three lines before.
        for(int j = 18; j < m12; j += 4)
        {
          string chnxin = textBox1.Lines[j];
          int nwin = Str2NString(chnxin, ref test, separator);
          double axin = 0;
          meinMain.ConvertToDouble(test[0], ref axin);
          double bxin = 0;
          meinMain.ConvertToDouble(test[1], ref bxin);
          double cxin = 0;
          // Field 2 of the corner line is skipped; buttonSave_Click writes a 1 there.
          meinMain.ConvertToDouble(test[3], ref cxin);
          double dxin = 0;
          meinMain.ConvertToDouble(test[4], ref dxin);
          // Corner values map linearly onto the panel width. With a range of 0 to 10 and a width
          // of 365, 2.5 lands at 2.5 / 10 × 365 = 91.25, truncated to 91. Here a and b are the
          // feet and c and d the tops, so the trapezoid is drawn a → c → d → b.
          int a = (int)((axin - xmin1) / (xmax1 - xmin1) * panel2.Width);
          int b = (int)((bxin - xmin1) / (xmax1 - xmin1) * panel2.Width);
          int c = (int)((cxin - xmin1) / (xmax1 - xmin1) * panel2.Width);
          int d = (int)((dxin - xmin1) / (xmax1 - xmin1) * panel2.Width);

          // One branch per set position, j = 18, 22 and so on up to 42 for sets 0 to 6, each with
          // its own colour. The set's legend line in richTextBox1 gets the same colour, so a curve
          // can be matched to its name.
          if(j == 18)
          {
            Pen pen3a;
            pen3a = new Pen(Color.Magenta, 2);
            // Type "0" is a trapezoid, stored with Setb and Setc as the two tops. A type line with
            // text other than "0" or "1" stores no corners for the set, though its name is still
            // recorded below.
            if(textBox1.Lines[17] == "0")
            {
              Typ[0, 0] = 0;

              Seta[0, 0] = axin;
              Setb[0, 0] = cxin;
              Setc[0, 0] = dxin;
              Setd[0, 0] = bxin;

              gPB2.DrawLine(pen3a, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3a, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3a, d, panel2.Height / 6, b, panel2.Height);
            }
            // Type "1" is a triangle. The fifth field is ignored, and the left top is used for
            // both Setb and Setc, so the flat top becomes a single peak.
            if(textBox1.Lines[17] == "1")
            {
              Typ[0, 0] = 1;

              Seta[0, 0] = axin;
              Setb[0, 0] = cxin;
              Setc[0, 0] = cxin;
              Setd[0, 0] = bxin;

              gPB2.DrawLine(pen3a, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3a, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3a, c, panel2.Height / 6, b, panel2.Height);
            }
            // richTextBox1 gets one line per set, in set order. These lines are later used to turn
            // a 1-based set index into its name (Lines[a - 1]), as matrix row headers, and as the
            // choices in listBox1.
            richTextBox1.SelectedText = "";
            richTextBox1.SelectionColor = Color.Magenta;
            richTextBox1.SelectedText = (textBox1.Lines[15]);
            // names[0, j] is the same text the grid cells show, so the rule handlers map a cell
            // value back to a set index by comparing against it.
            names[0, 0] = textBox1.Lines[15];
            names[1, 0] = textBox1.Lines[15 + 1];

          }
          if(j == 22)
          {
            Pen pen3b;
            pen3b = new Pen(Color.Red, 2);
            if(textBox1.Lines[21] == "0")
            {
              Typ[0, 1] = 0;

              Seta[0, 1] = axin;
              Setb[0, 1] = cxin;
              Setc[0, 1] = dxin;
              Setd[0, 1] = bxin;
              gPB2.DrawLine(pen3b, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3b, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3b, d, panel2.Height / 6, b, panel2.Height);
            }

            if(textBox1.Lines[21] == "1")
            {
              Typ[0, 1] = 1;
              Seta[0, 1] = axin;
              Setb[0, 1] = cxin;
              Setc[0, 1] = cxin;
              Setd[0, 1] = bxin;
              gPB2.DrawLine(pen3b, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3b, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3b, c, panel2.Height / 6, b, panel2.Height);
            }
            richTextBox1.SelectedText = "\r\n";
            richTextBox1.SelectionColor = Color.Red;
            richTextBox1.SelectedText = (textBox1.Lines[19]);
            names[0, 1] = textBox1.Lines[19];
            names[1, 1] = textBox1.Lines[19 + 1];
          }
          if(j == 26)
          {
            Pen pen3c;
            pen3c = new Pen(Color.Green, 2);
            if(textBox1.Lines[25] == "0")
            {
              Typ[0, 2] = 0;
              Seta[0, 2] = axin;
              Setb[0, 2] = cxin;
              Setc[0, 2] = dxin;
              Setd[0, 2] = bxin;
              gPB2.DrawLine(pen3c, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3c, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3c, d, panel2.Height / 6, b, panel2.Height);
            }
            if(textBox1.Lines[25] == "1")
            {
              Typ[0, 2] = 1;
              Seta[0, 2] = axin;
              Setb[0, 2] = cxin;
              Setc[0, 2] = cxin;
              Setd[0, 2] = bxin;
              gPB2.DrawLine(pen3c, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3c, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3c, c, panel2.Height / 6, b, panel2.Height);
            }

            richTextBox1.SelectedText = "\r\n";
            richTextBox1.SelectionColor = Color.Green;
            richTextBox1.SelectedText = (textBox1.Lines[23]);
            names[0, 2] = textBox1.Lines[23];
            names[1, 2] = textBox1.Lines[23 + 1];
          }
          if(j == 30)
          {
            Pen pen3d;
            pen3d = new Pen(Color.Blue, 2);
            if(textBox1.Lines[29] == "0")
            {
              Typ[0, 3] = 0;

              Seta[0, 3] = axin;
              Setb[0, 3] = cxin;
              Setc[0, 3] = dxin;
              Setd[0, 3] = bxin;
              gPB2.DrawLine(pen3d, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3d, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3d, d, panel2.Height / 6, b, panel2.Height);
            }
            if(textBox1.Lines[29] == "1")
            {
              Typ[0, 3] = 1;
              Seta[0, 3] = axin;
              Setb[0, 3] = cxin;
              Setc[0, 3] = cxin;
              Setd[0, 3] = bxin;
              gPB2.DrawLine(pen3d, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3d, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3d, c, panel2.Height / 6, b, panel2.Height);
            }

            richTextBox1.SelectedText = "\r\n";
            richTextBox1.SelectionColor = Color.Blue;
            richTextBox1.SelectedText = (textBox1.Lines[27]);
            names[0, 3] = textBox1.Lines[27];
            names[1, 3] = textBox1.Lines[27 + 1];
          }
          if(j == 34)
          {
            Pen pen3a;
            pen3a = new Pen(Color.Orange, 2);
            if(textBox1.Lines[33] == "0")
            {
              Typ[0, 4] = 0;
              Seta[0, 4] = axin;
              Setb[0, 4] = cxin;
              Setc[0, 4] = dxin;
              Setd[0, 4] = bxin;
              gPB2.DrawLine(pen3a, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3a, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3a, d, panel2.Height / 6, b, panel2.Height);
            }
            if(textBox1.Lines[33] == "1")
            {
              Typ[0, 4] = 1;
              Seta[0, 4] = axin;
              Setb[0, 4] = cxin;
              Setc[0, 4] = cxin;
              Setd[0, 4] = bxin;
              gPB2.DrawLine(pen3a, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3a, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3a, c, panel2.Height / 6, b, panel2.Height);
            }

            richTextBox1.SelectedText = "\r\n";
            richTextBox1.SelectionColor = Color.Orange;
            richTextBox1.SelectedText = (textBox1.Lines[31]);
            names[0, 4] = textBox1.Lines[31];
            names[1, 4] = textBox1.Lines[31 + 1];
          }
          if(j == 38)
          {
            Pen pen3f;
            pen3f = new Pen(Color.Black, 2);
            if(textBox1.Lines[37] == "0")
            {
              Typ[0, 5] = 0;
              Seta[0, 5] = axin;
              Setb[0, 5] = cxin;
              Setc[0, 5] = dxin;
              Setd[0, 5] = bxin;
              gPB2.DrawLine(pen3f, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3f, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3f, d, panel2.Height / 6, b, panel2.Height);
            }
            if(textBox1.Lines[37] == "1")
            {
              Typ[0, 5] = 1;
              Seta[0, 5] = axin;
              Setb[0, 5] = cxin;
              Setc[0, 5] = cxin;
              Setd[0, 5] = bxin;
              gPB2.DrawLine(pen3f, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3f, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3f, c, panel2.Height / 6, b, panel2.Height);
            }

            richTextBox1.SelectedText = "\r\n";
            richTextBox1.SelectionColor = Color.Black;
            richTextBox1.SelectedText = (textBox1.Lines[35]);
            names[0, 5] = textBox1.Lines[35];
            names[1, 5] = textBox1.Lines[35 + 1];
          }
          if(j == 42)
          {
            Pen pen3g;
            pen3g = new Pen(Color.Cyan, 2);
            if(textBox1.Lines[41] == "0")
            {
              Typ[0, 6] = 0;
              Seta[0, 6] = axin;
              Setb[0, 6] = cxin;
              Setc[0, 6] = dxin;
              Setd[0, 6] = bxin;
              gPB2.DrawLine(pen3g, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3g, c, panel2.Height / 6, d, panel2.Height / 6);
              gPB2.DrawLine(pen3g, d, panel2.Height / 6, b, panel2.Height);
            }
            if(textBox1.Lines[41] == "1")
            {
              Typ[0, 6] = 1;
              Seta[0, 6] = axin;
              Setb[0, 6] = cxin;
              Setc[0, 6] = cxin;
              Setd[0, 6] = bxin;
              gPB2.DrawLine(pen3g, a, panel2.Height, c, panel2.Height / 6);
              gPB2.DrawLine(pen3g, c, panel2.Height / 6, c, panel2.Height / 6);
              gPB2.DrawLine(pen3g, c, panel2.Height / 6, b, panel2.Height);
            }

            richTextBox1.SelectedText = "\r\n";
            richTextBox1.SelectionColor = Color.Cyan;
            richTextBox1.SelectedText = (textBox1.Lines[39]);
            names[0, 6] = textBox1.Lines[39];
            names[1, 6] = textBox1.Lines[39 + 1];
          }
        }

        // Index 10 holds the number of variables, inputs plus the output, and nbin is one less. A
        // file with the value 3 has two inputs.
        double nwin0 = 3;
        meinMain.ConvertToDouble(textBox1.Lines[10], ref nwin0);
        int nwind0 = (int)nwin0;
        int nwind = nwind0 - 1;
        nbin = nwind;

        // The input-2 block starts at m12 and has the same layout as input 1, with every offset
        // shifted by m12 - 11.
        if(nwind == 2)
        {
          label5.Text = textBox1.Lines[m12];
          label2.Text = textBox1.Lines[m12];
          inOutnames[0, 1] = textBox1.Lines[m12];
          gPB4.DrawRectangle(pen2, 0, 0, panel4.Width, panel4.Height);

          string chnxin1 = textBox1.Lines[m12 + 2];
          rangeIn2 = textBox1.Lines[m12 + 1] + "\r\n" + textBox1.Lines[m12 + 2];
          int nwin1 = Str2NString(chnxin1, ref test, separator);
          double xmin = 0;
          meinMain.ConvertToDouble(test[0], ref xmin);
          double xmax = 0;
          meinMain.ConvertToDouble(test[1], ref xmax);
          // Unlike input 1 and the output, this axis keeps its range as doubles, so its tick
          // labels can show fractions.
          double di = xmax - xmin;
          gPB3.DrawString((xmin).ToString(), drawFont, drawBrush, drawPoint1);
          gPB3.DrawString((xmin + di / (10)).ToString(), drawFont, drawBrush, drawPoint2);
          gPB3.DrawString((xmin + di / (5)).ToString(), drawFont, drawBrush, drawPoint3);
          gPB3.DrawString((xmin + di / (10) * 3).ToString(), drawFont, drawBrush, drawPoint4);
          gPB3.DrawString((xmin + di / (10) * 4).ToString(), drawFont, drawBrush, drawPoint5);
          gPB3.DrawString((xmin + di / (2)).ToString(), drawFont, drawBrush, drawPoint6);
          gPB3.DrawString((xmin + di / (10) * 6).ToString(), drawFont, drawBrush, drawPoint7);
          gPB3.DrawString((xmin + di / (10) * 7).ToString(), drawFont, drawBrush, drawPoint8);
          gPB3.DrawString((xmin + di / (10) * 8).ToString(), drawFont, drawBrush, drawPoint9);
          gPB3.DrawString((xmin + di / (10) * 9).ToString(), drawFont, drawBrush, drawPoint10);
          gPB3.DrawString((xmax).ToString(), drawFont, drawBrush, drawPoint11);
          gPB3.DrawString("0.0", drawFont, drawBrush, drawPoint12);
          gPB3.DrawString("0.2", drawFont, drawBrush, drawPoint13);
          gPB3.DrawString("0.4", drawFont, drawBrush, drawPoint14);
          gPB3.DrawString("0.6", drawFont, drawBrush, drawPoint15);
          gPB3.DrawString("0.8", drawFont, drawBrush, drawPoint16);
          gPB3.DrawString("1.0", drawFont, drawBrush, drawPoint17);
          gPB3.DrawString("1.2", drawFont, drawBrush, drawPoint18);

          gPB4.DrawLine(pen3, panel4.Width / 10, 0, panel4.Width / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 2 / 10, 0, panel4.Width * 2 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 3 / 10, 0, panel4.Width * 3 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 4 / 10, 0, panel4.Width * 4 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 5 / 10, 0, panel4.Width * 5 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 6 / 10, 0, panel4.Width * 6 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 7 / 10, 0, panel4.Width * 7 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 8 / 10, 0, panel4.Width * 8 / 10, panel4.Height);
          gPB4.DrawLine(pen3, panel4.Width * 9 / 10, 0, panel4.Width * 9 / 10, panel4.Height);
          gPB4.DrawLine(pen3, 0, panel4.Height / 6, panel4.Width, panel4.Height / 6);
          gPB4.DrawLine(pen3, 0, panel4.Height * 2 / 6, panel4.Width, panel4.Height * 2 / 6);
          gPB4.DrawLine(pen3, 0, panel4.Height * 3 / 6, panel4.Width, panel4.Height * 3 / 6);
          gPB4.DrawLine(pen3, 0, panel4.Height * 4 / 6, panel4.Width, panel4.Height * 4 / 6);
          gPB4.DrawLine(pen3, 0, panel4.Height * 5 / 6, panel4.Width, panel4.Height * 5 / 6);
          double cnwin1 = 0;
          // Set count of input 2. It becomes the matrix's column count, and all matrix cells are
          // emptied before the rules refill them.
          meinMain.ConvertToDouble(textBox1.Lines[m12 + 3], ref cnwin1);
          int cnwind1 = (int)cnwin1;
          nbsets[1] = cnwind1;
          dataGridView2.ColumnCount = cnwind1;
          foreach(DataGridViewRow row2 in dataGridView2.Rows)
            foreach(DataGridViewCell cell2 in row2.Cells)
              cell2.Value = null;
          // endOfSetsIn2 = m12 + 4 + 4 × sets. With m12 = 27 and 3 sets it is 43, the output name
          // line; m21 = 34 is the first corner line of input 2.
          endOfSetsIn2 = m12 + 4 + cnwind1 * 4;
          int m21 = m12 + 7;
          for(int j = m12 + 7; j < endOfSetsIn2; j += 4)
          {
            string chnxin = textBox1.Lines[j];
            int nwin = Str2NString(chnxin, ref test, separator);
            double axin = 0;
            meinMain.ConvertToDouble(test[0], ref axin);
            double bxin = 0;
            meinMain.ConvertToDouble(test[1], ref bxin);
            double cxin = 0;
            meinMain.ConvertToDouble(test[3], ref cxin);
            double dxin = 0;
            meinMain.ConvertToDouble(test[4], ref dxin);
            int a = (int)((axin - xmin) / (xmax - xmin) * panel4.Width);
            int b = (int)((bxin - xmin) / (xmax - xmin) * panel4.Width);
            int c = (int)((cxin - xmin) / (xmax - xmin) * panel4.Width);
            int d = (int)((dxin - xmin) / (xmax - xmin) * panel4.Width);

            // Branches for input-2 sets 0 to 6 sit at m21, m21 + 4 and so on up to m21 + 24. The
            // type line is one above the corner line and the name three above.
            if(j == m21)
            {
              Pen pen3a;
              pen3a = new Pen(Color.Magenta, 2);
              if(textBox1.Lines[m21 - 1] == "0")
              {
                Typ[1, 0] = 0;
                Seta[1, 0] = axin;
                Setb[1, 0] = cxin;
                Setc[1, 0] = dxin;
                Setd[1, 0] = bxin;
                gPB4.DrawLine(pen3a, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3a, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3a, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 - 1] == "1")
              {
                Typ[1, 0] = 1;
                Seta[1, 0] = axin;
                Setb[1, 0] = cxin;
                Setc[1, 0] = cxin;
                Setd[1, 0] = bxin;
                gPB4.DrawLine(pen3a, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3a, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3a, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "";
              richTextBox2.SelectionColor = Color.Magenta;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3];
              names2[0, 0] = textBox1.Lines[m21 - 3];
              names2[1, 0] = textBox1.Lines[m21 - 3 + 1];
            }
            if(j == m21 + 4)
            {
              Pen pen3b;
              pen3b = new Pen(Color.Red, 2);
              if(textBox1.Lines[m21 + 3] == "0")
              {
                Typ[1, 1] = 0;

                Seta[1, 1] = axin;
                Setb[1, 1] = cxin;
                Setc[1, 1] = dxin;
                Setd[1, 1] = bxin;
                gPB4.DrawLine(pen3b, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3b, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3b, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 + 3] == "1")
              {
                Typ[1, 1] = 1;
                Seta[1, 1] = axin;
                Setb[1, 1] = cxin;
                Setc[1, 1] = cxin;
                Setd[1, 1] = bxin;
                gPB4.DrawLine(pen3b, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3b, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3b, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "\r\n";
              richTextBox2.SelectionColor = Color.Red;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3 + 4];
              names2[0, 1] = textBox1.Lines[m21 - 3 + 4];
              names2[1, 1] = textBox1.Lines[m21 - 3 + 1 + 4];
            }
            if(j == m21 + 8)
            {
              Pen pen3c;
              pen3c = new Pen(Color.Green, 2);
              if(textBox1.Lines[m21 + 7] == "0")
              {
                Typ[1, 2] = 0;

                Seta[1, 2] = axin;
                Setb[1, 2] = cxin;
                Setc[1, 2] = dxin;
                Setd[1, 2] = bxin;
                gPB4.DrawLine(pen3c, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3c, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3c, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 + 7] == "1")
              {
                Typ[1, 2] = 1;
                Seta[1, 2] = axin;
                Setb[1, 2] = cxin;
                Setc[1, 2] = cxin;
                Setd[1, 2] = bxin;
                gPB4.DrawLine(pen3c, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3c, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3c, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "\r\n";
              richTextBox2.SelectionColor = Color.Green;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3 + 8];
              names2[0, 2] = textBox1.Lines[m21 - 3 + 8];
              names2[1, 2] = textBox1.Lines[m21 - 3 + 1 + 8];
            }
            if(j == m21 + 12)
            {
              Pen pen3d;
              pen3d = new Pen(Color.Blue, 2);
              if(textBox1.Lines[m21 + 11] == "0")
              {
                Typ[1, 3] = 0;

                Seta[1, 3] = axin;
                Setb[1, 3] = cxin;
                Setc[1, 3] = dxin;
                Setd[1, 3] = bxin;
                gPB4.DrawLine(pen3d, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3d, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3d, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 + 11] == "1")
              {
                Typ[1, 3] = 1;
                Seta[1, 3] = axin;
                Setb[1, 3] = cxin;
                Setc[1, 3] = cxin;
                Setd[1, 3] = bxin;
                gPB4.DrawLine(pen3d, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3d, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3d, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "\r\n";
              richTextBox2.SelectionColor = Color.Blue;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3 + 12];
              names2[0, 3] = textBox1.Lines[m21 - 3 + 12];
              names2[1, 3] = textBox1.Lines[m21 - 3 + 1 + 12];
            }
            if(j == m21 + 16)
            {
              Pen pen3a;
              pen3a = new Pen(Color.Orange, 2);
              if(textBox1.Lines[m21 + 15] == "0")
              {
                Typ[1, 4] = 0;

                Seta[1, 4] = axin;
                Setb[1, 4] = cxin;
                Setc[1, 4] = dxin;
                Setd[1, 4] = bxin;
                gPB4.DrawLine(pen3a, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3a, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3a, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 + 15] == "1")
              {
                Typ[1, 4] = 1;

                Seta[1, 4] = axin;
                Setb[1, 4] = cxin;
                Setc[1, 4] = cxin;
                Setd[1, 4] = bxin;
                gPB4.DrawLine(pen3a, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3a, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3a, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "\r\n";
              richTextBox2.SelectionColor = Color.Orange;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3 + 16];
              names2[0, 4] = textBox1.Lines[m21 - 3 + 16];
              names2[1, 4] = textBox1.Lines[m21 - 3 + 1 + 16];
            }
            if(j == m21 + 20)
            {
              Pen pen3f;
              pen3f = new Pen(Color.Black, 2);
              if(textBox1.Lines[m21 + 19] == "0")
              {
                Typ[1, 5] = 0;

                Seta[1, 5] = axin;
                Setb[1, 5] = cxin;
                Setc[1, 5] = dxin;
                Setd[1, 5] = bxin;
                gPB4.DrawLine(pen3f, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3f, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3f, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 + 19] == "1")
              {
                Typ[1, 5] = 1;
                Seta[1, 5] = axin;
                Setb[1, 5] = cxin;
                Setc[1, 5] = cxin;
                Setd[1, 5] = bxin;
                gPB4.DrawLine(pen3f, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3f, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3f, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "\r\n";
              richTextBox2.SelectionColor = Color.Black;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3 + 20];
              names2[0, 5] = textBox1.Lines[m21 - 3 + 20];
              names2[1, 5] = textBox1.Lines[m21 - 3 + 1 + 20];
            }
            if(j == m21 + 24)
            {
              Pen pen3g;
              pen3g = new Pen(Color.Cyan, 2);
              if(textBox1.Lines[m21 + 23] == "0")
              {
                Typ[1, 6] = 0;

                Seta[1, 6] = axin;
                Setb[1, 6] = cxin;
                Setc[1, 6] = dxin;
                Setd[1, 6] = bxin;
                gPB4.DrawLine(pen3g, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3g, c, panel4.Height / 6, d, panel4.Height / 6);
                gPB4.DrawLine(pen3g, d, panel4.Height / 6, b, panel4.Height);
              }
              if(textBox1.Lines[m21 + 23] == "1")
              {
                Typ[1, 6] = 1;
                Seta[1, 6] = axin;
                Setb[1, 6] = cxin;
                Setc[1, 6] = cxin;
                Setd[1, 6] = bxin;
                gPB4.DrawLine(pen3g, a, panel4.Height, c, panel4.Height / 6);
                gPB4.DrawLine(pen3g, c, panel4.Height / 6, c, panel4.Height / 6);
                gPB4.DrawLine(pen3g, c, panel4.Height / 6, b, panel4.Height);
              }
              richTextBox2.SelectedText = "\r\n";
              richTextBox2.SelectionColor = Color.Cyan;
              richTextBox2.SelectedText = textBox1.Lines[m21 - 3 + 24];
              names2[0, 6] = textBox1.Lines[m21 - 3 + 24];
              names2[1, 6] = textBox1.Lines[m21 - 3 + 1 + 24];
            }
          }
        }
        // A one-input model hides the second input's panels, labels and input box, and the matrix.
        // The Show calls at the top of this method bring most of them back on the next draw.
        if(nbin == 1)
        {
          dataGridView2.Visible = false;
          panel3.Visible = false;
          panel4.Visible = false;
          label5.Visible = false;
          label1.Visible = false;
          label2.Visible = false;
          label8.Visible = false;
          textBoxIn2.Visible = false;
          label9.Visible = false;
          richTextBox2.Visible = false;

        }
        // The output block follows input 2 when there are two inputs, and follows input 1
        // otherwise.
        int m22;
        if(nwind == 2)
        {
          m22 = endOfSetsIn2;
        }
        else
        {
          m22 = m12;
        }
        label6.Text = textBox1.Lines[m22];
        inOutnames[0, 2] = textBox1.Lines[m22];
        gPB6.DrawRectangle(pen2, 0, 0, panel6.Width, panel6.Height);

        // Output range lines, kept in rangeOut for saving. As for input 1, the range is truncated
        // to integers for the labels and positions.
        string chnxin21 = textBox1.Lines[m22 + 2];
        rangeOut = textBox1.Lines[m22 + 1] + "\r\n" + textBox1.Lines[m22 + 2];
        int nwin21 = Str2NString(chnxin21, ref test, separator);
        double xmin21 = 0;
        meinMain.ConvertToDouble(test[0], ref xmin21);
        int xmin2 = (int)xmin21;
        double xmax21 = 0;
        meinMain.ConvertToDouble(test[1], ref xmax21);
        int xmax2 = (int)xmax21;
        int di2 = xmax2 - xmin2;
        gPB5.DrawString((xmin2).ToString(), drawFont, drawBrush, drawPoint1);
        gPB5.DrawString((xmin2 + di2 / (10)).ToString(), drawFont, drawBrush, drawPoint2);
        gPB5.DrawString((xmin2 + di2 / (5)).ToString(), drawFont, drawBrush, drawPoint3);
        gPB5.DrawString((xmin2 + di2 / (10) * 3).ToString(), drawFont, drawBrush, drawPoint4);
        gPB5.DrawString((xmin2 + di2 / (10) * 4).ToString(), drawFont, drawBrush, drawPoint5);
        gPB5.DrawString((xmin2 + di2 / (2)).ToString(), drawFont, drawBrush, drawPoint6);
        gPB5.DrawString((xmin2 + di2 / (10) * 6).ToString(), drawFont, drawBrush, drawPoint7);
        gPB5.DrawString((xmin2 + di2 / (10) * 7).ToString(), drawFont, drawBrush, drawPoint8);
        gPB5.DrawString((xmin2 + di2 / (10) * 8).ToString(), drawFont, drawBrush, drawPoint9);
        gPB5.DrawString((xmin2 + di2 / (10) * 9).ToString(), drawFont, drawBrush, drawPoint10);
        gPB5.DrawString((xmax2).ToString(), drawFont, drawBrush, drawPoint11);
        gPB5.DrawString("0.0", drawFont, drawBrush, drawPoint12);
        gPB5.DrawString("0.2", drawFont, drawBrush, drawPoint13);
        gPB5.DrawString("0.4", drawFont, drawBrush, drawPoint14);
        gPB5.DrawString("0.6", drawFont, drawBrush, drawPoint15);
        gPB5.DrawString("0.8", drawFont, drawBrush, drawPoint16);
        gPB5.DrawString("1.0", drawFont, drawBrush, drawPoint17);
        gPB5.DrawString("1.2", drawFont, drawBrush, drawPoint18);

        gPB6.DrawLine(pen3, panel6.Width / 10, 0, panel6.Width / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 2 / 10, 0, panel6.Width * 2 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 3 / 10, 0, panel6.Width * 3 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 4 / 10, 0, panel6.Width * 4 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 5 / 10, 0, panel6.Width * 5 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 6 / 10, 0, panel6.Width * 6 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 7 / 10, 0, panel6.Width * 7 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 8 / 10, 0, panel6.Width * 8 / 10, panel6.Height);
        gPB6.DrawLine(pen3, panel6.Width * 9 / 10, 0, panel6.Width * 9 / 10, panel6.Height);
        gPB6.DrawLine(pen3, 0, panel6.Height / 6, panel6.Width, panel6.Height / 6);
        gPB6.DrawLine(pen3, 0, panel6.Height * 2 / 6, panel6.Width, panel6.Height * 2 / 6);
        gPB6.DrawLine(pen3, 0, panel6.Height * 3 / 6, panel6.Width, panel6.Height * 3 / 6);
        gPB6.DrawLine(pen3, 0, panel6.Height * 4 / 6, panel6.Width, panel6.Height * 4 / 6);
        gPB6.DrawLine(pen3, 0, panel6.Height * 5 / 6, panel6.Width, panel6.Height * 5 / 6);
        double csetin1 = 7;
        meinMain.ConvertToDouble(textBox1.Lines[m22 + 3], ref csetin1);
        int csetin2 = (int)csetin1;
        // Output set count. m24 = m22 + 4 + 4 × sets is the line that holds the rule count.
        nbsets[2] = csetin2;

        int m24 = m22 + 4 + csetin2 * 4;

        int m25 = m22 + 7;
        // Output sets are single points: only field 0 of each corner line, the position, is used,
        // and each set is drawn as one vertical line.
        for(int j = m22 + 7; j < m24; j += 4)
        {
          string out1 = textBox1.Lines[j];
          int nwinOut = Str2NString(out1, ref test, separator);
          double out2 = 0;
          meinMain.ConvertToDouble(test[0], ref out2);
          // The pixel position uses a fixed scale of width / 20 per unit, measured from the range
          // minimum and independent of the range maximum. With minimum -10 and width 365, position
          // 0 lands at 10 × 0.5 × 365 / 10 = 182.5, truncated to 182.
          double out3 = (out2 - xmin2) * 0.5 * panel6.Width / 10;
          int outPos = (int)out3;
          if(j == m25)
          {
            // setout[k] gets the position of output set k. The branches at m25 + 4k cover k = 0 to
            // 6.
            setout[0] = out2;
            Pen pen3a;
            pen3a = new Pen(Color.Magenta, 2);
            gPB6.DrawLine(pen3a, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "";
            richTextBox3.SelectionColor = Color.Magenta;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3];
            Outnames[0, 0] = textBox1.Lines[m25 - 3];
            Outnames[1, 0] = textBox1.Lines[m25 - 3 + 1];
          }
          if(j == m25 + 4)
          {
            setout[1] = out2;
            Pen pen3b;
            pen3b = new Pen(Color.Red, 2);
            gPB6.DrawLine(pen3b, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "\r\n";
            richTextBox3.SelectionColor = Color.Red;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3 + 4];
            Outnames[0, 1] = textBox1.Lines[m25 - 3 + 4];
            Outnames[1, 1] = textBox1.Lines[m25 - 3 + 1 + 4];
          }
          if(j == m25 + 8)
          {
            setout[2] = out2;
            Pen pen3c;
            pen3c = new Pen(Color.Green, 2);
            gPB6.DrawLine(pen3c, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "\r\n";
            richTextBox3.SelectionColor = Color.Green;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3 + 8];
            Outnames[0, 2] = textBox1.Lines[m25 - 3 + 8];
            Outnames[1, 2] = textBox1.Lines[m25 - 3 + 1 + 8];
          }
          if(j == m25 + 12)
          {
            setout[3] = out2;
            Pen pen3d;
            pen3d = new Pen(Color.Blue, 2);
            gPB6.DrawLine(pen3d, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "\r\n";
            richTextBox3.SelectionColor = Color.Blue;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3 + 12];
            Outnames[0, 3] = textBox1.Lines[m25 - 3 + 12];
            Outnames[1, 3] = textBox1.Lines[m25 - 3 + 1 + 12];
          }
          if(j == m25 + 16)
          {
            setout[4] = out2;
            Pen pen3e;
            pen3e = new Pen(Color.Orange, 2);
            gPB6.DrawLine(pen3e, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "\r\n";
            richTextBox3.SelectionColor = Color.Orange;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3 + 16];
            Outnames[0, 4] = textBox1.Lines[m25 - 3 + 16];
            Outnames[1, 4] = textBox1.Lines[m25 - 3 + 1 + 16];
          }
          if(j == m25 + 20)
          {
            setout[5] = out2;
            Pen pen3f;
            pen3f = new Pen(Color.Black, 2);
            gPB6.DrawLine(pen3f, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "\r\n";
            richTextBox3.SelectionColor = Color.Black;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3 + 20];
            Outnames[0, 5] = textBox1.Lines[m25 - 3 + 20];
            Outnames[1, 5] = textBox1.Lines[m25 - 3 + 1 + 20];
          }
          if(j == m25 + 24)
          {
            setout[6] = out2;
            Pen pen3g;
            pen3g = new Pen(Color.Cyan, 2);
            gPB6.DrawLine(pen3g, outPos, panel6.Height, outPos, panel6.Height / 6);

            richTextBox3.SelectedText = "\r\n";
            richTextBox3.SelectionColor = Color.Cyan;
            richTextBox3.SelectedText = textBox1.Lines[m25 - 3 + 24];
            Outnames[0, 6] = textBox1.Lines[m25 - 3 + 24];
            Outnames[1, 6] = textBox1.Lines[m25 - 3 + 1 + 24];
          }
        }
        // Two-input grid: the columns are input 1, input 2, output and weight. The matrix has
        // input-1 sets as rows and input-2 sets as columns.
        if(nwind == 2)
        {
          dataGridView1.ColumnCount = 4;
          dataGridView1.ColumnHeadersHeight = 40;
          dataGridView1.ColumnHeadersVisible = true;
          dataGridView1.Columns[0].HeaderText = label4.Text;
          dataGridView1.Columns[1].HeaderText = label5.Text;
          dataGridView1.Columns[2].HeaderText = label6.Text;
          dataGridView1.Columns[3].HeaderText = weight;
          dataGridView2.Visible = true;
          dataGridView2.ColumnHeadersHeight = 40;
          // Matrix headers come from the legend lines: column i is input-2 set i and row i is
          // input-1 set i. The matrix handlers later read these headers back as set names.
          for(int i = 0; i < dataGridView2.ColumnCount; i++)
          {
            dataGridView2.Columns[i].HeaderText = richTextBox2.Lines[i];
          }
          for(int i = 0; i < dataGridView2.RowCount; i++)
          {
            dataGridView2.Rows[i].HeaderCell.Value = richTextBox1.Lines[i];
          }
          // Index m24 holds the rule count, and the rule lines follow from sttRules = m24 + 1.
          double rulec1 = 0;
          meinMain.ConvertToDouble(textBox1.Lines[m24], ref rulec1);
          rules = (int)rulec1;
          nbrule = rules;
          label3.Text = nbrule + " Rules";
          sttRules = m24 + 1;

          // Each rule line holds the input-1 set, the input-2 set and the output set as 1-based
          // indices, then the weight as a fraction.
          for(int r = 0; r < rules; r++)
          {
            string chnxin = textBox1.Lines[r + sttRules];
            int nwin = Str2NString(chnxin, ref test, separator);
            double axin = 0;
            meinMain.ConvertToDouble(test[0], ref axin);
            int a = (int)axin;
            double bxin = 0;
            meinMain.ConvertToDouble(test[1], ref bxin);
            int b = (int)bxin;
            double oxin = 0;
            meinMain.ConvertToDouble(test[2], ref oxin);
            int o = (int)oxin;
            double gxin = 0;
            meinMain.ConvertToDouble(test[3], ref gxin);

            rule[0, r] = a;
            rule[1, r] = b;
            rule[2, r] = o;
            // The weight is stored as whole percent, rounded. Example: 0.29 becomes 29.
            rule[3, r] = (int)Math.Round(gxin * 100);

            // Set indices are turned back into names through the legend lines. Each index must
            // therefore lie between 1 and that variable's set count.
            string in1Rul1 = richTextBox1.Lines[a - 1];
            string in1Rul2 = richTextBox2.Lines[b - 1];
            string Rul1Out = richTextBox3.Lines[o - 1];
            dataGridView1.Rows.Add(in1Rul1, in1Rul2, Rul1Out, rule[3, r].ToString());
            // The matrix cell at (input-1 set, input-2 set) shows the output set's name. If two
            // rules share an input pair, the later rule's output is left there.
            dataGridView2.Rows[a - 1].Cells[b - 1].Value = richTextBox3.Lines[o - 1];
          }

          // One extra row beyond the rules gives an empty row for entering a new rule, since
          // AllowUserToAddRows is off. The matrix handler writes its new rule into this row, at
          // index nbrule.
          dataGridView1.RowCount = nbrule + 1;
          dataGridView1.RowHeadersWidth = rulemax;
          for(int i = 0; i < dataGridView1.RowCount; i++)
          {
            dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          }
          // listBox1 starts out offering the input-1 set names.
          List<string> list = new List<string>();
          for(int i = 0; i < richTextBox1.Lines.Length; i++)
            list.Add(richTextBox1.Lines[i]);

          listBox1.DataSource = list;
        }

        // One-input grid: the columns are input 1, output and weight, and the matrix stays hidden.
        if(nwind == 1)
        {
          dataGridView1.ColumnCount = 3;
          dataGridView1.ColumnHeadersHeight = 40;
          dataGridView1.ColumnHeadersVisible = true;
          dataGridView1.Columns[0].HeaderText = label4.Text;
          dataGridView1.Columns[1].HeaderText = label6.Text;
          dataGridView1.Columns[2].HeaderText = weight;
          dataGridView2.Visible = false;
          double rulec1 = 0;
          meinMain.ConvertToDouble(textBox1.Lines[m24], ref rulec1);
          rules = (int)rulec1;
          nbrule = rules;
          label3.Text = nbrule + " Rules";
          sttRules = m24 + 1;

          // Rule lines here have three fields: input set, output set and weight fraction. Rule row
          // 1 is not set.
          for(int r = 0; r < rules; r++)
          {
            string chnxin = textBox1.Lines[r + sttRules];
            int nwin = Str2NString(chnxin, ref test, separator);
            double axin = 0;
            meinMain.ConvertToDouble(test[0], ref axin);
            int a = (int)axin;
            double oxin = 0;
            meinMain.ConvertToDouble(test[1], ref oxin);
            int o = (int)oxin;
            double gxin = 0;
            meinMain.ConvertToDouble(test[2], ref gxin);

            rule[0, r] = a;
            rule[2, r] = o;
            rule[3, r] = (int)Math.Round(gxin * 100);

            string in1Rul1 = richTextBox1.Lines[a - 1];
            string Rul1Out = richTextBox3.Lines[o - 1];
            dataGridView1.Rows.Add(in1Rul1, Rul1Out, rule[3, r].ToString());
          }
          dataGridView1.RowCount = nbrule + 1;
          dataGridView1.RowHeadersWidth = rulemax;
          for(int i = 0; i < dataGridView1.RowCount; i++)
          {
            dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
          }
          List<string> list = new List<string>();
          for(int i = 0; i < richTextBox1.Lines.Length; i++)
            list.Add(richTextBox1.Lines[i]);

          listBox1.DataSource = list;
        }
      }
    }

    /// <summary>
    /// Opens the set editor on input 1's sets, with the corner boxes and the type choice enabled.
    /// The editor's listBox1 gets the set names and its listBox2 the second name lines.
    /// </summary>
    private void panel2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      frm2.radioButton1.Visible = true;
      frm2.radioButton2.Visible = true;
      frm2.textBox2.ReadOnly = false;
      frm2.textBox3.ReadOnly = false;
      frm2.textBox7.ReadOnly = false;
      frm2.label11.Text = "Input1";
      if(textBox1.Text != "")
      {
        List<string> List1 = new List<string>();
        for(int i = 0; i < nbsets[0]; i++)
          List1.Add(names[0, i].ToString());
        List<string> List2 = new List<string>();
        for(int i = 0; i < nbsets[0]; i++)
          List2.Add(names[1, i].ToString());

        frm2.Show();
        frm2.listBox1.DataSource = List1;
        frm2.listBox2.DataSource = List2;
        // After rebinding, listBox1 takes listBox2's selection so both point at the same set, and
        // the boxes below are filled for that set.
        frm2.listBox1.SelectedIndex = frm2.listBox2.SelectedIndex;
        frm2.textBox5.Text = inOutnames[0, 0];
        frm2.textBox4.Text = names[0, frm2.listBox1.SelectedIndex];
        frm2.textBox6.Text = names[1, frm2.listBox1.SelectedIndex];
        // Box mapping: textBox1 is the left foot (Seta), textBox2 the right foot (Setd), textBox3
        // the left top (Setb) and textBox7 the right top (Setc). This is the same order the file's
        // corner line uses.
        frm2.textBox1.Text = Seta[0, frm2.listBox1.SelectedIndex].ToString();
        frm2.textBox2.Text = Setd[0, frm2.listBox1.SelectedIndex].ToString();
        frm2.textBox3.Text = Setb[0, frm2.listBox1.SelectedIndex].ToString();
        frm2.textBox7.Text = Setc[0, frm2.listBox1.SelectedIndex].ToString();
        // The radio buttons follow the type of set 0 of this input. For a triangle (type 1),
        // textBox7 is made read-only.
        if(Typ[0, 0] == 1)
        {
          frm2.radioButton1.Checked = true; frm2.textBox7.ReadOnly = true;
        }
        if(Typ[0, 0] == 0)
        {
          frm2.radioButton2.Checked = true; frm2.textBox7.ReadOnly = false;
        }
      }
    }

    /// <summary>
    /// Opens the set editor on the output sets. These have only a position, so the other corner
    /// boxes are emptied and made read-only, and the type choice is hidden.
    /// </summary>
    private void panel6_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      frm2.radioButton1.Visible = false;
      frm2.radioButton2.Visible = false;
      frm2.textBox2.ReadOnly = true;
      frm2.textBox3.ReadOnly = true;
      frm2.textBox7.ReadOnly = true;
      frm2.textBox2.Text = "";
      frm2.textBox3.Text = "";
      frm2.textBox7.Text = "";
      frm2.label11.Text = "Output";
      if(textBox1.Text != "")
      {
        List<string> List1 = new List<string>();
        for(int i = 0; i < nbsets[2]; i++)
          List1.Add(Outnames[0, i].ToString());
        List<string> List2 = new List<string>();
        for(int i = 0; i < nbsets[2]; i++)
          List2.Add(Outnames[1, i].ToString());
        frm2.Show();
        frm2.listBox1.DataSource = List1;
        frm2.listBox2.DataSource = List2;
        frm2.listBox1.SelectedIndex = frm2.listBox2.SelectedIndex;
        frm2.textBox5.Text = inOutnames[0, 2];
        frm2.textBox4.Text = Outnames[0, frm2.listBox1.SelectedIndex];
        frm2.textBox6.Text = Outnames[1, frm2.listBox1.SelectedIndex];
        frm2.textBox1.Text = setout[frm2.listBox1.SelectedIndex].ToString();
      }
    }

    /// <summary>
    /// Same as the input-1 handler, but for input 2: it uses names2, inOutnames[0, 1] and row 1 of
    /// the set arrays.
    /// </summary>
    private void panel4_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      frm2.radioButton1.Visible = true;
      frm2.radioButton2.Visible = true;
      frm2.textBox2.ReadOnly = false;
      frm2.textBox3.ReadOnly = false;
      frm2.textBox7.ReadOnly = false;
      frm2.label11.Text = "Input2";
      if(textBox1.Text != "")
      {
        List<string> List1 = new List<string>();
        for(int i = 0; i < nbsets[1]; i++)
          List1.Add(names2[0, i].ToString());
        List<string> List2 = new List<string>();
        for(int i = 0; i < nbsets[1]; i++)
          List2.Add(names2[1, i].ToString());

        frm2.Show();
        frm2.listBox1.DataSource = List1;
        frm2.listBox2.DataSource = List2;
        frm2.listBox1.SelectedIndex = frm2.listBox2.SelectedIndex;
        frm2.textBox5.Text = inOutnames[0, 1];
        frm2.textBox4.Text = names2[0, frm2.listBox1.SelectedIndex];
        frm2.textBox6.Text = names2[1, frm2.listBox1.SelectedIndex];
        frm2.textBox1.Text = Seta[1, frm2.listBox1.SelectedIndex].ToString();
        frm2.textBox2.Text = Setd[1, frm2.listBox1.SelectedIndex].ToString();
        frm2.textBox3.Text = Setb[1, frm2.listBox1.SelectedIndex].ToString();
        frm2.textBox7.Text = Setc[1, frm2.listBox1.SelectedIndex].ToString();
        if(Typ[1, 0] == 1)
        {
          frm2.radioButton1.Checked = true; frm2.textBox7.ReadOnly = true;
        }
        if(Typ[1, 0] == 0)
        {
          frm2.radioButton2.Checked = true; frm2.textBox7.ReadOnly = false;
        }
      }
    }

    /// <summary>
    /// Drawings made through CreateGraphics vanish on repaint, so every paint of panel1 re-parses
    /// and redraws everything. While a rule row is only partly filled it is not in the text yet,
    /// so nothing is rebuilt until the row is complete.
    /// </summary>
    private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
      foreach(DataGridViewRow row in dataGridView1.Rows)
      {
        int empty = 0;
        foreach(DataGridViewCell cell in row.Cells) if(cell.Value == null) empty++;
        // A row whose cells are all empty, such as the trailing new-rule row, does not stop the
        // redraw. Only a row with some but not all cells filled does.
        if(empty > 0 && empty < row.Cells.Count) return;
      }
      this.buttonDraw_Click(sender, null);
    }

    /// <summary>
    /// Remembers the clicked cell and offers the matching choices in listBox1: the set names of the
    /// variable shown in that column, or nothing for the weight column.
    /// </summary>
    private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      // Marks the next cell value change as a user edit for dataGridView1_CellValueChanged.
      changeOK = true;
      c = 0;
      List<string> list = new List<string>();
      c = e.ColumnIndex;
      r = e.RowIndex;
      if(nbin == 2)

      {
        if(c == 0)
        {
          for(int i = 0; i < richTextBox1.Lines.Length; i++)
            list.Add(richTextBox1.Lines[i]);

          listBox1.DataSource = list;
        }
        if(c == 1)
        {
          for(int i = 0; i < richTextBox2.Lines.Length; i++)
            list.Add(richTextBox2.Lines[i]);

          listBox1.DataSource = list;
        }

        if(c == 2)
        {
          for(int i = 0; i < richTextBox3.Lines.Length; i++)
            list.Add(richTextBox3.Lines[i]);
          listBox1.DataSource = list;
        }
        if(c == 3)
        {
          // The list is emptied only when listBox1 currently has text for its selected item,
          // because the loop count is that text's length. With empty text, the previous list
          // stays.
          for(int j = 0; j < listBox1.Text.Length; j++)
          {
            list = null;

            listBox1.DataSource = list;
          }
        }
      }
      if(nbin == 1)
      {
        if(c == 0)
        {
          for(int i = 0; i < richTextBox1.Lines.Length; i++)
            list.Add(richTextBox1.Lines[i]);
          listBox1.DataSource = list;
        }
        if(c == 1)
        {
          for(int i = 0; i < richTextBox3.Lines.Length; i++)
            list.Add(richTextBox3.Lines[i]);
          listBox1.DataSource = list;
        }
        if(c == 2)
        {
          for(int j = 0; j < listBox1.Text.Length; j++)
          {
            list = null;

            listBox1.DataSource = list;
          }
        }
      }
    }

    /// <summary>
    /// A matrix cell can only take an output set, so listBox1 is unbound and then bound to the
    /// output names.
    /// </summary>
    private void dataGridView2_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      cc = e.ColumnIndex;
      rr = e.RowIndex;
      List<string> list = new List<string>();

      list = null;

      listBox1.DataSource = list;
      List<string> list2 = new List<string>();
      for(int i = 0; i < richTextBox3.Lines.Length; i++)
        list2.Add(richTextBox3.Lines[i]);
      listBox1.DataSource = list2;
    }

    private void buttonCompute_Click(object sender, System.EventArgs e)
    {
      double[] fuzin = new double[nbin];

      fuzin[0] = Convert.ToDouble(textBoxIn1.Text);

      if(nbin == 2) { fuzin[1] = Convert.ToDouble(textBoxIn2.Text); }
      double fuzout = fuzzy(fuzin);
      labFuzOut.Text = "Fuz Out = " + fuzout.ToString();
    }

    /// <summary>
    /// Serialises the model arrays into textBox5 in the layout that buttonDraw_Click reads, then
    /// writes textBox5 to saveFileDialog1.FileName, the path set by Load. The rule-editing handlers
    /// call this after each change, so the file on disk is rewritten each time.
    /// </summary>
    public void buttonSave_Click(object sender, System.EventArgs e)
    {

      // Ten header lines: the [Version] line, a version line and eight "!" lines. This puts the
      // variable count at index 10, where the parser expects it.
      textBox5.Text = "[Version]\r\n6.1.5.29\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n!\r\n";
      // Variable count, inputs plus the output: 3 for two inputs.
      textBox5.AppendText((nbin + 1).ToString() + "\r\n");
      textBox5.AppendText((inOutnames[0, 0]).ToString() + "\r\n");
      // The range lines are written back as they were loaded.
      textBox5.AppendText(rangeIn1 + "\r\n");
      textBox5.AppendText((nbsets[0]).ToString() + "\r\n");
      for(int i = 0; i < nbsets[0]; i++)
      {
        textBox5.AppendText((names[0, i]).ToString() + "\r\n");
        textBox5.AppendText((names[1, i]).ToString() + "\r\n");
        textBox5.AppendText((Typ[0, i]).ToString() + "\r\n");
        // Doubles are written with ToString(), so the numbers follow the current culture's format.
        textBox5.AppendText(Seta[0, i].ToString() + "  " + Setd[0, i].ToString() + "  1  " + Setb[0, i].ToString() + "  " + Setc[0, i].ToString() + "\r\n");

      }
      if(nbin == 2)
      {
        textBox5.AppendText((inOutnames[0, 1]).ToString() + "\r\n");
        textBox5.AppendText(rangeIn2 + "\r\n");
        textBox5.AppendText((nbsets[1]).ToString() + "\r\n");
        for(int i = 0; i < nbsets[1]; i++)
        {
          textBox5.AppendText((names2[0, i]).ToString() + "\r\n");
          textBox5.AppendText((names2[1, i]).ToString() + "\r\n");
          textBox5.AppendText((Typ[1, i]).ToString() + "\r\n");
          textBox5.AppendText(Seta[1, i].ToString() + "  " + Setd[1, i].ToString() + "  1  " + Setb[1, i].ToString() + "  " + Setc[1, i].ToString() + "\r\n");
        }
      }

      textBox5.AppendText((inOutnames[0, 2]).ToString() + "\r\n");
      textBox5.AppendText(rangeOut + "\r\n");
      textBox5.AppendText((nbsets[2]).ToString() + "\r\n");
      for(int i = 0; i < nbsets[2]; i++)
      {

        textBox5.AppendText((Outnames[0, i]).ToString() + "\r\n");
        textBox5.AppendText((Outnames[1, i]).ToString() + "\r\n");

        // Output sets are written with type 2 and a fixed corner line: the position followed by
        // 10, 1, 0 and 0. The draw reads back only the position.
        textBox5.AppendText("2\r\n");
        textBox5.AppendText(setout[i].ToString() + "  10  1  0  0\r\n");
      }
      textBox5.AppendText((nbrule).ToString() + "\r\n");
      for(int i = 0; i < nbrule; i++)
      {
        if(nbin == 2)
        {
          // Weights go back to fractions: 29 percent is written as 0.29.
          textBox5.AppendText("  " + rule[0, i] + "   " + rule[1, i] + "   " + rule[2, i] + "  " + rule[3, i] / 100.0 + "\r\n");
        }
        if(nbin == 1)
        {
          textBox5.AppendText("  " + rule[0, i] + "   " + rule[2, i] + "  " + rule[3, i] / 100.0 + "\r\n");
        }
      }
      // Lines after the rule block in the loaded text are copied unchanged. The copy starts after
      // the rules counted by the last draw and stops before the final element of textBox1.Lines.
      // For text that ends in a line break, as WriteLine produces, that final element is the empty
      // string after the break. The last copied line gets no line break of its own because
      // WriteLine adds one.
      for(int i = sttRules + rules; i < textBox1.Lines.Length - 1; i++)
      {
        textBox5.AppendText(textBox1.Lines[i]);
        if(!(i == textBox1.Lines.Length - 2)) { textBox5.AppendText("\r\n"); }
      }
      // FileMode.Create replaces an existing file of that name.
      FileStream fileNeu = new FileStream(saveFileDialog1.FileName, FileMode.Create);
      StreamWriter outFuz = new StreamWriter(fileNeu);
      outFuz.WriteLine(textBox5.Text);
      outFuz.Close();
    }

    /// <summary>
    /// Puts the double-clicked list entry into the last clicked cell. In the list tab, the input
    /// columns refuse a value that would repeat an existing pair of input sets. In the matrix tab,
    /// an empty cell becomes a new rule with full weight.
    /// </summary>
    private void listBox1_DoubleClick(object sender, System.EventArgs e)
    {
      int a = 0;
      int b = 0;
      if(tabControl1.SelectedIndex == 0)
      {
        if(nbin == 2)
        {
          // Column 0 with two inputs: when the row has no input-2 set yet, the value goes in
          // unchecked. Otherwise every row with the same input-2 set is checked for the chosen
          // input-1 set, and one warning is shown per match.
          if(c == 0)
          {
            if(dataGridView1.Rows[r].Cells[c].Value == null)
            {
              if(dataGridView1.Rows[r].Cells[1].Value == null)
              {
                dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
              else
              {
                a = 0;
                b = dataGridView1.RowCount;
                for(int i = 0; i < b; i++)
                {
                  if(dataGridView1.Rows[i].Cells[1].Value != null)
                    if(dataGridView1.Rows[i].Cells[1].Value.ToString() == dataGridView1.Rows[r].Cells[1].Value.ToString())
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value != null)
                        if(dataGridView1.Rows[i].Cells[0].Value.ToString() == listBox1.Items[listBox1.SelectedIndex].ToString())
                        {
                          MessageBox.Show(warnungdopplteRegel1);
                          a++;
                        }
                    }

                }
                if(a == 0)
                  dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
            }
            else
            {
              if(dataGridView1.Rows[r].Cells[1].Value != null)
              {
                a = 0;
                b = dataGridView1.RowCount;
                for(int i = 0; i < b; i++)
                {
                  if(dataGridView1.Rows[i].Cells[1].Value != null)
                    if(dataGridView1.Rows[i].Cells[1].Value.ToString() == dataGridView1.Rows[r].Cells[1].Value.ToString())
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value != null)
                        if(dataGridView1.Rows[i].Cells[0].Value.ToString() == listBox1.Items[listBox1.SelectedIndex].ToString())
                        {
                          MessageBox.Show(warnungdopplteRegel2);
                          a++;
                        }
                    }
                }
                if(a == 0)
                  dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
            }
          }
          // Column 1 mirrors column 0: the check looks for rows whose input-2 set is the chosen
          // one and whose input-1 set equals this row's.
          if(c == 1)
          {
            if(dataGridView1.Rows[r].Cells[c].Value == null)
            {
              if(dataGridView1.Rows[r].Cells[0].Value == null)
              {
                dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
              else
              {
                a = 0;
                b = dataGridView1.RowCount;
                for(int i = 0; i < b; i++)
                {
                  if(dataGridView1.Rows[i].Cells[1].Value != null)
                    if(dataGridView1.Rows[i].Cells[1].Value.ToString() == listBox1.Items[listBox1.SelectedIndex].ToString())
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value != null)
                        if(dataGridView1.Rows[i].Cells[0].Value.ToString() == dataGridView1.Rows[r].Cells[0].Value.ToString())
                        {
                          MessageBox.Show(warnungdopplteRegel3);
                          a++;
                        }
                    }
                }
                if(a == 0)
                  dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
            }
            else
            {
              if(dataGridView1.Rows[r].Cells[0].Value == null)
              {
                dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
              else
              {
                a = 0;
                b = dataGridView1.RowCount;
                for(int i = 0; i < b; i++)
                {
                  if(dataGridView1.Rows[i].Cells[1].Value != null)
                    if(dataGridView1.Rows[i].Cells[1].Value.ToString() == listBox1.Items[listBox1.SelectedIndex].ToString())
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value != null)
                        if(dataGridView1.Rows[i].Cells[0].Value.ToString() == dataGridView1.Rows[r].Cells[0].Value.ToString())
                        {
                          MessageBox.Show(warnungdopplteRegel4);
                          a++;
                        }
                    }
                }
                if(a == 0)
                  dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
              }
            }

          }
          // Output column: any output set may appear in many rules, so no check is made.
          if(c == 2)
          {
            dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
          }
        }
        // With one input, only the input-1 set must be unique across rows, and the output column
        // takes any value.
        if(nbin == 1)

        {
          if(c == 0)
          {
            if(dataGridView1.Rows[r].Cells[c].Value == null)
            {
              a = 0;
              b = dataGridView1.RowCount;
              for(int i = 0; i < b; i++)
              {
                if(dataGridView1.Rows[i].Cells[0].Value != null)
                  if(dataGridView1.Rows[i].Cells[0].Value.ToString() == listBox1.Items[listBox1.SelectedIndex].ToString())
                  {
                    MessageBox.Show(warnungdopplteRegel1);
                    a++;
                  }

              }
              if(a == 0)
                dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
            }
            else
            {
              a = 0;
              b = dataGridView1.RowCount;
              for(int i = 0; i < b; i++)
              {
                if(dataGridView1.Rows[i].Cells[0].Value != null)
                  if(dataGridView1.Rows[i].Cells[0].Value.ToString() == listBox1.Items[listBox1.SelectedIndex].ToString())
                  {
                    MessageBox.Show(warnungdopplteRegel1);
                    a++;
                  }
              }
              if(a == 0)
                dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
            }
          }

          if(c == 1)
          {
            dataGridView1.Rows[r].Cells[c].Value = listBox1.Items[listBox1.SelectedIndex];
          }
        }
      }

      // Matrix tab: only an empty cell is filled. The new rule goes into dataGridView1 row nbrule,
      // the empty row kept after the rules. Its inputs are the row and column header names and its
      // weight is rulemax.
      if(tabControl1.SelectedIndex == 1)
      {
        if(dataGridView2.Rows[rr].Cells[cc].Value == null)
        {
          dataGridView2.Rows[rr].Cells[cc].Value = listBox1.Items[listBox1.SelectedIndex];
          dataGridView1.Rows[nbrule].Cells[0].Value = dataGridView2.Rows[rr].HeaderCell.Value;
          dataGridView1.Rows[nbrule].Cells[1].Value = dataGridView2.Columns[cc].HeaderCell.Value;
          dataGridView1.Rows[nbrule].Cells[2].Value = dataGridView2.Rows[rr].Cells[cc].Value;
          dataGridView1.Rows[nbrule].Cells[3].Value = rulemax;
          // The rule table is rebuilt from every complete grid row. nbrule becomes one past the
          // last complete row, weights are clamped to 0..rulemax, and names map back to 1-based
          // indices by matching against names, names2 and Outnames.
          nbrule = 0;
          for(int i = 0; i < dataGridView1.RowCount; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value != null)
            {
              if(dataGridView1.Rows[i].Cells[1].Value != null)
              {
                if(dataGridView1.Rows[i].Cells[2].Value != null)
                {
                  if(dataGridView1.Rows[i].Cells[3].Value != null)
                  {
                    int rulevalue = (int)Convert.ToDouble(dataGridView1.Rows[i].Cells[3].Value.ToString());
                    rule[3, i] = rulevalue;
                    if(rule[3, i] > rulemax) { rule[3, i] = rulemax; }
                    if(rule[3, i] < 0) { rule[3, i] = 0; }
                    nbrule = i + 1;
                    label3.Text = nbrule + " Rules";
                    for(int j = 0; j < nbsets[0]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value.ToString() == names[0, j])
                        rule[0, i] = j + 1;
                    }
                    for(int j = 0; j < nbsets[1]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[1].Value.ToString() == names2[0, j])
                        rule[1, i] = j + 1;
                    }
                    for(int j = 0; j < nbsets[2]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[2].Value.ToString() == Outnames[0, j])
                        rule[2, i] = j + 1;
                    }
                  }
                }
              }
            }
          }
          // Saving and redrawing from the array rebuilds both grids with the new rule and a fresh
          // empty row. The list is then reloaded with output names for the next matrix choice.
          buttonSave_Click(sender, null);
          buttonDrawArray_Click(sender, null);
          List<string> list = new List<string>();

          list = null;

          listBox1.DataSource = list;
          List<string> list2 = new List<string>();
          for(int i = 0; i < richTextBox3.Lines.Length; i++)
            list2.Add(richTextBox3.Lines[i]);
          listBox1.DataSource = list2;
        }
      }
    }

    /// <summary>
    /// Switching tabs redraws and saves. With one input the matrix tab is not allowed, and the list
    /// tab is selected again.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if(nbin == 1)
      {
        if(tabControl1.SelectedIndex == 1)
        {
          tabControl1.SelectedTab = Liste;
        }
      }
      if(nbin == 2)
      {

        // textBox5 is empty until the first save after Load or Clear. Until then the redraw parses
        // textBox1; afterwards it parses the last saved text.
        if(textBox5.Text.Length == 0)
        {
          this.buttonDraw_Click(sender, null);
        }
        else { buttonDrawArray_Click(sender, null); }
        // The save runs after the redraw, so it writes the arrays that were just parsed.
        buttonSave_Click(sender, null);
        List<string> list = new List<string>();

        list = null;

        listBox1.DataSource = list;
        dataGridView1.ClearSelection();
        dataGridView2.ClearSelection();
      }
    }

    /// <summary>
    /// Makes the saved text the parsed text and redraws, so the grids, legends and curves show the
    /// arrays as last serialised.
    /// </summary>
    public void buttonDrawArray_Click(object sender, System.EventArgs e)
    {
      textBox1.Text = textBox5.Text;
      buttonDraw_Click(sender, null);
    }

    /// <summary>
    /// Closing only clears and hides the form. The instance, its panel surfaces and the set editor
    /// stay available for the next show.
    /// </summary>
    private void FormFuzEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      e.Cancel = true;
      button_clear_Click(sender, null);
      this.Hide();
    }

    /// <summary>
    /// Deletes either the selected rule in the list tab (row r, when exactly one row is selected)
    /// or the rule behind the selected matrix cell (rr, cc). It then compacts the remaining rules,
    /// saves and redraws.
    /// </summary>
    private void buttonDeleteRule_Click(object sender, System.EventArgs e)
    {
      if(tabControl1.SelectedIndex == 0)
      {
        if(nbin == 2)
        {
          label9.Text = dataGridView1.SelectedRows.Count.ToString();
          if(dataGridView1.SelectedRows.Count == 1)
          {
            // The new-rule row at index nbrule has no entry in rule, so only real rules clear a
            // matrix cell.
            if(r < nbrule)
              dataGridView2.Rows[rule[0, r] - 1].Cells[rule[1, r] - 1].Value = null;
            dataGridView1.Rows[r].Cells[0].Value = null;
            dataGridView1.Rows[r].Cells[1].Value = null;
            dataGridView1.Rows[r].Cells[2].Value = null;
            dataGridView1.Rows[r].Cells[3].Value = null;
          }
          // Compaction: complete rows are taken in order, and their set indices and weight are
          // written to rule column ii - 1. With 3 rules and row 1 deleted, rows 0 and 2 remain, ii
          // ends at 2, and row 2's rule moves to index 1. buttonDrawArray_Click then rebuilds the
          // grid cells from the saved text, so the rule array is what persists.
          int ii = 0;
          for(int i = 0; i < nbrule; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value != null)
            {
              if(dataGridView1.Rows[i].Cells[1].Value != null)
              {
                if(dataGridView1.Rows[i].Cells[2].Value != null)
                {
                  if(dataGridView1.Rows[i].Cells[3].Value != null)
                  {
                    ii++;
                    int rulevalue = (int)Convert.ToDouble(dataGridView1.Rows[i].Cells[3].Value.ToString());
                    rule[3, ii - 1] = rulevalue;
                    dataGridView1.Rows[ii - 1].Cells[3].Value = dataGridView1.Rows[i].Cells[3].Value;
                    for(int j = 0; j < nbsets[0]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value.ToString() == names[0, j])
                        rule[0, ii - 1] = j + 1;
                      dataGridView1.Rows[ii - 1].Cells[0].Value = names[0, j];

                    }
                    for(int j = 0; j < nbsets[1]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[1].Value.ToString() == names2[0, j])
                        rule[1, ii - 1] = j + 1;
                      dataGridView1.Rows[ii - 1].Cells[1].Value = names2[0, j];
                    }
                    for(int j = 0; j < nbsets[2]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[2].Value.ToString() == Outnames[0, j])
                        rule[2, ii - 1] = j + 1;
                      dataGridView1.Rows[ii - 1].Cells[2].Value = Outnames[0, j];
                    }
                  }
                }

              }
            }
          }
          // Setting nbrule to the number of kept rules keeps the stale last entry of rule out of
          // the save.
          if(nbrule > 0)
          {
            dataGridView1.Rows[nbrule - 1].Cells[0].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[1].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[2].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[3].Value = null;
            nbrule = ii;
            label3.Text = nbrule + " Rules";
            buttonSave_Click(sender, null);
            buttonDrawArray_Click(sender, null);

          }
          else
          {
            if(nbrule == 0)

            {
              nbrule = 0; label3.Text = nbrule + " Rules";
              buttonSave_Click(sender, null);
              buttonDrawArray_Click(sender, null);
            }
          }
        }

        // One-input variant: the weight is taken from column 2, and rule row 1 is not touched.
        if(nbin == 1)
        {
          label9.Text = dataGridView1.SelectedRows.Count.ToString();
          if(dataGridView1.SelectedRows.Count == 1)
          {
            dataGridView1.Rows[r].Cells[0].Value = null;
            dataGridView1.Rows[r].Cells[1].Value = null;
            dataGridView1.Rows[r].Cells[2].Value = null;
          }
          int ii = 0;
          for(int i = 0; i < nbrule; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value != null)
            {
              if(dataGridView1.Rows[i].Cells[1].Value != null)
              {
                if(dataGridView1.Rows[i].Cells[2].Value != null)
                {

                  ii++;
                  int rulevalue = (int)Convert.ToDouble(dataGridView1.Rows[i].Cells[2].Value.ToString());
                  rule[3, ii - 1] = rulevalue;
                  dataGridView1.Rows[ii - 1].Cells[2].Value = dataGridView1.Rows[i].Cells[2].Value;
                  for(int j = 0; j < nbsets[0]; j++)
                  {
                    if(dataGridView1.Rows[i].Cells[0].Value.ToString() == names[0, j])
                      rule[0, ii - 1] = j + 1;
                    dataGridView1.Rows[ii - 1].Cells[0].Value = names[0, j];

                  }
                  for(int j = 0; j < nbsets[2]; j++)
                  {
                    if(dataGridView1.Rows[i].Cells[1].Value.ToString() == Outnames[0, j])
                      rule[2, ii - 1] = j + 1;
                    dataGridView1.Rows[ii - 1].Cells[1].Value = Outnames[0, j];
                  }
                }

              }
            }
          }
          if(nbrule > 0)
          {
            dataGridView1.Rows[nbrule - 1].Cells[0].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[1].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[2].Value = null;
            nbrule = ii;
            label3.Text = nbrule + " Rules";
            buttonSave_Click(sender, null);
            buttonDrawArray_Click(sender, null);

          }
          else
          {
            if(nbrule == 0)

            {
              nbrule = 0; label3.Text = nbrule + " Rules";
              buttonSave_Click(sender, null);
              buttonDrawArray_Click(sender, null);
            }
          }

        }
      }
      // Matrix tab: the selected cell is emptied, and each list row whose input names equal the
      // cell's row and column headers is cleared before the same compaction.
      if(tabControl1.SelectedIndex == 1)
      {
        label9.Text = dataGridView2.SelectedCells.Count.ToString();
        if(dataGridView2.SelectedCells.Count == 1)
        {
          dataGridView2.Rows[rr].Cells[cc].Value = null;
          // Rows are matched by name text, the same strings the matrix headers were built from.
          for(int i = 0; i < nbrule; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value.ToString() == dataGridView2.Rows[rr].HeaderCell.Value.ToString())
            {
              if(dataGridView1.Rows[i].Cells[1].Value.ToString() == dataGridView2.Columns[cc].HeaderCell.Value.ToString())
              {
                dataGridView1.Rows[i].Cells[0].Value = null;
                dataGridView1.Rows[i].Cells[1].Value = null;
                dataGridView1.Rows[i].Cells[2].Value = null;
                dataGridView1.Rows[i].Cells[3].Value = null;
              }
            }

          }
          int ii = 0;
          for(int i = 0; i < nbrule; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value != null)
            {
              if(dataGridView1.Rows[i].Cells[1].Value != null)
              {
                if(dataGridView1.Rows[i].Cells[2].Value != null)
                {
                  if(dataGridView1.Rows[i].Cells[3].Value != null)
                  {
                    ii++;
                    int rulevalue = (int)Convert.ToDouble(dataGridView1.Rows[i].Cells[3].Value.ToString());
                    rule[3, ii - 1] = rulevalue;
                    dataGridView1.Rows[ii - 1].Cells[3].Value = dataGridView1.Rows[i].Cells[3].Value;
                    for(int j = 0; j < nbsets[0]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value.ToString() == names[0, j])
                        rule[0, ii - 1] = j + 1;
                      dataGridView1.Rows[ii - 1].Cells[0].Value = names[0, j];

                    }
                    for(int j = 0; j < nbsets[1]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[1].Value.ToString() == names2[0, j])
                        rule[1, ii - 1] = j + 1;
                      dataGridView1.Rows[ii - 1].Cells[1].Value = names2[0, j];
                    }
                    for(int j = 0; j < nbsets[2]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[2].Value.ToString() == Outnames[0, j])
                        rule[2, ii - 1] = j + 1;
                      dataGridView1.Rows[ii - 1].Cells[2].Value = Outnames[0, j];
                    }
                  }
                }

              }
            }
          }
          if(nbrule > 0)
          {
            dataGridView1.Rows[nbrule - 1].Cells[0].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[1].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[2].Value = null;
            dataGridView1.Rows[nbrule - 1].Cells[3].Value = null;
            nbrule = ii;
            label3.Text = nbrule + " Rules";
            buttonSave_Click(sender, null);
            buttonDrawArray_Click(sender, null);

          }
          else
          {
            if(nbrule == 0)

            {
              nbrule = 0; label3.Text = nbrule + " Rules";
              buttonSave_Click(sender, null);
              buttonDrawArray_Click(sender, null);
            }
          }
          List<string> list = new List<string>();

          list = null;

          listBox1.DataSource = list;
          List<string> list2 = new List<string>();
          for(int i = 0; i < richTextBox3.Lines.Length; i++)
            list2.Add(richTextBox3.Lines[i]);
          listBox1.DataSource = list2;
        }
      }
    }
    /// <summary>
    /// Set true by a click on a dataGridView1 cell and cleared by the draw and by the next handled
    /// value change. It separates user edits from the many value changes that rebuilding the grid
    /// causes.
    /// </summary>
    bool changeOK = false;
    /// <summary>
    /// Handles a user edit in the list grid. It rebuilds the rule table from all complete rows and,
    /// when the edited row r is complete, saves and redraws.
    /// </summary>
    private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if(changeOK)
      {
        // Cleared at once, so the value changes fired while the save and redraw refill the grid
        // are not taken as further edits.
        changeOK = false;
        if(nbin == 2)
        {
          nbrule = 0;
          for(int i = 0; i < dataGridView1.RowCount; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value != null)
            {
              if(dataGridView1.Rows[i].Cells[1].Value != null)
              {
                if(dataGridView1.Rows[i].Cells[2].Value != null)
                {
                  if(dataGridView1.Rows[i].Cells[3].Value != null)
                  {
                    int rulevalue = rulemax;
                    // int.TryParse sets its result to 0 when the text is not a whole number, so a
                    // weight of "29.7" or "abc" becomes 0 here. The matrix and delete paths
                    // instead truncate 29.7 to 29.
                    int.TryParse(dataGridView1.Rows[i].Cells[3].Value.ToString(), out rulevalue);
                    rule[3, i] = rulevalue;
                    if(rule[3, i] > rulemax) { rule[3, i] = rulemax; }
                    if(rule[3, i] < 0) { rule[3, i] = 0; }
                    nbrule = i + 1;
                    label3.Text = nbrule + " Rules";
                    for(int j = 0; j < nbsets[0]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[0].Value.ToString() == names[0, j])
                        rule[0, i] = j + 1;
                    }
                    for(int j = 0; j < nbsets[1]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[1].Value.ToString() == names2[0, j])
                        rule[1, i] = j + 1;
                    }
                    for(int j = 0; j < nbsets[2]; j++)
                    {
                      if(dataGridView1.Rows[i].Cells[2].Value.ToString() == Outnames[0, j])
                        rule[2, i] = j + 1;
                    }
                  }
                }
              }
            }
          }

          // Only a complete edited row triggers the save; a partly filled new rule waits until its
          // last cell is set.
          if(dataGridView1.Rows[r].Cells[0].Value != null)
          {
            if(dataGridView1.Rows[r].Cells[1].Value != null)
            {
              if(dataGridView1.Rows[r].Cells[2].Value != null)
              {
                if(dataGridView1.Rows[r].Cells[3].Value != null)
                {
                  buttonSave_Click(sender, null);
                  buttonDrawArray_Click(sender, null);
                }
              }
            }
          }
        }
        // One-input variant: the weight sits in column 2, and rule row 1 is left as it was.
        if(nbin == 1)
        {
          nbrule = 0;
          for(int i = 0; i < dataGridView1.RowCount; i++)
          {
            if(dataGridView1.Rows[i].Cells[0].Value != null)
            {
              if(dataGridView1.Rows[i].Cells[1].Value != null)
              {
                if(dataGridView1.Rows[i].Cells[2].Value != null)
                {
                  int rulevalue = rulemax;
                  int.TryParse(dataGridView1.Rows[i].Cells[2].Value.ToString(), out rulevalue);
                  rule[3, i] = rulevalue;
                  if(rule[3, i] > rulemax) { rule[3, i] = rulemax; }
                  if(rule[3, i] < 0) { rule[3, i] = 0; }
                  nbrule = i + 1;
                  label3.Text = nbrule + " Rules";
                  for(int j = 0; j < nbsets[0]; j++)
                  {
                    if(dataGridView1.Rows[i].Cells[0].Value.ToString() == names[0, j])
                      rule[0, i] = j + 1;
                  }
                  for(int j = 0; j < nbsets[2]; j++)
                  {
                    if(dataGridView1.Rows[i].Cells[1].Value.ToString() == Outnames[0, j])
                      rule[2, i] = j + 1;
                  }
                }

              }
            }
          }

          if(dataGridView1.Rows[r].Cells[0].Value != null)
          {
            if(dataGridView1.Rows[r].Cells[1].Value != null)
            {
              if(dataGridView1.Rows[r].Cells[2].Value != null)
              {
                buttonSave_Click(sender, null);
                buttonDrawArray_Click(sender, null);
              }
            }
          }
        }

      }
    }

    /// <summary>
    /// fuzzy() also sets outproc from the same radio button on each call, so both places agree.
    /// </summary>
    private void rBOutFuzZero_CheckedChanged(object sender, EventArgs e)
    {
      if(rBOutFuzZero.Checked == true)
        outproc = "zero";
      else
        outproc = "hold";
    }

    /// <summary>
    /// Empties both grids and sets nbrule to 0, so the save writes a rule count of 0. The lines
    /// after the old rule block are still found through rules and sttRules from the last draw, and
    /// they are kept.
    /// </summary>
    private void buttonDelAllRules_Click(object sender, EventArgs e)
    {
      dataGridView1.Rows.Clear();
      dataGridView2.Rows.Clear();
      nbrule = 0;
      label3.Text = nbrule + " Rules";
      buttonSave_Click(sender, null);
      buttonDrawArray_Click(sender, null);
      dataGridView2.ClearSelection();
      List<string> list = new List<string>();
      list = null;
      listBox1.DataSource = list;
    }
    /// <summary>
    /// Saves to the current file first, then writes the same text to the chosen path.
    /// saveFileDialog1.FileName is unchanged, so later automatic saves still go to the file opened
    /// by Load.
    /// </summary>
    private void buttonSaveAs_Click(object sender, EventArgs e)
    {
      buttonSave_Click(sender, e);
      if(saveFileDialog2.ShowDialog() == DialogResult.OK)
      {
        FileStream fileUeberName = new FileStream(saveFileDialog2.FileName, FileMode.Create);
        StreamWriter outFuzzy = new StreamWriter(fileUeberName);
        outFuzzy.WriteLine(textBox5.Text);
        outFuzzy.Close();
      }
    }

    /// <summary>
    /// Empties the text buffers, labels, legends, panels and grids, and resets the input boxes and
    /// the fallback mode to zero. The arrays and counts (nbin, nbrule, nbsets, rule) keep their
    /// values until the next draw.
    /// </summary>
    private void button_clear_Click(object sender, EventArgs e)
    {
      textBox1.Clear();
      textBox5.Clear();
      label1.Text = null;
      label2.Text = null;
      label3.Text = null;
      label4.Text = null;
      label5.Text = null;
      label6.Text = null;
      label7.Text = null;
      label7.Text = null;
      label8.Text = null;
      label9.Text = null;
      richTextBox1.Text = "";
      richTextBox2.Text = "";
      richTextBox3.Text = "";

      SolidBrush myBrush = new SolidBrush(Color.White);
      gPB1.FillRectangle(myBrush, 0, 0, panel1.Width, panel1.Height);
      gPB2.FillRectangle(myBrush, 0, 0, panel2.Width, panel2.Height);
      gPB3.FillRectangle(myBrush, 0, 0, panel3.Width, panel3.Height);
      gPB4.FillRectangle(myBrush, 0, 0, panel4.Width, panel4.Height);
      gPB5.FillRectangle(myBrush, 0, 0, panel5.Width, panel5.Height);
      gPB6.FillRectangle(myBrush, 0, 0, panel6.Width, panel6.Height);
      dataGridView1.Rows.Clear();
      dataGridView1.Columns.Clear();
      dataGridView2.Rows.Clear();
      dataGridView2.Columns.Clear();

      labFuzOut.Text = "Out= ...";
      textBoxIn1.Text = "0";
      textBoxIn2.Text = "0";
      rBOutFuzZero.Checked = true;
      rBOutFuzHold.Checked = false;
      List<string> list = new List<string>();
      list = null;
      listBox1.DataSource = list;
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. panel2, panel4 and panel6 sit at offset 22, 16 inside panel1, panel3 and
    /// panel5, so the labels drawn on the outer panels frame the curves on the inner ones. Only
    /// panel1 has a Paint handler. textBox1 and textBox5 are hidden multiline buffers, and
    /// buttonDraw, buttonDrawArray and buttonSave are hidden and called only from code.
    /// dataGridView1 does not let the user add rows, and the zero fallback starts checked.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonLoadFuz = new System.Windows.Forms.Button();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.richTextBox2 = new System.Windows.Forms.RichTextBox();
      this.richTextBox3 = new System.Windows.Forms.RichTextBox();
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.buttonDraw = new System.Windows.Forms.Button();
      this.buttonSaveAs = new System.Windows.Forms.Button();
      this.buttonCompute = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.Liste = new System.Windows.Forms.TabPage();
      this.Matrix = new System.Windows.Forms.TabPage();
      this.dataGridView2 = new System.Windows.Forms.DataGridView();
      this.buttonDeleteRule = new System.Windows.Forms.Button();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.buttonDrawArray = new System.Windows.Forms.Button();
      this.textBoxIn1 = new System.Windows.Forms.TextBox();
      this.textBoxIn2 = new System.Windows.Forms.TextBox();
      this.labFuzOut = new System.Windows.Forms.Label();
      this.textBox5 = new System.Windows.Forms.TextBox();
      this.buttonSave = new System.Windows.Forms.Button();
      this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.groupBoxOutFuz = new System.Windows.Forms.GroupBox();
      this.rBOutFuzHold = new System.Windows.Forms.RadioButton();
      this.rBOutFuzZero = new System.Windows.Forms.RadioButton();
      this.buttonDelAllRules = new System.Windows.Forms.Button();
      this.button_clear = new System.Windows.Forms.Button();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.panel3.SuspendLayout();
      this.panel5.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.Liste.SuspendLayout();
      this.Matrix.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
      this.groupBoxOutFuz.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonLoadFuz
      // 
      this.buttonLoadFuz.Location = new System.Drawing.Point(6, 5);
      this.buttonLoadFuz.Name = "buttonLoadFuz";
      this.buttonLoadFuz.Size = new System.Drawing.Size(76, 23);
      this.buttonLoadFuz.TabIndex = 0;
      this.buttonLoadFuz.Text = "Load";
      this.buttonLoadFuz.UseVisualStyleBackColor = true;
      this.buttonLoadFuz.Click += new System.EventHandler(this.buttonLoadFuz_Click);
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(1107, 5);
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBox1.Size = new System.Drawing.Size(33, 10);
      this.textBox1.TabIndex = 1;
      this.textBox1.Visible = false;
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      this.openFileDialog1.Filter = "Fuzzy-File|*.fuz|All|*.*";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Location = new System.Drawing.Point(217, 55);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(404, 282);
      this.panel1.TabIndex = 3;
      this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
      // 
      // panel2
      // 
      this.panel2.Location = new System.Drawing.Point(22, 16);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(365, 243);
      this.panel2.TabIndex = 0;
      this.panel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDoubleClick);
      // 
      // richTextBox1
      // 
      this.richTextBox1.Location = new System.Drawing.Point(627, 56);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(71, 282);
      this.richTextBox1.TabIndex = 6;
      this.richTextBox1.Text = "";
      // 
      // richTextBox2
      // 
      this.richTextBox2.Location = new System.Drawing.Point(1140, 55);
      this.richTextBox2.Name = "richTextBox2";
      this.richTextBox2.Size = new System.Drawing.Size(71, 282);
      this.richTextBox2.TabIndex = 7;
      this.richTextBox2.Text = "";
      // 
      // richTextBox3
      // 
      this.richTextBox3.Location = new System.Drawing.Point(1140, 370);
      this.richTextBox3.Name = "richTextBox3";
      this.richTextBox3.Size = new System.Drawing.Size(71, 283);
      this.richTextBox3.TabIndex = 8;
      this.richTextBox3.Text = "";
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToResizeColumns = false;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.ColumnHeadersVisible = false;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
      this.dataGridView1.Location = new System.Drawing.Point(6, 3);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.Size = new System.Drawing.Size(592, 266);
      this.dataGridView1.TabIndex = 12;
      this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
      this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
      // 
      // Column1
      // 
      this.Column1.HeaderText = "";
      this.Column1.Name = "Column1";
      // 
      // Column2
      // 
      this.Column2.HeaderText = "";
      this.Column2.Name = "Column2";
      // 
      // Column3
      // 
      this.Column3.HeaderText = "";
      this.Column3.Name = "Column3";
      // 
      // Column4
      // 
      this.Column4.HeaderText = "";
      this.Column4.Name = "Column4";
      // 
      // buttonDraw
      // 
      this.buttonDraw.Location = new System.Drawing.Point(1053, 3);
      this.buttonDraw.Name = "buttonDraw";
      this.buttonDraw.Size = new System.Drawing.Size(48, 23);
      this.buttonDraw.TabIndex = 13;
      this.buttonDraw.Text = "Draw";
      this.buttonDraw.UseVisualStyleBackColor = true;
      this.buttonDraw.Visible = false;
      this.buttonDraw.Click += new System.EventHandler(this.buttonDraw_Click);
      // 
      // buttonSaveAs
      // 
      this.buttonSaveAs.Location = new System.Drawing.Point(88, 5);
      this.buttonSaveAs.Name = "buttonSaveAs";
      this.buttonSaveAs.Size = new System.Drawing.Size(76, 23);
      this.buttonSaveAs.TabIndex = 14;
      this.buttonSaveAs.Text = "Save as";
      this.buttonSaveAs.UseVisualStyleBackColor = true;
      this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
      // 
      // buttonCompute
      // 
      this.buttonCompute.Location = new System.Drawing.Point(82, 108);
      this.buttonCompute.Name = "buttonCompute";
      this.buttonCompute.Size = new System.Drawing.Size(76, 35);
      this.buttonCompute.TabIndex = 15;
      this.buttonCompute.Text = "Compute";
      this.buttonCompute.UseVisualStyleBackColor = true;
      this.buttonCompute.Click += new System.EventHandler(this.buttonCompute_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(284, 4);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(35, 13);
      this.label2.TabIndex = 16;
      this.label2.Text = "label2";
      this.label2.Visible = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(-3, 108);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(35, 13);
      this.label1.TabIndex = 17;
      this.label1.Text = "label1";
      this.label1.Visible = false;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(50, 657);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(35, 13);
      this.label3.TabIndex = 18;
      this.label3.Text = "label3";
      this.label3.Visible = false;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(386, 30);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(35, 13);
      this.label4.TabIndex = 21;
      this.label4.Text = "label4";
      this.label4.Visible = false;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(901, 30);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(35, 13);
      this.label5.TabIndex = 22;
      this.label5.Text = "label5";
      this.label5.Visible = false;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(901, 355);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(35, 13);
      this.label6.TabIndex = 23;
      this.label6.Text = "label6";
      this.label6.Visible = false;
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.SystemColors.Window;
      this.panel3.Controls.Add(this.panel4);
      this.panel3.Location = new System.Drawing.Point(730, 55);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(404, 282);
      this.panel3.TabIndex = 26;
      // 
      // panel4
      // 
      this.panel4.Location = new System.Drawing.Point(22, 16);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(365, 243);
      this.panel4.TabIndex = 0;
      this.panel4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel4_MouseDoubleClick);
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.SystemColors.Window;
      this.panel5.Controls.Add(this.panel6);
      this.panel5.Location = new System.Drawing.Point(730, 370);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(404, 282);
      this.panel5.TabIndex = 27;
      // 
      // panel6
      // 
      this.panel6.Location = new System.Drawing.Point(22, 16);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(365, 243);
      this.panel6.TabIndex = 0;
      this.panel6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel6_MouseDoubleClick);
      // 
      // listBox1
      // 
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(627, 374);
      this.listBox1.Name = "listBox1";
      this.listBox1.ScrollAlwaysVisible = true;
      this.listBox1.Size = new System.Drawing.Size(71, 277);
      this.listBox1.TabIndex = 29;
      this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.Liste);
      this.tabControl1.Controls.Add(this.Matrix);
      this.tabControl1.Location = new System.Drawing.Point(12, 352);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(609, 301);
      this.tabControl1.TabIndex = 30;
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
      // 
      // Liste
      // 
      this.Liste.Controls.Add(this.dataGridView1);
      this.Liste.Location = new System.Drawing.Point(4, 22);
      this.Liste.Name = "Liste";
      this.Liste.Padding = new System.Windows.Forms.Padding(3);
      this.Liste.Size = new System.Drawing.Size(601, 275);
      this.Liste.TabIndex = 0;
      this.Liste.Text = "Liste";
      this.Liste.UseVisualStyleBackColor = true;
      // 
      // Matrix
      // 
      this.Matrix.Controls.Add(this.dataGridView2);
      this.Matrix.Controls.Add(this.label1);
      this.Matrix.Controls.Add(this.label2);
      this.Matrix.Location = new System.Drawing.Point(4, 22);
      this.Matrix.Name = "Matrix";
      this.Matrix.Padding = new System.Windows.Forms.Padding(3);
      this.Matrix.Size = new System.Drawing.Size(601, 275);
      this.Matrix.TabIndex = 1;
      this.Matrix.Text = "Matrix";
      this.Matrix.UseVisualStyleBackColor = true;
      // 
      // dataGridView2
      // 
      this.dataGridView2.AllowUserToAddRows = false;
      this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView2.Location = new System.Drawing.Point(29, 20);
      this.dataGridView2.Name = "dataGridView2";
      this.dataGridView2.Size = new System.Drawing.Size(582, 244);
      this.dataGridView2.TabIndex = 0;
      this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
      // 
      // buttonDeleteRule
      // 
      this.buttonDeleteRule.Location = new System.Drawing.Point(88, 303);
      this.buttonDeleteRule.Name = "buttonDeleteRule";
      this.buttonDeleteRule.Size = new System.Drawing.Size(76, 35);
      this.buttonDeleteRule.TabIndex = 40;
      this.buttonDeleteRule.Text = "Delete \r\nselected rule";
      this.buttonDeleteRule.UseVisualStyleBackColor = true;
      this.buttonDeleteRule.Click += new System.EventHandler(this.buttonDeleteRule_Click);
      // 
      // saveFileDialog1
      // 
      this.saveFileDialog1.DefaultExt = "fuz";
      // 
      // buttonDrawArray
      // 
      this.buttonDrawArray.Location = new System.Drawing.Point(1006, 3);
      this.buttonDrawArray.Name = "buttonDrawArray";
      this.buttonDrawArray.Size = new System.Drawing.Size(41, 40);
      this.buttonDrawArray.TabIndex = 32;
      this.buttonDrawArray.Text = "Draw from Array";
      this.buttonDrawArray.UseVisualStyleBackColor = true;
      this.buttonDrawArray.Visible = false;
      this.buttonDrawArray.Click += new System.EventHandler(this.buttonDrawArray_Click);
      // 
      // textBoxIn1
      // 
      this.textBoxIn1.Location = new System.Drawing.Point(82, 56);
      this.textBoxIn1.Name = "textBoxIn1";
      this.textBoxIn1.Size = new System.Drawing.Size(76, 20);
      this.textBoxIn1.TabIndex = 33;
      this.textBoxIn1.Text = "0";
      // 
      // textBoxIn2
      // 
      this.textBoxIn2.Location = new System.Drawing.Point(82, 82);
      this.textBoxIn2.Name = "textBoxIn2";
      this.textBoxIn2.Size = new System.Drawing.Size(76, 20);
      this.textBoxIn2.TabIndex = 34;
      this.textBoxIn2.Text = "0";
      // 
      // labFuzOut
      // 
      this.labFuzOut.AutoSize = true;
      this.labFuzOut.Location = new System.Drawing.Point(94, 156);
      this.labFuzOut.Name = "labFuzOut";
      this.labFuzOut.Size = new System.Drawing.Size(42, 13);
      this.labFuzOut.TabIndex = 35;
      this.labFuzOut.Text = "Out= ...";
      // 
      // textBox5
      // 
      this.textBox5.Location = new System.Drawing.Point(1146, 5);
      this.textBox5.Multiline = true;
      this.textBox5.Name = "textBox5";
      this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBox5.Size = new System.Drawing.Size(33, 10);
      this.textBox5.TabIndex = 36;
      this.textBox5.Visible = false;
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point(1217, 3);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(10, 23);
      this.buttonSave.TabIndex = 37;
      this.buttonSave.Text = "save ";
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Visible = false;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // saveFileDialog2
      // 
      this.saveFileDialog2.DefaultExt = "fuz";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(29, 56);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(28, 13);
      this.label7.TabIndex = 38;
      this.label7.Text = "Inp1";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(29, 85);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(28, 13);
      this.label8.TabIndex = 39;
      this.label8.Text = "Inp2";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(170, 313);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(35, 13);
      this.label9.TabIndex = 41;
      this.label9.Text = "label9";
      this.label9.Visible = false;
      // 
      // groupBoxOutFuz
      // 
      this.groupBoxOutFuz.Controls.Add(this.rBOutFuzHold);
      this.groupBoxOutFuz.Controls.Add(this.rBOutFuzZero);
      this.groupBoxOutFuz.Location = new System.Drawing.Point(32, 192);
      this.groupBoxOutFuz.Name = "groupBoxOutFuz";
      this.groupBoxOutFuz.Size = new System.Drawing.Size(160, 81);
      this.groupBoxOutFuz.TabIndex = 42;
      this.groupBoxOutFuz.TabStop = false;
      this.groupBoxOutFuz.Text = "Out if no rule fires";
      // 
      // rBOutFuzHold
      // 
      this.rBOutFuzHold.AutoSize = true;
      this.rBOutFuzHold.Location = new System.Drawing.Point(6, 42);
      this.rBOutFuzHold.Name = "rBOutFuzHold";
      this.rBOutFuzHold.Size = new System.Drawing.Size(47, 17);
      this.rBOutFuzHold.TabIndex = 1;
      this.rBOutFuzHold.Text = "Hold";
      this.rBOutFuzHold.UseVisualStyleBackColor = true;
      // 
      // rBOutFuzZero
      // 
      this.rBOutFuzZero.AutoSize = true;
      this.rBOutFuzZero.Checked = true;
      this.rBOutFuzZero.Location = new System.Drawing.Point(6, 19);
      this.rBOutFuzZero.Name = "rBOutFuzZero";
      this.rBOutFuzZero.Size = new System.Drawing.Size(47, 17);
      this.rBOutFuzZero.TabIndex = 0;
      this.rBOutFuzZero.TabStop = true;
      this.rBOutFuzZero.Text = "Zero";
      this.rBOutFuzZero.UseVisualStyleBackColor = true;
      this.rBOutFuzZero.CheckedChanged += new System.EventHandler(this.rBOutFuzZero_CheckedChanged);
      // 
      // buttonDelAllRules
      // 
      this.buttonDelAllRules.Location = new System.Drawing.Point(6, 302);
      this.buttonDelAllRules.Name = "buttonDelAllRules";
      this.buttonDelAllRules.Size = new System.Drawing.Size(76, 35);
      this.buttonDelAllRules.TabIndex = 43;
      this.buttonDelAllRules.Text = "Delete \r\nAll Rules";
      this.buttonDelAllRules.UseVisualStyleBackColor = true;
      this.buttonDelAllRules.Click += new System.EventHandler(this.buttonDelAllRules_Click);
      // 
      // button_clear
      // 
      this.button_clear.Location = new System.Drawing.Point(170, 5);
      this.button_clear.Name = "button_clear";
      this.button_clear.Size = new System.Drawing.Size(76, 23);
      this.button_clear.TabIndex = 44;
      this.button_clear.Text = "Clear";
      this.button_clear.UseVisualStyleBackColor = true;
      this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
      // 
      // FormFuzEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(1230, 679);
      this.Controls.Add(this.button_clear);
      this.Controls.Add(this.buttonDelAllRules);
      this.Controls.Add(this.groupBoxOutFuz);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.buttonDeleteRule);
      this.Controls.Add(this.buttonDraw);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.textBox5);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.labFuzOut);
      this.Controls.Add(this.textBoxIn2);
      this.Controls.Add(this.textBoxIn1);
      this.Controls.Add(this.buttonDrawArray);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.listBox1);
      this.Controls.Add(this.panel5);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.richTextBox2);
      this.Controls.Add(this.richTextBox1);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.buttonCompute);
      this.Controls.Add(this.buttonSaveAs);
      this.Controls.Add(this.richTextBox3);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.buttonLoadFuz);
      this.Name = "FormFuzEditor";
      this.Text = "Fuzzy Editor";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFuzEditor_FormClosing);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.panel3.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.Liste.ResumeLayout(false);
      this.Matrix.ResumeLayout(false);
      this.Matrix.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
      this.groupBoxOutFuz.ResumeLayout(false);
      this.groupBoxOutFuz.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
