/*
 * Checks two helpers of clsLeer. One fills a combo from a catalog table so that it can be selected
 * by value. The other reads managed parameters, which must return an empty string for a name that
 * doesn't exist.
 */
using EvvoNor.Clases;
using Guna.UI2.WinForms;
using System.Data;
using Xunit;

namespace EvvoNor.Tests
{
    public class ClasesTests
    {
        [Fact]
        public void ComboDeCatalogoSeleccionaPorValorYParametroSeLeeDeSuFila()
        {
            Pantalla.Ejecutar(() =>
            {
                // A two-row catalog with an int key and a description, bound as value and display
                // members.
                DataTable dtCatalogo = new DataTable();
                dtCatalogo.Columns.Add("nEstado", typeof(int));
                dtCatalogo.Columns.Add("cDescripcion", typeof(string));
                dtCatalogo.Rows.Add(1, "Normal");
                dtCatalogo.Rows.Add(2, "Alterado");

                // The combo sits on a shown form so that it has a binding context, which
                // SelectedValue needs to find a row by its value.
                using (System.Windows.Forms.Form frm = new System.Windows.Forms.Form())
                {
                    Guna2ComboBox cbEstado = new Guna2ComboBox();
                    frm.Controls.Add(cbEstado);
                    frm.Show();
                    clsLeer.PgLlenarComboboxCatalogoDataTable(cbEstado, dtCatalogo, "nEstado", "cDescripcion");
                    // Selecting by value 2 must display that row's description, "Alterado".
                    cbEstado.SelectedValue = 2;
                    Assert.Equal("Alterado", cbEstado.Text);
                }
            });

            Assert.Equal("False", clsLeer.PgObtenParametroAdministrado("bPlanFacturacion"));
            // An unknown parameter gives string.Empty rather than null or an exception, so callers
            // can compare the result directly.
            Assert.Equal(string.Empty, clsLeer.PgObtenParametroAdministrado("ParametroQueNoExiste"));
        }
    }
}
