using DevExpress.XtraEditors;
using EvvoNor.Datos;
using EvvoNor.Entidades;
using EvvoNor.Formularios.Propietarios_Mascotas;
using EvvoNor.Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Registros del expediente de una mascota: cada pantalla guarda con su propio boton, el
    /// registro vuelve por su Obten... y la pantalla lo muestra otra vez al abrirla con su folio.
    /// </summary>
    public class RegistrosClinicosTests
    {
        private readonly long atrPropietario;
        private readonly long atrMascota;

        /// <summary>Un propietario (insert directo: aun no hay procedimiento) y su mascota por N_Mascotas.</summary>
        public RegistrosClinicosTests()
        {
            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO CTL_Propietarios (cNombre, cApellidoPaterno) VALUES (@cNombre, @cApellido); SELECT LAST_INSERT_ID();", cnn);
                cmd.Parameters.AddWithValue("@cNombre", "Ana");
                cmd.Parameters.AddWithValue("@cApellido", "Expediente");
                atrPropietario = Convert.ToInt64(cmd.ExecuteScalar());
            }
            E_Mascotas mascota = new E_Mascotas { nPorpietario = atrPropietario, cNombreMascota = "Firulais", cNHC = "", cColorMascota = "Café", nEspecie = 1, nRaza = 1, nSexoMascota = 1, dFechaNacimiento = new DateTime(2020, 1, 1), nPeso = 12m, bActivo = true, cUsuarioModificacion = 1 };
            atrMascota = Convert.ToInt64(new N_Mascotas().GuardarMascota(mascota, 1).Rows[0]["nMascota"]);
        }

        private static long FlProducto(string cCodigoBarras)
        {
            foreach (DataRow r in N_Productos.ObtenerListadoProductosPorTipo(1, 1).Rows)
                if (r["cNombre"].ToString().StartsWith(cCodigoBarras)) return Convert.ToInt64(r["nProducto"]);
            throw new InvalidOperationException(cCodigoBarras);
        }

        [Fact]
        public void VacunaSeGuardaSeObtieneYSeMuestraConSuFolio()
        {
            long nVacuna = 0;
            Pantalla.Ejecutar(() =>
            {
                frmVacunas frm = new frmVacunas(atrMascota, atrPropietario, 1, 1);
                frm.Show();
                Assert.Equal("Favor de seleccionar la vacuna aplicada", Pantalla.Mensaje(() => Pantalla.Clic(frm, "btnGuardar_Click")));
                Assert.True(frm.Visible);

                Pantalla.Control<SearchLookUpEdit>(frm, "cbVacuna").EditValue = FlProducto("Vacuna antirrábica");
                Pantalla.Control<DateEdit>(frm, "dtpFechaVacuna").DateTime = new DateTime(2025, 3, 10);
                Pantalla.Control<MemoEdit>(frm, "meObservaciones").Text = "Sin reacción";
                Pantalla.Control<CheckBox>(frm, "chkProximaVacuna").Checked = true;
                Pantalla.Control<SearchLookUpEdit>(frm, "cbVacunaProxima").EditValue = FlProducto("Vacuna múltiple");
                Pantalla.Control<DateEdit>(frm, "dtpFechaProximaVacuna").DateTime = new DateTime(2026, 3, 10);
                Pantalla.Clic(frm, "btnGuardar_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            using (SqlConnection cnn = Conexion.ObtenerInstancia().CrearConexion())
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT MAX(nVacuna) FROM Vacunas WHERE nMascota = @nMascota", cnn);
                cmd.Parameters.AddWithValue("@nMascota", atrMascota);
                nVacuna = Convert.ToInt64(cmd.ExecuteScalar());
            }
            DataRow drVacuna = N_Vacunas.ObtenVacunaMascota(nVacuna).Rows[0];
            Assert.Equal("Vacuna antirrábica", drVacuna["cProducto"]);
            Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(drVacuna["dFechaProximaVacuna"]));
            Assert.Equal(1, Convert.ToInt32(drVacuna["nEstablecimiento"]));

            Pantalla.Ejecutar(() =>
            {
                frmVacunas frm = new frmVacunas(atrMascota, atrPropietario, 1, 1, nVacuna);
                frm.Show();
                Assert.Equal("Sin reacción", Pantalla.Control<MemoEdit>(frm, "meObservaciones").Text);
                Assert.Equal(FlProducto("Vacuna múltiple"), Convert.ToInt64(Pantalla.Control<SearchLookUpEdit>(frm, "cbVacunaProxima").EditValue));
                Assert.True(Pantalla.Control<CheckBox>(frm, "chkProximaVacuna").Checked);
                frm.Close();
            });
        }
    }
}
