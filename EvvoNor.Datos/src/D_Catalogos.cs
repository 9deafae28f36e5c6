/*
 * Reads catalog data from SQL Server through stored procedures and two inline queries, and returns
 * DataTables, a single alias string or an existence flag. Each public method gets its own
 * connection from the Conexion singleton, opens it, runs one command and closes it in finally, so
 * calls share no connection or state. Errors are rethrown after the connection is closed.
 * ExisteValorTabla builds SQL from caller-supplied table and column names, and passes each name
 * through CitarIdentificador to bracket-quote it before concatenation.
 */
using System;
using EvvoNor.Entidades;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvvoNor.Datos
{
    public class D_Catalogos
    {
        public DataTable ObtenDatosCatalogosBusqueda(int nCatalogo=0,string cCampoBusqueda="",string cBusqueda="")
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            // Starts as an unopened connection so the finally block can read State even when
            // CrearConexion throws; it is replaced before use.
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ObtenDatosCatalogosLista", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.AddWithValue("@nCatalogo", nCatalogo);
                comando.Parameters.AddWithValue("@cCampoBusqueda", cCampoBusqueda);
                comando.Parameters.AddWithValue("@Busqueda", cBusqueda);
                conexion.Open();
                leerFilas = comando.ExecuteReader();
                // Load reads every row of the first result set; when the procedure returns no rows
                // the table is empty rather than null.
                datos.Load(leerFilas);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Closes only if Open was reached; a failure in CrearConexion or Open leaves
                // nothing open to release.
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return datos;
        }

        public DataTable ObtenDatosCatalogoTransacciones()
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ListarCatalogoTransacciones", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                conexion.Open();
                leerFilas = comando.ExecuteReader();
                datos.Load(leerFilas);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return datos;

        }

        public DataTable ObtenDatosCatalogos(int nCatalogo = 0)
        {
            DataTable datos = new DataTable();
            SqlDataReader leerFilas;
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand("SP_ObtenDatosCatalogos", conexion);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.AddWithValue("@nCatalogo", nCatalogo);
                conexion.Open();
                leerFilas = comando.ExecuteReader();
                datos.Load(leerFilas);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return datos;
        }

        public string ObtenNombreCatalogo(int nCatalogo = 0)
        {
            string cAlias = "";
            // Without ORDER BY, TOP 1 returns an arbitrary row if the catalog number occurs more
            // than once; NOLOCK reads without taking shared locks.
            string cSql = @"SELECT TOP 1 cAliasCatalogo FROM CONFIG_Catalogos WITH (NOLOCK) WHERE nCatalogo=@nCatalogo";
            SqlConnection conexion = new SqlConnection();

            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                SqlCommand comando = new SqlCommand(cSql, conexion);
                comando.CommandType = CommandType.Text;
                comando.Parameters.AddWithValue("@nCatalogo", nCatalogo);
                conexion.Open();
                // ExecuteScalar returns null when no row matches, so cAlias becomes null rather
                // than the initial empty string; a NULL column comes back as DBNull, whose
                // ToString gives an empty string.
                cAlias = comando.ExecuteScalar()?.ToString();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return cAlias;

        }

        public bool ExisteValorTabla(Object Valor, string NombreTabla, string NombreColumna)
        {
            bool ok;
            SqlConnection conexion = new SqlConnection();
            try
            {
                conexion = Conexion.ObtenerInstancia().CrearConexion();
                // Table and column names cannot be parameters, so they are quoted and concatenated
                // while the compared value goes in as @Valor; the batch always returns one bit
                // row, 1 if any match exists.
                SqlCommand comando = new SqlCommand("IF EXISTS(SELECT 1 FROM " + CitarIdentificador(NombreTabla) + " WITH (NOLOCK)  WHERE "+ CitarIdentificador(NombreColumna) + "=@Valor) SELECT CAST(1 AS bit ) ELSE SELECT CAST(0 AS bit) ", conexion);
                comando.CommandType = CommandType.Text;
                comando.Parameters.AddWithValue("@Valor", Valor);
                conexion.Open();
                ok = Convert.ToBoolean(comando.ExecuteScalar());

            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }

            return ok;
        }

        /// <summary>
        /// Wraps each dot-separated part of a possibly qualified name in square brackets after
        /// stripping surrounding spaces and brackets, and doubles any remaining ']'. For example '
        /// [dbo] . Mascotas' becomes '[dbo].[Mascotas]' and 'a]b' becomes '[a]]b]'; null is treated
        /// as empty and yields '[]'.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            return string.Join(".", (nombre ?? "").Split('.').Select(parte => "[" + parte.Trim().Trim('[', ']').Replace("]", "]]") + "]"));
        }
    }
}
