/*
 * Holds one owner: name parts, document, contact data, photo bytes and a block of fiscal data.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_Propietarios
    {
        public long nPropietario { get; set; }
        public string cNombre { get; set; }
        public string cApellidoPaterno { get; set; }
        public string cApellidoMaterno { get; set; }
        /// <summary>
        /// cNombre_Completo is its own property, not built from the name parts. It can differ from
        /// them unless the caller keeps it in step.
        /// </summary>
        public string cNombre_Completo { get; set; }
        public int nTipoDocumento { get; set; }
        public string cDocumento { get; set; }
        public int nSexo { get; set; }        
        public DateTime dFechaNacimiento { get; set; }
        public string cDireccion { get; set; }
        public byte[] cFotoPropietario { get; set; }
        public string cEmail { get; set; }
        public string cTelefonoMovil { get; set; }
        public string cTelefonoMovilAdicional { get; set; }
        public bool bActivo { get; set; }

        /// <summary>
        /// These fiscal fields are independent of the personal ones above and default to null or 0.
        /// </summary>
        public string cRazonSocial { get; set; }
        public string cDomicilioFiscal { get; set; }
        public string cCodigoPostal { get; set; }
        public string cRFC { get; set; }
        public int nRegimenFiscal { get; set; }
    }
}
