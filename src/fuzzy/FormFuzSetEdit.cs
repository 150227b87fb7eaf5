/*
 * Shows and edits one membership set held in FormFuzEditor's arrays. The two list boxes are kept
 * on the same index, and a click loads that set into the text boxes. OK parses the numbers, writes
 * them back, then calls the editor's save and redraw handlers before hiding. Output sets carry
 * names and a single value, so only textBox1 is parsed for them.
 */
using System;
using System.Windows.Forms;

namespace fuzzy
{
  /// <summary>
  /// Edits one fuzzy set of the rule base loaded in FormFuzEditor. The editor fills the fields on
  /// a double click on a set panel; label11 tells which variable ("Input1", "Input2", "Output").
  /// OK writes the set back into the editor's arrays, saves the rule base and redraws it.
  /// </summary>
  public class FormFuzSetEdit : System.Windows.Forms.Form
  {
    /// <summary>
    /// The owning editor; all set data stays in its arrays, and this form keeps no copy of it.
    /// </summary>
    FormFuzEditor editor;

    public Label label11;
    public ListBox listBox1;
    public ListBox listBox2;
    public TextBox textBox1;
    public TextBox textBox2;
    public TextBox textBox3;
    public TextBox textBox4;
    public TextBox textBox5;
    public TextBox textBox6;
    public TextBox textBox7;
    public RadioButton radioButton1;
    public RadioButton radioButton2;
    public Button button1;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;

    public FormFuzSetEdit(FormFuzEditor fe)
    {
      InitializeComponent();
      editor = fe;
    }

    // 0 = input 1, 1 = input 2, 2 = output
    private int variable()
    {
      // Any text other than Input1 or Input2 counts as the output. The result v is the row used in
      // Seta, Setd, Setb, Setc and Typ, which hold only the two inputs.
      if(label11.Text == "Input1") return 0;
      if(label11.Text == "Input2") return 1;
      return 2;
    }

    /// <summary>
    /// A click on a set name in either list selects the same set in both and shows its values,
    /// in the order the editor uses: a, right foot d, plateau b, plateau c.
    /// </summary>
    private void listBox_Click(object sender, EventArgs e)
    {
      int i = ((ListBox)sender).SelectedIndex;
      int v = variable();
      listBox1.SelectedIndex = i;
      listBox2.SelectedIndex = i;
      // Output sets fill only the names and textBox1; the other boxes keep whatever they showed
      // before.
      if(v == 2)
      {
        textBox4.Text = editor.Outnames[0, i];
        textBox6.Text = editor.Outnames[1, i];
        textBox1.Text = editor.setout[i].ToString();
        return;
      }
      // names belongs to input 1 and names2 to input 2. Row 0 holds the set name and row 1 its
      // second line.
      string[,] n = (v == 0) ? editor.names : editor.names2;
      textBox4.Text = n[0, i];
      textBox6.Text = n[1, i];
      textBox1.Text = editor.Seta[v, i].ToString();
      textBox2.Text = editor.Setd[v, i].ToString();
      textBox3.Text = editor.Setb[v, i].ToString();
      textBox7.Text = editor.Setc[v, i].ToString();
      // Typ 1 means triangle and 0 means trapezoid. When this check changes,
      // radioButton1_CheckedChanged locks or unlocks textBox7.
      radioButton1.Checked = editor.Typ[v, i] == 1;
      radioButton2.Checked = editor.Typ[v, i] == 0;
    }

    // A triangle has one peak: c equals b and is not entered.
    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
      textBox7.ReadOnly = radioButton1.Checked;
    }

    /// <summary>
    /// Writes the shown set into the editor's arrays, then saves and redraws from the arrays as
    /// the editor does after its own rule changes.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      int i = listBox1.SelectedIndex;
      int v = variable();
      // a, d, b, c (c = b for a triangle). ConvertToDouble leaves a non-number NaN after its
      // message, and OK then changes nothing.
      TextBox[] box = { textBox1, textBox2, textBox3, radioButton1.Checked ? textBox3 : textBox7 };
      double[] x = { double.NaN, double.NaN, double.NaN, double.NaN };
      // Output sets parse only x[0]. The loop returns at the first bad box, before any array is
      // written, so a partial edit never reaches the editor. For a triangle with a=0, d=2, b=1, x
      // becomes {0, 2, 1, 1}, because box[3] is textBox3.
      for(int k = 0; k < (v == 2 ? 1 : 4); k++)
      {
        editor.meinMain.ConvertToDouble(box[k].Text, ref x[k]);
        if(double.IsNaN(x[k])) return;
      }
      // The variable name is stored for every kind of set, in column v of row 0.
      editor.inOutnames[0, v] = textBox5.Text;
      if(v == 2)
      {
        editor.Outnames[0, i] = textBox4.Text;
        editor.Outnames[1, i] = textBox6.Text;
        editor.setout[i] = x[0];
      }
      else
      {
        string[,] n = (v == 0) ? editor.names : editor.names2;
        n[0, i] = textBox4.Text;
        n[1, i] = textBox6.Text;
        editor.Typ[v, i] = radioButton1.Checked ? 1 : 0;
        editor.Seta[v, i] = x[0];
        editor.Setd[v, i] = x[1];
        editor.Setb[v, i] = x[2];
        editor.Setc[v, i] = x[3];
      }
      editor.buttonSave_Click(sender, null);
      editor.buttonDrawArray_Click(sender, null);
      // Reached only after every number parsed, so a bad entry leaves the form open for
      // correction.
      this.Hide();
    }

    private void FormFuzSetEdit_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Cancelling the close keeps the form and its public controls alive for the editor to fill
      // again.
      e.Cancel = true;
      this.Hide();
    }

    private void InitializeComponent()
    {
      this.label11 = new System.Windows.Forms.Label();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.listBox2 = new System.Windows.Forms.ListBox();
      this.label5 = new System.Windows.Forms.Label();
      this.textBox5 = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.textBox4 = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.textBox6 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.textBox3 = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.textBox7 = new System.Windows.Forms.TextBox();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.button1 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(12, 9);
      this.label11.Name = "label11";
      this.label11.Text = "Input1";
      // 
      // listBox1
      // 
      this.listBox1.Location = new System.Drawing.Point(12, 30);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(120, 160);
      this.listBox1.TabIndex = 0;
      this.listBox1.Click += new System.EventHandler(this.listBox_Click);
      // 
      // listBox2
      // 
      this.listBox2.Location = new System.Drawing.Point(138, 30);
      this.listBox2.Name = "listBox2";
      this.listBox2.Size = new System.Drawing.Size(120, 160);
      this.listBox2.TabIndex = 1;
      this.listBox2.Click += new System.EventHandler(this.listBox_Click);
      // 
      // label5, textBox5: variable name
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(270, 12);
      this.label5.Name = "label5";
      this.label5.Text = "Variable";
      this.textBox5.Location = new System.Drawing.Point(380, 9);
      this.textBox5.Name = "textBox5";
      this.textBox5.Size = new System.Drawing.Size(120, 20);
      this.textBox5.TabIndex = 2;
      // 
      // label4, textBox4: set name
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(270, 38);
      this.label4.Name = "label4";
      this.label4.Text = "Set name";
      this.textBox4.Location = new System.Drawing.Point(380, 35);
      this.textBox4.Name = "textBox4";
      this.textBox4.Size = new System.Drawing.Size(120, 20);
      this.textBox4.TabIndex = 3;
      // 
      // label6, textBox6: second name line
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(270, 64);
      this.label6.Name = "label6";
      this.label6.Text = "Name line 2";
      this.textBox6.Location = new System.Drawing.Point(380, 61);
      this.textBox6.Name = "textBox6";
      this.textBox6.Size = new System.Drawing.Size(120, 20);
      this.textBox6.TabIndex = 4;
      // 
      // label1, textBox1: left foot a or output value
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(270, 90);
      this.label1.Name = "label1";
      this.label1.Text = "a (left) / output";
      this.textBox1.Location = new System.Drawing.Point(380, 87);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(120, 20);
      this.textBox1.TabIndex = 5;
      // 
      // label2, textBox2: right foot d
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(270, 116);
      this.label2.Name = "label2";
      this.label2.Text = "d (right)";
      this.textBox2.Location = new System.Drawing.Point(380, 113);
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(120, 20);
      this.textBox2.TabIndex = 6;
      // 
      // label3, textBox3: plateau start b (triangle peak)
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(270, 142);
      this.label3.Name = "label3";
      this.label3.Text = "b (peak / top left)";
      this.textBox3.Location = new System.Drawing.Point(380, 139);
      this.textBox3.Name = "textBox3";
      this.textBox3.Size = new System.Drawing.Size(120, 20);
      this.textBox3.TabIndex = 7;
      // 
      // label7, textBox7: plateau end c
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(270, 168);
      this.label7.Name = "label7";
      this.label7.Text = "c (top right)";
      this.textBox7.Location = new System.Drawing.Point(380, 165);
      this.textBox7.Name = "textBox7";
      this.textBox7.Size = new System.Drawing.Size(120, 20);
      this.textBox7.TabIndex = 8;
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new System.Drawing.Point(12, 200);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.TabIndex = 9;
      this.radioButton1.Text = "Triangle";
      this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
      // 
      // radioButton2
      // 
      this.radioButton2.AutoSize = true;
      this.radioButton2.Location = new System.Drawing.Point(130, 200);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.TabIndex = 10;
      this.radioButton2.Text = "Trapezoid";
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(425, 197);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 11;
      this.button1.Text = "OK";
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // FormFuzSetEdit
      // 
      this.ClientSize = new System.Drawing.Size(512, 232);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.label11, this.listBox1, this.listBox2, this.label5, this.textBox5, this.label4,
        this.textBox4, this.label6, this.textBox6, this.label1, this.textBox1, this.label2,
        this.textBox2, this.label3, this.textBox3, this.label7, this.textBox7, this.radioButton1,
        this.radioButton2, this.button1});
      this.Name = "FormFuzSetEdit";
      this.ShowIcon = false;
      this.Text = "Fuzzy set";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFuzSetEdit_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
