/*
 * Saves an administered parameter entity by forwarding it to a new D_ParametrosAdministrados and
 * returning that call's table unchanged.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_ParametrosAdministrados
    {
        public DataTable GuardarParametroAdministrado(E_ParametrosAdministrados parametroAdministrado)
        {
            D_ParametrosAdministrados parametroAdministradoDatos = new D_ParametrosAdministrados();
            return parametroAdministradoDatos.GuardarParametroAdministrado(parametroAdministrado);
        }
    }
}
