/*
 * Holds one cash-register closing: sales per payment method, totals, differences, opening and
 * final amounts, ingresos, egresos and devoluciones. All money values are decimal.
 */
using System;

namespace EvvoNor.Entidades
{
    public class E_CorteCaja
    {
        public long CorteCaja { get; set; }
        public int Establecimiento { get; set; }
        public int Cajero { get; set; }
        public DateTime FechaCorte { get; set; }

        // Campos Calculados
        public decimal TotalVentasEfectivo { get; set; }
        public decimal TotalVentasTarjeta { get; set; }
        public decimal TotalVentasTransferencia { get; set; }
        public decimal TotalVentasCredito { get; set; }
        
        public decimal TotalEfectivo { get; set; }
        public decimal TotalTarjeta { get; set; }
        public decimal TotalTransferencia { get; set; }
        public decimal TotalCredito { get; set; }

        /// <summary>
        /// No property is computed from another. Keeping each Diferencia in step with its Total and
        /// TotalVentas pair falls to the code that sets them.
        /// </summary>
        public decimal DiferenciaEfectivo { get; set; }
        public decimal DiferenciaTarjeta { get; set; }
        public decimal DiferenciaTransferencia { get; set; }
        public decimal DiferenciaCredito { get; set; }

        public int Caja { get; set; }
        /// <summary>
        /// C# identifiers are case-sensitive, so Totaltransferencia and TotalTransferencia are
        /// separate properties. Each keeps its own value.
        /// </summary>
        public decimal Totaltransferencia { get; set; }

        public decimal MontoInicial { get; set; }
        public decimal Ingresos { get; set; }
        public decimal Egresos { get; set; }
        public decimal MontoFinal { get; set; }
        public string Observaciones { get; set; }
        public decimal nDevolucionesVenta { get; set; }

        public int UsuarioMovimiento { get; set; }
    }
}
