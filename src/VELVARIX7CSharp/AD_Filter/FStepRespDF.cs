/*
 * Runs a sampled input through the main form's digital filter and lists, plots or saves the
 * response. The grid holds the input: filled as a unit step or impulse, resized by the step count,
 * loaded from a file with its sampling time, or shifted by one sample. Calculating writes
 * time-output lines to the response box, and drawing turns them into a chart curve.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

#endregion
namespace VELVARIX7CSharp.AD_Filter{
public partial class FStepRespDF: Form{
	private FormMain meinMain;
	/// <summary>
	/// Sampling time in seconds; spaces the time column of every listing.
	/// </summary>
	private double t0sr;
    private int points;
	private string SRDF="Step Resp of DF";
	/// <summary>
	/// Emptied for the last listed line so none ends in a newline, then restored.
	/// </summary>
	private string CRLF="\r\n";
	
    public FStepRespDF(FormMain m)		{
        InitializeComponent();
		meinMain=m;
		CRLF ="\r\n";
		// The designer sets Steps and Unit Step before it wires their handlers: fill the input here.
		rBUnitStep_CheckedChanged(null, null);
    }
	/// <summary>
	/// RowCount 1 then Add(points) leaves points+1 rows; row 0 is 1 for either signal, later rows
	/// are 1 for a step, 0 for an impulse, and left empty for Free.
	/// </summary>
	private void rBUnitStep_CheckedChanged(object sender, EventArgs e){
		points = (int)nudSteps.Value;
		dataGridView1.RowCount =1; 
		dataGridView1.Rows.Add(points);
		dataGridView1.Rows[0].Cells[0].Value="1";
		dataGridView1.Rows[0].HeaderCell.Value="0";
		for (int i=1;i<points;i++){//initiates values
			if (rBUnitStep.Checked)				dataGridView1.Rows[i].Cells[0].Value = "1";  
			else if(rBUnitImpulse.Checked)		dataGridView1.Rows[i].Cells[0].Value = "0";
			dataGridView1.Rows[i].HeaderCell.Value=i.ToString();
		}
	}
	
	private void butCalcOutp_Click(object sender, EventArgs e){
		int i=0;
		double outp0=0.0, outp=0.0, d1=0.0;
		points = (int)nudSteps.Value;
		meinMain.fdigfilt.initDF();
        textBoxResponse.Clear();				
        textBoxResponse.Visible = false;			
		meinMain.ConvertToDouble(Et0run.Text,ref t0sr);
		
		// Dxout[k] holds y[n-k] and Dxein[k] holds x[n-k+1]; with Dmgrad 1, y[n] = DF2[0]x[n] +
		// DF2[1]x[n-1] - DF1[1]y[n-1].
		for(int j=0; j<points; j++){
			double inp=0;
			meinMain.ConvertToDouble(dataGridView1.Rows[j].Cells[0].Value.ToString(),ref inp);
			// Shifted from the top index down so nothing is overwritten before it is copied.
			i=meinMain.fdigfilt.Dmgrad+1;
			while (i>=2){
				meinMain.fdigfilt.Dxout[i]=meinMain.fdigfilt.Dxout[i-1];
				meinMain.fdigfilt.Dxein[i]=meinMain.fdigfilt.Dxein[i-1];
				i-=1;
			}
			meinMain.fdigfilt.Dxout[1]=outp0;outp0=0.0;
			meinMain.fdigfilt.Dxein[1]=inp;
			outp=meinMain.fdigfilt.DF2[0]*meinMain.fdigfilt.Dxein[1];
			for(i=1;i<=meinMain.fdigfilt.Dmgrad;i++){
				outp-=meinMain.fdigfilt.DF1[i]*meinMain.fdigfilt.Dxout[i];
				outp+=meinMain.fdigfilt.DF2[i]*meinMain.fdigfilt.Dxein[i+1];
			}
			outp0=outp;
	        // Each sample is printed at t and at t+To, e.g. To 0.5 gives 0 y0, 0.5 y0, 0.5 y1, a
	        // staircase; d1+t0sr adds as numbers before concatenating.
	        if (rBWithSteps.Checked){
	        	textBoxResponse.AppendText(d1+" "+outp+CRLF);
	        	if (j==points-1) CRLF="";
	        	textBoxResponse.AppendText(d1+t0sr+" "+outp+CRLF);
	        }else{
	        	if (j==points-1) CRLF="";
	        	textBoxResponse.AppendText(d1+" "+outp+CRLF);
	        }
			d1+=t0sr;
		}
		textBoxResponse.Visible = true;			
		CRLF="\r\n";
	}
	
	/// <summary>
	/// Draws the last calculated response from the response box on a linear X axis.
	/// </summary>
	private void butDraw_Click(object sender, EventArgs e){
		meinMain.LOMain.init();
		meinMain.LOMain.XaxisLog=false; 
		meinMain.chart2D1.Invalidate();				
		meinMain.LOMain.toptitle=SRDF+"  "+label1.Text+"  "+points.ToString();
		meinMain.LOMain.legend=SRDF;
		meinMain.BringToFront();
		meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, textBoxResponse,
		                       	ref meinMain.minmaxMain, meinMain.LOMain);
        meinMain.enableCurveButtons();
	} 

	/// <summary>
	/// Hidden instead of closed, so the grid and settings survive for the next show.
	/// </summary>
	void FStepRespDF_FormClosing(object sender, FormClosingEventArgs e){
		e.Cancel = true; 
		this.Hide();
	}
	
	/// <summary>
	/// Time is column 0 minus delay; values become factor*(raw-offset), e.g. factor 2, offset 1,
	/// raw 3 gives 4. Short trailing lines and header lines are dropped first.
	/// </summary>
	void butloadinp_Click(object sender, EventArgs e){
		double time0=0.0, time1=0.0;
		meinMain.frmLO.ShowDialog();
		if(meinMain.frmLO.DialogResult==DialogResult.OK){
			string[] subs =new string[10];
			int n=meinMain.frmLO.textBox1.Lines.Length;
			string[] str = new string[n];
			str=meinMain.frmLO.textBox1.Lines;
			int icol=meinMain.frmLO.LO1.selectedCurve;
			if(icol>0){                                    
				int n2,nel=0;
				while (str[n-1].Length<3)n--;
				int skiplines = meinMain.frmLO.LO1.IgnoreFirstLines;                    
				if(n>skiplines) n-=skiplines;
	            meinMain.frmLO.LO1.nbofpointslastcurve=n;
				double d1=0.0, d2=0.0;
				double fac=meinMain.frmLO.LO1.factor;
				double off=meinMain.frmLO.LO1.offset;
				double del=meinMain.frmLO.LO1.delay;
				dataGridView1.RowCount=n+1;
				for (int i = 0; i < n;i++){
					nel=meinMain.datatools.Str2NString(str[i+skiplines], ref subs,meinMain.frmLO.LO1.separator);
					meinMain.ConvertToDouble(subs[0],ref d1);  
					d1-=del;
					if (i==0) time0=d1;
					if (i==1) time1=d1;
					meinMain.ConvertToDouble(subs[icol],ref d2);
					d2=fac*(d2-off);
					dataGridView1.Rows[i].Cells[0].Value=d2;
				}
				// Changing the value runs nudSteps_ValueChanged, which trims the grid to n rows; n
				// above the Maximum of 1000 is rejected.
				nudSteps.Value=n;
				t0sr=time1-time0;
				Et0run.Text=t0sr.ToString();
			}
		}
	}
	
    /// <summary>
    /// Raising the count first adds a zero row via nudSteps_ValueChanged; values then move down
    /// from the bottom, so 1,1,1 becomes 0,1,1,1.
    /// </summary>
    private void butInsertDelay_Click(object sender, EventArgs e){
        nudSteps.Value+=1;
        for(int i=dataGridView1.RowCount-1;i>0;i--) 
        	dataGridView1.Rows[i].Cells[0].Value=dataGridView1.Rows[i-1].Cells[0].Value;
        dataGridView1.Rows[0].Cells[0].Value=0; 
    }
	
	/// <summary>
	/// Existing values are kept; new empty cells become 0.
	/// </summary>
	void nudSteps_ValueChanged(object sender, EventArgs e){
		points = (int)nudSteps.Value;
		dataGridView1.RowCount= points; 
		for (int i=1;i<points;i++){//initiates values
			dataGridView1.Rows[i].HeaderCell.Value=i.ToString();
            if (dataGridView1.Rows[i].Cells[0].Value == null)				dataGridView1.Rows[i].Cells[0].Value=0;
		}
		
	}
	
    /// <summary>
    /// Writes time-value lines, time i*To, into the hidden box before saving, then shows them until
    /// a cell edit hides them again.
    /// </summary>
    private void butStoreInp_Click(object sender, EventArgs e){
        tBInput.Clear();
        meinMain.ConvertToDouble(Et0run.Text, ref t0sr);
        int i = 0;
        for (; i < points - 1; i++){
            tBInput.AppendText(i*t0sr + " " + dataGridView1.Rows[i].Cells[0].Value.ToString() + CRLF);
        }
        tBInput.AppendText(i * t0sr + " " + dataGridView1.Rows[i].Cells[0].Value.ToString());

        if (saveFileDialogSim.ShowDialog() == DialogResult.OK){
            StreamWriter save = new StreamWriter(saveFileDialogSim.OpenFile(), Encoding.Default);
            save.WriteLine(tBInput.Text);
            save.Close();
        }
        tBInput.Visible = true;
    }
    private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e){
        tBInput.Visible=false;
    }

    /// <summary>
    /// Copies the filter form's sampling time on first show.
    /// </summary>
    private void FStepRespDF_Load(object sender, EventArgs e){
        Et0run.Text = meinMain.fdigfilt.Et0run.Text;
        meinMain.ConvertToDouble(Et0run.Text, ref t0sr);
    }
    private void butStoreOut_Click(object sender, EventArgs e){
        if (saveFileDialogSim.ShowDialog() == DialogResult.OK){
            StreamWriter save = new StreamWriter(saveFileDialogSim.OpenFile(), Encoding.Default);
            save.WriteLine(textBoxResponse.Text);
            save.Close();
        }
    }
	}
}
