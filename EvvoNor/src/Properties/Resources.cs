/*
 * Serves every named image as a freshly drawn, square, solid white bitmap, built by one private
 * helper whose only input is the side length in pixels.
 */
using System.Drawing;

namespace EvvoNor.Properties
{
    /// <summary>
    /// Imagenes del programa. El arte original no viene con el codigo: cada nombre entrega una
    /// imagen en blanco del mismo uso.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Creates an nTamanio-by-nTamanio bitmap and paints it white; for example, 32 yields a
        /// 32x32 white square. A side of zero or less makes the Bitmap constructor throw.
        /// </summary>
        private static Bitmap FlImagenEnBlanco(int nTamanio)
        {
            Bitmap imagen = new Bitmap(nTamanio, nTamanio);
            // The Graphics object is disposed right after clearing, while the bitmap itself is
            // returned undisposed to the caller.
            using (Graphics g = Graphics.FromImage(imagen)) { g.Clear(Color.White); }
            return imagen;
        }

        /// <summary>
        /// Each property is expression-bodied, so every read builds a new Bitmap. Two reads never
        /// return the same object, and the caller owns each one and should dispose it.
        /// </summary>
        internal static Bitmap EvvoNor => FlImagenEnBlanco(32);
        internal static Bitmap usuario => FlImagenEnBlanco(128);
        internal static Bitmap perro_128 => FlImagenEnBlanco(128);
        internal static Bitmap gato_128 => FlImagenEnBlanco(128);
        internal static Bitmap flecha_hacia_arriba => FlImagenEnBlanco(16);
        internal static Bitmap flecha_hacia_abajo => FlImagenEnBlanco(16);
        internal static Bitmap circulo_cirugias => FlImagenEnBlanco(32);
        internal static Bitmap circulo_consulta => FlImagenEnBlanco(32);
        internal static Bitmap circulo_desparasitacion => FlImagenEnBlanco(32);
        internal static Bitmap circulo_examenes_laboratorio => FlImagenEnBlanco(32);
        internal static Bitmap circulo_formulas_medicas => FlImagenEnBlanco(32);
        internal static Bitmap circulo_guarderia => FlImagenEnBlanco(32);
        internal static Bitmap circulo_hospitalizaciones => FlImagenEnBlanco(32);
        internal static Bitmap circulo_imagenes_diagnosticas => FlImagenEnBlanco(32);
        internal static Bitmap circulo_ordenes => FlImagenEnBlanco(32);
        internal static Bitmap circulo_peluqueriaspa => FlImagenEnBlanco(32);
        internal static Bitmap circulo_registro => FlImagenEnBlanco(32);
        internal static Bitmap circulo_remisiones => FlImagenEnBlanco(32);
        internal static Bitmap circulo_vacuna => FlImagenEnBlanco(32);
        internal static Bitmap subir_archivo => FlImagenEnBlanco(64);
    }
}
