/*
 * Shows the cash-register movements for one payment method and their net expected total. The
 * constructor stores the caption suffix, the movements table and the chosen method. The Load
 * handler then walks the table and keeps only the rows whose nMetodoPago code equals that method.
 * For each kept row it adds nImporte when nTipo is 1 and subtracts it otherwise, and places one
 * ctrlConceptoCantidadCaja per row in the scrolling flow panel. Finally it writes the net total to
 * the footer label, so the fields must be set before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static EvvoNor.Formularios.Caja.frmTotalEsperadoCaja;
using EvvoNor.Controles;




namespace EvvoNor.Formularios.Caja
{
    public partial class frmTotalEsperadoCaja : Form
    {
        /// <summary>
        /// Rows must carry the columns nMetodoPago, nImporte, nTipo and cDescripcion. Load converts
        /// each one with Convert, so a missing column or a DBNull value throws instead of being
        /// skipped.
        /// </summary>
        private DataTable atrMetodosPagoTotlales;
        /// <summary>
        /// Selects which switch case runs for every row. A value outside the four enum members
        /// matches no case, so no rows are listed and the footer shows a zero total.
        /// </summary>
        private eMetodosPago atrMetodoPago;

        public frmTotalEsperadoCaja(String cMetodoPago, DataTable dtMetodosPago, eMetodosPago metodosPago)
        {
            InitializeComponent();

            // Appends to the designer text "Total esperado en ", so the header reads as that
            // phrase followed by the method name.
            lblTopTotalEsperado.Text += cMetodoPago;
            atrMetodosPagoTotlales = dtMetodosPago;

            atrMetodoPago = metodosPago;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTotalEsperadoCaja_Load(object sender, EventArgs e)
        {
            decimal TotalEsperadoEnCaja = 0;
            decimal Importe = 0;
            // Example for Efectivo: rows (code 1, nTipo 1, 500) and (code 1, nTipo 2, 120) give
            // 500 - 120 = 380. A row with code 2 is ignored. Any nTipo other than 1 counts as an
            // outflow.
            foreach (DataRow oRow in atrMetodosPagoTotlales.Rows)
            {
                switch (atrMetodoPago)
                {
                    case eMetodosPago.Efectivo:
                        // The column holds integer codes, so the enum is converted to its number
                        // (Efectivo = 1) before comparing.
                        if (Convert.ToInt32(oRow["nMetodoPago"]) == Convert.ToInt32(eMetodosPago.Efectivo))
                        {
                            Importe = Convert.ToDecimal(oRow["nImporte"]);

                            if (Convert.ToInt16(oRow["nTipo"]) == 1)
                            {
                                TotalEsperadoEnCaja += Importe;
                            }
                            else
                            {
                                TotalEsperadoEnCaja -= Importe;
                            }

                            // Añade control de Conceptos/Cantidades de caja
                            ctrlConceptoCantidadCaja ctrl = new ctrlConceptoCantidadCaja(oRow["cDescripcion"].ToString(), Importe, Convert.ToInt16(oRow["nTipo"]));
                            // The control receives the unsigned amount plus nTipo, and cards
                            // appear in table row order.
                            flpEsperadoEnCaja.Controls.Add(ctrl);
                        }
                        break;

                    case eMetodosPago.Tarjeta:
                        if (Convert.ToInt32(oRow["nMetodoPago"]) == Convert.ToInt32(eMetodosPago.Tarjeta))
                        {
                            Importe = Convert.ToDecimal(oRow["nImporte"]);

                            if (Convert.ToInt16(oRow["nTipo"]) == 1)
                            {
                                TotalEsperadoEnCaja += Importe;
                            }
                            else
                            {
                                TotalEsperadoEnCaja -= Importe;
                            }

                            // Añade control de Conceptos/Cantidades de caja
                            ctrlConceptoCantidadCaja ctrl = new ctrlConceptoCantidadCaja(oRow["cDescripcion"].ToString(), Importe, Convert.ToInt16(oRow["nTipo"]));
                            flpEsperadoEnCaja.Controls.Add(ctrl);
                        }
                        break;

                    case eMetodosPago.Transferencia:
                        if (Convert.ToInt32(oRow["nMetodoPago"]) == Convert.ToInt32(eMetodosPago.Transferencia))
                        {
                            Importe = Convert.ToDecimal(oRow["nImporte"]);

                            if (Convert.ToInt16(oRow["nTipo"]) == 1)
                            {
                                TotalEsperadoEnCaja += Importe;
                            }
                            else
                            {
                                TotalEsperadoEnCaja -= Importe;
                            }

                            // Añade control de Conceptos/Cantidades de caja
                            ctrlConceptoCantidadCaja ctrl = new ctrlConceptoCantidadCaja(oRow["cDescripcion"].ToString(), Importe, Convert.ToInt16(oRow["nTipo"]));
                            flpEsperadoEnCaja.Controls.Add(ctrl);
                        }
                        break;


                    // Same filter and sign rule as the other cases, applied to code 4.
                    case eMetodosPago.Credito:
                        if (Convert.ToInt32(oRow["nMetodoPago"]) == Convert.ToInt32(eMetodosPago.Credito))
                        {
                            Importe = Convert.ToDecimal(oRow["nImporte"]);

                            if (Convert.ToInt16(oRow["nTipo"]) == 1)
                            {
                                TotalEsperadoEnCaja += Importe;
                            }
                            else
                            {
                                TotalEsperadoEnCaja -= Importe;
                            }

                            // Añade control de Conceptos/Cantidades de caja
                            ctrlConceptoCantidadCaja ctrl = new ctrlConceptoCantidadCaja(oRow["cDescripcion"].ToString(), Importe, Convert.ToInt16(oRow["nTipo"]));
                            flpEsperadoEnCaja.Controls.Add(ctrl);

                        }
                        break;
                }
            }

            // "c2" formats with the current culture's currency symbol and two decimals. The total
            // is negative when outflows exceed inflows.
            lblTotalMetodoPagos.Text = TotalEsperadoEnCaja.ToString("c2");
        }
        /// <summary>
        /// These numbers must match the codes stored in the nMetodoPago column, or rows will be
        /// filtered into the wrong method.
        /// </summary>
        public enum eMetodosPago
        {
            Efectivo=1,
            Tarjeta=2,
            Transferencia=3,
            Credito=4
        }
    }
}
