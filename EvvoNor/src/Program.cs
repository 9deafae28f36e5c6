using EvvoNor.Formularios;
using System;
using System.Windows.Forms;

namespace EvvoNor
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: la ventana de inicio de sesion abre la ventana principal con el
        /// usuario y el establecimiento que inician sesion.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmInicioSesion());
        }
    }
}
