/*
 * Drives the TypE form end to end against a simulated serial device. PtyPaar starts socat to link
 * two pseudo-terminals: the form opens one end through GlobalRef.com_port, and the tests read and
 * write the other end as the device. Each test runs its body through MitFenster on a fresh STA
 * thread with a new form, reaching private controls and protected event methods by reflection. The
 * tests step the poll loop by invoking timer1's tick handler directly through Takte, and a device
 * reply written by Antwort is read on the following tick. The pty pair is shared by the tests of
 * the class, and parallel test execution is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BedienprogrammSenke.Tests
{
    /// <summary>
    /// A pty pair from socat: the program opens one end, the test is the device at the other.
    /// </summary>
    public sealed class PtyPaar : IDisposable
    {
        /// <summary>
        /// Holds both pty ends open; killing it removes the two links.
        /// </summary>
        readonly System.Diagnostics.Process socat;
        public readonly string Programm;
        public readonly SerialPort Geraet;

        public PtyPaar()
        {
            // A fresh folder per pair keeps the link names of different pairs apart.
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            Programm = ordner + "/programm";
            // raw with echo=0 passes bytes unchanged and writes nothing back to the sender; each
            // link= gives one pty end a fixed path. The loop after this polls every 20 ms, with no
            // timeout, until both link files exist.
            socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Programm + " pty,raw,echo=0,link=" + ordner + "/geraet") { UseShellExecute = false });
            while (!File.Exists(Programm) || !File.Exists(ordner + "/geraet")) Thread.Sleep(20);
            Geraet = new SerialPort(ordner + "/geraet");
            Geraet.Open();
        }

        public void Dispose()
        {
            // The device port is closed before socat is killed, and WaitForExit makes Dispose
            // return only once the process has ended.
            Geraet.Close();
            socat.Kill();
            socat.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit builds one PtyPaar for the whole class but a new TypETests per test, so meldungen and
    /// form start empty in each test while the pty and its buffers persist.
    /// </summary>
    public class TypETests : IClassFixture<PtyPaar>
    {
        readonly PtyPaar paar;
        /// <summary>Texts of the message boxes the form showed; each was closed at once.</summary>
        readonly List<string> meldungen = new List<string>();
        /// <summary>
        /// Assigned on the UI thread in MitFenster and read by the helpers from the test body on
        /// that same thread.
        /// </summary>
        TypE form;

        public TypETests(PtyPaar paar)
        {
            this.paar = paar;
        }

        /// <summary>
        /// Starts TypE as Program does, on a UI thread of its own, and runs the test there.
        /// </summary>
        void MitFenster(Action ablauf, string com_port = null)
        {
            Exception fehler = null;
            Thread ui = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // Message boxes are modal, so this timer fires inside their message loop and
                // closes them every 50 ms; without it a box would block the test.
                Timer schliessen = new Timer { Interval = 50, Enabled = true };
                schliessen.Tick += delegate
                {
                    // ToList copies the collection first because Close changes OpenForms during
                    // the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // The box text is read through reflection from the box form's private
                            // field.
                            meldungen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                };
                Program.einstellungen_laden();
                // Set after the settings are loaded so this port is the one in effect when TypE is
                // constructed.
                GlobalRef.com_port = com_port ?? paar.Programm;
                // Discards bytes left over from an earlier test's form so they are not returned by
                // this test's Takte.
                paar.Geraet.DiscardInBuffer();
                form = new TypE();
                try
                {
                    form.Show();
                    ablauf();
                }
                catch (Exception ex)
                {
                    // Caught here because an exception escaping this thread would not reach xUnit;
                    // it is rethrown on the test thread once the UI thread has finished.
                    fehler = ex;
                }
                form.Dispose();
                schliessen.Dispose();
            });
            // Windows Forms needs a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            // Capture and Throw keep the original stack trace of the failure.
            if (fehler != null) ExceptionDispatchInfo.Capture(fehler).Throw();
        }

        T Feld<T>(string name)
        {
            // Only non-public instance fields are searched; a misspelled name gives a null
            // FieldInfo, and GetValue then throws NullReferenceException.
            return (T)typeof(TypE).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises a control's event as Windows Forms does, through its On... method.</summary>
        static void Ausloesen(object ziel, string methode, EventArgs e)
        {
            ziel.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ziel, new object[] { e });
        }

        /// <summary>Types text into an edit and presses Enter.</summary>
        void Eingeben(string edit, string text)
        {
            NumericEdit ne = Feld<NumericEdit>(edit);
            ne.Text = text;
            // Enter confirms the edit; the resulting command goes out on the next tick, as the
            // tests expect.
            Ausloesen(ne, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>Lets timer1 tick n times and returns what reached the device.</summary>
        string Takte(int n = 1)
        {
            // The ticks run synchronously, so all n lines are written before waiting starts.
            for (int i = 0; i < n; i++) Ausloesen(Feld<Timer>("timer1"), "OnTick", EventArgs.Empty);
            // The program waits up to 300 ms for the first byte and then 20 ms more for the rest.
            // A step that sends nothing therefore returns "" after about 300 ms.
            DateTime ende = DateTime.Now.AddMilliseconds(300);
            while (paar.Geraet.BytesToRead == 0 && DateTime.Now < ende) Thread.Sleep(5);
            Thread.Sleep(20);
            return paar.Geraet.BytesToRead > 0 ? paar.Geraet.ReadExisting() : "";
        }

        /// <summary>The device sends text; the next tick reads it. Returns what that tick sent.</summary>
        string Antwort(string text)
        {
            paar.Geraet.Write(text);
            // Waits, with no timeout, until the program's port holds every character of the reply.
            // This assumes one byte per character, so that the tick reads the whole reply.
            SerialPort port = Feld<SerialPort>("serialPort1");
            while (port.BytesToRead < text.Length) Thread.Sleep(5);
            return Takte();
        }

        [Fact]
        public void Start_skaliert_und_button1_beendet()
        {
            MitFenster(() =>
            {
                // Range maxima come from GlobalRef; voltage and power limits are shown divided by
                // 1000.
                Assert.Equal(GlobalRef.ueberschrift, form.Text);
                Assert.Equal(GlobalRef.maxid, Feld<NumericEdit>("numericEdit1").Range.Maximum);
                Assert.Equal(GlobalRef.maxu / 1000.0, Feld<Slide>("slide7").Range.Maximum);
                Assert.Equal(GlobalRef.maxpist / 1000.0, Feld<Meter>("meter5").Range.Maximum);
                Assert.True(Feld<SerialPort>("serialPort1").IsOpen);
                Assert.True(Feld<Timer>("timer1").Enabled);

                // button1 stops polling, closes the port and clears einstellungen_ok.
                Feld<Button>("button1").PerformClick();
                Assert.False(Feld<Timer>("timer1").Enabled);
                Assert.False(Feld<SerialPort>("serialPort1").IsOpen);
                Assert.False(GlobalRef.einstellungen_ok);
            });
        }

        [Fact]
        public void Abfragezyklus_sendet_eine_Zeile_je_Takt()
        {
            MitFenster(() =>
            {
                // A digit is typed into numericEdit3 without Enter; the Enter at the end of the
                // test changes the cycle.
                Ausloesen(Feld<NumericEdit>("numericEdit3"), "OnKeyPress", new KeyPressEventArgs('7'));
                Feld<Button>("button14").PerformClick();
                Feld<Button>("button16").PerformClick();
                // Queued kid commands go out before polling starts, one per tick.
                Assert.Equal("kid1h\r", Takte());
                Assert.Equal("kid2h\r", Takte());
                // One full poll cycle of 25 steps, one of which sends nothing.
                foreach (string zeile in new[] { "ii?", "ui?", "umess?", "ri?", "pi?", "id?", "", "u?", "r?", "p?",
                    "exttrig?", "trig1?", "trig2?", "trig1sw?", "trig2sw?", "kid1f?", "kid1l?", "kid2f?",
                    "kid2l?", "kid3f?", "kid3l?", "filter?", "idaf?", "shutd?", "meld?" })
                    Assert.Equal(zeile == "" ? "" : zeile + "\r", Takte());
                Ausloesen(Feld<NumericEdit>("numericEdit3"), "OnKeyPress", new KeyPressEventArgs('\r'));
                // After Enter, 36 ticks yield only ii?, and in the cycle that follows, the step
                // after id? sends is?.
                Assert.Equal("ii?\r", Takte(36));
                Assert.Equal("ui?\rumess?\rri?\rpi?\rid?\ris?\r", Takte(6));
            });
        }

        [Fact]
        public void Antworten_erscheinen_ohne_Echo()
        {
            MitFenster(() =>
            {
                // "id=12" has no line end, so it is held until "34\n\r" completes "id=1234"; the
                // tick still sends the next poll line.
                Assert.Equal("ii?\r", Antwort("id=12"));
                Assert.Equal("ui?\r", Antwort("34\n\rii=2500\n\rumess=60001\n\rtrig1sw=700\n\r"));
                // id 1234 also sets slide1 to 1.234, ii=2500 sets meter1 to 2.5 and trig1sw=700
                // sets slide6 to 0.7. umess=60001 leaves numericEdit8 at 0.
                Assert.Equal(1234, Feld<NumericEdit>("numericEdit1").Value);
                Assert.Equal(1.234, Feld<Slide>("slide1").Value);
                Assert.Equal(2.5, Feld<Meter>("meter1").Value);
                Assert.Equal(0.7, Feld<Slide>("slide6").Value);
                Assert.Equal(0, Feld<NumericEdit>("numericEdit8").Value);

                // On Windows the port raises DataReceived on a worker thread; the reply still lands on the UI thread.
                Thread ui = Thread.CurrentThread, gesetzt = null;
                NumericEdit numericEdit1 = Feld<NumericEdit>("numericEdit1");
                numericEdit1.ValueChanged += delegate { gesetzt = Thread.CurrentThread; };
                // "id=4321\n\r" is 9 characters, which matches the wait below.
                paar.Geraet.Write("id=4321\n\r");
                while (Feld<SerialPort>("serialPort1").BytesToRead < 9) Thread.Sleep(5);
                MethodInfo empfangen = typeof(TypE).GetMethod("serialPort1_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
                // Calls the handler from a thread other than the UI thread with null event args;
                // exceptions are swallowed so only the assertions decide the test.
                Thread worker = new Thread(() =>
                {
                    try { empfangen.Invoke(form, new object[] { Feld<SerialPort>("serialPort1"), null }); }
                    catch (Exception) { }
                });
                worker.Start();
                worker.Join();
                // DoEvents pumps the UI queue for up to one second so an update marshalled to the
                // UI thread can run.
                for (DateTime ende = DateTime.Now.AddSeconds(1); gesetzt == null && DateTime.Now < ende; Thread.Sleep(5)) Application.DoEvents();
                Assert.Equal(4321, numericEdit1.Value);
                Assert.Same(ui, gesetzt);
            });
        }

        [Fact]
        public void Sollwerte_aus_Eingabe_und_Schieber()
        {
            MitFenster(() =>
            {
                Eingeben("numericEdit4", "12000");
                Eingeben("numericEdit1", "99999");
                // Both commands go out in typing order, and 99999 is sent as id 10000.
                Assert.Equal("u 12000\rid 10000\r", Takte(2));
                Assert.Equal("ii?\rui?\rumess?\rri?\rpi?\r", Takte(5));

                Slide slide1 = Feld<Slide>("slide1");
                // Left button halfway across slide1.
                MouseEventArgs mitte = new MouseEventArgs(MouseButtons.Left, 1, slide1.Width / 2, 10, 0);
                Ausloesen(slide1, "OnMouseDown", mitte);
                // Nothing is sent while the button is held; the release sends the midpoint as id
                // 5000.
                Assert.Equal("", Takte());
                Ausloesen(slide1, "OnMouseUp", mitte);
                Assert.Equal("id 5000\r", Takte());
                // Polling continues after the setpoint, and id? comes round within 60 ticks.
                Assert.Contains("id?\r", Takte(60));

                // genauigkeitp 0.5: a value just above the slide's setting is pushed to it + 0.5.
                Eingeben("numericEdit6", "700");
                Eingeben("numericEdit6", "1");
                Eingeben("numericEdit6", "1.3");
                Assert.Equal("p 700\rp 1\rp 1.5\r", Takte(3));
            });
        }

        [Fact]
        public void Trigger_schalten_waehlen_und_zuruecklesen()
        {
            MitFenster(() =>
            {
                // switch2 sends exttrigon, and comboBox2 index 2 sends trig1 3.
                Ausloesen(Feld<Switch>("switch2"), "OnClick", EventArgs.Empty);
                Feld<ComboBox>("comboBox2").SelectedIndex = 2;
                Assert.Equal("exttrigon\rtrig1 3\r", Takte(2));

                ComboBox comboBox1 = Feld<ComboBox>("comboBox1");
                Ausloesen(comboBox1, "OnDropDown", EventArgs.Empty);
                // Polling goes on while the drop-down list is open.
                Assert.Equal("ii?\rui?\rumess?\rri?\rpi?\rid?\ris?\ru?\rr?\rp?\rtrig1?\r", Takte(12));
                Ausloesen(comboBox1, "OnDropDownClosed", EventArgs.Empty);

                // "trig1 5" selects comboBox2 index 4, "trig2 28" leaves comboBox3 with no
                // selection, and "trig2 aktiv" turns switch4 on.
                Assert.Equal("trig2?\r", Antwort("trig2 aktiv\n\rTriggerstatus trig1 5\n\rTriggerstatus trig2 28\n\r"));
                Assert.True(Feld<Switch>("switch4").Value);
                Assert.Equal(4, Feld<ComboBox>("comboBox2").SelectedIndex);
                Assert.Equal(-1, Feld<ComboBox>("comboBox3").SelectedIndex);
            });
        }

        [Fact]
        public void Kid_Kanaele()
        {
            MitFenster(() =>
            {
                Eingeben("numericEdit13", "4000");
                Eingeben("numericEdit18", "9000");
                Feld<ComboBox>("comboBox5").SelectedIndex = 4;
                Feld<Button>("button15").PerformClick();
                Feld<Button>("button18").PerformClick();
                // One command per tick in order; 9000 for kid3l is sent as 8190.
                Assert.Equal("kid1f 4000\rkid3l 8190\rkid2mumess\rkid3h\r", Takte(4));

                // kid2l=77 reaches numericEdit16, but kid1f=0 leaves numericEdit13 at 4000.
                Assert.Equal("ii?\r", Antwort("kid2l=77\n\rkid1f=0\n\r"));
                Assert.Equal(77, Feld<NumericEdit>("numericEdit16").Value);
                Assert.Equal(4000, Feld<NumericEdit>("numericEdit13").Value);
            });
        }

        [Fact]
        public void Filter_und_idaf()
        {
            MitFenster(() =>
            {
                Eingeben("numericEdit19", "12");
                Assert.Equal("filter 12\r", Takte());
                // "idaf deaktiv" checks radioButton2, while "filter=256" leaves numericEdit19 at
                // 12.
                Assert.Equal("ii?\r", Antwort("idaf deaktiv\n\rfilter=256\n\r"));
                Assert.True(Feld<RadioButton>("radioButton2").Checked);
                Assert.Equal(12, Feld<NumericEdit>("numericEdit19").Value);
                // The same reply again still takes one tick, and the cycle moves on to ui?.
                Assert.Equal("ui?\r", Antwort("idaf deaktiv\n\r"));

                Feld<RadioButton>("radioButton1").PerformClick();
                Assert.Equal("idafon\r", Takte());
            });
        }

        [Fact]
        public void Shutdown()
        {
            MitFenster(() =>
            {
                Switch switch1 = Feld<Switch>("switch1");
                Ausloesen(switch1, "OnClick", EventArgs.Empty);
                Assert.Equal("shutdon\r", Takte());
                // The device's "Shutdown deaktiv" switches switch1 back off.
                Assert.Equal("ii?\r", Antwort("Shutdown deaktiv\n\r"));
                Assert.False(switch1.Value);
            });
        }

        string Leds()
        {
            string s = "";
            for (int i = 1; i <= 6; i++)
            {
                Led led = Feld<Led>("led" + i);
                // Each LED becomes one letter: 0 for off, B for on and blinking, and 1 for on and
                // steady.
                s += !led.Value ? "0" : led.BlinkMode == LedBlinkMode.BlinkWhenOn ? "B" : "1";
            }
            return s;
        }

        [Fact]
        public void Meldungen_auf_den_Leds()
        {
            MitFenster(() =>
            {
                // Each reply is read on its own tick, and the LED pattern is checked after it.
                Antwort("Meldungen: 0\n\rgespeicherte Stoerungen: 1\n\rgespeicherte Warnungen: 3\n\r");
                Assert.Equal("BBB000", Leds());
                Antwort("Meldungen: 4\n\r");
                Assert.Equal("B11000", Leds());
                Antwort("Meldungen: 1\n\rgespeicherte Warnungen: 2\n\r");
                Assert.Equal("10B000", Leds());
                Antwort("Meldungen: 6\n\rgespeicherte Stoerungen: 0\n\rgespeicherte Warnungen: 0\n\r");
                Assert.Equal("000010", Leds());
                // Meldungen 9 leaves the pattern that Meldungen 6 set.
                Antwort("Meldungen: 9\n\r");
                Assert.Equal("000010", Leds());

                Feld<Button>("button2").PerformClick();
                Assert.Equal("meldl\r", Takte());
            });
        }

        [Fact]
        public void Kurvendialog_gibt_den_Port_frei()
        {
            MitFenster(() =>
            {
                bool offen = true, taktet = true;
                // button19 returns only after its dialog has closed, so this timer records the
                // port and timer1 state while the dialog is open and then closes it.
                Timer schliessen = new Timer { Interval = 50, Enabled = true };
                schliessen.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is KurvenTypE)
                        {
                            offen = Feld<SerialPort>("serialPort1").IsOpen;
                            taktet = Feld<Timer>("timer1").Enabled;
                            schliessen.Stop();
                            f.Close();
                            return;
                        }
                };
                Feld<Button>("button19").PerformClick();
                Assert.False(offen);
                Assert.False(taktet);
                // Once the dialog is gone, polling resumes and starts again at ii?.
                Assert.True(Feld<Timer>("timer1").Enabled);
                Assert.Equal("ii?\r", Takte());
            });
        }

        [Fact]
        public void Fehler_stoppen_den_Takt()
        {
            // A path with no device makes opening fail: the tick stays off and one message box
            // appears.
            MitFenster(() => Assert.False(Feld<Timer>("timer1").Enabled), "/tmp/kein_port");
            Assert.Single(meldungen);

            MitFenster(() =>
            {
                // Four "Befehl unbekannt" errors keep the tick running; a fifth error of another
                // kind stops it and shows the message checked below.
                Antwort("Befehl unbekannt\n\rBefehl unbekannt\n\rBefehl unbekannt\n\rBefehl unbekannt\n\r");
                Assert.True(Feld<Timer>("timer1").Enabled);
                Antwort("Wert falsch eingegeben\n\r");
                Assert.False(Feld<Timer>("timer1").Enabled);
            });
            Assert.Equal("Zuviele Fehlermeldungen. Programm beenden.", meldungen[1]);

            // A separate pair, so killing its socat leaves the class fixture intact.
            PtyPaar weg = new PtyPaar();
            MitFenster(() =>
            {
                // The device end disappears during the run, so writing on the next tick fails and
                // stops the timer.
                weg.Dispose();
                Takte();
                Assert.False(Feld<Timer>("timer1").Enabled);
            }, weg.Programm);
            // One message box per MitFenster run, three in all.
            Assert.Equal(3, meldungen.Count);
        }
    }
}
