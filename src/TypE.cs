/*
 * Runs a WinForms control panel that talks to one device over a serial port using text commands
 * that end in a carriage return. TypE_Load sets the ranges of the edits, slides and meters from
 * GlobalRef limits, resets the shared state and calls port_oeffnen, which starts timer1. The
 * control handlers do not write to the port; they append commands to the shared queue s_senden. On
 * each tick, timer1_Tick sends either the first queued command or the next query of a fixed poll
 * cycle. The *_abfragen flags let the handlers pause the poll query for a value while the user is
 * still changing it.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using NationalInstruments.UI;


namespace BedienprogrammSenke
{
    public partial class TypE : Form
    {
        string s_empfangen;
        /// <summary>
        /// Outgoing command queue holding zero or more commands, each ending in '\r'. Handlers
        /// append to it and timer1_Tick removes one command per tick. An empty string means nothing
        /// is pending, so the tick polls instead.
        /// </summary>
        string s_senden;

        int meld_aktuell;
        int meld_stoerung;
        int meld_warnung;

        /// <summary>
        /// Position in the poll cycle. It counts from 1 to 60 on ticks with an empty queue: values
        /// 1 to 25 send a query, 26 to 59 send nothing, and 60 sets it back to 0.
        /// </summary>
        int zaehler_timer1;
        /// <summary>
        /// Error count read by timer1_Tick; at 5 or more the timer is switched off.
        /// </summary>
        int fehler_kommunikation;
        /// <summary>
        /// Per-value poll switches: while one is false, the matching step in timer1_Tick sends
        /// nothing. The handlers below clear one when a slide is pressed, a drop-down opens or a
        /// key other than Enter is typed. They set it again on the value change, on Enter or when
        /// the drop-down closes.
        /// </summary>
        bool id_abfragen;
        bool is_abfragen;
        bool u_abfragen;
        bool r_abfragen;
        bool p_abfragen;
        bool filter_abfragen;
        bool trig1sw_abfragen;
        bool trig2sw_abfragen;
        bool exttrig_abfragen;
        bool trig1_abfragen;
        bool trig2_abfragen;
        bool kid1f_abfragen;
        bool kid1l_abfragen;
        bool kid2f_abfragen;
        bool kid2l_abfragen;
        bool kid3f_abfragen;
        bool kid3l_abfragen;

        private GroupBox groupBox4;
        private NationalInstruments.UI.WindowsForms.Meter meter1;
        private Label label2;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit2;
        private GroupBox groupBox3;
        private Label label1;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit1;
        private NationalInstruments.UI.WindowsForms.Slide slide1;
        private GroupBox groupBox2;
        private NationalInstruments.UI.WindowsForms.Switch switch1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private Label label9;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit3;
        private NationalInstruments.UI.WindowsForms.Slide slide2;
        private Label label11;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit5;
        private NationalInstruments.UI.WindowsForms.Slide slide4;
        private Label label10;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit4;
        private NationalInstruments.UI.WindowsForms.Slide slide3;
        private Label label12;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit6;
        private NationalInstruments.UI.WindowsForms.Slide slide5;
        private Button button1;
        private NationalInstruments.UI.WindowsForms.Meter meter2;
        private Label label15;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit7;
        private NationalInstruments.UI.WindowsForms.Meter meter3;
        private Label label16;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit8;
        private NationalInstruments.UI.WindowsForms.Meter meter4;
        private Label label17;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit9;
        private NationalInstruments.UI.WindowsForms.Meter meter5;
        private Label label18;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit10;
        private ComboBox comboBox1;
        private GroupBox groupBox5;
        private NationalInstruments.UI.WindowsForms.Switch switch2;
        private Label label19;
        private Label label21;
        private ComboBox comboBox3;
        private Label label20;
        private ComboBox comboBox2;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit11;
        private NationalInstruments.UI.WindowsForms.Slide slide6;
        private NationalInstruments.UI.WindowsForms.Switch switch4;
        private NationalInstruments.UI.WindowsForms.Switch switch3;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit12;
        private NationalInstruments.UI.WindowsForms.Slide slide7;
        private GroupBox groupBox6;
        private ComboBox comboBox4;
        private Label label3;
        private Label label22;
        private Label label4;
        private Button button14;
        private Button button13;
        private Button button17;
        private Button button18;
        private Label label26;
        private Label label27;
        private Label label28;
        private Button button15;
        private Button button16;
        private Label label23;
        private Label label24;
        private Label label25;
        private Button button19;
        private Button button20;
        private ComboBox comboBox6;
        private ComboBox comboBox5;
        private GroupBox groupBox7;
        private Label label29;
        private Label label31;
        private Label label30;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label37;
        private Label label36;
        private Label label39;
        private Label label38;
        private GroupBox groupBox1;
        private Button button2;
        private Label label14;
        private NationalInstruments.UI.WindowsForms.Led led6;
        private Label label13;
        private NationalInstruments.UI.WindowsForms.Led led5;
        private Label label8;
        private Label label5;
        private Label label7;
        private Label label6;
        private NationalInstruments.UI.WindowsForms.Led led4;
        private NationalInstruments.UI.WindowsForms.Led led3;
        private NationalInstruments.UI.WindowsForms.Led led2;
        private NationalInstruments.UI.WindowsForms.Led led1;
        private GroupBox groupBox8;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit14;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit15;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit16;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit13;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit17;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit18;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit19;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls; the port is not touched until TypE_Load.
        /// </summary>
        public TypE()
        {
            InitializeComponent();
        }

        private void TypE_Load(object sender, EventArgs e)
        {
            this.Text = GlobalRef.ueberschrift;
            //Ranges an Einstellungen anpassen
            numericEdit1.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxid);
            numericEdit2.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxid);
            numericEdit3.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxis);
            numericEdit4.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu);
            numericEdit5.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxr);
            numericEdit6.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxp);
            numericEdit7.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu);
            numericEdit8.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu);
            // The actual-value edits numericEdit9 and numericEdit10, and meter4 and meter5 below,
            // use the separate maxrist and maxpist limits rather than maxr and maxp.
            numericEdit9.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxrist);
            numericEdit10.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxpist);
            numericEdit11.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxid);
            numericEdit12.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu);

            // Slides and meters show the same quantities in 1/1000 of the edit's unit, so their
            // ranges are the limits divided by 1000. For example, a maxid of 5000 gives edits from
            // 0 to 5000 and slide1 from 0 to 5. Dividing by 1000.0 forces floating-point division,
            // so a limit of 2500 gives 2.5 even when the limit is an integer.
            slide1.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxid / 1000.0);
            slide2.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxis / 1000.0);
            slide3.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu / 1000.0);
            slide4.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxr / 1000.0);
            slide5.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxp / 1000.0);
            slide6.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxid / 1000.0);
            slide7.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu / 1000.0);

            meter1.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxid / 1000.0);
            meter2.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu / 1000.0);
            meter3.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxu / 1000.0);
            meter4.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxrist / 1000.0);
            meter5.Range = new NationalInstruments.UI.Range(0, GlobalRef.maxpist / 1000.0);
            // Preselects the first mode of the three kid selectors, so button13, button15 and
            // button17 send a command from the start. With no selection (index -1) their branches
            // match nothing and they send nothing.
            comboBox4.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;
            comboBox6.SelectedIndex = 0;


            // State is reset after the controls are set up and before port_oeffnen starts the
            // timer. The poll therefore begins at step 1 with every query enabled and an empty
            // queue. Clearing s_senden here also discards any command a handler may have appended
            // during the setup above.
            meld_aktuell = 0;
            meld_stoerung = 0;
            meld_warnung = 0;
            s_senden = "";
            zaehler_timer1 = 0;
            fehler_kommunikation = 0;
            id_abfragen = true;
            is_abfragen = true;
            u_abfragen = true;
            r_abfragen = true;
            p_abfragen = true;
            trig1sw_abfragen = true;
            trig2sw_abfragen = true;
            exttrig_abfragen = true;
            trig1_abfragen = true;
            trig2_abfragen = true;
            kid1f_abfragen = true;
            kid1l_abfragen = true;
            kid2f_abfragen = true;
            kid2l_abfragen = true;
            kid3f_abfragen = true;
            kid3l_abfragen = true;
            filter_abfragen = true;
            // This call must come last, because once it enables timer1 the ticks start reading the
            // state set above.
            port_oeffnen();
        }

        /// <summary>
        /// Opens serialPort1 with the stored port name and baud rate and starts polling, but only
        /// when GlobalRef.einstellungen_ok is true. Otherwise the timer stays off, and no queued
        /// command or query is ever sent.
        /// </summary>
        private void port_oeffnen()
        {
            try
            {
                if (GlobalRef.einstellungen_ok == true)
                {
                    serialPort1.PortName = GlobalRef.com_port;
                    serialPort1.BaudRate = GlobalRef.baudrate;
                    serialPort1.Open();
                    // The timer is enabled only after Open returns. If Open throws (for example,
                    // because the port is unavailable), this line is skipped, the timer stays off
                    // and the exception message is shown.
                    timer1.Enabled = true;
                }
                else
                {
                    timer1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called after the form closes, whether through button1 or the window's close box.
        /// </summary>
        private void TypE_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped before the port is closed, so no later tick tries to write to
            // the closed port.
            timer1.Enabled = false;
            // Clearing the flag means a later port_oeffnen leaves the port closed until
            // einstellungen_ok is set to true again.
            GlobalRef.einstellungen_ok = false;
            serialPort1.Close();

        }
        /// <summary>
        /// Closing the form runs TypE_FormClosed, which stops polling and closes the port.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on the UI thread, like any Windows Forms timer, so it shares s_senden and the flags
        /// with the control handlers without locking. Each tick sends either the first queued
        /// command or the next step of the poll cycle, never both. Any exception switches the timer
        /// off and shows its message.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int i;
            string[] s_senden_teil;

            try
            {
                // Mono raises no DataReceived, so there each tick first hands waiting input on.
                if (Type.GetType("Mono.Runtime") != null && serialPort1.BytesToRead > 0) serialPort1_DataReceived(serialPort1, null);
                // Nothing here resets fehler_kommunikation. Once it reaches 5, the timer is
                // disabled, so this is the last tick to run.
                if (fehler_kommunikation >= 5) //Fehler ab 5 Meldungen
                {
                    timer1.Enabled = false;
                    MessageBox.Show("Zuviele Fehlermeldungen. Programm beenden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (s_senden != "") //etwas zu senden 
                { //s_senden wird mehrere befehle enthalten, durch \r getrennt
                    // Every queued command ends in '\r', so Split yields a trailing empty element.
                    // Example: "id 500\ru 12\r" splits into ["id 500", "u 12", ""], whose upper
                    // bound is 2. Here "id 500\r" is written, and the loop runs only for index 1,
                    // rebuilding s_senden as "u 12\r". Stopping below the upper bound drops the
                    // empty tail, so no blank command is queued. Commands therefore leave in the
                    // order they were appended.
                    s_senden_teil = s_senden.Split('\r');
                    serialPort1.Write(s_senden_teil[0] + '\r'); //erstes geht direkt raus	
                    s_senden = "";
                    for (i = 1; i < s_senden_teil.GetUpperBound(0); i++)
                        s_senden = s_senden + s_senden_teil[i] + '\r';

                }
                else
                {
                    // The counter advances only on ticks with an empty queue. Pending commands
                    // therefore pause the poll cycle instead of being mixed into it.
                    zaehler_timer1++;
                    // Steps 1 to 5 and 23 to 25 always send their query. Steps 6 to 22 send only
                    // while their *_abfragen flag is true; a false flag makes that tick send
                    // nothing, though the step is still used up. At 60 the counter is reset
                    // without sending, so the next idle tick starts again at step 1, and a full
                    // cycle spans 60 idle ticks.
                    if (zaehler_timer1 == 1) //Istwerte des gesamten Gerätes abfragen
                        serialPort1.Write("ii?\r");
                    else if (zaehler_timer1 == 2)
                        serialPort1.Write("ui?\r");
                    else if (zaehler_timer1 == 3)
                        serialPort1.Write("umess?\r");
                    else if (zaehler_timer1 == 4)
                        serialPort1.Write("ri?\r");
                    else if (zaehler_timer1 == 5)
                        serialPort1.Write("pi?\r");
                    else if (zaehler_timer1 == 6 && id_abfragen == true)
                        serialPort1.Write("id?\r");
                    else if (zaehler_timer1 == 7 && is_abfragen == true)
                        serialPort1.Write("is?\r");
                    else if (zaehler_timer1 == 8 && u_abfragen == true)
                        serialPort1.Write("u?\r");
                    else if (zaehler_timer1 == 9 && r_abfragen == true)
                        serialPort1.Write("r?\r");
                    else if (zaehler_timer1 == 10 && p_abfragen == true)
                        serialPort1.Write("p?\r");
                    else if (zaehler_timer1 == 11 && exttrig_abfragen == true)
                        serialPort1.Write("exttrig?\r");
                    else if (zaehler_timer1 == 12 && trig1_abfragen == true)
                        serialPort1.Write("trig1?\r");
                    else if (zaehler_timer1 == 13 && trig2_abfragen == true)
                        serialPort1.Write("trig2?\r");
                    else if (zaehler_timer1 == 14 && trig1sw_abfragen == true)
                        serialPort1.Write("trig1sw?\r");
                    else if (zaehler_timer1 == 15 && trig2sw_abfragen == true)
                        serialPort1.Write("trig2sw?\r");
                    else if (zaehler_timer1 == 16 && kid1f_abfragen == true)
                        serialPort1.Write("kid1f?\r");
                    else if (zaehler_timer1 == 17 && kid1l_abfragen == true)
                        serialPort1.Write("kid1l?\r");
                    else if (zaehler_timer1 == 18 && kid2f_abfragen == true)
                        serialPort1.Write("kid2f?\r");
                    else if (zaehler_timer1 == 19 && kid2l_abfragen == true)
                        serialPort1.Write("kid2l?\r");
                    else if (zaehler_timer1 == 20 && kid3f_abfragen == true)
                        serialPort1.Write("kid3f?\r");
                    else if (zaehler_timer1 == 21 && kid3l_abfragen == true)
                        serialPort1.Write("kid3l?\r");
                    else if (zaehler_timer1 == 22 && filter_abfragen == true)
                        serialPort1.Write("filter?\r");
                    else if (zaehler_timer1 == 23) //idaf
                        serialPort1.Write("idaf?\r");
                    else if (zaehler_timer1 == 24) //Shutdown
                        serialPort1.Write("shutd?\r");
                    else if (zaehler_timer1 == 25)
                        serialPort1.Write("meld?\r");
                    else if (zaehler_timer1 == 60)
                        zaehler_timer1 = 0;
                }


            }
            catch (Exception ex)
            {
                // Any failure, such as writing to a port that is not open, stops polling. Only
                // port_oeffnen enables the timer again, and it runs only from TypE_Load.
                timer1.Enabled = false;
                MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Queues "meldl"; it goes out on a later tick, after any commands already waiting.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            s_senden += "meldl\r";
        }

        /// <summary>
        /// Copies the slide position back to the edit in edit units, so 1.25 on the slide becomes
        /// 1250 mA. When the value changes, numericEdit1_ValueChanged queues the command and
        /// resumes the id poll.
        /// </summary>
        private void slide1_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit1.Value = slide1.Value * 1000;//in mA

        }

        /// <summary>
        /// Runs on every change of numericEdit1, whether typed or copied from slide1. It moves
        /// slide1 to value / 1000, queues "id &lt;value&gt;" and resumes the id poll.
        /// </summary>
        private void numericEdit1_ValueChanged(object sender, EventArgs e)
        {
            slide1.Value = numericEdit1.Value / 1000.0;
            s_senden += "id " + numericEdit1.Value.ToString() + '\r';
            id_abfragen = true;
        }

        /// <summary>
        /// Pauses the id poll while the slide is held, so no "id?" query is sent during the drag.
        /// </summary>
        private void slide1_MouseDown(object sender, MouseEventArgs e)
        {
            id_abfragen = false;
        }

        /// <summary>
        /// Any key other than Enter pauses the id poll while the user types; Enter resumes it.
        /// </summary>
        private void numericEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                id_abfragen = true;
            else
                id_abfragen = false;
        }

        /// <summary>
        /// Works like slide1_MouseUp, for the "is" value with slide2 and numericEdit3.
        /// </summary>
        private void slide2_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit3.Value = slide2.Value * 1000;

        }

        /// <summary>
        /// Queues "is &lt;value&gt;" and moves slide2 to value / 1000, so 750 puts slide2 at 0.75.
        /// </summary>
        private void numericEdit3_ValueChanged(object sender, EventArgs e)
        {
            slide2.Value = numericEdit3.Value / 1000.0;
            s_senden += "is " + numericEdit3.Value.ToString() + '\r';
            is_abfragen = true;
        }

        /// <summary>
        /// Pauses the "is?" query while slide2 is held.
        /// </summary>
        private void slide2_MouseDown(object sender, MouseEventArgs e)
        {
            is_abfragen = false;
        }

        /// <summary>
        /// Typing pauses the "is?" query; Enter resumes it.
        /// </summary>
        private void numericEdit3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                is_abfragen = true;
            else
                is_abfragen = false;
        }

        /// <summary>
        /// Works the same way for the "u" value, with slide3 and numericEdit4.
        /// </summary>
        private void slide3_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit4.Value = slide3.Value * 1000;

        }

        /// <summary>
        /// Queues "u &lt;value&gt;", moves slide3 to value / 1000 and resumes the "u?" query.
        /// </summary>
        private void numericEdit4_ValueChanged(object sender, EventArgs e)
        {
            slide3.Value = numericEdit4.Value / 1000.0;
            s_senden += "u " + numericEdit4.Value.ToString() + '\r';
            u_abfragen = true;
        }

        /// <summary>
        /// Pauses the "u?" query while slide3 is held.
        /// </summary>
        private void slide3_MouseDown(object sender, MouseEventArgs e)
        {
            u_abfragen = false;
        }

        /// <summary>
        /// Typing pauses the "u?" query; Enter resumes it.
        /// </summary>
        private void numericEdit4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                u_abfragen = true;
            else
                u_abfragen = false;
        }

        /// <summary>
        /// Works the same way for the "r" value, with slide4 and numericEdit5.
        /// </summary>
        private void slide4_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit5.Value = slide4.Value * 1000;

        }

        /// <summary>
        /// Queues "r &lt;value&gt;", moves slide4 to value / 1000 and resumes the "r?" query.
        /// </summary>
        private void numericEdit5_ValueChanged(object sender, EventArgs e)
        {
            slide4.Value = numericEdit5.Value / 1000.0;
            s_senden += "r " + numericEdit5.Value.ToString() + '\r';
            r_abfragen = true;
        }

        /// <summary>
        /// Pauses the "r?" query while slide4 is held.
        /// </summary>
        private void slide4_MouseDown(object sender, MouseEventArgs e)
        {
            r_abfragen = false;
        }

        /// <summary>
        /// Typing pauses the "r?" query; Enter resumes it.
        /// </summary>
        private void numericEdit5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                r_abfragen = true;
            else
                r_abfragen = false;
        }

        /// <summary>
        /// Copies slide5 to numericEdit6 in edit units; numericEdit6_ValueChanged then computes the
        /// value that is sent.
        /// </summary>
        private void slide5_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit6.Value = slide5.Value * 1000;
        }
        /// <summary>
        /// Power setpoint. A value that lies strictly within genauigkeitp of the setting the slide
        /// shows is pushed out to exactly that distance before it is sent.
        /// </summary>
        private void numericEdit6_ValueChanged(object sender, EventArgs e)
        {
            double zahl;
            // The slide still holds the previous value here, because it is updated only below. The
            // comparison is therefore against the old setting, which the slide shows in 1/1000 of the
            // edit's unit. Example: slide 2, genauigkeitp 0.5, edit 2000.2 sends "p 2000.5". An edit
            // of 1999.7 sends "p 1999.5". A value equal to the setting, or exactly 0.5 away from it,
            // is sent unchanged.
            if (numericEdit6.Value < (slide5.Value * 1000 + GlobalRef.genauigkeitp) && numericEdit6.Value > slide5.Value * 1000)
            {
                zahl = slide5.Value * 1000 + GlobalRef.genauigkeitp;
            }
            else if (numericEdit6.Value > (slide5.Value * 1000 - GlobalRef.genauigkeitp) && numericEdit6.Value < slide5.Value * 1000)
            {
                zahl = slide5.Value * 1000 - GlobalRef.genauigkeitp;
            }
            else
            {
                zahl = numericEdit6.Value;
            }
            // slide5 takes the edit's own value, not zahl. After 2000.2 has been sent as 2000.5,
            // the slide shows 2.0002, and the next change is compared against 2000.2.
            slide5.Value = numericEdit6.Value / 1000.0;
            s_senden += "p " + zahl.ToString() + '\r';
            p_abfragen = true;
        }

        /// <summary>
        /// Pauses the "p?" query while slide5 is held.
        /// </summary>
        private void slide5_MouseDown(object sender, MouseEventArgs e)
        {
            p_abfragen = false;
        }

        /// <summary>
        /// Typing pauses the "p?" query; Enter resumes it.
        /// </summary>
        private void numericEdit6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                p_abfragen = true;
            else
                p_abfragen = false;
        }

        /// <summary>
        /// Queues exttrigon or exttrigoff to match the new switch state. No poll flag is involved,
        /// so nothing is paused or resumed.
        /// </summary>
        private void switch2_StateChanged(object sender, ActionEventArgs e)
        {
            if (switch2.Value == false)
                s_senden += "exttrigoff\r";
            else
                s_senden += "exttrigon\r";
        }

        /// <summary>
        /// Queues trig1on or trig1off to match the new switch state.
        /// </summary>
        private void switch3_StateChanged(object sender, ActionEventArgs e)
        {
            if (switch3.Value == false)
                s_senden += "trig1off\r";
            else
                s_senden += "trig1on\r";
        }

        /// <summary>
        /// Queues trig2on or trig2off to match the new switch state.
        /// </summary>
        private void switch4_StateChanged(object sender, ActionEventArgs e)
        {
            if (switch4.Value == false)
                s_senden += "trig2off\r";
            else
                s_senden += "trig2on\r";
        }

        /// <summary>
        /// Sends the selection 1-based, so index 0 queues "exttrig 1". A cleared selection (index
        /// -1) would queue "exttrig 0".
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int zahl;
            zahl = comboBox1.SelectedIndex + 1;
            s_senden += "exttrig " + zahl.ToString() + '\r';
        }

        /// <summary>
        /// Opening the list pauses the "exttrig?" query until the list closes.
        /// </summary>
        private void comboBox1_DropDown(object sender, EventArgs e)
        {
            exttrig_abfragen = false;
        }

        private void comboBox1_DropDownClosed(object sender, EventArgs e)
        {
            exttrig_abfragen = true;
        }

        /// <summary>
        /// Sends the selection 1-based, so index 2 queues "trig1 3".
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int zahl;
            zahl = comboBox2.SelectedIndex + 1;
            s_senden += "trig1 " + zahl.ToString() + '\r';
        }

        /// <summary>
        /// Opening the list pauses the "trig1?" query until the list closes.
        /// </summary>
        private void comboBox2_DropDown(object sender, EventArgs e)
        {
            trig1_abfragen = false;
        }

        private void comboBox2_DropDownClosed(object sender, EventArgs e)
        {
            trig1_abfragen = true;
        }

        /// <summary>
        /// Sends the selection 1-based, so index 0 queues "trig2 1".
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int zahl;
            zahl = comboBox3.SelectedIndex + 1;
            s_senden += "trig2 " + zahl.ToString() + '\r';
        }

        /// <summary>
        /// Opening the list pauses the "trig2?" query until the list closes.
        /// </summary>
        private void comboBox3_DropDown(object sender, EventArgs e)
        {
            trig2_abfragen = false;
        }

        private void comboBox3_DropDownClosed(object sender, EventArgs e)
        {
            trig2_abfragen = true;
        }

        /// <summary>
        /// Copies slide6 to numericEdit11 in edit units, which queues "trig1sw" once the value
        /// changes.
        /// </summary>
        private void slide6_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit11.Value = slide6.Value * 1000;
        }

        /// <summary>
        /// Queues "trig1sw &lt;value&gt;", moves slide6 to value / 1000 and resumes the "trig1sw?"
        /// query.
        /// </summary>
        private void numericEdit11_ValueChanged(object sender, EventArgs e)
        {
            slide6.Value = numericEdit11.Value / 1000.0;
            s_senden += "trig1sw " + numericEdit11.Value.ToString() + '\r';
            trig1sw_abfragen = true;

        }

        /// <summary>
        /// Pauses the "trig1sw?" query while slide6 is held.
        /// </summary>
        private void slide6_MouseDown(object sender, MouseEventArgs e)
        {
            trig1sw_abfragen = false;
        }

        /// <summary>
        /// Typing pauses the "trig1sw?" query; Enter resumes it.
        /// </summary>
        private void numericEdit11_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                trig1sw_abfragen = true;
            else
                trig1sw_abfragen = false;
        }

        /// <summary>
        /// Copies slide7 to numericEdit12 in edit units, which queues "trig2sw" once the value
        /// changes.
        /// </summary>
        private void slide7_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit12.Value = slide7.Value * 1000;
        }

        /// <summary>
        /// Queues "trig2sw &lt;value&gt;", moves slide7 to value / 1000 and resumes the "trig2sw?"
        /// query.
        /// </summary>
        private void numericEdit12_ValueChanged(object sender, EventArgs e)
        {
            slide7.Value = numericEdit12.Value / 1000.0;
            s_senden += "trig2sw " + numericEdit12.Value.ToString() + '\r';
            trig2sw_abfragen = true;

        }

        /// <summary>
        /// Pauses the "trig2sw?" query while slide7 is held.
        /// </summary>
        private void slide7_MouseDown(object sender, MouseEventArgs e)
        {
            trig2sw_abfragen = false;
        }

        /// <summary>
        /// Typing pauses the "trig2sw?" query; Enter resumes it.
        /// </summary>
        private void numericEdit12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                trig2sw_abfragen = true;
            else
                trig2sw_abfragen = false;
        }

        /// <summary>
        /// The kid edits have no slide. Each change queues its command directly (for example, 3
        /// gives "kid1f 3") and resumes the matching query.
        /// </summary>
        private void numericEdit13_ValueChanged(object sender, EventArgs e)
        {
            s_senden += "kid1f " + numericEdit13.Value.ToString() + '\r';
            kid1f_abfragen = true;
        }

        /// <summary>
        /// Typing pauses the "kid1f?" query; Enter resumes it.
        /// </summary>
        private void numericEdit13_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                kid1f_abfragen = true;
            else
                kid1f_abfragen = false;
        }

        /// <summary>
        /// Queues "kid1l &lt;value&gt;" and resumes the "kid1l?" query.
        /// </summary>
        private void numericEdit14_ValueChanged(object sender, EventArgs e)
        {
            s_senden += "kid1l " + numericEdit14.Value.ToString() + '\r';
            kid1l_abfragen = true;
        }

        /// <summary>
        /// Typing pauses the "kid1l?" query; Enter resumes it.
        /// </summary>
        private void numericEdit14_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                kid1l_abfragen = true;
            else
                kid1l_abfragen = false;
        }

        /// <summary>
        /// Queues "kid2f &lt;value&gt;" and resumes the "kid2f?" query.
        /// </summary>
        private void numericEdit15_ValueChanged(object sender, EventArgs e)
        {
            s_senden += "kid2f " + numericEdit15.Value.ToString() + '\r';
            kid2f_abfragen = true;
        }

        /// <summary>
        /// Typing pauses the "kid2f?" query; Enter resumes it.
        /// </summary>
        private void numericEdit15_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                kid2f_abfragen = true;
            else
                kid2f_abfragen = false;
        }

        /// <summary>
        /// Queues "kid2l &lt;value&gt;" and resumes the "kid2l?" query.
        /// </summary>
        private void numericEdit16_ValueChanged(object sender, EventArgs e)
        {
            s_senden += "kid2l " + numericEdit16.Value.ToString() + '\r';
            kid2l_abfragen = true;
        }

        /// <summary>
        /// Typing pauses the "kid2l?" query; Enter resumes it.
        /// </summary>
        private void numericEdit16_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                kid2l_abfragen = true;
            else
                kid2l_abfragen = false;
        }

        /// <summary>
        /// Queues "kid3f &lt;value&gt;" and resumes the "kid3f?" query.
        /// </summary>
        private void numericEdit17_ValueChanged(object sender, EventArgs e)
        {
            s_senden += "kid3f " + numericEdit17.Value.ToString() + '\r';
            kid3f_abfragen = true;
        }

        /// <summary>
        /// Typing pauses the "kid3f?" query; Enter resumes it.
        /// </summary>
        private void numericEdit17_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                kid3f_abfragen = true;
            else
                kid3f_abfragen = false;
        }

        /// <summary>
        /// Queues "kid3l &lt;value&gt;" and resumes the "kid3l?" query.
        /// </summary>
        private void numericEdit18_ValueChanged(object sender, EventArgs e)
        {
            s_senden += "kid3l " + numericEdit18.Value.ToString() + '\r';
            kid3l_abfragen = true;
        }

        /// <summary>
        /// Typing pauses the "kid3l?" query; Enter resumes it.
        /// </summary>
        private void numericEdit18_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                kid3l_abfragen = true;
            else
                kid3l_abfragen = false;
        }

        /// <summary>
        /// Maps the mode selected in comboBox4 to one of five kid1 commands by index, so index 3
        /// queues "kid1mui". Any other index queues nothing.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (comboBox4.SelectedIndex == 0)
                s_senden += "kid1e\r";
            else if (comboBox4.SelectedIndex == 1)
                s_senden += "kid1p\r";
            else if (comboBox4.SelectedIndex == 2)
                s_senden += "kid1mii\r";
            else if (comboBox4.SelectedIndex == 3)
                s_senden += "kid1mui\r";
            else if (comboBox4.SelectedIndex == 4)
                s_senden += "kid1mumess\r";
        }

        /// <summary>
        /// Queues kid1h, whatever mode is selected.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            s_senden += "kid1h\r";
        }

        /// <summary>
        /// Maps the comboBox5 index 0 to 4 to the matching kid2 command; any other index queues
        /// nothing.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (comboBox5.SelectedIndex == 0)
                s_senden += "kid2e\r";
            else if (comboBox5.SelectedIndex == 1)
                s_senden += "kid2p\r";
            else if (comboBox5.SelectedIndex == 2)
                s_senden += "kid2mii\r";
            else if (comboBox5.SelectedIndex == 3)
                s_senden += "kid2mui\r";
            else if (comboBox5.SelectedIndex == 4)
                s_senden += "kid2mumess\r";
        }

        /// <summary>
        /// Queues kid2h, whatever mode is selected.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            s_senden += "kid2h\r";
        }

        /// <summary>
        /// Maps the comboBox6 index 0 to 4 to the matching kid3 command; any other index queues
        /// nothing.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (comboBox6.SelectedIndex == 0)
                s_senden += "kid3e\r";
            else if (comboBox6.SelectedIndex == 1)
                s_senden += "kid3p\r";
            else if (comboBox6.SelectedIndex == 2)
                s_senden += "kid3mii\r";
            else if (comboBox6.SelectedIndex == 3)
                s_senden += "kid3mui\r";
            else if (comboBox6.SelectedIndex == 4)
                s_senden += "kid3mumess\r";
        }

        /// <summary>
        /// Queues kid3h, whatever mode is selected.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            s_senden += "kid3h\r";
        }

        /// <summary>
        /// Queues shutdon or shutdoff to match the switch. Step 24 of the poll cycle sends the
        /// "shutd?" query.
        /// </summary>
        private void switch1_StateChanged(object sender, ActionEventArgs e)
        {
            if (switch1.Value == false)
                s_senden += "shutdoff\r";
            else
                s_senden += "shutdon\r";
        }

    }
}
