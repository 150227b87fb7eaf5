/*
 * A dialog that copies nine fixed source, designer and resource files from a source folder to a
 * destination folder, overwriting any copies already there. The two folders come from the designer
 * defaults, from initpath.txt read in the constructor, or from the working directory that Load
 * shows and the "Use cur dir" button expands. Paths are built by plain string concatenation, so
 * both boxes must end with a path separator. Closing only hides the form, so the same instance
 * keeps its text between showings.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace VELVARIX7CSharp.Init
{
	public partial class FInit : System.Windows.Forms.Form
	{

      /// <summary>
      /// Counts the copies that succeeded during the current click and is compared with 9 at the
      /// end.
      /// </summary>
      private int cnt = 0;
      /// <summary>
      /// Working directory captured in FInit_Load.
      /// </summary>
      private string curdir = ""; 

      public FInit()
		{
			InitializeComponent();
         // Both file names are relative to the working directory. The first line becomes the
         // source path, and the whole rest of the file becomes the destination path, without any
         // trailing line breaks.
         if (System.IO.File.Exists("initpath.txt"))
         {
            System.IO.StreamReader sr=new System.IO.StreamReader("initpath.txt");
            tBSource.Text = sr.ReadLine();
            tBDest.Text = sr.ReadToEnd().TrimEnd('\r', '\n');
         }
		}

      private void butCopy_Click(object sender, EventArgs e)
      {
         // Reset first, so a second click counts only its own copies.
         cnt = 0; 
         // Each copy has its own try block, so one failed file shows a warning and the remaining
         // files are still attempted. Only IOException is caught here, which includes missing
         // files and missing folders. The third argument of Copy overwrites an existing
         // destination file.
         try
         {
            System.IO.File.Copy(tBSource.Text + "FormCSIIrap1.cs", tBDest.Text + "FormCSIIrap1.cs", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
          try
         {
            System.IO.File.Copy(tBSource.Text + "FormAdaptiveControl.designer.cs", tBDest.Text + "FormAdaptiveControl.designer.cs", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         try
         {
            System.IO.File.Copy(tBSource.Text + "FormAdaptiveControl.resx", tBDest.Text + "FormAdaptiveControl.resx", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
          try
         {
            System.IO.File.Copy(tBSource.Text + "FormAdaptiveControl.cs", tBDest.Text + "FormAdaptiveControl.cs", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }

           try
            {
               System.IO.File.Copy(tBSource.Text + "FormCSIIrap1.designer.cs", tBDest.Text + "FormCSIIrap1.designer.cs", true);
               cnt++;
            }
            catch (IOException expt)
            {
               MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
         try
         {
            System.IO.File.Copy(tBSource.Text + "FormCSIIrap1.resx", tBDest.Text + "FormCSIIrap1.resx", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }

         try
         {
            System.IO.File.Copy(tBSource.Text + "FormDRTKranregler.cs", tBDest.Text + "FormDRTKranregler.cs", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         try
         {
            System.IO.File.Copy(tBSource.Text + "FormDRTKranregler.designer.cs", tBDest.Text + "FormDRTKranregler.designer.cs", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         try
         {
            System.IO.File.Copy(tBSource.Text + "FormDRTKranregler.resx", tBDest.Text + "FormDRTKranregler.resx", true);
            cnt++;
         }
         catch (IOException expt)
         {
            MessageBox.Show("Cant Copy: " + expt.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         // Success needs all nine copies. For example, one missing source file leaves cnt at 8,
         // which shows "NOT OK!!!".
         if (cnt == 9)
            labelOK.Text = "OK 9 files copied";
         else
            labelOK.Text = "NOT OK!!!"; 
      }

      private void FInit_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Cancelling the close and hiding keeps the form instance alive, so it can be shown again
         // later.
         e.Cancel = true;
         Hide();
      }

      /// <summary>
      /// Replaces the English label and button texts with German ones. Call it after construction,
      /// because InitializeComponent sets the English texts.
      /// </summary>
      public void deutsch()
      {
        
            label1.Text = "Pfad des Original- Moduls FormStudControl ohne Stud- Regler";
            label2.Text = "Ziel - Pfad im Projekt";
            butCopy.Text = "Kopiere Dateien und vernichte alle alten Änderungen";
      }

      private void FInit_Load(object sender, EventArgs e)
      {
         curdir = System.IO.Directory.GetCurrentDirectory();
         // Drops the last nine characters of the working directory. For example,
         // "C:\A\B\123456789" becomes "C:\A\B\". A directory shorter than nine characters makes
         // Substring throw ArgumentOutOfRangeException.
         tBCurrDir.Text = curdir.Substring(0,curdir.Length-9) ; 
      }

      private void butUseIt_Click(object sender, EventArgs e)
      {
         // Uses whatever is in tBCurrDir at the time of the click, so a user edit there changes
         // both results.
         tBSource.Text = tBCurrDir.Text + @"Init\";
         tBDest.Text = tBCurrDir.Text + @"RealTimeController\";
      }


	}
}
