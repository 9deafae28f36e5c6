// Replacement for the ExcelDataReader.DataSet package (not served here): AsDataSet reads every sheet through ExcelDataReader's own IExcelDataReader into a DataTable.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        /// <summary>La primera fila de la hoja da los nombres de las columnas.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration)
        {
            DataSet ds = new DataSet();
            reader.Reset();
            do
            {
                ExcelDataTableConfiguration configuracionTabla = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                DataTable dt = new DataTable(reader.Name);
                bool bPrimeraFila = true;
                while (reader.Read())
                {
                    if (bPrimeraFila)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string cColumna = configuracionTabla.UseHeaderRow ? Convert.ToString(reader.GetValue(i)) : null;
                            if (string.IsNullOrEmpty(cColumna))
                                cColumna = "Column" + i;
                            while (dt.Columns.Contains(cColumna))
                                cColumna += "_" + i;
                            // Every column is typed object in this stub, while the real package,
                            // with UseColumnDataType on by default, gives each column the type of
                            // the values read into it.
                            dt.Columns.Add(cColumna, typeof(object));
                        }
                        bPrimeraFila = false;
                        if (configuracionTabla.UseHeaderRow)
                            continue;
                    }
                    object[] valores = new object[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count && i < reader.FieldCount; i++)
                        valores[i] = reader.GetValue(i) ?? DBNull.Value;
                    dt.Rows.Add(valores);
                }
                ds.Tables.Add(dt);
            } while (reader.NextResult());
            return ds;
        }
    }
}
