/*
 * Runs a balance controller for a cart with one or two inverted pendulums through NI-DAQmx
 * hardware. On every MicroTimer tick, EventMMTimerWork reads the encoder counters, scales the cart
 * position, filters each signal, sums the gain terms and writes a clamped voltage to the analog
 * output. btStRe_Click stops any running loop, calls startMessung to build the tasks, and starts
 * the MicroTimer only if the output writer exists. btStopp_Click, NOTStopp and Form1_FormClosing
 * stop the loop, write 0 V and stop the counter tasks. timer1_Tick only reads the fields the
 * control tick leaves behind, to fill the labels and the chart.
 */
using System;
using System.Windows.Forms;

using NationalInstruments.DAQmx;
using MicroLibrary;

namespace es_PendelDemo10
{
    public partial class Form1 : Form
    {
        //------------------------------------------------------------------------------------------
        // Initialisierung allgemein //
        //------------------------------------------------------------------------------------------
        private double ao0Value = 0.0;
        /// <summary>
        /// Analog output task for Dev1/ao0. It is rebuilt by every startMessung and stopped only
        /// when the form closes.
        /// </summary>
        private NationalInstruments.DAQmx.Task analogOutTask;
        /// <summary>
        /// Writer on analogOutTask's stream; each tick sends exactly one sample through it. It is
        /// null until startMessung succeeds, and startMessung sets it back to null on a DAQ error,
        /// which btStRe_Click checks before starting the loop.
        /// </summary>
        private NationalInstruments.DAQmx.AnalogSingleChannelWriter writesinglechannel;
        /// <summary>
        /// Symmetric clamp limit for the output in volts, set to 10 in the constructor so the
        /// command stays within the ±10 V channel range created in startMessung.
        /// </summary>
        private double maxaoValue;
        private bool zIndexEnable = false;
        private double zIndexValue = 0;

        /// <summary>
        /// Angle gates in radians used by the output condition: the short pendulum must stay within
        /// 5 degrees and the long one within 10, otherwise 0 V is written.
        /// </summary>
        private double kleiner_10_deg = 0.1745329251994329995778745842724;
        private double kleiner_5_deg = 0.0872664625997164997889372921362;

        /// <summary>
        /// Cart position limit in meters; at |WagenPosition| &gt;= 0.35 the tick calls NOTStopp and
        /// returns without writing a new sample.
        /// </summary>
        private double Notstopp_Konstante = 0.35;


        /// <summary>
        /// Counter tasks for the three encoders; they stay null until startMessung creates them, so
        /// every Stop call is null-checked.
        /// </summary>
        private NationalInstruments.DAQmx.Task Task_Wagen;
        private NationalInstruments.DAQmx.Task Task_Pendel_Kurz;
        private NationalInstruments.DAQmx.Task Task_Pendel_Lang;

        //Read-channel
        private NationalInstruments.DAQmx.CounterReader countsinglechannel_Wagen;
        private NationalInstruments.DAQmx.CounterReader countsinglechannel_Pendel_Kurz;
        private NationalInstruments.DAQmx.CounterReader countsinglechannel_Pendel_Lang;
        //Convert

        private double counts_to_meter_Qu = 2.275390625e-05;
        /// <summary>
        /// Counts-to-meter scale for the silver cart; counts_to_meter_Qu above is used when the
        /// black cart is selected.
        /// </summary>
        private double counts_to_meter_FH = 3.0078125e-05;

        /// <summary>
        /// Used only for display; the control law works in radians.
        /// </summary>
        private double radians_to_degrees = 57.29577951308232;

        //Gains
        private double Kp_x = -42;
        /// <summary>
        /// Gains for the double-pendulum mode: cart PID, short pendulum PD (alpha) and long
        /// pendulum PD (theta).
        /// </summary>
        private double Kd_x = -31;
        private double Ki_x = -10;

        private double Kp_alpha = 180;
        private double Kd_alpha = 48;

        private double Kp_theta = 417;
        private double Kd_theta = 43;

        //Position: 
        private double TicksWagenEncoder;               // Counts Wagen
        /// <summary>
        /// Cart position in meters and its last two samples. The single and double modes share
        /// WagenPosition_n_1, and only the double mode shifts WagenPosition_n_2.
        /// </summary>
        private double WagenPosition;                   // m Wagen
        private double WagenPosition_n_1;
        private double WagenPosition_n_2;
        /// <summary>
        /// Display scale from meters to millimeters.
        /// </summary>
        private double m_to_mm = 1000;

        //Allgemeines:
        private double t0 = 2.000e-3;               //2 ms, hier in Sekunden

        //Differenziator 2. Ordnung: Wagen Pendel
        private double Wagen_DT2_Out;
        /// <summary>
        /// Output history of the cart's second-order differentiator; the newest value becomes _n_1
        /// and the old _n_1 becomes _n_2 each tick.
        /// </summary>
        private double Wagen_DT2_Out_n_1;
        private double Wagen_DT2_Out_n_2;

        /// <summary>
        /// Second-order differentiator coefficients shared by the short and long pendulum filters.
        /// Because q1 is about 1e-12 and q2 is about -q0, each output is nearly p1*y[n-1] +
        /// p2*y[n-2] + q0*(x[n] - x[n-2]).
        /// </summary>
        private double DT2_p1_P = 1.78336936054716;
        private double DT2_p2_P = -0.797506111391242;

        private double DT2_q0_P = 3.53418771102163;
        private double DT2_q1_P = 7.069900220813E-13;
        private double DT2_q2_P = -3.53418771102092;

        //Differenziator 2. Ordnung: Wagen Cart
        private double DT2_p1_C = 1.08317908238986;
        /// <summary>
        /// Same filter form as the pendulum differentiator, but with the cart's coefficients; q0 is
        /// larger, so the cart rate gets a higher gain.
        /// </summary>
        private double DT2_p2_C = -0.320403138504956;

        private double DT2_q0_C = 59.3060140287809;
        private double DT2_q1_C = 1.18660636871937E-11;
        private double DT2_q2_C = -59.306014028769;



        //Integrator: Wagen
        private double Wagen_I_Out;
        /// <summary>
        /// Running sum for the cart integrator in meter-seconds. It is reset to 0 on start, stop
        /// and emergency stop, so windup does not carry into the next run.
        /// </summary>
        private double Wagen_I_Out_n_1;

        //inverses Pendel Kurz:
        private double Pendel_KurzPosition;             // rad     Sollte der Mittelwert von x(alpha) sein
        /// <summary>
        /// Short pendulum angle wrapped into [-π, π) so that 0 means upright; the encoder reading
        /// itself is zero wherever the task was started.
        /// </summary>
        private double inv_alpha;
        private double inv_alpha_n_1;
        private double inv_alpha_n_2;

        //Differentator 2. Ordnung für inverses Pendel Kurz
        private double PendelKurz_DT2_Out;
        /// <summary>
        /// Filter history for the short pendulum's rate in the double mode, shifted like the cart
        /// filter.
        /// </summary>
        private double PendelKurz_DT2_Out_n_1;
        private double PendelKurz_DT2_Out_n_2;

        //inverses Pendel Lang:
        private double Pendel_LangPosition;             // rad     Sollte der Mittelwert von x(alpha) sein
        /// <summary>
        /// Long pendulum angle as read, negated, without wrapping, plus the two previous samples
        /// for its differentiator.
        /// </summary>
        private double Pendel_LangPosition_n_1;
        private double Pendel_LangPosition_n_2;

        //Differentator 2. Ordnung für inverses Pendel Lang
        private double PendelLang_DT2_Out;
        private double PendelLang_DT2_Out_n_1;
        private double PendelLang_DT2_Out_n_2;



        /// <summary>
        /// Gain-times-signal terms, recomputed each tick and summed into the controller outputs
        /// below.
        /// </summary>
        private double Kp_x_V;
        private double Kd_x_V;
        private double Ki_x_V;

        private double Kp_alpha_V;
        private double Kd_alpha_V;

        private double Kp_theta_V;
        private double Kd_theta_V;

        /// <summary>
        /// Controller outputs for the double mode; BalanceControl is the summed command before the
        /// angle gate and the clamp.
        /// </summary>
        private double CartPID;                  // Wagen Regler
        private double ShortPendulumPD;          // Kurzes Pendel
        private double MediumPendulumPD;         // Mittleres Pendel

        private double BalanceControl;

        //----------------------------------------------------------------------------------------------
        // Stabilisierung zuoberst
        //----------------------------------------------------------------------------------------------

        //Gains für "stabilisieren_Modes":

        private double Kp_x_s = 20;
        /// <summary>
        /// Gains for the single-pendulum mode, cart PD and pendulum PD; their signs are opposite to
        /// those of the double mode.
        /// </summary>
        private double Kd_x_s = 40;

        private double Kp_alpha_s = -100;
        private double Kd_alpha_s = -20;

        //Differenziator 1. Ordnung: Denominator: q0 = 47.6190476
        private double DT1_p1 = 0.95129512195122;
        /// <summary>
        /// First-order differentiator y[n] = p1*y[n-1] + q0*(x[n] - x[n-1]). Example: a step of
        /// 0.001 m from rest gives 0.0476 on the first tick, then it decays by a factor of 0.951
        /// per tick.
        /// </summary>
        private double DT1_q0 = 47.6190476192857;

        /// <summary>
        /// Filter state for the cart and pendulum rates in the single mode.
        /// </summary>
        private double Wagen_DT1_Out;
        private double Wagen_DT1_Out_n_1;

        private double Pendel_DT1_Out;
        private double Pendel_DT1_Out_n_1;
        //--------------------------------------------------------------------------------------------
        private double CartPD; //Zustandsregler für Stabilisieren: Cart-Position
        private double PendulumPD; // Zustandsregler für Stabilisieren: Pendulum

        private double Kp_x_s_V;
        private double Kd_x_s_V;

        private double Kp_alpha_s_V;
        private double Kd_alpha_s_V;

        //Stopuhr:
        long dtstart;
        /// <summary>
        /// Timing in Stopwatch ticks. dtsec is the duration of the last control tick in ms, and
        /// t0sec is the time in ms between the starts of the last two ticks.
        /// </summary>
        long dtStart_n_1;
        long dtstop;
        double dtsec;
        double t0sec;


        /// <summary>
        /// Modulus for wrapping the short pendulum angle.
        /// </summary>
        double alpha_Nenner;

        // Stopuhr 
        System.Diagnostics.Stopwatch stopwatch_1 = new System.Diagnostics.Stopwatch();

        // Hochgenauer Zeitgeber
        private readonly MicroLibrary.MicroTimer _microTimer;

        //------------------------------------------------------------------------------------------
        // cRIO First implementation USB-Karte LabVIEW //
        //------------------------------------------------------------------------------------------
        public Form1()
        {
            // Controls must exist before the chart setup below uses chart2D1.
            InitializeComponent();

            // Initialisierung analoge-Ausgangsspannung (AO0)
            maxaoValue = 10;

            // Definition des hochgenauen Zeitgebers 
            _microTimer = new MicroLibrary.MicroTimer();
            // Every control step runs in EventMMTimerWork.
            _microTimer.MicroTimerElapsed += EventMMTimerWork;
            // Interval in microseconds: 1000000 * 0.002 = 2000 µs, so t0 in the integrator matches
            // the real tick period.
            _microTimer.Interval = (Int64)(1000000*t0);   // Mikrosekunden: Definition der Zeit für den Timerablauf 

            //Stopuhr
            stopwatch_1.Start();
                       
            //Modulo
            alpha_Nenner = 2 * Math.PI;

            //Chart
            chart2D1.XMax = 5;
            // Fixed chart axes of 0 to 5 on X and ±0.2 on Y, set before the scope mode is
            // initialized.
            chart2D1.XMin = 0;
            chart2D1.YMax = 0.2;
            chart2D1.YMin = -0.2;
            chart2D1.initializeScopeMode();             // Chart für Zeit-Signalausgabe initialisieren ende   ++++++++
            
            chart2D1.toggleLegend();

        }

//------------------------------------------------------------------------------------------------  
// TimerHandler nach t0 Zeit //
//------------------------------------------------------------------------------------------------

            private void EventMMTimerWork(Object sender, MicroTimerEventArgs timerEventArgs)
        {
            // Ablauf der Steuerung:
            //---------------------------------------------------------------------------------

            //STOPUHR START  ++++
            dtstart = stopwatch_1.ElapsedTicks;
                       
           
            // Cart counter in ticks. Which scale applies depends on the cart radio button; if the
            // task is null, the last count is kept.
            if (Task_Wagen != null) TicksWagenEncoder = countsinglechannel_Wagen.ReadSingleSampleInt32(); //Encoder=1024, Quadratur: 4096 Counts per Umdrehung     
            if (this.rBcartBlack.Checked) WagenPosition = TicksWagenEncoder * counts_to_meter_Qu;           // cart black
            if (this.rBCartSilver.Checked) WagenPosition = TicksWagenEncoder * counts_to_meter_FH;           // cart silver

            // Emergency stop runs before any output is computed, so a runaway cart never gets
            // another voltage sample from this tick.
            if (Math.Abs(WagenPosition) >= Notstopp_Konstante)
            {
                NOTStopp(null, null);                                                                       // Alle Ausgaenge der Schnittstelle auf Null setzen und DAQmx Kanal entladen;
                MessageBox.Show("Wagen außerhalb der erlaubten Grenzen");
                return;
            }
            // Single mode: the cart PD uses the first-order differentiator. The previous position
            // is stored only after its difference is taken.
            if (this.rBEinfachPendel.Checked)
            {
                //Wagen-Regler:  Einfachpendel
                
                Kp_x_s_V = Kp_x_s * WagenPosition;
                
                Wagen_DT1_Out = Wagen_DT1_Out_n_1 * DT1_p1 + (WagenPosition - WagenPosition_n_1) * DT1_q0;
                Wagen_DT1_Out_n_1 = Wagen_DT1_Out;
                WagenPosition_n_1 = WagenPosition;

                Kd_x_s_V = Kd_x_s * Wagen_DT1_Out;

                CartPD = Kp_x_s_V + Kd_x_s_V;
            }
            // Double mode: a full PID on the cart, using the second-order differentiator and a
            // rectangular integrator with step t0.
            if (this.rBDoppelPendel.Checked)
            {

                Kp_x_V = Kp_x * WagenPosition;

            // Wagen-Regler - Differenziator
                Wagen_DT2_Out = Wagen_DT2_Out_n_1 * DT2_p1_C + Wagen_DT2_Out_n_2 * DT2_p2_C + WagenPosition * DT2_q0_C + WagenPosition_n_1 * DT2_q1_C + WagenPosition_n_2 * DT2_q2_C;

                // The histories are shifted only after the filter output is computed; shifting
                // earlier would feed the current sample in as the previous one.
                Wagen_DT2_Out_n_2 = Wagen_DT2_Out_n_1;
                Wagen_DT2_Out_n_1 = Wagen_DT2_Out;

                WagenPosition_n_2 = WagenPosition_n_1;
                WagenPosition_n_1 = WagenPosition;

                Kd_x_V = Kd_x * Wagen_DT2_Out;

            // Wagen-Regler - Integrator   
                Wagen_I_Out = Wagen_I_Out_n_1 + WagenPosition * t0;
                Wagen_I_Out_n_1 = Wagen_I_Out;

                Ki_x_V = Ki_x * Wagen_I_Out;

            // Wagen-Regler
                CartPID = Kp_x_V + Kd_x_V + Ki_x_V;
            }
            //Kurzes Pendel - read:
            if (this.rBcartBlack.Checked)
            {
                // CART BLACK: 
                if (Task_Pendel_Kurz != null) Pendel_KurzPosition = countsinglechannel_Pendel_Kurz.ReadSingleSampleDouble();    // zurück in Radiant
            }
            // The silver cart's encoder counts in the opposite direction, so its reading is
            // negated to keep the angle convention.
            if (this.rBCartSilver.Checked)
            {
                // CART SIlVER: -z*np.pi/2    z = -1
                if (Task_Pendel_Kurz != null) Pendel_KurzPosition = -countsinglechannel_Pendel_Kurz.ReadSingleSampleDouble();    // zurück in Radiant      
            }
                // Wraps into [-π, π) for negative readings as well. Example: a reading of 0 (the
                // starting pose) gives -π, a reading of π gives 0, and -0.1 gives π - 0.1.
                inv_alpha = ((Pendel_KurzPosition % alpha_Nenner) + alpha_Nenner) % alpha_Nenner - Math.PI;
            
            
            //Pendel_Kurz-Regler: Einfachpendel
            if (this.rBEinfachPendel.Checked)
            {
                
                // Single-mode pendulum PD; the DT1 filter takes the difference before
                // inv_alpha_n_1 is updated.
                Kp_alpha_s_V = Kp_alpha_s * inv_alpha;

                //Differentiator 1: DT1:
                Pendel_DT1_Out = Pendel_DT1_Out_n_1 * DT1_p1 + (inv_alpha - inv_alpha_n_1) * DT1_q0;
                Pendel_DT1_Out_n_1 = Pendel_DT1_Out;

                inv_alpha_n_1 = inv_alpha;

                //Pendel-Regler:
                Kd_alpha_s_V = Kd_alpha_s * Pendel_DT1_Out;
                PendulumPD = Kp_alpha_s_V + Kd_alpha_s_V;
            }
            if (this.rBDoppelPendel.Checked)
            {
                // Double-mode short pendulum PD; its inv_alpha history is separate from the single
                // mode only in inv_alpha_n_2.
                Kp_alpha_V = Kp_alpha * inv_alpha;     
                PendelKurz_DT2_Out = PendelKurz_DT2_Out_n_1 * DT2_p1_P + PendelKurz_DT2_Out_n_2 * DT2_p2_P + inv_alpha * DT2_q0_P + inv_alpha_n_1 * DT2_q1_P + inv_alpha_n_2 * DT2_q2_P;
                                  
                PendelKurz_DT2_Out_n_2 = PendelKurz_DT2_Out_n_1;
                PendelKurz_DT2_Out_n_1 = PendelKurz_DT2_Out;

                inv_alpha_n_2 = inv_alpha_n_1;
                inv_alpha_n_1 = inv_alpha;

                Kd_alpha_V = Kd_alpha * PendelKurz_DT2_Out;
                ShortPendulumPD = Kp_alpha_V + Kd_alpha_V;
            }

            //Mittleres Pendel - read:
            if (this.rBDoppelPendel.Checked)
            {
                // The long pendulum is read only in the double mode; its value is negated and not
                // wrapped.
                if (Task_Pendel_Lang != null) Pendel_LangPosition = -countsinglechannel_Pendel_Lang.ReadSingleSampleDouble();

                //Mittleres Pendel - Regler:
                Kp_theta_V = Kp_theta * Pendel_LangPosition;          

                PendelLang_DT2_Out = PendelLang_DT2_Out_n_1 * DT2_p1_P + PendelLang_DT2_Out_n_2 * DT2_p2_P + Pendel_LangPosition * DT2_q0_P + Pendel_LangPosition_n_1 * DT2_q1_P + Pendel_LangPosition_n_2 * DT2_q2_P;

                PendelLang_DT2_Out_n_2 = PendelLang_DT2_Out_n_1;
                PendelLang_DT2_Out_n_1 = PendelLang_DT2_Out;

                Pendel_LangPosition_n_2 = Pendel_LangPosition_n_1;
                Pendel_LangPosition_n_1 = Pendel_LangPosition;

                Kd_theta_V = Kd_theta * PendelLang_DT2_Out;
                MediumPendulumPD = Kp_theta_V + Kd_theta_V;

            }

            // In the double mode all three controller terms are summed.
            if (this.rBDoppelPendel.Checked) BalanceControl = CartPID + ShortPendulumPD + MediumPendulumPD;
            
            // In the single mode the long angle is forced to 0, so the 10-degree gate below always
            // passes and the chart shows a flat second curve.
            if(this.rBEinfachPendel.Checked)
            {
                BalanceControl = CartPD + PendulumPD;
                Pendel_LangPosition = 0;
            }


            //condition check:
            if (Math.Abs(inv_alpha) <= kleiner_5_deg & Math.Abs(Pendel_LangPosition) <= kleiner_10_deg) ao0Value = BalanceControl;
            else ao0Value = 0;

            // Clamp to ±10 V; for example, a command of 12.3 is written as 10.
            if (ao0Value >= maxaoValue) ao0Value = maxaoValue; 
            if (ao0Value <= -maxaoValue) ao0Value = -maxaoValue;

            // One sample per tick, with autostart set true.
            writesinglechannel.WriteSingleSample(true, ao0Value);

            //--------------------------------------------------------------------------------------------------------
            //Stopp Stackuhr
            dtstop = stopwatch_1.ElapsedTicks;
            // Ticks divided by Stopwatch.Frequency give seconds, times 1000 gives ms; for example,
            // 20000 ticks at 10 MHz give 2 ms.
            dtsec = ((double)(dtstop - dtstart) / (double)System.Diagnostics.Stopwatch.Frequency) * 1000;
            t0sec = ((double)(dtstart - dtStart_n_1) / (double)System.Diagnostics.Stopwatch.Frequency) * 1000;
            dtStart_n_1 = dtstart;
        }

 //--------------------------------------------------------------------------------------------------------
 // Startup Badge //-------------------------------------------------------------------------------------

        private void startMessung()
        {
            // Counter tasks are started here; the output task is started by the first write
            // through autostart.
            try
            {
                
                // X4 decoding counts every edge of both encoder channels.
                CIEncoderDecodingType quadrature = CIEncoderDecodingType.X4;
                CIEncoderZIndexPhase index = CIEncoderZIndexPhase.AHighBHigh;

                analogOutTask = new NationalInstruments.DAQmx.Task();
                writesinglechannel = new NationalInstruments.DAQmx.AnalogSingleChannelWriter(analogOutTask.Stream);

                // The output range of ±10 V matches the clamp applied in the tick.
                analogOutTask.AOChannels.CreateVoltageChannel("Dev1/ao0", "", -10.0, 10.0, AOVoltageUnits.Volts);  //Ausgangsspannung-Device 1

                // Countern Einlesen des Wagens - Channel 0: Device 1
                Task_Wagen = new NationalInstruments.DAQmx.Task();
                // The cart is counted in raw ticks with an initial count of 0, so the position is
                // measured from where the cart stands at start.
                Task_Wagen.CIChannels.CreateAngularEncoderChannel("Dev1/ctr0", "", quadrature, zIndexEnable, zIndexValue, index, 1024, 0, CIAngularEncoderUnits.Ticks);
                Task_Wagen.Start();
                countsinglechannel_Wagen = new NationalInstruments.DAQmx.CounterReader(Task_Wagen.Stream);

                // Countern Einlesen Pendel kurz - Channel 1: Device 1
                Task_Pendel_Kurz = new NationalInstruments.DAQmx.Task();
                // The pendulums are read in radians with an initial value of 0, so the hanging
                // pose reads 0 and inv_alpha starts at -π.
                Task_Pendel_Kurz.CIChannels.CreateAngularEncoderChannel("Dev1/ctr1", "", quadrature, zIndexEnable, zIndexValue, index, 1024, 0, CIAngularEncoderUnits.Radians);
                Task_Pendel_Kurz.Start();
                countsinglechannel_Pendel_Kurz = new NationalInstruments.DAQmx.CounterReader(Task_Pendel_Kurz.Stream);

                // Countern Einlesen Pendel lang - Channel 0: Device 2
                Task_Pendel_Lang = new NationalInstruments.DAQmx.Task();
                Task_Pendel_Lang.CIChannels.CreateAngularEncoderChannel("Dev2/ctr0", "", quadrature, zIndexEnable, zIndexValue, index, 1024, 0, CIAngularEncoderUnits.Radians);
                Task_Pendel_Lang.Start();
                countsinglechannel_Pendel_Lang = new NationalInstruments.DAQmx.CounterReader(Task_Pendel_Lang.Stream);

                // Enables display updates; the control loop is started by the caller.
                timer1.Enabled = true;
            }
            catch (NationalInstruments.DAQmx.DaqException ex)
            {
                
                // On a DAQ error some tasks may be left null. writesinglechannel is cleared so that
                // the caller does not start the control loop.
                writesinglechannel = null;
                // Shows the DAQmx message; tasks created before the error are kept.
                MessageBox.Show(ex.Message);
            }
        }

 //------------------------------------------------------------------------------------------------
 // Anzeige.Rechner Timer //-----------------------------------------------------------------------
        
        private void timer1_Tick(object sender, EventArgs e)
        {
            
            
            // Values are read from fields the control tick writes; only the formatting is done
            // here.
            label1.Text = "Wagen Position         :  " + (WagenPosition * m_to_mm).ToString("f3") + "  mm";  
            label6.Text = "Ausgangsspannung   :  " + ao0Value.ToString("f3") + "  V";
            label9.Text = "Pendel_Kurz Position :  " + (inv_alpha * radians_to_degrees).ToString("f3") + "  deg";
            label2.Text = "Pendel_Lang Position:  " + (Pendel_LangPosition * radians_to_degrees).ToString("f3") + "  deg";
            toolStripStatusLabel1.Text = " Datum/Uhrzeit:  " + System.DateTime.Now.ToString() + "   |  ";
            toolStripStatusLabel2.Text = " Laufzeit = " + dtsec.ToString("F3") + "  ms   |  ";
            toolStripStatusLabel3.Text = "   t0 = " + t0sec.ToString("F3") + "  ms";
            
            //Pendelwinkel in einen scope chart writen:
            chart2D1.scopeChart(0, inv_alpha);
            // Curve 0 is the wrapped short angle and curve 1 is the long angle, both in radians.
            chart2D1.scopeChart(1, Pendel_LangPosition);
        }

 //------------------------------------------------------------------------------------------------
 // Startup Badge //-------------------------------------------------------------------------------------//
        private void btStRe_Click(object sender, EventArgs e)
        {
            // The loop is stopped first so that no tick reads the tasks while they are stopped and
            // replaced.
            _microTimer.Stop();

            // Only the integrator is cleared; the differentiator histories keep their old values.
            Wagen_I_Out = 0;
            Wagen_I_Out_n_1 = 0;


            if (Task_Wagen != null) Task_Wagen.Stop();
            if (Task_Pendel_Kurz != null) Task_Pendel_Kurz.Stop();
            if (Task_Pendel_Lang != null) Task_Pendel_Lang.Stop();

            startMessung();
            // If startMessung hit a DAQ error, the loop is not started.
            if (writesinglechannel == null) return;

            _microTimer.Start();

            // Writes 0 V first, so the output starts from zero rather than from any earlier
            // command.
            writesinglechannel.WriteSingleSample(true, 0);

            // The tick reads these radio buttons on every step, so they are locked while the loop
            // runs and unlocked again by btStopp_Click.
            rBCartSilver.Enabled = false;
            rBcartBlack.Enabled = false;
           

            rBEinfachPendel.Enabled = false;
            rBDoppelPendel.Enabled = false;

            
        }

 //------------------------------------------------------------------------------------------------
 // Stop Badge //----------------------------------------------------------------------------------//

        private void btStopp_Click(object sender, EventArgs e)
        {
            // Stop the timer and wait for a running tick before setting the output to zero, so
            // the motor is not left at the last controller voltage.
            _microTimer.StopAndWait();

            // Runs after StopAndWait, so no tick can overwrite this zero sample.
            ao0Value = 0;
            if (writesinglechannel != null) writesinglechannel.WriteSingleSample(true,  ao0Value);

            // The integrator is cleared so that the next start does not begin with accumulated
            // cart error.
            Wagen_I_Out = 0;
            Wagen_I_Out_n_1 = 0;

            if (Task_Wagen != null) Task_Wagen.Stop();
            if (Task_Pendel_Kurz != null) Task_Pendel_Kurz.Stop();
            if (Task_Pendel_Lang != null) Task_Pendel_Lang.Stop();

            // Mode and cart type can be changed again only while the loop is stopped.
            rBCartSilver.Enabled = true;
            rBcartBlack.Enabled = true;

            

            rBEinfachPendel.Enabled = true;
            rBDoppelPendel.Enabled = true;

        }

        /// <summary>
        /// Called from the control tick when the cart leaves its limit; it zeroes the output, stops
        /// the MicroTimer and the counters, and leaves the radio buttons locked.
        /// </summary>
        private void NOTStopp(object sender, EventArgs e)
        {
            // The output is zeroed before the timer is stopped.
            ao0Value = 0;                                              
            writesinglechannel.WriteSingleSample(true, ao0Value);      

            // Stop here does not wait for a tick to finish, unlike StopAndWait in btStopp_Click
            // and Form1_FormClosing.
            _microTimer.Stop();

            // Cleared so that a restart does not begin with an accumulated integral.
            Wagen_I_Out = 0;
            Wagen_I_Out_n_1 = 0;

            // Counters are stopped but not disposed; btStRe_Click rebuilds them.
            if (Task_Wagen != null) Task_Wagen.Stop();
            if (Task_Pendel_Kurz != null) Task_Pendel_Kurz.Stop();
            if (Task_Pendel_Lang != null) Task_Pendel_Lang.Stop();

            
        }

 //------------------------------------------------------------------------------------------------
 // Closing Badge //-------------------------------------------------------------------------------------//

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form is only hidden after the loop is stopped, the
            // output is set to 0 V and the tasks are stopped.
            e.Cancel = true;                        // Speicher aufräumen 

            // Waits for a running tick to finish before the zero sample is written, so the last
            // write is 0 V.
            _microTimer.StopAndWait();
            timer1.Enabled = false;

            ao0Value = 0;
            if (writesinglechannel != null) writesinglechannel.WriteSingleSample(true, ao0Value);
            // This is the only place the output task is stopped; it is done after the 0 V sample
            // is written.
            if ((analogOutTask != null)) analogOutTask.Stop();
            if ((Task_Wagen != null)) Task_Wagen.Stop();
            if ((Task_Pendel_Kurz != null)) Task_Pendel_Kurz.Stop();
            if ((Task_Pendel_Lang != null)) Task_Pendel_Lang.Stop();

            // Hiding replaces closing, because e.Cancel was set.
            this.Hide();                                        // damit das Form vom Screen verschwindet
        }
    }
}
