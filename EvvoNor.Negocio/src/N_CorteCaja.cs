using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps till closings.
    /// </summary>
    public class N_CorteCaja
    {
        /// <summary>
        /// GUARDA EL CORTE DE CAJA
        /// </summary>
        /// <param name="CorteCaja"></param>
        /// <returns></returns>
        public static DataTable GuardarCorteCaja(E_CorteCaja CorteCaja, int nUsuarioMovimiento)
        {
            // Saves the till closing, and nUsuarioMovimiento records who did it.
            return new D_CorteCaja().GuardarCorteCaja(CorteCaja, nUsuarioMovimiento);
        }
        /// <summary>
        /// INFORMACIÓN DE UN CORTE DE CAJA  USADO PARA LA IMPRESIÓN
        /// </summary>
        /// <param name="nCorteCaja"></param>
        /// <returns></returns>
        public DataTable RPT_CorteCaja(long nCorteCaja)
        {
            return new D_CorteCaja().RPT_ObtenCorteCaja(nCorteCaja);
        }
    }
}
