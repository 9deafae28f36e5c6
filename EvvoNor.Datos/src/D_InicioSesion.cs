/*
 * Sends a description and key to SP_InicioSesion and returns its result rows in a DataTable,
 * opening and closing a connection for that single call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_InicioSesion
    {
        public DataTable InicioSesion(string cDescripcion, string cClave)
        {
            DataTable dtDatos = new DataTable(); SqlDataReader oResultado; SqlConnection cnn = new SqlConnection();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                
                SqlCommand oCommand = new SqlCommand("SP_InicioSesion", cnn) { CommandType = CommandType.StoredProcedure };

                oCommand.Parameters.AddWithValue("@cDescripcion", cDescripcion);
                oCommand.Parameters.AddWithValue("@cClave", cClave);
                cnn.Open();
                oResultado = oCommand.ExecuteReader();
                // Rows come back exactly as the procedure returns them; no check on their count is
                // made here.
                dtDatos.Load(oResultado);
            }
            catch (Exception ex) { throw ex; }
            finally { if (cnn.State == ConnectionState.Open) { cnn.Close(); } }
            return dtDatos;
        }
    }
}
