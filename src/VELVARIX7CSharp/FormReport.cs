/*
 * Shows report text in a multiline box and lets the user print, preview, save or clear it, or
 * append a history file to it. Printing and preview share one PrintDocument. The click handlers
 * load the box text into strPrintText and set the page window. PrintPage then uses up that text
 * page by page, skipping pages before the start and stopping after the requested count. After the
 * last page it resets the page window to the whole document, and closing only hides the form, so
 * the instance and its text survive.
 */
namespace VELVARIX7CSharp {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using VELVARIX7CSharp.Properties;
    
    public class FormReport : Form {
        /// <summary>
        /// Page state shared by the click handlers and PrintPage: startSeite is the 1-based first
        /// page to output, anzahlSeiten is how many pages to output, and seitenNummer is the page
        /// being laid out, which must be 1 before each run.
        /// </summary>
        private int startSeite;
        private int anzahlSeiten;
        private int seitenNummer;
        /// <summary>
        /// Text not yet printed; PrintPage cuts off the front of it each time a page, whether
        /// output or skipped, is measured.
        /// </summary>
        private string strPrintText;
        public TextBox tBMainReport;
        private string strDateiName = "";
        private IContainer components = null;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton31Print;
        private ToolStripButton toolStripButton32SetUp;
        private ToolStripButton toolStripButtonPreview;
        private ToolStripButton toolStripButton41Clear;
        private ToolStripButton toolStripButton42StoreTxt;
        private ToolStripButton tsbHistory;
        private PrintDialog printDialog1;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PageSetupDialog pageSetupDialog1;
        private SaveFileDialog saveFileDialogReport;
        private CheckBox cBTopMost;
        
        public FormReport() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Cancelling the close keeps the form and its report text for reuse; the tooltips switch
        /// back to German here, undoing any earlier call to english().
        /// </summary>
        private void FormReport_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = true;
            this.Hide();
            this.toolStripButtonPreview.ToolTipText = "Druckvorschau";
            this.toolStripButton42StoreTxt.ToolTipText = "Speichere Report als .txt- Datei";
            this.toolStripButton41Clear.ToolTipText = "Lösche Report";
            this.toolStripButton32SetUp.ToolTipText = "Druckerseiten einrichten";
            this.toolStripButton31Print.ToolTipText = "Drucke Report";
        }
        
        private void toolStripButton31Print_Click(object sender, EventArgs e) {
            this.printDialog1.AllowSomePages = true;
            if ((this.printDialog1.ShowDialog() == DialogResult.OK)) {
                this.printDocument1.DocumentName = "Dokument";
                switch (this.printDialog1.PrinterSettings.PrintRange) {
                    case PrintRange.AllPages:
                        this.strPrintText = this.tBMainReport.Text;
                        this.startSeite = 1;
                        this.anzahlSeiten = this.printDialog1.PrinterSettings.MaximumPage;
                        break;
                    case PrintRange.SomePages:
                        this.strPrintText = this.tBMainReport.Text;
                        this.startSeite = this.printDialog1.PrinterSettings.FromPage;
                        // Pages 3 to 5 give startSeite 3 and anzahlSeiten 3; any other print range
                        // keeps the previous field values.
                        this.anzahlSeiten = ((this.printDialog1.PrinterSettings.ToPage - this.startSeite) 
                                    + 1);
                        break;
                }
                // Counting starts at 1 so PrintPage can skip forward to startSeite.
                this.seitenNummer = 1;
                this.printDocument1.Print();
            }
        }
        
        private void toolStripButton32SetUp_Click(object sender, EventArgs e) {
            this.pageSetupDialog1.ShowDialog();
        }
        
        /// <summary>
        /// Sets the same state as an all-pages print; the preview dialog then calls PrintPage
        /// through printDocument1.
        /// </summary>
        private void toolStripButtonPreview_Click(object sender, EventArgs e) {
            this.printDialog1.AllowSomePages = true;
            this.strPrintText = this.tBMainReport.Text;
            this.startSeite = 1;
            this.anzahlSeiten = this.printDialog1.PrinterSettings.MaximumPage;
            this.seitenNummer = 1;
            this.printPreviewDialog1.ShowDialog();
        }
        
        private void toolStripButton41Clear_Click(object sender, EventArgs e) {
            this.tBMainReport.Clear();
        }
        
        private void tsbHistory_Click(object sender, EventArgs e) {
            StreamReader s1 = new StreamReader("history.txt", System.Text.Encoding.Default);
            string zeile = "";
            string lf = "\r\n";
            // Lines from history.txt, a path relative to the current directory, are appended to
            // the existing text; the box stays hidden while appending, so it is not redrawn line
            // by line.
            this.tBMainReport.Visible = false;
            while ((zeile != null)) {
                zeile = s1.ReadLine();
                if ((zeile != null)) {
                    this.tBMainReport.AppendText((zeile + lf));
                }
            }
            this.tBMainReport.Visible = true;
            s1.Close();
        }
        
        public void english() {
            this.toolStripButtonPreview.ToolTipText = "Printing preview";
            this.toolStripButton42StoreTxt.ToolTipText = "Store report as .txt- file";
            this.toolStripButton41Clear.ToolTipText = "Clear Report";
            this.toolStripButton32SetUp.ToolTipText = "Setup printer";
            this.toolStripButton31Print.ToolTipText = "Print Report";
        }
        
        private void toolStripButton42StoreTxt_Click_1(object sender, EventArgs e) {
            // Nothing is saved for an empty report; WriteLine adds one line break after the text.
            if ((this.tBMainReport.Lines.Length != 0)) {
                if ((this.saveFileDialogReport.ShowDialog() == DialogResult.OK)) {
                    StreamWriter s1 = new StreamWriter(this.saveFileDialogReport.OpenFile(), System.Text.Encoding.Default);
                    s1.WriteLine(this.tBMainReport.Text);
                    s1.Close();
                }
            }
        }
        
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            StringFormat format = new StringFormat();
            RectangleF marginBounds = e.MarginBounds;
            // A negative inflate shrinks the top and bottom by two line heights each, leaving
            // bands for the header and footer. With a margin height of 1000 and a line height of
            // 19, 924 remains; that floors to 48 lines, so the height becomes 912 and no line is
            // cut in half.
            RectangleF layoutRectangle = RectangleF.Inflate(marginBounds, 0, (-2 
                            * this.tBMainReport.Font.GetHeight(e.Graphics)));
            int AnzahlZeichen;
            int AnzahlZeilen;
            int linesPerPage = ((int)(Math.Floor((layoutRectangle.Height / this.tBMainReport.Font.GetHeight(e.Graphics)))));
            layoutRectangle.Height = (linesPerPage * this.tBMainReport.Font.GetHeight(e.Graphics));
            format.Trimming = StringTrimming.Word;
            // Pages before startSeite are measured but not drawn; each pass drops the characters
            // that fit one page, so startSeite 3 drops two pages' worth.
            while (((this.seitenNummer < this.startSeite) 
                        && (this.strPrintText.Length > 0))) {
                e.Graphics.MeasureString(this.strPrintText, this.tBMainReport.Font, layoutRectangle.Size, 
                        format, out AnzahlZeichen, out AnzahlZeilen);
                this.strPrintText = this.strPrintText.Substring(AnzahlZeichen);
                this.seitenNummer = (this.seitenNummer + 1);
            }
            // The text ran out before the start page, so the job ends without output.
            if ((this.strPrintText.Length == 0)) {
                e.Cancel = true;
            }
            else {
                e.Graphics.DrawString(this.strPrintText, this.tBMainReport.Font, Brushes.Black, layoutRectangle, 
                        format);
                e.Graphics.MeasureString(this.strPrintText, this.tBMainReport.Font, layoutRectangle.Size, 
                        format, out AnzahlZeichen, out AnzahlZeilen);
                this.strPrintText = this.strPrintText.Substring(AnzahlZeichen);
                format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                // The header and footer use the full margin bounds, centered at the top and,
                // through LineAlignment Far, at the bottom, inside the bands freed above.
                e.Graphics.DrawString(strDateiName, this.tBMainReport.Font, Brushes.Black, 
                        marginBounds, format);
                format.LineAlignment = StringAlignment.Far;
                e.Graphics.DrawString(("Page " 
                                + this.seitenNummer.ToString()), this.tBMainReport.Font, Brushes.Black, marginBounds, 
                        format);
                this.seitenNummer = (this.seitenNummer + 1);
                // With startSeite 3 and anzahlSeiten 3, seitenNummer is 6 after page 5, and 6 < 6
                // is false, so output stops even if text remains.
                e.HasMorePages = ((this.strPrintText.Length > 0) 
                            && (this.seitenNummer < (this.startSeite + this.anzahlSeiten)));
                // Resetting to the whole text makes the next print or preview start from page 1.
                if ((e.HasMorePages == false)) {
                    this.strPrintText = this.tBMainReport.Text;
                    this.startSeite = 1;
                    this.anzahlSeiten = this.printDialog1.PrinterSettings.MaximumPage;
                    this.seitenNummer = 1;
                }
            }
        }
        
        private void cBTopMost_CheckedChanged(object sender, EventArgs e) {
            this.TopMost = this.cBTopMost.Checked;
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// printDialog1, printPreviewDialog1 and pageSetupDialog1 all share printDocument1, so page
        /// setup changes apply to both printing and preview.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReport));
            this.tBMainReport = new TextBox();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton31Print = new ToolStripButton();
            this.toolStripButton32SetUp = new ToolStripButton();
            this.toolStripButtonPreview = new ToolStripButton();
            this.toolStripButton41Clear = new ToolStripButton();
            this.toolStripButton42StoreTxt = new ToolStripButton();
            this.tsbHistory = new ToolStripButton();
            this.printDialog1 = new PrintDialog();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.saveFileDialogReport = new SaveFileDialog();
            this.cBTopMost = new CheckBox();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tBMainReport
            // 
            this.tBMainReport.Dock = DockStyle.Fill;
            this.tBMainReport.Location = new System.Drawing.Point(0, 33);
            this.tBMainReport.Multiline = true;
            this.tBMainReport.Name = "tBMainReport";
            this.tBMainReport.ScrollBars = ScrollBars.Vertical;
            this.tBMainReport.Size = new System.Drawing.Size(445, 367);
            this.tBMainReport.TabIndex = 3;
            this.tBMainReport.WordWrap = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                        this.toolStripButton31Print,
                        this.toolStripButton32SetUp,
                        this.toolStripButtonPreview,
                        this.toolStripButton41Clear,
                        this.toolStripButton42StoreTxt,
                        this.tsbHistory});
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(445, 33);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton31Print
            // 
            this.toolStripButton31Print.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton31Print.Image = global::VELVARIX7CSharp.Properties.Resources.Print__2_;
            this.toolStripButton31Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton31Print.Name = "toolStripButton31Print";
            this.toolStripButton31Print.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton31Print.Text = "toolStripButton2";
            this.toolStripButton31Print.ToolTipText = "Print Report";
            this.toolStripButton31Print.Click += new System.EventHandler(this.toolStripButton31Print_Click);
            // 
            // toolStripButton32SetUp
            // 
            this.toolStripButton32SetUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton32SetUp.Image = global::VELVARIX7CSharp.Properties.Resources.Printsetup;
            this.toolStripButton32SetUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton32SetUp.Name = "toolStripButton32SetUp";
            this.toolStripButton32SetUp.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton32SetUp.Text = "toolStripButton3";
            this.toolStripButton32SetUp.ToolTipText = "SetUp Pages";
            this.toolStripButton32SetUp.Click += new System.EventHandler(this.toolStripButton32SetUp_Click);
            // 
            // toolStripButtonPreview
            // 
            this.toolStripButtonPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreview.Image = global::VELVARIX7CSharp.Properties.Resources.ReportPreview;
            this.toolStripButtonPreview.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonPreview.Name = "toolStripButtonPreview";
            this.toolStripButtonPreview.Size = new System.Drawing.Size(30, 30);
            this.toolStripButtonPreview.Text = "toolStripButton1";
            this.toolStripButtonPreview.ToolTipText = "Print Preview";
            this.toolStripButtonPreview.Click += new System.EventHandler(this.toolStripButtonPreview_Click);
            // 
            // toolStripButton41Clear
            // 
            this.toolStripButton41Clear.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton41Clear.Image = global::VELVARIX7CSharp.Properties.Resources.DelAll;
            this.toolStripButton41Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton41Clear.Name = "toolStripButton41Clear";
            this.toolStripButton41Clear.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton41Clear.Text = "ToolButton1Print2";
            this.toolStripButton41Clear.ToolTipText = "Delete report";
            this.toolStripButton41Clear.Click += new System.EventHandler(this.toolStripButton41Clear_Click);
            // 
            // toolStripButton42StoreTxt
            // 
            this.toolStripButton42StoreTxt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton42StoreTxt.Image = global::VELVARIX7CSharp.Properties.Resources.SaveDAT__2_;
            this.toolStripButton42StoreTxt.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolStripButton42StoreTxt.Name = "toolStripButton42StoreTxt";
            this.toolStripButton42StoreTxt.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton42StoreTxt.Text = "ToolButton1Print3";
            this.toolStripButton42StoreTxt.ToolTipText = "Store Report as .txt - ASCII file";
            this.toolStripButton42StoreTxt.Click += new System.EventHandler(this.toolStripButton42StoreTxt_Click_1);
            // 
            // tsbHistory
            // 
            this.tsbHistory.AutoSize = false;
            this.tsbHistory.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbHistory.Image = ((System.Drawing.Image)(resources.GetObject("tsbHistory.Image")));
            this.tsbHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Size = new System.Drawing.Size(45, 30);
            this.tsbHistory.Text = "History";
            this.tsbHistory.Click += new System.EventHandler(this.tsbHistory_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // saveFileDialogReport
            // 
            this.saveFileDialogReport.AddExtension = false;
            this.saveFileDialogReport.DefaultExt = "txt";
            // 
            // cBTopMost
            // 
            this.cBTopMost.AutoSize = true;
            this.cBTopMost.Location = new System.Drawing.Point(214, 10);
            this.cBTopMost.Name = "cBTopMost";
            this.cBTopMost.Size = new System.Drawing.Size(98, 17);
            this.cBTopMost.TabIndex = 5;
            this.cBTopMost.Text = "Allways on Top";
            this.cBTopMost.UseVisualStyleBackColor = true;
            this.cBTopMost.CheckedChanged += new System.EventHandler(this.cBTopMost_CheckedChanged);
            // 
            // FormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 400);
            this.Controls.Add(this.cBTopMost);
            this.Controls.Add(this.tBMainReport);
            this.Controls.Add(this.toolStrip2);
            this.Name = "FormReport";
            this.Text = "Report";
            this.FormClosing += new FormClosingEventHandler(this.FormReport_FormClosing);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
