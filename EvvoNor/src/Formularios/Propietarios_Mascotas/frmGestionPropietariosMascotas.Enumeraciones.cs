/*
 * Declares a private enumeration nested in this part of the form class, giving three named values
 * that the class's other code can use.
 */
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvvoNor.Entidades;
using EvvoNor.Formularios.WebControls;
using EvvoNor.Negocio;
using RestSharp;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Enums;
using Guna.UI2.AnimatorNS;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Filtering;

namespace EvvoNor.Formularios.Propietarios_Mascotas
{
    public partial class frmGestionPropietariosMascotas : Form
    {
        #region -- ENUMERACIONES --
        /// <summary>
        /// Being private and nested, it is visible only inside this form class; its values are
        /// implicitly numbered 0, 1 and 2 in declaration order.
        /// </summary>
        private enum eGestionPropietariMascotas
        {
            Propietario,
            Mascota,
            RegistroMascota
        }
        #endregion
    }
}
