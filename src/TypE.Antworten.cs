/*
 * Receives text replies from a device on a serial port and mirrors them into the form's controls.
 * Incoming text is collected in the field s_empfangen until a reply ends in LF. Each complete
 * reply is then matched against a fixed set of literal texts and key=value prefixes. Numeric
 * values are parsed from plain decimal digits, range-checked, and written into NumericEdit
 * controls, with slides or meters showing the value divided by 1000. Status texts set switches,
 * radio buttons and combo boxes, and three message fields decide which of six LEDs are lit or
 * blinking. For most controls written here, the form's change handler is detached during the
 * write, so a value from the device does not run that handler.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

namespace BedienprogrammSenke
{
    public partial class TypE : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once per DataReceived event of serialPort1. One call may carry several replies,
        /// part of one, or nothing. The fields it carries from call to call are s_empfangen,
        /// fehler_kommunikation, meld_aktuell, meld_stoerung and meld_warnung.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The port raises this event on a worker thread; the controls below may only be set on
            // the UI thread, so the call is handed over to it and reads the port there.
            if (InvokeRequired)
            {
                // BeginInvoke queues the call and returns without waiting, so the port's worker
                // thread is not held up by form updates. If several events are queued, a later
                // call can find the port already drained. ReadExisting then returns an empty
                // string, and a partial reply in s_empfangen passes through the split and is
                // stored again unchanged.
                BeginInvoke(new SerialDataReceivedEventHandler(serialPort1_DataReceived), sender, e);
                // Returning here keeps the worker thread from reading the port as well. Only the
                // invoked call on the UI thread touches serialPort1 and s_empfangen.
                return;
            }

            // These locals are shared by every branch below. Zerlegt holds the characters of a
            // reply's value part, u the number built from them, j the digit index and i the index
            // of the current piece.
            int i, j;
            double u;
            string[] Zeile;
            char[] Zerlegt;

            // The field s_empfangen holds an incomplete reply from the previous call. It is put in
            // front of the new data so that a reply split across two reads is joined again before
            // parsing.
            s_empfangen = s_empfangen + serialPort1.ReadExisting();
            // If the buffer ends exactly on an LF, a CR is added. Split then yields that last
            // reply as a complete piece, followed by an empty trailing piece that resets
            // s_empfangen to empty.
            if (s_empfangen.EndsWith("\n")) s_empfangen = s_empfangen + "\r";
            // Example: "id=1234\n\rui=56" splits into "id=1234\n" and "ui=56". The first is
            // parsed. The second has no LF, so it is kept in s_empfangen for the next call.
            Zeile = s_empfangen.Split('\r');
            // The buffer is cleared before the loop, because the only thing carried over is
            // whatever the else branch at the end stores back into s_empfangen.
            s_empfangen = "";

            // Pieces are handled in arrival order. A piece ending in LF is a complete reply, and
            // the else at the end catches the rest. If more than one piece lacks an LF, each
            // overwrites the previous one in s_empfangen, so only the last is carried into the
            // next call.
            for (i = 0; i <= Zeile.Length - 1; i++)
            {
                // The branches below form one else-if chain, so the first matching test wins and a
                // reply that matches none is dropped without effect. The literal comparisons
                // include the trailing LF, so a reply with any extra character before the LF does
                // not match them.
                if (Zeile[i].EndsWith("\n"))
                {
                    // Both error replies only add one to fehler_kommunikation. This method never
                    // reads that counter or resets it.
                    if (Zeile[i] == "Befehl unbekannt\n") fehler_kommunikation = fehler_kommunikation + 1;
                    else
                    if (Zeile[i] == "Wert falsch eingegeben\n") fehler_kommunikation = fehler_kommunikation + 1;
                    else
                    if ((Zeile[i] == "Shutdown aktiv\n") && !switch1.Value)
                    {
                        // The test also requires switch1 to be in the other state. A reply that
                        // already matches the switch falls through the remaining tests, matches
                        // none and changes nothing. The handler is detached before Value is set
                        // and attached again after, so the change from the device does not run
                        // switch1_StateChanged.
                        switch1.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch1_StateChanged);
                        switch1.Value = true;
                        switch1.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch1_StateChanged);
                    }
                    else
                    if ((Zeile[i] == "Shutdown deaktiv\n") && switch1.Value)
                    {
                        // Mirror of the branch above for the off state. The handler is detached
                        // only while Value is written, so switch1 follows the device without
                        // running switch1_StateChanged.
                        switch1.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch1_StateChanged);
                        switch1.Value = false;
                        switch1.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch1_StateChanged);
                    }
                    else
                    if ((Zeile[i] == "idaf aktiv\n") && !radioButton1.Checked)
                    {
                        // For radio buttons the check tests the button that is to be turned on.
                        // Only that button's CheckedChanged handler is detached while Checked is
                        // set.
                        radioButton1.CheckedChanged -= new System.EventHandler(this.radioButton1_CheckedChanged);
                        radioButton1.Checked = true;
                        radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
                    }
                    else
                    if ((Zeile[i] == "idaf deaktiv\n") && !radioButton2.Checked)
                    {
                        // Mirror of the branch above for radioButton2, entered only when that
                        // button is not already checked.
                        radioButton2.CheckedChanged -= new System.EventHandler(this.radioButton2_CheckedChanged);
                        radioButton2.Checked = true;
                        radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
                    }
                    else
                    if (Zeile[i].StartsWith("id="))
                    {
                        // Substring cuts off the three-character prefix and the final LF. For
                        // "id=1234\n" (length 8) it takes 4 characters from index 3, giving
                        // "1234". A bare "id=\n" gives an empty string, the digit loop below does
                        // not run, and u stays 0.
                        Zerlegt = Zeile[i].Substring(3, Zeile[i].Length - 4).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            // Each character becomes a digit by subtracting 48, the code of '0',
                            // and is shifted in from the right: "1234" gives 1, 12, 123, then
                            // 1234. Only the characters '0' to '9' map to their own values. The
                            // number is built as a double.
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        // The value is applied only if it lies between 0 and GlobalRef.maxid
                        // inclusive. Otherwise the reply is consumed and the controls keep their
                        // values.
                        if ((u >= 0.0) && (u <= GlobalRef.maxid))
                        {
                            numericEdit1.ValueChanged -= new System.EventHandler(this.numericEdit1_ValueChanged);
                            // Both writes happen while numericEdit1_ValueChanged is detached, so
                            // neither the edit nor the slide update is reported back through that
                            // handler.
                            numericEdit1.Value = u;
                            // The slide shows a thousandth of the value, read back from
                            // numericEdit1 after it is set: 1234 in the edit puts 1.234 on slide1.
                            slide1.Value = numericEdit1.Value / 1000;
                            numericEdit1.ValueChanged += new System.EventHandler(this.numericEdit1_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("is="))
                    {
                        // Same parsing as for "id=", with GlobalRef.maxis as the upper limit. The
                        // value goes to numericEdit3 and a thousandth of it to slide2.
                        Zerlegt = Zeile[i].Substring(3, Zeile[i].Length - 4).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxis))
                        {
                            numericEdit3.ValueChanged -= new System.EventHandler(this.numericEdit3_ValueChanged);
                            numericEdit3.Value = u;
                            slide2.Value = numericEdit3.Value / 1000;
                            numericEdit3.ValueChanged += new System.EventHandler(this.numericEdit3_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("u="))
                    {
                        // The "u=" prefix is two characters long, so the value starts at index 2,
                        // and Length - 3 also leaves out the LF: "u=24000\n" yields "24000". A
                        // reply starting with "umess=" does not start with "u=", so it falls
                        // through to its own branch further down.
                        Zerlegt = Zeile[i].Substring(2, Zeile[i].Length - 3).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        // The upper limit is GlobalRef.maxu. The value lands in numericEdit4, and
                        // a thousandth of it in slide3.
                        if ((u >= 0.0) && (u <= GlobalRef.maxu))
                        {
                            numericEdit4.ValueChanged -= new System.EventHandler(this.numericEdit4_ValueChanged);
                            numericEdit4.Value = u;
                            slide3.Value = numericEdit4.Value / 1000;
                            numericEdit4.ValueChanged += new System.EventHandler(this.numericEdit4_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("r="))
                    {
                        // Same two-character layout as "u=". A reply starting with "ri=" does not
                        // start with "r=" and is handled further down. The limit is
                        // GlobalRef.maxr, and the targets are numericEdit5 and slide4.
                        Zerlegt = Zeile[i].Substring(2, Zeile[i].Length - 3).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxr))
                        {
                            numericEdit5.ValueChanged -= new System.EventHandler(this.numericEdit5_ValueChanged);
                            numericEdit5.Value = u;
                            slide4.Value = numericEdit5.Value / 1000;
                            numericEdit5.ValueChanged += new System.EventHandler(this.numericEdit5_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("p="))
                    {
                        // Two-character prefix again, while "pi=" has its own branch below. The
                        // limit is GlobalRef.maxp, and the targets are numericEdit6 and slide5.
                        Zerlegt = Zeile[i].Substring(2, Zeile[i].Length - 3).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxp))
                        {
                            numericEdit6.ValueChanged -= new System.EventHandler(this.numericEdit6_ValueChanged);
                            numericEdit6.Value = u;
                            slide5.Value = numericEdit6.Value / 1000;
                            numericEdit6.ValueChanged += new System.EventHandler(this.numericEdit6_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("trig1sw="))
                    {
                        // The eight-character prefix "trig1sw=" is skipped, and taking Length - 9
                        // characters drops the LF. This value is checked against GlobalRef.maxid,
                        // the same limit as "id=", and goes to numericEdit11 and slide6.
                        Zerlegt = Zeile[i].Substring(8, Zeile[i].Length - 9).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxid))
                        {
                            numericEdit11.ValueChanged -= new System.EventHandler(this.numericEdit11_ValueChanged);
                            numericEdit11.Value = u;
                            slide6.Value = numericEdit11.Value / 1000;
                            numericEdit11.ValueChanged += new System.EventHandler(this.numericEdit11_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("trig2sw="))
                    {
                        // Same layout as "trig1sw=", but limited by GlobalRef.maxu and shown in
                        // numericEdit12 and slide7.
                        Zerlegt = Zeile[i].Substring(8, Zeile[i].Length - 9).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxu))
                        {
                            numericEdit12.ValueChanged -= new System.EventHandler(this.numericEdit12_ValueChanged);
                            numericEdit12.Value = u;
                            slide7.Value = numericEdit12.Value / 1000;
                            numericEdit12.ValueChanged += new System.EventHandler(this.numericEdit12_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("ii="))
                    {
                        // Values for "ii=", "ui=", "umess=", "ri=" and "pi=" go to a NumericEdit
                        // and a meter. In these branches no change handler is detached around the
                        // writes. Here the limit is GlobalRef.maxid, and the meter shows a
                        // thousandth: 750 gives 0.75 on meter1.
                        Zerlegt = Zeile[i].Substring(3, Zeile[i].Length - 4).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxid))
                        {
                            numericEdit2.Value = u;
                            meter1.Value = numericEdit2.Value / 1000;
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("ui="))
                    {
                        // Limited by GlobalRef.maxu. The result goes to numericEdit7 and, divided
                        // by 1000, to meter2.
                        Zerlegt = Zeile[i].Substring(3, Zeile[i].Length - 4).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxu))
                        {
                            numericEdit7.Value = u;
                            meter2.Value = numericEdit7.Value / 1000;
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("umess="))
                    {
                        // The six-character prefix "umess=" is cut off along with the LF. The
                        // value is checked against GlobalRef.maxu, like "u=" and "ui=", and shown
                        // in numericEdit8 and meter3.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxu))
                        {
                            numericEdit8.Value = u;
                            meter3.Value = numericEdit8.Value / 1000;
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("ri="))
                    {
                        // A reply starting with "ri=>" is not parsed. numericEdit9 is set to 100,
                        // and meter4 keeps whatever it showed before. Any other "ri=" reply is
                        // parsed like the ones above.
                        if (Zeile[i].StartsWith("ri=>")) numericEdit9.Value = 100;
                        else
                        {
                            Zerlegt = Zeile[i].Substring(3, Zeile[i].Length - 4).ToCharArray();
                            u = 0.0;
                            for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                            {
                                u = u * 10.0 + (Zerlegt[j] - 48);
                            }
                            // The limit here is GlobalRef.maxrist. A value in range goes to
                            // numericEdit9, and a thousandth of it to meter4.
                            if ((u >= 0.0) && (u <= GlobalRef.maxrist))
                            {
                                numericEdit9.Value = u;
                                meter4.Value = numericEdit9.Value / 1000;
                            }
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("pi="))
                    {
                        // Parsed like "ii=", with GlobalRef.maxpist as the limit, and shown in
                        // numericEdit10 and meter5.
                        Zerlegt = Zeile[i].Substring(3, Zeile[i].Length - 4).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= GlobalRef.maxpist))
                        {
                            numericEdit10.Value = u;
                            meter5.Value = numericEdit10.Value / 1000;
                        }
                    }
                    else
                    if ((Zeile[i] == "exttrig aktiv\n") && !switch2.Value)
                    {
                        // As with switch1, switch2 is only written when it differs from the
                        // reported state, with switch2_StateChanged detached during the write.
                        switch2.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
                        switch2.Value = true;
                        switch2.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
                    }
                    else
                    if ((Zeile[i] == "exttrig deaktiv\n") && switch2.Value)
                    {
                        switch2.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
                        switch2.Value = false;
                        switch2.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
                    }
                    else
                    if (Zeile[i].StartsWith("Triggerstatus exttrig "))
                    {
                        // "Triggerstatus exttrig " is 22 characters including its trailing space.
                        // So the number starts at index 22, and Length - 23 also drops the LF.
                        Zerlegt = Zeile[i].Substring(22, Zeile[i].Length - 23).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        // Only 1 to 27 are accepted, mapped to a zero-based index: a reported 1
                        // selects index 0, and 27 selects index 26. Values outside that range
                        // leave comboBox1 unchanged.
                        if ((u >= 1.0) && (u <= 27.0))
                        {
                            comboBox1.SelectedIndexChanged -= new System.EventHandler(this.comboBox1_SelectedIndexChanged);
                            // The cast is exact, because u was built from whole digits and has
                            // passed the 1 to 27 check.
                            comboBox1.SelectedIndex = (int)u - 1;
                            comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
                        }
                    }
                    else
                    if ((Zeile[i] == "trig1 aktiv\n") && !switch3.Value)
                    {
                        // Same on/off pattern for switch3 and its StateChanged handler.
                        switch3.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch3_StateChanged);
                        switch3.Value = true;
                        switch3.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch3_StateChanged);
                    }
                    else
                    if ((Zeile[i] == "trig1 deaktiv\n") && switch3.Value)
                    {
                        switch3.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch3_StateChanged);
                        switch3.Value = false;
                        switch3.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch3_StateChanged);
                    }
                    else
                    if (Zeile[i].StartsWith("Triggerstatus trig1 "))
                    {
                        // "Triggerstatus trig1 " is 20 characters, so the value begins at index
                        // 20. The 1 to 27 check and the shift to a zero-based index match the
                        // exttrig branch, applied to comboBox2.
                        Zerlegt = Zeile[i].Substring(20, Zeile[i].Length - 21).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 27.0))
                        {
                            comboBox2.SelectedIndexChanged -= new System.EventHandler(this.comboBox2_SelectedIndexChanged);
                            comboBox2.SelectedIndex = (int)u - 1;
                            comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
                        }
                    }
                    else
                    if ((Zeile[i] == "trig2 aktiv\n") && !switch4.Value)
                    {
                        // Same on/off pattern for switch4 and switch4_StateChanged.
                        switch4.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch4_StateChanged);
                        switch4.Value = true;
                        switch4.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch4_StateChanged);
                    }
                    else
                    if ((Zeile[i] == "trig2 deaktiv\n") && switch4.Value)
                    {
                        switch4.StateChanged -= new NationalInstruments.UI.ActionEventHandler(this.switch4_StateChanged);
                        switch4.Value = false;
                        switch4.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch4_StateChanged);
                    }
                    else
                    if (Zeile[i].StartsWith("Triggerstatus trig2 "))
                    {
                        // Same layout and range as the trig1 status, written to comboBox3.
                        Zerlegt = Zeile[i].Substring(20, Zeile[i].Length - 21).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 27.0))
                        {
                            comboBox3.SelectedIndexChanged -= new System.EventHandler(this.comboBox3_SelectedIndexChanged);
                            comboBox3.SelectedIndex = (int)u - 1;
                            comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("kid1f="))
                    {
                        // The kid replies set only a NumericEdit, with no slide or meter. They
                        // accept 1 to 8190, so a reported 0 is ignored, unlike the branches above
                        // whose ranges start at 0.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 8190.0))
                        {
                            numericEdit13.ValueChanged -= new System.EventHandler(this.numericEdit13_ValueChanged);
                            numericEdit13.Value = u;
                            numericEdit13.ValueChanged += new System.EventHandler(this.numericEdit13_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("kid1l="))
                    {
                        // Same parsing and 1 to 8190 range, applied to numericEdit14 with its
                        // handler detached.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 8190.0))
                        {
                            numericEdit14.ValueChanged -= new System.EventHandler(this.numericEdit14_ValueChanged);
                            numericEdit14.Value = u;
                            numericEdit14.ValueChanged += new System.EventHandler(this.numericEdit14_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("kid2f="))
                    {
                        // Same again for numericEdit15.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 8190.0))
                        {
                            numericEdit15.ValueChanged -= new System.EventHandler(this.numericEdit15_ValueChanged);
                            numericEdit15.Value = u;
                            numericEdit15.ValueChanged += new System.EventHandler(this.numericEdit15_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("kid2l="))
                    {
                        // Same again for numericEdit16.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 8190.0))
                        {
                            numericEdit16.ValueChanged -= new System.EventHandler(this.numericEdit16_ValueChanged);
                            numericEdit16.Value = u;
                            numericEdit16.ValueChanged += new System.EventHandler(this.numericEdit16_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("kid3f="))
                    {
                        // Same again for numericEdit17. The limit is written as an integer here,
                        // and it compares with the double u just as 8190.0 does.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 8190))
                        {
                            numericEdit17.ValueChanged -= new System.EventHandler(this.numericEdit17_ValueChanged);
                            numericEdit17.Value = u;
                            numericEdit17.ValueChanged += new System.EventHandler(this.numericEdit17_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("kid3l="))
                    {
                        // Same again for numericEdit18.
                        Zerlegt = Zeile[i].Substring(6, Zeile[i].Length - 7).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 1.0) && (u <= 8190.0))
                        {
                            numericEdit18.ValueChanged -= new System.EventHandler(this.numericEdit18_ValueChanged);
                            numericEdit18.Value = u;
                            numericEdit18.ValueChanged += new System.EventHandler(this.numericEdit18_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("filter="))
                    {
                        // "filter=" is seven characters long. Values 0 to 255 are accepted and
                        // written to numericEdit19 only, with its handler detached.
                        Zerlegt = Zeile[i].Substring(7, Zeile[i].Length - 8).ToCharArray();
                        u = 0.0;
                        for (j = 0; j <= Zerlegt.GetUpperBound(0); j++)
                        {
                            u = u * 10.0 + (Zerlegt[j] - 48);
                        }
                        if ((u >= 0.0) && (u <= 255))
                        {
                            numericEdit19.ValueChanged -= new System.EventHandler(this.numericEdit19_ValueChanged);
                            numericEdit19.Value = u;
                            numericEdit19.ValueChanged += new System.EventHandler(this.numericEdit19_ValueChanged);
                        }
                    }
                    else
                    if (Zeile[i].StartsWith("Meldungen: ") || Zeile[i].StartsWith("gespeicherte Stoerungen: ") || Zeile[i].StartsWith("gespeicherte Warnungen: "))
                    {
                        // Each of the three message replies updates only its own field, from the
                        // single character after the colon and space. So "Meldungen: 5\n" sets
                        // meld_aktuell to 5, and "Meldungen: 12\n" gives 1.
                        if (Zeile[i].StartsWith("Meldungen: "))
                        {
                            Zerlegt = Zeile[i].Substring(11, 1).ToCharArray();
                            // meld_aktuell is a field, so the value persists and is combined with
                            // whatever meld_stoerung and meld_warnung were set to by earlier
                            // replies.
                            meld_aktuell = Zerlegt[0] - 48;
                        }
                        else
                        if (Zeile[i].StartsWith("gespeicherte Stoerungen: "))
                        {
                            Zerlegt = Zeile[i].Substring(25, 1).ToCharArray();
                            meld_stoerung = Zerlegt[0] - 48;
                        }
                        else
                        if (Zeile[i].StartsWith("gespeicherte Warnungen: "))
                        {
                            Zerlegt = Zeile[i].Substring(24, 1).ToCharArray();
                            meld_warnung = Zerlegt[0] - 48;
                        }

                        // After any of the three replies, the LEDs are recomputed from all three
                        // stored values. meld_aktuell picks the steady LED: 1 lights led1, 2 led2,
                        // 3 led3, 4 both led2 and led3, 5 led4, 6 led5, 7 led6, and 0 none. Any
                        // other value matches no case and leaves every LED as it was.
                        if (meld_aktuell == 0)
                        {
                            // led1 blinks only when meld_stoerung is exactly 1. Any other value
                            // turns it off and sets its BlinkMode to None.
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            // meld_warnung is tested like two bits: 1 or 3 makes led2 blink, and 2
                            // or 3 makes led3 blink. For example, meld_warnung 3 sets both
                            // blinking, and 2 only led3.
                            if ((meld_warnung != 1) && (meld_warnung != 3))
                            {
                                led2.Value = false;
                                led2.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led2.Value = true;
                                led2.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 2) && (meld_warnung != 3))
                            {
                                led3.Value = false;
                                led3.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led3.Value = true;
                                led3.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            // led4 to led6 are switched on only by meld_aktuell 5, 6 or 7, so
                            // every other case clears all three. Only their Value is written; this
                            // method never changes their BlinkMode.
                            led4.Value = false;
                            led5.Value = false;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 1)
                        {
                            // With meld_aktuell 1, led1 is steady regardless of meld_stoerung.
                            // BlinkMode is reset before Value is set, so a blink left from an
                            // earlier state does not carry on.
                            led1.BlinkMode = LedBlinkMode.None;
                            led1.Value = true;
                            if ((meld_warnung != 1) && (meld_warnung != 3))
                            {
                                led2.Value = false;
                                led2.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led2.Value = true;
                                led2.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 2) && (meld_warnung != 3))
                            {
                                led3.Value = false;
                                led3.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led3.Value = true;
                                led3.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            led4.Value = false;
                            led5.Value = false;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 2)
                        {
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            // led2 is steady for meld_aktuell 2, so here meld_warnung only affects
                            // led3.
                            led2.BlinkMode = LedBlinkMode.None;
                            led2.Value = true;
                            if ((meld_warnung != 2) && (meld_warnung != 3))
                            {
                                led3.Value = false;
                                led3.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led3.Value = true;
                                led3.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            led4.Value = false;
                            led5.Value = false;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 3)
                        {
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 1) && (meld_warnung != 3))
                            {
                                led2.Value = false;
                                led2.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led2.Value = true;
                                led2.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            // For meld_aktuell 3, led3 is steady and meld_warnung only decides
                            // led2.
                            led3.BlinkMode = LedBlinkMode.None;
                            led3.Value = true;
                            led4.Value = false;
                            led5.Value = false;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 4)
                        {
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            // meld_aktuell 4 makes both led2 and led3 steady, so meld_warnung has
                            // no effect and only meld_stoerung is consulted.
                            led2.BlinkMode = LedBlinkMode.None;
                            led2.Value = true;
                            led3.BlinkMode = LedBlinkMode.None;
                            led3.Value = true;
                            led4.Value = false;
                            led5.Value = false;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 5)
                        {
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 1) && (meld_warnung != 3))
                            {
                                led2.Value = false;
                                led2.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led2.Value = true;
                                led2.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 2) && (meld_warnung != 3))
                            {
                                led3.Value = false;
                                led3.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led3.Value = true;
                                led3.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            // meld_aktuell 5 keeps the same blink logic for led1 to led3 as case
                            // 0, and turns on led4 alone among led4 to led6.
                            led4.Value = true;
                            led5.Value = false;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 6)
                        {
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 1) && (meld_warnung != 3))
                            {
                                led2.Value = false;
                                led2.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led2.Value = true;
                                led2.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 2) && (meld_warnung != 3))
                            {
                                led3.Value = false;
                                led3.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led3.Value = true;
                                led3.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            led4.Value = false;
                            // Same as case 5, but with led5 on instead of led4.
                            led5.Value = true;
                            led6.Value = false;
                        }
                        else
                        if (meld_aktuell == 7)
                        {
                            if (meld_stoerung != 1)
                            {
                                led1.Value = false;
                                led1.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led1.Value = true;
                                led1.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 1) && (meld_warnung != 3))
                            {
                                led2.Value = false;
                                led2.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led2.Value = true;
                                led2.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            if ((meld_warnung != 2) && (meld_warnung != 3))
                            {
                                led3.Value = false;
                                led3.BlinkMode = LedBlinkMode.None;
                            }
                            else
                            {
                                led3.Value = true;
                                led3.BlinkMode = LedBlinkMode.BlinkWhenOn;
                            }
                            led4.Value = false;
                            led5.Value = false;
                            // Same as case 5, but with led6 on instead of led4.
                            led6.Value = true;
                        }
                    }
                }
                else s_empfangen = Zeile[i];
            }
        }
    }
}
