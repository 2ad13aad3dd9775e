namespace BedienprogrammSenke
{
    partial class TypE
    {
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEdit1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide1 = new NationalInstruments.UI.WindowsForms.Slide();
            this.label9 = new System.Windows.Forms.Label();
            this.numericEdit3 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide2 = new NationalInstruments.UI.WindowsForms.Slide();
            this.label10 = new System.Windows.Forms.Label();
            this.numericEdit4 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide3 = new NationalInstruments.UI.WindowsForms.Slide();
            this.label11 = new System.Windows.Forms.Label();
            this.numericEdit5 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide4 = new NationalInstruments.UI.WindowsForms.Slide();
            this.label12 = new System.Windows.Forms.Label();
            this.numericEdit6 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide5 = new NationalInstruments.UI.WindowsForms.Slide();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.meter1 = new NationalInstruments.UI.WindowsForms.Meter();
            this.numericEdit2 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.meter2 = new NationalInstruments.UI.WindowsForms.Meter();
            this.numericEdit7 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.meter3 = new NationalInstruments.UI.WindowsForms.Meter();
            this.numericEdit8 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.meter4 = new NationalInstruments.UI.WindowsForms.Meter();
            this.numericEdit9 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.meter5 = new NationalInstruments.UI.WindowsForms.Meter();
            this.numericEdit10 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.switch2 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.switch3 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.switch4 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.numericEdit11 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide6 = new NationalInstruments.UI.WindowsForms.Slide();
            this.label30 = new System.Windows.Forms.Label();
            this.numericEdit12 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide7 = new NationalInstruments.UI.WindowsForms.Slide();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.numericEdit13 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit14 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.numericEdit15 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit16 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.numericEdit17 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit18 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.switch1 = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numericEdit19 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.led1 = new NationalInstruments.UI.WindowsForms.Led();
            this.label5 = new System.Windows.Forms.Label();
            this.led2 = new NationalInstruments.UI.WindowsForms.Led();
            this.label6 = new System.Windows.Forms.Label();
            this.led3 = new NationalInstruments.UI.WindowsForms.Led();
            this.label7 = new System.Windows.Forms.Label();
            this.led4 = new NationalInstruments.UI.WindowsForms.Led();
            this.label8 = new System.Windows.Forms.Label();
            this.led5 = new NationalInstruments.UI.WindowsForms.Led();
            this.label13 = new System.Windows.Forms.Label();
            this.led6 = new NationalInstruments.UI.WindowsForms.Led();
            this.label14 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.numericEdit1);
            this.groupBox3.Controls.Add(this.slide1);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.numericEdit3);
            this.groupBox3.Controls.Add(this.slide2);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.numericEdit4);
            this.groupBox3.Controls.Add(this.slide3);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.numericEdit5);
            this.groupBox3.Controls.Add(this.slide4);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.numericEdit6);
            this.groupBox3.Controls.Add(this.slide5);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(490, 262);
            this.groupBox3.Text = "Sollwerte (Eingabe / Schieber)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 33);
            this.label1.Name = "label1";
            this.label1.Text = "Strom id (mA / A)";
            // 
            // numericEdit1
            // 
            this.numericEdit1.Location = new System.Drawing.Point(176, 30);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.Size = new System.Drawing.Size(80, 20);
            this.numericEdit1.ValueChanged += new System.EventHandler(this.numericEdit1_ValueChanged);
            this.numericEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit1_KeyPress);
            // 
            // slide1
            // 
            this.slide1.Location = new System.Drawing.Point(264, 22);
            this.slide1.Name = "slide1";
            this.slide1.Size = new System.Drawing.Size(216, 40);
            this.slide1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide1_MouseDown);
            this.slide1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide1_MouseUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 79);
            this.label9.Name = "label9";
            this.label9.Text = "Strom is (mA / A)";
            // 
            // numericEdit3
            // 
            this.numericEdit3.Location = new System.Drawing.Point(176, 76);
            this.numericEdit3.Name = "numericEdit3";
            this.numericEdit3.Size = new System.Drawing.Size(80, 20);
            this.numericEdit3.ValueChanged += new System.EventHandler(this.numericEdit3_ValueChanged);
            this.numericEdit3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit3_KeyPress);
            // 
            // slide2
            // 
            this.slide2.Location = new System.Drawing.Point(264, 68);
            this.slide2.Name = "slide2";
            this.slide2.Size = new System.Drawing.Size(216, 40);
            this.slide2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide2_MouseDown);
            this.slide2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide2_MouseUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 125);
            this.label10.Name = "label10";
            this.label10.Text = "Spannung u (mV / V)";
            // 
            // numericEdit4
            // 
            this.numericEdit4.Location = new System.Drawing.Point(176, 122);
            this.numericEdit4.Name = "numericEdit4";
            this.numericEdit4.Size = new System.Drawing.Size(80, 20);
            this.numericEdit4.ValueChanged += new System.EventHandler(this.numericEdit4_ValueChanged);
            this.numericEdit4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit4_KeyPress);
            // 
            // slide3
            // 
            this.slide3.Location = new System.Drawing.Point(264, 114);
            this.slide3.Name = "slide3";
            this.slide3.Size = new System.Drawing.Size(216, 40);
            this.slide3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide3_MouseDown);
            this.slide3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide3_MouseUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 171);
            this.label11.Name = "label11";
            this.label11.Text = "Widerstand r (mΩ / Ω)";
            // 
            // numericEdit5
            // 
            this.numericEdit5.Location = new System.Drawing.Point(176, 168);
            this.numericEdit5.Name = "numericEdit5";
            this.numericEdit5.Size = new System.Drawing.Size(80, 20);
            this.numericEdit5.ValueChanged += new System.EventHandler(this.numericEdit5_ValueChanged);
            this.numericEdit5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit5_KeyPress);
            // 
            // slide4
            // 
            this.slide4.Location = new System.Drawing.Point(264, 160);
            this.slide4.Name = "slide4";
            this.slide4.Size = new System.Drawing.Size(216, 40);
            this.slide4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide4_MouseDown);
            this.slide4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide4_MouseUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 217);
            this.label12.Name = "label12";
            this.label12.Text = "Leistung p (mW / W)";
            // 
            // numericEdit6
            // 
            this.numericEdit6.Location = new System.Drawing.Point(176, 214);
            this.numericEdit6.Name = "numericEdit6";
            this.numericEdit6.Size = new System.Drawing.Size(80, 20);
            this.numericEdit6.ValueChanged += new System.EventHandler(this.numericEdit6_ValueChanged);
            this.numericEdit6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit6_KeyPress);
            // 
            // slide5
            // 
            this.slide5.Location = new System.Drawing.Point(264, 206);
            this.slide5.Name = "slide5";
            this.slide5.Size = new System.Drawing.Size(216, 40);
            this.slide5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide5_MouseDown);
            this.slide5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide5_MouseUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.meter1);
            this.groupBox4.Controls.Add(this.numericEdit2);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.meter2);
            this.groupBox4.Controls.Add(this.numericEdit7);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.meter3);
            this.groupBox4.Controls.Add(this.numericEdit8);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.meter4);
            this.groupBox4.Controls.Add(this.numericEdit9);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.meter5);
            this.groupBox4.Controls.Add(this.numericEdit10);
            this.groupBox4.Location = new System.Drawing.Point(512, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 210);
            this.groupBox4.Text = "Istwerte (Meter / Anzeige)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Text = "ii (A / mA)";
            // 
            // meter1
            // 
            this.meter1.Location = new System.Drawing.Point(8, 50);
            this.meter1.Name = "meter1";
            this.meter1.Size = new System.Drawing.Size(88, 110);
            // 
            // numericEdit2
            // 
            this.numericEdit2.Location = new System.Drawing.Point(12, 170);
            this.numericEdit2.Name = "numericEdit2";
            this.numericEdit2.Size = new System.Drawing.Size(80, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(102, 24);
            this.label15.Name = "label15";
            this.label15.Text = "ui (V / mV)";
            // 
            // meter2
            // 
            this.meter2.Location = new System.Drawing.Point(102, 50);
            this.meter2.Name = "meter2";
            this.meter2.Size = new System.Drawing.Size(88, 110);
            // 
            // numericEdit7
            // 
            this.numericEdit7.Location = new System.Drawing.Point(106, 170);
            this.numericEdit7.Name = "numericEdit7";
            this.numericEdit7.Size = new System.Drawing.Size(80, 20);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(196, 24);
            this.label16.Name = "label16";
            this.label16.Text = "umess (V / mV)";
            // 
            // meter3
            // 
            this.meter3.Location = new System.Drawing.Point(196, 50);
            this.meter3.Name = "meter3";
            this.meter3.Size = new System.Drawing.Size(88, 110);
            // 
            // numericEdit8
            // 
            this.numericEdit8.Location = new System.Drawing.Point(200, 170);
            this.numericEdit8.Name = "numericEdit8";
            this.numericEdit8.Size = new System.Drawing.Size(80, 20);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(290, 24);
            this.label17.Name = "label17";
            this.label17.Text = "ri (Ω / mΩ)";
            // 
            // meter4
            // 
            this.meter4.Location = new System.Drawing.Point(290, 50);
            this.meter4.Name = "meter4";
            this.meter4.Size = new System.Drawing.Size(88, 110);
            // 
            // numericEdit9
            // 
            this.numericEdit9.Location = new System.Drawing.Point(294, 170);
            this.numericEdit9.Name = "numericEdit9";
            this.numericEdit9.Size = new System.Drawing.Size(80, 20);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(384, 24);
            this.label18.Name = "label18";
            this.label18.Text = "pi (W / mW)";
            // 
            // meter5
            // 
            this.meter5.Location = new System.Drawing.Point(384, 50);
            this.meter5.Name = "meter5";
            this.meter5.Size = new System.Drawing.Size(88, 110);
            // 
            // numericEdit10
            // 
            this.numericEdit10.Location = new System.Drawing.Point(388, 170);
            this.numericEdit10.Name = "numericEdit10";
            this.numericEdit10.Size = new System.Drawing.Size(80, 20);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.switch2);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Controls.Add(this.switch3);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.comboBox2);
            this.groupBox5.Controls.Add(this.switch4);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.comboBox3);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.numericEdit11);
            this.groupBox5.Controls.Add(this.slide6);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.numericEdit12);
            this.groupBox5.Controls.Add(this.slide7);
            this.groupBox5.Location = new System.Drawing.Point(12, 282);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(490, 214);
            this.groupBox5.Text = "Trigger";
            // 
            // switch2
            // 
            this.switch2.Location = new System.Drawing.Point(10, 22);
            this.switch2.Name = "switch2";
            this.switch2.Size = new System.Drawing.Size(60, 24);
            this.switch2.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(80, 27);
            this.label19.Name = "label19";
            this.label19.Text = "exttrig";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(176, 23);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(80, 21);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.DropDown += new System.EventHandler(this.comboBox1_DropDown);
            this.comboBox1.DropDownClosed += new System.EventHandler(this.comboBox1_DropDownClosed);
            // 
            // switch3
            // 
            this.switch3.Location = new System.Drawing.Point(10, 54);
            this.switch3.Name = "switch3";
            this.switch3.Size = new System.Drawing.Size(60, 24);
            this.switch3.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch3_StateChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(80, 59);
            this.label20.Name = "label20";
            this.label20.Text = "trig1";
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27"});
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(176, 55);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(80, 21);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox2.DropDown += new System.EventHandler(this.comboBox2_DropDown);
            this.comboBox2.DropDownClosed += new System.EventHandler(this.comboBox2_DropDownClosed);
            // 
            // switch4
            // 
            this.switch4.Location = new System.Drawing.Point(10, 86);
            this.switch4.Name = "switch4";
            this.switch4.Size = new System.Drawing.Size(60, 24);
            this.switch4.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch4_StateChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(80, 91);
            this.label21.Name = "label21";
            this.label21.Text = "trig2";
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27"});
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(176, 87);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(80, 21);
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            this.comboBox3.DropDown += new System.EventHandler(this.comboBox3_DropDown);
            this.comboBox3.DropDownClosed += new System.EventHandler(this.comboBox3_DropDownClosed);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 131);
            this.label29.Name = "label29";
            this.label29.Text = "trig1sw (mA / A)";
            // 
            // numericEdit11
            // 
            this.numericEdit11.Location = new System.Drawing.Point(176, 128);
            this.numericEdit11.Name = "numericEdit11";
            this.numericEdit11.Size = new System.Drawing.Size(80, 20);
            this.numericEdit11.ValueChanged += new System.EventHandler(this.numericEdit11_ValueChanged);
            this.numericEdit11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit11_KeyPress);
            // 
            // slide6
            // 
            this.slide6.Location = new System.Drawing.Point(264, 120);
            this.slide6.Name = "slide6";
            this.slide6.Size = new System.Drawing.Size(216, 40);
            this.slide6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide6_MouseDown);
            this.slide6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide6_MouseUp);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 177);
            this.label30.Name = "label30";
            this.label30.Text = "trig2sw (mV / V)";
            // 
            // numericEdit12
            // 
            this.numericEdit12.Location = new System.Drawing.Point(176, 174);
            this.numericEdit12.Name = "numericEdit12";
            this.numericEdit12.Size = new System.Drawing.Size(80, 20);
            this.numericEdit12.ValueChanged += new System.EventHandler(this.numericEdit12_ValueChanged);
            this.numericEdit12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit12_KeyPress);
            // 
            // slide7
            // 
            this.slide7.Location = new System.Drawing.Point(264, 166);
            this.slide7.Name = "slide7";
            this.slide7.Size = new System.Drawing.Size(216, 40);
            this.slide7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide7_MouseDown);
            this.slide7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide7_MouseUp);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.numericEdit13);
            this.groupBox6.Controls.Add(this.numericEdit14);
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.button13);
            this.groupBox6.Controls.Add(this.button14);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.numericEdit15);
            this.groupBox6.Controls.Add(this.numericEdit16);
            this.groupBox6.Controls.Add(this.comboBox5);
            this.groupBox6.Controls.Add(this.button15);
            this.groupBox6.Controls.Add(this.button16);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.numericEdit17);
            this.groupBox6.Controls.Add(this.numericEdit18);
            this.groupBox6.Controls.Add(this.comboBox6);
            this.groupBox6.Controls.Add(this.button17);
            this.groupBox6.Controls.Add(this.button18);
            this.groupBox6.Location = new System.Drawing.Point(512, 282);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(480, 136);
            this.groupBox6.Text = "kid";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 20);
            this.label3.Name = "label3";
            this.label3.Text = "f (1 - 8190)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 20);
            this.label4.Name = "label4";
            this.label4.Text = "l (1 - 8190)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(240, 20);
            this.label25.Name = "label25";
            this.label25.Text = "Funktion";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 43);
            this.label22.Name = "label22";
            this.label22.Text = "kid1";
            // 
            // numericEdit13
            // 
            this.numericEdit13.Range = new NationalInstruments.UI.Range(1, 8190);
            this.numericEdit13.Location = new System.Drawing.Point(60, 40);
            this.numericEdit13.Name = "numericEdit13";
            this.numericEdit13.Size = new System.Drawing.Size(80, 20);
            this.numericEdit13.ValueChanged += new System.EventHandler(this.numericEdit13_ValueChanged);
            this.numericEdit13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit13_KeyPress);
            // 
            // numericEdit14
            // 
            this.numericEdit14.Range = new NationalInstruments.UI.Range(1, 8190);
            this.numericEdit14.Location = new System.Drawing.Point(150, 40);
            this.numericEdit14.Name = "numericEdit14";
            this.numericEdit14.Size = new System.Drawing.Size(80, 20);
            this.numericEdit14.ValueChanged += new System.EventHandler(this.numericEdit14_ValueChanged);
            this.numericEdit14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit14_KeyPress);
            // 
            // comboBox4
            // 
            this.comboBox4.Items.AddRange(new object[] {
            "e",
            "p",
            "mii",
            "mui",
            "mumess"});
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(240, 40);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(90, 21);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(340, 39);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.Text = "Ausführen";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(420, 39);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(50, 23);
            this.button14.Text = "h";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 73);
            this.label23.Name = "label23";
            this.label23.Text = "kid2";
            // 
            // numericEdit15
            // 
            this.numericEdit15.Range = new NationalInstruments.UI.Range(1, 8190);
            this.numericEdit15.Location = new System.Drawing.Point(60, 70);
            this.numericEdit15.Name = "numericEdit15";
            this.numericEdit15.Size = new System.Drawing.Size(80, 20);
            this.numericEdit15.ValueChanged += new System.EventHandler(this.numericEdit15_ValueChanged);
            this.numericEdit15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit15_KeyPress);
            // 
            // numericEdit16
            // 
            this.numericEdit16.Range = new NationalInstruments.UI.Range(1, 8190);
            this.numericEdit16.Location = new System.Drawing.Point(150, 70);
            this.numericEdit16.Name = "numericEdit16";
            this.numericEdit16.Size = new System.Drawing.Size(80, 20);
            this.numericEdit16.ValueChanged += new System.EventHandler(this.numericEdit16_ValueChanged);
            this.numericEdit16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit16_KeyPress);
            // 
            // comboBox5
            // 
            this.comboBox5.Items.AddRange(new object[] {
            "e",
            "p",
            "mii",
            "mui",
            "mumess"});
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(240, 70);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(90, 21);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(340, 69);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.Text = "Ausführen";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(420, 69);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(50, 23);
            this.button16.Text = "h";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 103);
            this.label24.Name = "label24";
            this.label24.Text = "kid3";
            // 
            // numericEdit17
            // 
            this.numericEdit17.Range = new NationalInstruments.UI.Range(1, 8190);
            this.numericEdit17.Location = new System.Drawing.Point(60, 100);
            this.numericEdit17.Name = "numericEdit17";
            this.numericEdit17.Size = new System.Drawing.Size(80, 20);
            this.numericEdit17.ValueChanged += new System.EventHandler(this.numericEdit17_ValueChanged);
            this.numericEdit17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit17_KeyPress);
            // 
            // numericEdit18
            // 
            this.numericEdit18.Range = new NationalInstruments.UI.Range(1, 8190);
            this.numericEdit18.Location = new System.Drawing.Point(150, 100);
            this.numericEdit18.Name = "numericEdit18";
            this.numericEdit18.Size = new System.Drawing.Size(80, 20);
            this.numericEdit18.ValueChanged += new System.EventHandler(this.numericEdit18_ValueChanged);
            this.numericEdit18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit18_KeyPress);
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange(new object[] {
            "e",
            "p",
            "mii",
            "mui",
            "mumess"});
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(240, 100);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(90, 21);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(340, 99);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(75, 23);
            this.button17.Text = "Ausführen";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(420, 99);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(50, 23);
            this.button18.Text = "h";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.switch1);
            this.groupBox2.Location = new System.Drawing.Point(512, 426);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 70);
            this.groupBox2.Text = "Shutdown";
            // 
            // switch1
            // 
            this.switch1.Location = new System.Drawing.Point(10, 28);
            this.switch1.Name = "switch1";
            this.switch1.Size = new System.Drawing.Size(60, 24);
            this.switch1.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch1_StateChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton1);
            this.groupBox8.Controls.Add(this.radioButton2);
            this.groupBox8.Location = new System.Drawing.Point(672, 426);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(150, 70);
            this.groupBox8.Text = "idaf";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "idaf ein";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 44);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "idaf aus";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.numericEdit19);
            this.groupBox7.Location = new System.Drawing.Point(832, 426);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(160, 70);
            this.groupBox7.Text = "Filter (0 - 255)";
            // 
            // numericEdit19
            // 
            this.numericEdit19.Range = new NationalInstruments.UI.Range(0, 255);
            this.numericEdit19.Location = new System.Drawing.Point(10, 30);
            this.numericEdit19.Name = "numericEdit19";
            this.numericEdit19.Size = new System.Drawing.Size(80, 20);
            this.numericEdit19.ValueChanged += new System.EventHandler(this.numericEdit19_ValueChanged);
            this.numericEdit19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit19_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.led1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.led2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.led3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.led4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.led5);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.led6);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Location = new System.Drawing.Point(12, 504);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 90);
            this.groupBox1.Text = "Meldungen";
            // 
            // led1
            // 
            this.led1.Location = new System.Drawing.Point(10, 22);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(22, 22);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 26);
            this.label5.Name = "label5";
            this.label5.Text = "Störung";
            // 
            // led2
            // 
            this.led2.Location = new System.Drawing.Point(120, 22);
            this.led2.Name = "led2";
            this.led2.Size = new System.Drawing.Size(22, 22);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(148, 26);
            this.label6.Name = "label6";
            this.label6.Text = "Warnung 1";
            // 
            // led3
            // 
            this.led3.Location = new System.Drawing.Point(230, 22);
            this.led3.Name = "led3";
            this.led3.Size = new System.Drawing.Size(22, 22);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(258, 26);
            this.label7.Name = "label7";
            this.label7.Text = "Warnung 2";
            // 
            // led4
            // 
            this.led4.Location = new System.Drawing.Point(10, 54);
            this.led4.Name = "led4";
            this.led4.Size = new System.Drawing.Size(22, 22);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 58);
            this.label8.Name = "label8";
            this.label8.Text = "Meldung 5";
            // 
            // led5
            // 
            this.led5.Location = new System.Drawing.Point(120, 54);
            this.led5.Name = "led5";
            this.led5.Size = new System.Drawing.Size(22, 22);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(148, 58);
            this.label13.Name = "label13";
            this.label13.Text = "Meldung 6";
            // 
            // led6
            // 
            this.led6.Location = new System.Drawing.Point(230, 54);
            this.led6.Name = "led6";
            this.led6.Size = new System.Drawing.Size(22, 22);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(258, 58);
            this.label14.Name = "label14";
            this.label14.Text = "Meldung 7";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(350, 36);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 23);
            this.button2.Text = "Meldungen löschen";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(752, 556);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(115, 30);
            this.button19.Text = "Kurven ...";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(877, 556);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 30);
            this.button1.Text = "Beenden";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TypE
            // 
            this.ClientSize = new System.Drawing.Size(1004, 600);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TypE";
            this.Text = "TypE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TypE_FormClosed);
            this.Load += new System.EventHandler(this.TypE_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
