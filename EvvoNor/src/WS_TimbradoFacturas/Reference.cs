//------------------------------------------------------------------------------
// Cliente del servicio web de timbrado de CFDI (referencia de servicio WS_TimbradoFacturas), solo
// con las operaciones y los datos que usa el programa. El extremo (BasicHttpBinding) y su direccion
// estan en App.config, <system.serviceModel><client>, con el contrato WS_TimbradoFacturas.IWSCFDI33.
//------------------------------------------------------------------------------
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;

namespace EvvoNor.WS_TimbradoFacturas
{
    [DataContract(Name = "RespuestaTFD33", Namespace = "http://schemas.datacontract.org/2004/07/ServicioTimbrado")]
    public partial class RespuestaTFD33
    {
        [DataMember] public string CodigoRespuesta { get; set; }
        [DataMember] public string MensajeError { get; set; }
        [DataMember] public string MensajeErrorDetallado { get; set; }
        [DataMember] public bool OperacionExitosa { get; set; }
        [DataMember] public TimbreFiscalDigital Timbre { get; set; }
        [DataMember] public string XMLResultado { get; set; }
    }

    [DataContract(Name = "TimbreFiscalDigital", Namespace = "http://schemas.datacontract.org/2004/07/ServicioTimbrado")]
    public partial class TimbreFiscalDigital
    {
        [DataMember] public DateTime FechaTimbrado { get; set; }
        [DataMember] public string NumeroCertificadoSAT { get; set; }
        [DataMember] public string SelloCFD { get; set; }
        [DataMember] public string SelloSAT { get; set; }
        [DataMember] public string UUID { get; set; }
    }

    [DataContract(Name = "RespuestaCreditos", Namespace = "http://schemas.datacontract.org/2004/07/ServicioTimbrado")]
    public partial class RespuestaCreditos
    {
        [DataMember] public bool OperacionExitosa { get; set; }
        [DataMember] public DetallesPaqueteCreditos[] Paquetes { get; set; }
    }

    [DataContract(Name = "DetallesPaqueteCreditos", Namespace = "http://schemas.datacontract.org/2004/07/ServicioTimbrado")]
    public partial class DetallesPaqueteCreditos
    {
        [DataMember] public bool EnUso { get; set; }
        [DataMember] public DateTime FechaActivacion { get; set; }
        [DataMember] public DateTime FechaVencimiento { get; set; }
        [DataMember] public string Paquete { get; set; }
        [DataMember] public int Timbres { get; set; }
        [DataMember] public int TimbresRestantes { get; set; }
        [DataMember] public int TimbresUsados { get; set; }
        [DataMember] public bool Vigente { get; set; }
    }

    [ServiceContract(ConfigurationName = "WS_TimbradoFacturas.IWSCFDI33")]
    public interface IWSCFDI33
    {
        [OperationContract(Action = "http://tempuri.org/IWSCFDI33/TimbrarCFDI", ReplyAction = "http://tempuri.org/IWSCFDI33/TimbrarCFDIResponse")]
        RespuestaTFD33 TimbrarCFDI(string usuario, string password, string cadenaXML, string referencia);

        [OperationContract(Action = "http://tempuri.org/IWSCFDI33/ConsultarCreditos", ReplyAction = "http://tempuri.org/IWSCFDI33/ConsultarCreditosResponse")]
        RespuestaCreditos ConsultarCreditos(string usuario, string password);
    }

    public partial class WSCFDI33Client : ClientBase<IWSCFDI33>, IWSCFDI33
    {
        public WSCFDI33Client()
        {
        }

        public RespuestaTFD33 TimbrarCFDI(string usuario, string password, string cadenaXML, string referencia)
        {
            return FlSinContexto(() => Channel.TimbrarCFDI(usuario, password, cadenaXML, referencia));
        }

        public RespuestaCreditos ConsultarCreditos(string usuario, string password)
        {
            return FlSinContexto(() => Channel.ConsultarCreditos(usuario, password));
        }

        /// <summary>
        /// Las pantallas llaman al servicio desde su hilo, que espera la respuesta. El canal HTTP de
        /// Mono deja parte de su trabajo al SynchronizationContext del hilo que llama; el de Windows
        /// Forms solo lo corre cuando el hilo queda libre, y la llamada termina en TimeoutException.
        /// Por eso la llamada se hace sin contexto.
        /// </summary>
        private static T FlSinContexto<T>(Func<T> llamada)
        {
            SynchronizationContext contexto = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try { return llamada(); }
            finally { SynchronizationContext.SetSynchronizationContext(contexto); }
        }
    }
}
