/*
 * Holds the enumerations nested in this form, kept in their own part of the partial class.
 */
using DevExpress.Compression;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using EvvoNor.Entidades;
using EvvoNor.Negocio;
using System.Media;
using System.Windows.Forms;
using System.ServiceModel.Channels;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmRegistroConsultas : Form
    {
        #region Enumeradores

        /// <summary>
        /// Values are implicit, running 0 to 6 in declaration order, so reordering or inserting
        /// members changes their numbers.
        /// </summary>
        enum eCamposPrincipalesConsultas
        {
            Motivo,
            Detalles,
            ListadoProblemas,
            DiagPresuntivo,
            DiagnosticoDiferencial,
            DiagFinal,
            Indicaciones
        }

        enum eMinuMayus {
            Minusculas,
            Mayusculas
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        public enum eTiposMotivosConsultas
        {
            Generico = 1,
            Personalizado = 2
        }

        #endregion
    }
}
