using System.Windows.Forms;

namespace BedienprogrammSenke
{
    /// <summary>
    /// Dialogfenster Nr 2, das TypE über button19 modal öffnet, während es den Port freigibt.
    /// </summary>
    public partial class KurvenTypE : Form
    {
        public KurvenTypE()
        {
            InitializeComponent();
        }
    }
}
