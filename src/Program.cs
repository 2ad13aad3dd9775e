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
            einstellungen_laden();
            Application.Run(new TypE());
        }

        /// <summary>
        /// Liest die Einstellungen aus App.config nach GlobalRef und gibt sie frei, damit TypE den
        /// Port öffnet.
        /// </summary>
        internal static void einstellungen_laden()
        {
            NameValueCollection e = ConfigurationManager.AppSettings;
            GlobalRef.ueberschrift = e["ueberschrift"];
            GlobalRef.com_port = e["com_port"];
            GlobalRef.baudrate = int.Parse(e["baudrate"]);
            GlobalRef.maxid = int.Parse(e["maxid"]);
            GlobalRef.maxis = int.Parse(e["maxis"]);
            GlobalRef.maxu = int.Parse(e["maxu"]);
            GlobalRef.maxr = int.Parse(e["maxr"]);
            GlobalRef.maxp = int.Parse(e["maxp"]);
            GlobalRef.maxrist = int.Parse(e["maxrist"]);
            GlobalRef.maxpist = int.Parse(e["maxpist"]);
            GlobalRef.genauigkeitp = double.Parse(e["genauigkeitp"], CultureInfo.InvariantCulture);
            GlobalRef.einstellungen_ok = true;
        }
    }
}
