using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    /// <summary>
    /// Wraps medical formulas.
    /// </summary>
    public class N_FormulasMedicas
    {
        /// <summary>
        /// GUARDA UNA FÓRMULA MÉDICA
        /// </summary>
        /// <param name="formulasMedicas"></param>
        /// <param name="dtMedicamentos"></param>
        /// <returns></returns>
        public DataTable GuardarFormulaMedica(E_FormulasMedicas formulasMedicas, DataTable dtMedicamentos)
        {
            // The formula and its medicines table are saved in one call.
            return new D_FormulasMedicas().GuardarFormulasMedicas(formulasMedicas, dtMedicamentos);
        }

        /// <summary>
        /// OBTIENE LA INFORMACIÓN DE LA FÓRMULA MÉDICA
        /// </summary>
        /// <param name="nFormulaMedica"></param>
        /// <returns></returns>
        public DataSet ObtenInformacionFormulaMedica(long nFormulaMedica)
        {
            return new D_FormulasMedicas().ObtenFormulaMedica(nFormulaMedica);
        }

        /// <summary>
        /// OBTIENE LA INFORMACIÓN DE UNA FÓRMULA MÉDICA  USADO PARA LA IMPRESIÓN
        /// </summary>
        /// <param name="nFormulaMedica"></param>
        /// <returns></returns>
        public DataSet RPT_ObtenFormulaMedica(long nFormulaMedica)
        {
            // Returns the data set used to print a medical formula.
            return new D_FormulasMedicas().RPT_ObtenFormulaMedica(nFormulaMedica);
        }
    }
}
