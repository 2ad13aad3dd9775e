using System;
using System.Threading;
using System.Windows.Forms;
namespace BedienprogrammSenke {
    public partial class TypE : Form {

        private void numericEdit19_ValueChanged(object sender, EventArgs e) {
            // Commands are appended, not replaced, so several changes queue up and each ends with
            // a carriage return.
            this.s_senden = this.s_senden + "filter " + this.numericEdit19.Value.ToString() + "\r";
            this.filter_abfragen = true;
        }

        /// <summary>
        /// numericEdit19_KeyPress() wenn man 'enter' drückt, wird von numericEdit bereits der Wert eingestellt.
        /// Deshalb muss hier nur das 'filter ?' noch i.d. Sendung eingefügt werden
        /// </summary>
        private void numericEdit19_KeyPress(object sender, KeyPressEventArgs e) {
            // Only Enter asks for the filter readback; any other key clears the request.
            if (e.KeyChar == '\r') this.filter_abfragen = true; else this.filter_abfragen = false;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e) {
            // Only the option that becomes checked queues its command, not the one unchecked with it.
            if (this.radioButton1.Checked) this.s_senden = this.s_senden + "idafon\r";
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e) {
            if (this.radioButton2.Checked) this.s_senden = this.s_senden + "idafoff\r";
        }

        // CAVEAT: Dialogfenster Nr 2 WERDEN HIERMIT AUFGERUFEN
        private void button19_Click(object sender, EventArgs e) {
            // Stop the timer before the port closes, so no tick touches a closed port while the
            // dialog runs.
            this.timer1.Enabled = false;                                        // sonst kommt für den globalen Timer ein Fehler
            // The dialog needs the same serial port itself, so it must be released here and
            // reopened only after the dialog returns.
            this.serialPort1.Close();                                           // serialPort trennen, da im Dialogfenster 2 das gleiche serPort auch scheitern wuerde
            KurvenTypE kurvenTypE1 = new KurvenTypE();                          // CAVEAT: Dialogfenster Nr 2 
            this.AddOwnedForm(kurvenTypE1);
            kurvenTypE1.ShowDialog();
            kurvenTypE1.Dispose();
            this.serialPort1.Open();
            this.timer1.Enabled = true;                                         // nachdem wieder in das Hauptprogramm gewechselt wird, Timer wieder zuschalten
        }
    }
}
