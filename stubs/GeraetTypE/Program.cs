// Stand-in for the electronic load "Typ E": a plain program that answers the device's serial
// protocol on standard input and output, which start.sh joins to one end of a pty pair. It keeps
// its setpoints in memory; the live values follow them. Arguments: the digits that meld? reports
// (Meldungen, gespeicherte Stoerungen, gespeicherte Warnungen), 0 where left out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace GeraetTypE
{
    /// <summary>
    /// Collects input bytes until a carriage return, trims the line and dispatches it in Befehl:
    /// "name value" silently sets a known setpoint or answers "Wert falsch eingegeben", "name?"
    /// reads a setpoint or the setpoint a live value mirrors, an on/off suffix toggles a switch in
    /// the set, meldl zeroes the two stored counts, kid actions pass silently, and anything else
    /// answers "Befehl unbekannt"; replies end in "\n\r".
    /// </summary>
    static class Program
    {
        static readonly Dictionary<string, long> werte = new Dictionary<string, long>
        {
            { "id", 1000 }, { "is", 2000 }, { "u", 12000 }, { "r", 4700 }, { "p", 12000 },
            { "trig1sw", 500 }, { "trig2sw", 6000 }, { "kid1f", 100 }, { "kid1l", 200 },
            { "kid2f", 100 }, { "kid2l", 200 }, { "kid3f", 100 }, { "kid3l", 200 },
            { "filter", 10 }, { "exttrig", 1 }, { "trig1", 1 }, { "trig2", 1 }
        };
        /// <summary>Live value and the setpoint it follows.</summary>
        static readonly Dictionary<string, string> istwerte = new Dictionary<string, string>
        {
            { "ii", "id" }, { "ui", "u" }, { "umess", "u" }, { "ri", "r" }, { "pi", "p" }
        };
        /// <summary>Which of exttrig, trig1, trig2, shutd and idaf are switched on.</summary>
        static readonly HashSet<string> aktiv = new HashSet<string>();
        static readonly int[] meldungen = new int[3];
        static Stream aus;

        static void Main(string[] args)
        {
            for (int i = 0; i < args.Length && i < 3; i++) meldungen[i] = int.Parse(args[i]);
            Stream ein = Console.OpenStandardInput();
            aus = Console.OpenStandardOutput();
            StringBuilder zeile = new StringBuilder();
            int b;
            while ((b = ein.ReadByte()) >= 0)
            {
                if (b != '\r') zeile.Append((char)b);
                else
                {
                    Befehl(zeile.ToString().Trim());
                    zeile.Clear();
                }
            }
        }

        static void Antwort(string text)
        {
            byte[] daten = Encoding.ASCII.GetBytes(text + "\n\r");
            aus.Write(daten, 0, daten.Length);
            aus.Flush();
        }

        static void Befehl(string befehl)
        {
            string[] teil = befehl.Split(' ');
            string name = teil[0].TrimEnd('?');
            bool frage = teil.Length == 1 && befehl.EndsWith("?");
            long wert;
            Match schalter = Regex.Match(befehl, "^(exttrig|trig1|trig2|shutd|idaf)(on|off)$");

            if (teil.Length == 2 && werte.ContainsKey(name))
            {
                if (long.TryParse(teil[1], NumberStyles.None, CultureInfo.InvariantCulture, out wert)) werte[name] = wert;
                else Antwort("Wert falsch eingegeben");
            }
            else if (frage && (name == "exttrig" || name == "trig1" || name == "trig2"))
            {
                Antwort(name + (aktiv.Contains(name) ? " aktiv" : " deaktiv"));
                Antwort("Triggerstatus " + name + " " + werte[name]);
            }
            else if (frage && werte.ContainsKey(name)) Antwort(name + "=" + werte[name]);
            else if (frage && istwerte.ContainsKey(name)) Antwort(name + "=" + werte[istwerte[name]]);
            else if (befehl == "shutd?") Antwort(aktiv.Contains("shutd") ? "Shutdown aktiv" : "Shutdown deaktiv");
            else if (befehl == "idaf?") Antwort(aktiv.Contains("idaf") ? "idaf aktiv" : "idaf deaktiv");
            else if (schalter.Success)
            {
                if (schalter.Groups[2].Value == "on") aktiv.Add(schalter.Groups[1].Value);
                else aktiv.Remove(schalter.Groups[1].Value);
            }
            else if (befehl == "meld?")
            {
                Antwort("Meldungen: " + meldungen[0]);
                Antwort("gespeicherte Stoerungen: " + meldungen[1]);
                Antwort("gespeicherte Warnungen: " + meldungen[2]);
            }
            else if (befehl == "meldl") meldungen[1] = meldungen[2] = 0;
            else if (!Regex.IsMatch(befehl, "^kid[123](e|p|mii|mui|mumess|h)$")) Antwort("Befehl unbekannt");
        }
    }
}
