using DevExpress.XtraEditors;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Windows.Forms;

namespace EvvoNor.Clases
{
    /// <summary>
    /// Lecturas comunes de las pantallas: llenado de controles desde un catalogo y valores de
    /// configuracion del servidor.
    /// </summary>
    public static class clsLeer
    {
        /// <summary>
        /// Llena un combo con las filas del catalogo: cValor es la columna del valor y
        /// cDescripcion la del texto que se muestra.
        /// </summary>
        public static void PgLlenarComboboxCatalogoDataTable(ComboBox cbControl, DataTable dtCatalogo, string cValor, string cDescripcion)
        {
            cbControl.DataSource = null;
            cbControl.DisplayMember = cDescripcion;
            cbControl.ValueMember = cValor;
            cbControl.DataSource = dtCatalogo;
        }

        /// <summary>
        /// Llena una busqueda con las filas del catalogo; con bSeleccione la primera fila es
        /// "Seleccione" con valor 0.
        /// </summary>
        public static void PgLlenarSearchLookUpEditDataTable(SearchLookUpEdit slueControl, DataTable dtCatalogo, string cValor, string cDescripcion, bool bSeleccione)
        {
            slueControl.Properties.DisplayMember = cDescripcion;
            slueControl.Properties.ValueMember = cValor;
            slueControl.Properties.DataSource = FlCatalogo(dtCatalogo, cValor, cDescripcion, bSeleccione);
        }

        /// <summary>
        /// Llena una lista de seleccion multiple con las filas del catalogo; con bSeleccione la
        /// primera fila es "Seleccione" con valor 0.
        /// </summary>
        public static void PgLlenarCheckedComboBoxEditCatalogoDataTable(CheckedComboBoxEdit cbControl, DataTable dtCatalogo, string cValor, string cDescripcion, bool bSeleccione)
        {
            cbControl.Properties.DisplayMember = cDescripcion;
            cbControl.Properties.ValueMember = cValor;
            cbControl.Properties.DataSource = FlCatalogo(dtCatalogo, cValor, cDescripcion, bSeleccione);
        }

        private static DataTable FlCatalogo(DataTable dtCatalogo, string cValor, string cDescripcion, bool bSeleccione)
        {
            if (!bSeleccione)
            {
                return dtCatalogo;
            }

            DataTable dtConSeleccione = dtCatalogo.Copy();
            DataRow drSeleccione = dtConSeleccione.NewRow();
            drSeleccione[cValor] = dtConSeleccione.Columns[cValor].DataType == typeof(string) ? (object)"0" : 0;
            drSeleccione[cDescripcion] = "Seleccione";
            dtConSeleccione.Rows.InsertAt(drSeleccione, 0);
            return dtConSeleccione;
        }

        /// <summary>
        /// Columnas configuradas para la rejilla nGrid: indice, ancho, titulo, divisor y visible.
        /// </summary>
        public static DataTable PgObtenColumnasArmaGrid(int nGrid)
        {
            return new N_Configuracion().ObtenConfiguracionColumnasGrid(nGrid);
        }

        public static DateTime PgObtenFechaActualServidor()
        {
            return N_Configuracion.ObtenFechaActualServidor();
        }

        /// <summary>
        /// Valor del parametro administrado con ese nombre; vacio si no existe.
        /// </summary>
        public static string PgObtenParametroAdministrado(string cNombreParametro)
        {
            return new N_Configuracion().ObtenValorParametroAdministrado(cNombreParametro);
        }

        public static string PgObtenNombreArchivoReceta(long nConsulta)
        {
            return new N_Configuracion().ObtenNombreReceta(nConsulta);
        }

        public static string PgObtenNombreArchivoTransaccion(int nTransaccion, int nEstablecimiento)
        {
            return new N_Configuracion().ObtenNombreArchivoTransaccion(nTransaccion, nEstablecimiento);
        }
    }
}
