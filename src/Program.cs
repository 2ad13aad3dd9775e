/*
 * Starts the program: loads the appSettings from App.config into the static fields of GlobalRef,
 * then runs TypE as the main window. The order matters, because the settings are loaded before the
 * window is created.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;

namespace BedienprogrammSenke
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before TypE is constructed, so GlobalRef is already filled. A missing or
            // non-numeric key makes a Parse call throw here, and then the window never opens.
            einstellungen_laden();
            Application.Run(new TypE());
        }

        /// <summary>
        /// Liest die Einstellungen aus App.config nach GlobalRef und gibt sie frei, damit TypE den
        /// Port öffnet.
        /// </summary>
        internal static void einstellungen_laden()
        {
            NameValueCollection einstellungen = ConfigurationManager.AppSettings;
            GlobalRef.ueberschrift = einstellungen["ueberschrift"];
            GlobalRef.com_port = einstellungen["com_port"];
            GlobalRef.baudrate = int.Parse(einstellungen["baudrate"]);
            GlobalRef.maxid = int.Parse(einstellungen["maxid"]);
            GlobalRef.maxis = int.Parse(einstellungen["maxis"]);
            GlobalRef.maxu = int.Parse(einstellungen["maxu"]);
            GlobalRef.maxr = int.Parse(einstellungen["maxr"]);
            GlobalRef.maxp = int.Parse(einstellungen["maxp"]);
            GlobalRef.maxrist = int.Parse(einstellungen["maxrist"]);
            GlobalRef.maxpist = int.Parse(einstellungen["maxpist"]);
            // InvariantCulture makes the dot the decimal separator on every system locale, so
            // "0.5" reads as 0.5.
            GlobalRef.genauigkeitp = double.Parse(einstellungen["genauigkeitp"], CultureInfo.InvariantCulture);
            // Set last, so it becomes true only after every parse above has succeeded.
            GlobalRef.einstellungen_ok = true;
        }
    }
}
