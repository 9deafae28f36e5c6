/*
 * Data access for users, roles and permissions. Each method is a thin call to one stored
 * procedure, or to one scalar SQL function for the password. Read methods load a procedure's
 * result set into a new DataTable. The role, deactivation, admin check, permission save and
 * permission check methods run a scalar procedure inside their own transaction and convert its
 * single value to bool. Every method opens and closes its own connection from the shared Conexion
 * instance, so calls share nothing and need no order. Errors are rethrown to the caller, except in
 * EsUsuarioAdministrador, which answers false.
 */
using EvvoNor.Entidades;
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    public class D_Usuarios
    {
        public DataTable ListadoUsuarios(string cBusqueda,int nLimite)
        {
            // cnn starts as an unconnected SqlConnection so finally can read its State even when
            // CrearConexion throws. The same pattern is used in every method of this class.
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_ObtenListadoUsuarios", cnn);

                cmd.CommandType = CommandType.StoredProcedure;

                // cBusqueda and nLimite go to the procedure unchanged, so any matching or row
                // limit happens there and not here.
                cmd.Parameters.AddWithValue("@cBusqueda", cBusqueda);
                cmd.Parameters.AddWithValue("@nLimite", nLimite);
                cnn.Open();
                rd = cmd.ExecuteReader();
                dt.Load(rd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }
        public DataTable ObtenUsuariosNombreSinOperar()
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                // This uses the same read pattern as ListadoUsuarios but passes no parameters.
                SqlCommand cmd = new SqlCommand("SP_ObtenListadoUsuarioCajaSinOperar", cnn);

                cmd.CommandType = CommandType.StoredProcedure;


                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }
        public DataTable ObtenUsuariosNombre()
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                // The procedure name stands exactly as the database expects it. ObtenUsuarios
                // below calls a different procedure, SP_ListarUsuarios.
                SqlCommand cmd = new SqlCommand("SP_ListardoUsuarios", cnn);

                cmd.CommandType = CommandType.StoredProcedure;


                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }

        public DataTable ObtenUsuario(int nUsuario)
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_ObtenUsuario", cnn);

                cmd.CommandType = CommandType.StoredProcedure;

                // The table has as many rows as the procedure selects for nUsuario, so callers
                // must handle zero rows.
                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);

                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns the byte array that the database scalar function FUN_EncriptaClave computes from
        /// cClave. The computation happens on the server and its value is returned as the reader
        /// hands it back.
        /// </summary>
        public byte[] ObtenClaveEncriptadaUsuario(string cClave)
        {
            SqlConnection cnn = new SqlConnection();

            byte[] arr;
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                // A plain-text SELECT is used because a scalar function is called inside a query,
                // not run as a procedure. The parameter keeps cClave out of the SQL text.
                SqlCommand cmd = new SqlCommand("SELECT dbo.FUN_EncriptaClave(@cClave)", cnn);

                cmd.CommandType = CommandType.Text;

                cmd.Parameters.AddWithValue("@cClave", cClave);

                cnn.Open();

                // Selecting a scalar function yields one row, so ExecuteScalar gets the function's
                // value. If that value is SQL NULL, it arrives as DBNull and the cast to byte[]
                // throws, which the catch rethrows.
                arr = (byte[])cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return arr;
        }

        public bool GuardarRolUsuario(int nUsuario, int nRol)
        {
            bool bGuardado;

            SqlConnection cnn = new SqlConnection();
            // This is set to null first so the catch can reach it. If Open or BeginTransaction
            // throws, transaccion is still null and there is nothing to roll back, so the catch
            // skips the rollback and the original error reaches the caller.
            SqlTransaction transaccion = null;

            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();

                // The command must be given the transaction before it runs. SqlClient refuses to
                // execute a command on a connection with a pending local transaction unless the
                // command carries that transaction.
                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_GuardaRolUsuario";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);
                cmd.Parameters.AddWithValue("@nRol", nRol);

                // Convert.ToBoolean turns the scalar into the result: 0 gives false and any other
                // number gives true. A missing result (null) gives false, while DBNull throws and
                // rolls back.
                bGuardado = Convert.ToBoolean(cmd.ExecuteScalar());

                // Commit runs only after the scalar has been read and converted, so a conversion
                // failure also rolls back the role change.
                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return bGuardado;
        }

        public bool InactivarlUsuario(int nUsuario, int nUsuarioMovimiento)
        {
            bool nRealizado;

            SqlConnection cnn = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();

                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_InactivarUsuario";
                cmd.CommandType = CommandType.StoredProcedure;


                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);
                // nUsuarioMovimiento is passed alongside the target user, so the procedure
                // receives both the user being deactivated and the acting user.
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);


                // The result is converted as in GuardarRolUsuario. A DBNull result throws, which
                // rolls back the deactivation and rethrows.
                nRealizado = Convert.ToBoolean(cmd.ExecuteScalar());

                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return nRealizado;
        }

        public bool EsUsuarioAdministrador(int nUsuario)
        {
            bool bEsAdmin;

            SqlConnection cnn = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();

                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_EsUsuarioAdministrador";
                cmd.CommandType = CommandType.StoredProcedure;


                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);


                // Unlike the methods around it, this one swallows every failure, including a
                // failed connection, and reports it as false. A caller cannot tell "not an
                // administrator" apart from "could not check".
                bEsAdmin = Convert.ToBoolean(cmd.ExecuteScalar());

                transaccion.Commit();
            }
            catch (Exception)
            {
                if (transaccion != null)
                {
                    transaccion.Rollback();
                }
                // Returning inside catch still runs finally first, so the connection is closed
                // before false reaches the caller.
                return false;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return bEsAdmin;
        }

        public DataTable GuardarUsuario(E_Usuarios Usuario)
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_GuardaUsuario", cnn);

                cmd.CommandType = CommandType.StoredProcedure;


                // Every entity field goes to the save procedure as given, cClave included. No call
                // to ObtenClaveEncriptadaUsuario is made here, and the method returns whatever
                // rows the procedure selects.
                cmd.Parameters.AddWithValue("@nUsuario", Usuario.nUsuario);
                cmd.Parameters.AddWithValue("@nRol", Usuario.nRol);
                cmd.Parameters.AddWithValue("@cNombreYApellidos", Usuario.cNombreYApellidos);
                cmd.Parameters.AddWithValue("@cEmail", Usuario.cEmail);
                cmd.Parameters.AddWithValue("@cTelefonoMovil", Usuario.cTelefonoMovil);
                cmd.Parameters.AddWithValue("@cFotoUsuario", Usuario.cFotoUsuario);
                cmd.Parameters.AddWithValue("@cCedulaProfecional", Usuario.cCedulaProfecional);
                cmd.Parameters.AddWithValue("@cNumeroIdentificacion", Usuario.cNumeroIdentificacion);
                cmd.Parameters.AddWithValue("@cClave", Usuario.cClave);
                cmd.Parameters.AddWithValue("@cUsuario", Usuario.cUsuario);
                cmd.Parameters.AddWithValue("@cFirma", Usuario.cFirma);

                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }

        public DataTable ObtenUsuarios()
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                // ObtenUsuarios and ObtenUsuariosPermisos share the same no-parameter read pattern
                // and differ only in the procedure they call.
                SqlCommand cmd = new SqlCommand("SP_ListarUsuarios", cnn);

                cmd.CommandType = CommandType.StoredProcedure;


                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }
        public DataTable ObtenUsuariosPermisos()
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_ListarUsuariosPermisos", cnn);

                cmd.CommandType = CommandType.StoredProcedure;


                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }

        public bool GuardarPermisoUsuario(int nUsuario, int nPermisoID, bool bActivo, int nUsuarioMovimiento)
        {
            bool nRealizado;
            SqlConnection cnn = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();

                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_GuardaPermisoUsuario";
                cmd.CommandType = CommandType.StoredProcedure;


                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);
                cmd.Parameters.AddWithValue("@nPermisoID", nPermisoID);
                // One call handles both values of bActivo for the pair nUsuario and nPermisoID.
                // The bool returned is the procedure's scalar, converted as in GuardarRolUsuario.
                cmd.Parameters.AddWithValue("@bActivo", bActivo);
                cmd.Parameters.AddWithValue("@nUsuarioMovimiento", nUsuarioMovimiento);


                nRealizado = Convert.ToBoolean(cmd.ExecuteScalar());

                transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return nRealizado;
        }
        public DataTable ObtenPermisosUsuario(int nUsuario)
        {
            SqlConnection cnn = new SqlConnection();

            SqlDataReader rd;

            DataTable dt = new DataTable();
            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();

                SqlCommand cmd = new SqlCommand("SP_ObtenPermisoUsuario", cnn);

                cmd.CommandType = CommandType.StoredProcedure;

                // Lists a user's permissions through a reader with no transaction, whereas
                // TienePermiso checks a single permission through the transactional scalar
                // pattern.
                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);


                cnn.Open();
                rd = cmd.ExecuteReader();

                dt.Load(rd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return dt;
        }

        public bool TienePermiso(int nUsuario, int nPermisoID)
        {
            bool bRealizado;

            SqlConnection cnn = new SqlConnection();
            SqlTransaction transaccion = null;

            try
            {
                cnn = Conexion.ObtenerInstancia().CrearConexion();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();

                transaccion = cnn.BeginTransaction();
                cmd.Connection = cnn;
                cmd.Transaction = transaccion;
                cmd.CommandText = "SP_TienePermiso";
                cmd.CommandType = CommandType.StoredProcedure;


                cmd.Parameters.AddWithValue("@nUsuario", nUsuario);
                cmd.Parameters.AddWithValue("@nPermisoID", nPermisoID);


                // Although this transaction only wraps a check, it is still committed on success
                // and rolled back on error, like the writes above. A null scalar gives false.
                bRealizado = Convert.ToBoolean(cmd.ExecuteScalar());

                transaccion.Commit();
            }
            catch (Exception ex)
            {
                // A null transaccion means Open or BeginTransaction failed and no transaction was
                // begun.
                if (transaccion != null)
                    transaccion.Rollback();
                throw ex;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }

            return bRealizado;
        }
    }
}
