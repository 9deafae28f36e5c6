/*
 * Empty user control: its constructor only runs designer setup, setting font autoscaling.
 */
using EvvoNor.Clases;
using System.Windows.Forms;

namespace EvvoNor.Controles
{
    public partial class ctrlProcesarCorte : UserControl
    {
        public ctrlProcesarCorte()
        {
            InitializeComponent();
        }
    }
}
