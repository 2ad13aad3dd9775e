namespace BedienprogrammSenke
{
    /// <summary>
    /// Einstellungen, die Program aus App.config lädt und die Fenster lesen.
    /// </summary>
    public static class GlobalRef
    {
        public static string ueberschrift;
        public static string com_port;
        public static int baudrate;
        public static int maxid;
        public static int maxis;
        public static int maxu;
        public static int maxr;
        public static int maxp;
        public static int maxrist;
        public static int maxpist;
        public static double genauigkeitp;
        public static bool einstellungen_ok;
    }
}
