using System.Windows.Forms;

namespace EvvoNor.Formularios
{
    /// <summary>
    /// Aviso de espera que muestra SplashScreenManager mientras una pantalla carga.
    /// </summary>
    public partial class frmWait : Form
    {
        public frmWait()
        {
            InitializeComponent();
        }
    }
}
