// Sustituto de la cámara (un dispositivo que aquí no hay): la "foto tomada" es la imagen que se elige de un archivo.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvvoNor.Formularios.WebControls
{
    public static class clsCamara
    {
        /// <summary>
        /// Regresa la imagen capturada, o null si se cancela.
        /// </summary>
        public static Image PgTomarFoto(IWin32Window owner)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Title = "Cámara", Filter = "Imágenes (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                if (ofd.ShowDialog(owner) != DialogResult.OK)
                {
                    return null;
                }
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(ofd.FileName)));
            }
        }
    }
}
