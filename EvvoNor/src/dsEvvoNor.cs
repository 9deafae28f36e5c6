/*
 * Defines the calendar's typed DataSet and the adapters that move its rows to and from SQL Server
 * through stored procedures. dsEvvoNor builds its four tables in code. AppointmentsTableAdapter
 * both reads and writes appointments through a lazily built SqlDataAdapter whose commands share
 * one connection. The three catalogue adapters only read, and they share a base class that keeps
 * the procedure name and creates a fresh adapter and connection on each Fill. Connections always
 * come from Conexion.ObtenerInstancia().CrearConexion().
 */
using EvvoNor.Datos;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace EvvoNor
{
    /// <summary>
    /// DataSet tipado de la agenda (frmCitas): las citas (Appointments) y los catalogos a los que
    /// la agenda las liga: estatus (CTL_Citas_Estatus), tipos de registro con su color
    /// (CTL_Transacciones, las etiquetas) y recursos (Resources). Lo llenan y guardan los
    /// adaptadores de EvvoNor.dsEvvoNorTableAdapters.
    /// </summary>
    [DesignerCategory("code")]
    public partial class dsEvvoNor : DataSet
    {
        /// <summary>
        /// Each table is created once in the constructor. The properties below always return these
        /// same instances.
        /// </summary>
        private readonly AppointmentsDataTable tableAppointments;
        private readonly CTL_Citas_EstatusDataTable tableCTL_Citas_Estatus;
        private readonly CTL_TransaccionesDataTable tableCTL_Transacciones;
        private readonly ResourcesDataTable tableResources;

        public dsEvvoNor()
        {
            this.DataSetName = "dsEvvoNor";
            this.tableAppointments = new AppointmentsDataTable();
            this.tableCTL_Citas_Estatus = new CTL_Citas_EstatusDataTable();
            this.tableCTL_Transacciones = new CTL_TransaccionesDataTable();
            this.tableResources = new ResourcesDataTable();
            // Tables are added in this order, so Tables[0] through Tables[3] are Appointments,
            // CTL_Citas_Estatus, CTL_Transacciones and Resources.
            this.Tables.Add(this.tableAppointments);
            this.Tables.Add(this.tableCTL_Citas_Estatus);
            this.Tables.Add(this.tableCTL_Transacciones);
            this.Tables.Add(this.tableResources);
        }

        public AppointmentsDataTable Appointments => this.tableAppointments;

        public CTL_Citas_EstatusDataTable CTL_Citas_Estatus => this.tableCTL_Citas_Estatus;

        public CTL_TransaccionesDataTable CTL_Transacciones => this.tableCTL_Transacciones;

        public ResourcesDataTable Resources => this.tableResources;

        /// <summary>
        /// Las columnas que lee la agenda (sus Mappings) y las de la clinica: Label y nTransaccion
        /// son el tipo de registro de la cita. UniqueID de una cita nueva es negativo hasta que se
        /// guarda y la base da el suyo.
        /// </summary>
        public partial class AppointmentsDataTable : DataTable
        {
            public AppointmentsDataTable() : base("Appointments")
            {
                DataColumn columnUniqueID = this.Columns.Add("UniqueID", typeof(int));
                columnUniqueID.AutoIncrement = true;
                // With seed -1 and step -1, the first new row gets -1, the next -2, and so on.
                // These values stay below any positive id the database assigns.
                columnUniqueID.AutoIncrementSeed = -1;
                columnUniqueID.AutoIncrementStep = -1;
                this.Columns.Add("Type", typeof(int));
                this.Columns.Add("StartDate", typeof(DateTime));
                this.Columns.Add("EndDate", typeof(DateTime));
                this.Columns.Add("AllDay", typeof(bool));
                this.Columns.Add("Subject", typeof(string));
                this.Columns.Add("Location", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Status", typeof(int));
                this.Columns.Add("Label", typeof(int));
                this.Columns.Add("ResourceID", typeof(int));
                this.Columns.Add("ReminderInfo", typeof(string));
                this.Columns.Add("RecurrenceInfo", typeof(string));
                this.Columns.Add("TimeZoneId", typeof(string));
                this.Columns.Add("nTransaccion", typeof(int));
                this.Columns.Add("nPropietario", typeof(long));
                this.Columns.Add("nMascota", typeof(long));
                // Because of this key, Fill refreshes rows whose UniqueID already exists instead
                // of adding duplicates. Adding a second row with the same UniqueID throws a
                // ConstraintException.
                this.PrimaryKey = new DataColumn[] { columnUniqueID };
            }
        }

        public partial class CTL_Citas_EstatusDataTable : DataTable
        {
            public CTL_Citas_EstatusDataTable() : base("CTL_Citas_Estatus")
            {
                // None of the catalogue tables has a primary key, so each Fill appends rows rather
                // than merging them.
                this.Columns.Add("nCitaEstatus", typeof(int));
                this.Columns.Add("cDescripcion", typeof(string));
                this.Columns.Add("cMenuDescripcion", typeof(string));
                this.Columns.Add("cColor", typeof(string));
            }
        }

        public partial class CTL_TransaccionesDataTable : DataTable
        {
            public CTL_TransaccionesDataTable() : base("CTL_Transacciones")
            {
                this.Columns.Add("nTransaccion", typeof(int));
                this.Columns.Add("cDescripcion", typeof(string));
                this.Columns.Add("Color", typeof(string));
            }
        }

        public partial class ResourcesDataTable : DataTable
        {
            public ResourcesDataTable() : base("Resources")
            {
                this.Columns.Add("ResourceID", typeof(int));
                this.Columns.Add("ResourceName", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Image", typeof(byte[]));
            }
        }
    }
}

namespace EvvoNor.dsEvvoNorTableAdapters
{
    /// <summary>
    /// Llena la agenda con SP_ListarCitas y guarda sus cambios: las citas nuevas con
    /// SP_InsertaCita (que devuelve su UniqueID), las modificadas con SP_ActualizaCita y las
    /// borradas con SP_EliminaCita (frmCitas le agrega @nUsuarioMovimiento al guardar).
    /// </summary>
    [DesignerCategory("code")]
    public partial class AppointmentsTableAdapter : Component
    {
        private SqlDataAdapter _adapter;

        /// <summary>
        /// This defaults to false. In that case Fill keeps the existing rows and merges by
        /// UniqueID.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// The first access builds the adapter and all four commands. Later calls reuse them, so
        /// parameter values set in Fill persist between calls.
        /// </summary>
        protected internal SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Each parameter is bound to its source column, so Update reads values from the row being
        /// saved. Size 0 is used for fixed-size types, and -1 means nvarchar(max). UniqueID,
        /// nTransaccion, nPropietario and nMascota are not added here.
        /// </summary>
        private static void PlAgregarCamposCita(SqlParameterCollection Parametros)
        {
            Parametros.Add("@Type", SqlDbType.Int, 0, "Type");
            Parametros.Add("@StartDate", SqlDbType.DateTime, 0, "StartDate");
            Parametros.Add("@EndDate", SqlDbType.DateTime, 0, "EndDate");
            Parametros.Add("@AllDay", SqlDbType.Bit, 0, "AllDay");
            Parametros.Add("@Subject", SqlDbType.NVarChar, 300, "Subject");
            Parametros.Add("@Location", SqlDbType.NVarChar, 300, "Location");
            Parametros.Add("@Description", SqlDbType.NVarChar, 2000, "Description");
            Parametros.Add("@Status", SqlDbType.Int, 0, "Status");
            Parametros.Add("@Label", SqlDbType.Int, 0, "Label");
            Parametros.Add("@ResourceID", SqlDbType.Int, 0, "ResourceID");
            Parametros.Add("@ReminderInfo", SqlDbType.NVarChar, -1, "ReminderInfo");
            Parametros.Add("@RecurrenceInfo", SqlDbType.NVarChar, -1, "RecurrenceInfo");
            Parametros.Add("@TimeZoneId", SqlDbType.NVarChar, 100, "TimeZoneId");
        }

        private void InitAdapter()
        {
            // All four commands share this one connection. SqlDataAdapter opens it for Fill or
            // Update when it is closed and closes it again afterwards.
            SqlConnection conexion = Conexion.ObtenerInstancia().CrearConexion();
            this._adapter = new SqlDataAdapter();

            this._adapter.SelectCommand = new SqlCommand("SP_ListarCitas", conexion);
            this._adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            this._adapter.SelectCommand.Parameters.Add("@bGeneral", SqlDbType.Bit);
            this._adapter.SelectCommand.Parameters.Add("@nUsuarioMovimiento", SqlDbType.Int);
            this._adapter.SelectCommand.Parameters.Add("@cTransacciones", SqlDbType.VarChar, 200);

            this._adapter.InsertCommand = new SqlCommand("SP_InsertaCita", conexion);
            this._adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            PlAgregarCamposCita(this._adapter.InsertCommand.Parameters);
            // The first record returned by SP_InsertaCita is copied into the new row by column
            // name. This replaces the temporary negative UniqueID with the one the database
            // assigned.
            this._adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

            this._adapter.UpdateCommand = new SqlCommand("SP_ActualizaCita", conexion);
            this._adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            // The Original version identifies the row by the UniqueID it had when loaded, even if
            // the current value has since changed.
            this._adapter.UpdateCommand.Parameters.Add("@Original_UniqueID", SqlDbType.Int, 0, "UniqueID").SourceVersion = DataRowVersion.Original;
            PlAgregarCamposCita(this._adapter.UpdateCommand.Parameters);
            // Nothing the procedure returns is written back into the row.
            this._adapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;

            this._adapter.DeleteCommand = new SqlCommand("SP_EliminaCita", conexion);
            this._adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            this._adapter.DeleteCommand.Parameters.Add("@Original_UniqueID", SqlDbType.Int, 0, "UniqueID").SourceVersion = DataRowVersion.Original;
            this._adapter.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
        }

        public int Fill(dsEvvoNor.AppointmentsDataTable dataTable, bool bGeneral, int nUsuarioMovimiento, string cTransacciones)
        {
            this.Adapter.SelectCommand.Parameters["@bGeneral"].Value = bGeneral;
            this.Adapter.SelectCommand.Parameters["@nUsuarioMovimiento"].Value = nUsuarioMovimiento;
            // A null Value would leave the parameter unsent, so a missing list is sent as an empty
            // string instead.
            this.Adapter.SelectCommand.Parameters["@cTransacciones"].Value = cTransacciones ?? string.Empty;
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Returns the number of rows added or refreshed in the table.
            return this.Adapter.Fill(dataTable);
        }

        public int Update(dsEvvoNor dataSet)
        {
            // Each row of the Appointments table is dispatched by its RowState: Added rows go to
            // SP_InsertaCita, Modified rows to SP_ActualizaCita and Deleted rows to
            // SP_EliminaCita. Unchanged rows are skipped.
            return this.Adapter.Update(dataSet, "Appointments");
        }
    }

    /// <summary>
    /// Llena una tabla de catalogo de la agenda con el procedimiento que se le da.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class CatalogoCitasTableAdapter : Component
    {
        private readonly string atrProcedimiento;

        protected CatalogoCitasTableAdapter(string cProcedimiento)
        {
            atrProcedimiento = cProcedimiento;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// A new adapter and connection are built on every call. Filling twice without
        /// ClearBeforeFill doubles the rows, because these tables have no key to merge on.
        /// </summary>
        protected int FlLlenar(DataTable dataTable)
        {
            SqlDataAdapter adaptador = new SqlDataAdapter(atrProcedimiento, Conexion.ObtenerInstancia().CrearConexion());
            adaptador.SelectCommand.CommandType = CommandType.StoredProcedure;
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return adaptador.Fill(dataTable);
        }
    }

    public partial class CTL_Citas_EstatusTableAdapter : CatalogoCitasTableAdapter
    {
        /// <summary>
        /// Each catalogue adapter only fixes the procedure name. The shared FlLlenar does the
        /// actual work.
        /// </summary>
        public CTL_Citas_EstatusTableAdapter() : base("SP_ListarCitasEstatus") { }

        public int Fill(dsEvvoNor.CTL_Citas_EstatusDataTable dataTable) => FlLlenar(dataTable);
    }

    public partial class CTL_TransaccionesTableAdapter : CatalogoCitasTableAdapter
    {
        public CTL_TransaccionesTableAdapter() : base("SP_ListarTransaccionesCitas") { }

        public int Fill(dsEvvoNor.CTL_TransaccionesDataTable dataTable) => FlLlenar(dataTable);
    }

    public partial class ResourcesTableAdapter : CatalogoCitasTableAdapter
    {
        public ResourcesTableAdapter() : base("SP_ListarRecursosCitas") { }

        public int Fill(dsEvvoNor.ResourcesDataTable dataTable) => FlLlenar(dataTable);
    }
}
