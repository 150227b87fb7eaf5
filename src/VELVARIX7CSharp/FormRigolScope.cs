/*
 * Drives an oscilloscope over a VISA TCP/IP session. Connect opens a message-based session to the
 * address in comboBox1. Fetch reads the chosen channel's waveform as ASCII plus its scaling
 * values, and writes one "time value" line per sample into tBRigol. Display hands that text box to
 * FormMain's chart converter. The fetch, screenshot, remote and disconnect buttons are enabled
 * only after a successful connect, which keeps them from running without a session; closing hides
 * the form and saves the address to the registry, and loading restores it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.VisaNS;
using TestRegistry;

namespace VELVARIX7CSharp
{
    public partial class FormRigolScope : Form
    {
        // Die Kommunikation zum Messgerät erfolgt vollständig über dieses 
        // MessageBasedSession-Objekt:
        public MessageBasedSession mbSession;

        /// <summary>
        /// Number of samples cut from the ASCII reply. The last one starts at offset 599 * 15 =
        /// 8985 and needs 13 characters, so the reply must hold at least 8998 characters after its
        /// 12-character header.
        /// </summary>
        int anzahlPunkteScope = 600;


        /// <summary>
        /// Message texts read when they are shown; deutsch() replaces them, so the chosen language
        /// applies to any message shown afterwards.
        /// </summary>
        string points = "Points";
        string RigolInitIPtxtnotfound = "RigolInitIP.txt not found";
        string DirNotCreate = "Directory could not be created";
        string NoIPAdressstoredinregistry = "No IP Adress stored in registry";
        string NoValues = "No Values to display";
        private FormMain meinMain;
        private FormRigolSreenShot frmScreenshot;
        /// <summary>
        /// Scaling values filled by btWerte_holen_Click; only dbXInc and dbXOr feed the time column
        /// written to tBRigol.
        /// </summary>
        private double dbYInc ;
        private double dbYOr ;
        private double dbYRef;
        private double dbXInc;
        private double dbXOr ;
        private double dbXRef;
        private string strYInc;
        private string strYOr;
        private string strYRef;
        private string strXInc;
        private string strXOr;
        private string strXRef;
        /// <summary>
        /// ASCII waveform reply with its 12-character header removed, cut into fixed-width values.
        /// </summary>
        private string dtString;
        private Button btWerte_holen;
        private Button butConnect;
        private ComboBox comboBox1;
        public TextBox tBRigol;
       
        private Panel panel1;
        private Button btWerteDarstellen;
        private ComboBox cBoxChannel;
        
        
        
        private Button butOpenprintScreen;
        public CheckBox cBPreview;
        private TextBox textBoxKey;
        private Button butDisconnect;
        private Button butRemote;

        /// <summary>
        /// Sends the key-unlock command again so the scope's front panel can be used; it needs an
        /// open session.
        /// </summary>
        private void butRemote_Click(object sender, EventArgs e)
        {
            mbSession.Write(":KEY:LOCK DIS");
        }


        public FormRigolScope(FormMain m)
        {
            InitializeComponent();

            meinMain = m;

            // The screenshot form is created once here and reused by every Show call.
            frmScreenshot = new FormRigolSreenShot(this);
        }

        /// <summary>
        /// changes scope strings when German ist selected as language in FormMain
        /// </summary>
        public void deutsch()
        {
            points = "Punkte";
            butConnect.Text = "Mit Scope verbinden";
            btWerte_holen.Text = "Werte vom Scope holen";
            btWerteDarstellen.Text = "Werte im Chart darstellen";
            RigolInitIPtxtnotfound = "RigolInitIP.txt wurde nicht gefunden";
            DirNotCreate = "Verzeichnis konnte nicht erstellt werden";
            NoIPAdressstoredinregistry = "Keine IP - Adresse in Registry gefunden";
            NoValues = "Keine Werte für Kurve";
        }

        private void butConnect_Click(object sender, EventArgs e)
        {
            try
            {
                string strAdress = comboBox1.Text;
                // Builds a VISA resource string of the form TCPIP0::<address>::INSTR. If the
                // opened resource is not message-based, the cast throws InvalidCastException,
                // which is caught below.
                mbSession = (MessageBasedSession)ResourceManager.GetLocalManager().Open("TCPIP0::"+strAdress+"::INSTR");
                mbSession.Write(":KEY:LOCK DIS");
                // These buttons are enabled only after Open succeeds. Connect is disabled so a
                // second session is not opened over the first.
                btWerte_holen.Enabled = true;
                butOpenprintScreen.Enabled = true;
                butDisconnect.Enabled = true;
                butRemote.Enabled = true;
                butConnect.Enabled = false;
                tBRigol.Text = mbSession.LastStatus.ToString();
            }
            catch (InvalidCastException)
            {
                MessageBox.Show("Resource selected must be a message-based session");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        

        private void btWerte_holen_Click(object sender, EventArgs e)
        {
            int j = 0;
            tBRigol.Text = "..... working";
            // Processes pending messages so "..... working" is painted before the blocking VISA
            // reads start.
            Application.DoEvents();

            try
            {
                // Normal point mode and ASCII format are set before DATA? so the reply is text
                // that can be split by the fixed-width substrings below.
                mbSession.Write(":WAV:POIN:MODE NORM");
                mbSession.Write(":WAV:FORM ASC");
                mbSession.Write(":WAV:DATA? " + cBoxChannel.Text); //CHAN1 bis CHAN4
                dtString = mbSession.ReadString();
                dtString = dtString.Substring(12);

                mbSession.Write(":WAV:YINC? " + cBoxChannel.Text); // CHAN1 bis CHAN4
                strYInc = mbSession.ReadString();
                dbYInc = double.Parse(strYInc, System.Globalization.CultureInfo.InvariantCulture)*25.0;

                mbSession.Write(":WAV:YOR? " + cBoxChannel.Text); // CHAN1 bis CHAN4
                strYOr = mbSession.ReadString();
                dbYOr = double.Parse(strYOr, System.Globalization.CultureInfo.InvariantCulture);

                mbSession.Write(":WAV:YREF?");
                strYRef = mbSession.ReadString();
                dbYRef = double.Parse(strYRef, System.Globalization.CultureInfo.InvariantCulture);

                mbSession.Write(":WAV:XINC? " + cBoxChannel.Text);
                strXInc = mbSession.ReadString();
                dbXInc = double.Parse(strXInc, System.Globalization.CultureInfo.InvariantCulture);

                mbSession.Write(":WAV:XOR? " + cBoxChannel.Text);
                strXOr = mbSession.ReadString();
                dbXOr = double.Parse(strXOr, System.Globalization.CultureInfo.InvariantCulture);
                // Snaps the origin to a whole multiple of XInc. For example, XInc 0.002 and XOr
                // 0.0071 give 3.55, which rounds to 4, so the origin becomes 0.008.
                dbXOr = Math.Round(dbXOr / dbXInc) * dbXInc; // Difference of time stamps has to fit with XInc

                mbSession.Write(":WAV:XREF?");
                dbXRef = double.Parse(mbSession.ReadString(), System.Globalization.CultureInfo.InvariantCulture);

                mbSession.Write(":KEY:LOCK DIS");
                

                // The box stays hidden while the lines are appended and is shown again once the
                // loop ends.
                tBRigol.Visible = false;
                tBRigol.Clear();

                double tx = 0.0;
                for (int i = 0; i < anzahlPunkteScope; i++)
                {
  
                    // Each line is the sample time followed by a 13-character value. With the
                    // example above, i=0 gives 0.008 and i=1 gives 0.010. Each step moves j by 15
                    // characters: the 13 taken plus 2 between values.
                    tx = dbXInc *i + dbXOr;
                    tBRigol.AppendText(tx.ToString() + " " + dtString.Substring(j, 13) + "\r\n");
                    j = j + 15;
                }
                tBRigol.Visible = true;
                btWerteDarstellen.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure in the writes, reads, parses or substrings lands here, and the
                // message names the channel.
                MessageBox.Show("Keine Werte für :  "+ cBoxChannel.Text);
                string message = ex.Message;
            }


        }
        public void btWerteDarstellen_Click(object sender, EventArgs e)
        {
            // Needs more than 5 lines, so a box holding only "..... working" or a short reply
            // shows NoValues instead.
            if (tBRigol.Lines.Length > 5)
            {
                
                
                LoadOpt lodopt = new LoadOpt();
                
                lodopt.init();
                lodopt.XaxisLog = false;
                lodopt.toptitle = "Rigol Scope curve  " + (tBRigol.Lines.Length).ToString() + "  " + points;
                lodopt.legend = "Scope";
                // A result above 0 is an error code appended to FormMain's errorConvert text; 0
                // means the curve was added.
                int result = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, tBRigol, ref meinMain.minmaxMain,lodopt);
                meinMain.enableCurveButtons();
                if (result > 0)
                    MessageBox.Show(meinMain.errorConvert + result.ToString());
                else
                {
                    // all ok
                    meinMain.enableCurveButtons();
                    
                    meinMain.ToolButton27ScopeF.Enabled = true;

                    meinMain.BringToFront();
                }

            }
            else
                MessageBox.Show(NoValues);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Im Fehlerfall wird eine Fehlermeldung angezeigt:

                MessageBox.Show(ex.Message);
            }
           

           // Cancelling the close and hiding keeps this instance, and its session, available to be
           // shown again; the address is saved on every close.
           e.Cancel = true;

           this.Hide();

           RegistryUtils.WriteValue(RegistryRootKeys.HKEY_CURRENT_USER, textBoxKey.Text, "IP-Adress", comboBox1.Text, true);
        }

        private void FormRigolScope_Load(object sender, EventArgs e)
        {
            // retrieve readed value from Registry:
            object retVal = RegistryUtils.ReadValue(RegistryRootKeys.HKEY_CURRENT_USER, textBoxKey.Text, "IP-Adress", null);

            if (retVal != null)
                comboBox1.Text = retVal.ToString();
            else
                MessageBox.Show(NoIPAdressstoredinregistry);
        }

        private void butOpenprintScreen_Click(object sender, EventArgs e)
        {
            // A Manual start position makes the fixed Location set above take effect.
            frmScreenshot.Location = new Point(950,450);
            frmScreenshot.StartPosition = FormStartPosition.Manual;
            frmScreenshot.Show();
        }

        private void butDisconnect_Click(object sender, EventArgs e)
        {
            // Disposes the session, then reverses the connect-time button states so that only
            // Connect stays enabled.
            try
            {
                ((Session)mbSession).Dispose();
                tBRigol.AppendText("\r\n  Disconnected \r\n");
                btWerte_holen.Enabled = false;
                butOpenprintScreen.Enabled = false;
                butDisconnect.Enabled = false;
                butRemote.Enabled = false;
                butConnect.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
