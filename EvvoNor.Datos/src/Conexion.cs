using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace EvvoNor.Datos
{
    /// <summary>
    /// Punto unico de conexion: arma la cadena con los parametros Servidor, Base, Seguridad,
    /// Usuario y Clave (cifrada) de la configuracion y entrega conexiones nuevas y cerradas.
    /// </summary>
    public class Conexion
    {
        private static Conexion atrInstancia;
        private readonly string atrCadenaConexion;

        private Conexion()
        {
            AesEncryption Cifrado = new AesEncryption("CHANGE_ME_AES_KEY_32_CHARACTERS_", "CHANGE_ME_IV_16_");

            atrCadenaConexion = "Server=" + ConfigurationManager.AppSettings["Servidor"] + "; Database=" + ConfigurationManager.AppSettings["Base"] + ";";
            // A missing Seguridad value converts to false; text other than true or false throws
            // FormatException.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["Seguridad"]))
            {
                atrCadenaConexion = atrCadenaConexion + "Integrated Security = SSPI";
            }
            else
            {
                // Clave is stored encrypted and decrypted only for SQL login.
                atrCadenaConexion = atrCadenaConexion + "User Id=" + ConfigurationManager.AppSettings["Usuario"] + "; Password=" + Cifrado.Decrypt(ConfigurationManager.AppSettings["Clave"]);
            }
        }

        public static Conexion ObtenerInstancia()
        {
            // The string is built once, on the first call, so later changes to the configuration
            // are not picked up while the process runs.
            if (atrInstancia == null) { atrInstancia = new Conexion(); }
            return atrInstancia;
        }

        public SqlConnection CrearConexion()
        {
            // Returns a new unopened connection; the caller opens and disposes it.
            return new SqlConnection(atrCadenaConexion);
        }

        public MySqlConnection CrearConexionMySql(string cCadenaConexion)
        {
            // Takes the caller's string, not the configured one.
            return new MySqlConnection(cCadenaConexion);
        }
    }
}
