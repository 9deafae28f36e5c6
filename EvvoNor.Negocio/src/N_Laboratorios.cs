/*
 * Saves a laboratory entity along with the acting user by forwarding both to a new D_Laboratorios
 * and returning its table unchanged.
 */
using EvvoNor.Datos;
using EvvoNor.Entidades;
using System.Data;

namespace EvvoNor.Negocio
{
    public class N_Laboratorios
    {
       public DataTable GuardaLaboratorios(E_Laboratorios laboratorios, int nUsuarioMovimiento)
        {
            D_Laboratorios datosLaboratorios = new D_Laboratorios();
            return datosLaboratorios.GuardaLaboratorios(laboratorios, nUsuarioMovimiento);
        }

    }
}
