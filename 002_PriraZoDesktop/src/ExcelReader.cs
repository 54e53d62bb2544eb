using System.Data;
using System.IO;
using ExcelDataReader;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Reads the first sheet of an Excel file (.xlsx or .xls) into a DataTable, through ExcelDataReader.
    /// </summary>
    public static class ExcelReader
    {
        /// <summary>
        /// With <paramref name="header"/> the first row names the columns (a blank or repeated name gets
        /// "ColumnN"); otherwise they are Column1, Column2, ... Cells keep the type the file gives them
        /// (number, date, text); empty cells are DBNull and wholly empty rows are left out.
        /// </summary>
        public static DataTable ExcelToDataTable(string path, bool header)
        {
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                DataTable tabla = new DataTable(reader.Name);
                bool primera = true;
                while (reader.Read())
                {
                    if (primera)
                    {
                        primera = false;
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string nombre = header ? reader.GetValue(i)?.ToString().Trim() : null;
                            if (string.IsNullOrEmpty(nombre) || tabla.Columns.Contains(nombre)) nombre = "Column" + (i + 1);
                            tabla.Columns.Add(nombre, typeof(object));
                        }
                        if (header) continue;
                    }
                    object[] valores = new object[tabla.Columns.Count];
                    bool vacia = true;
                    for (int i = 0; i < valores.Length; i++)
                    {
                        valores[i] = i < reader.FieldCount ? reader.GetValue(i) ?? System.DBNull.Value : System.DBNull.Value;
                        vacia &= valores[i] == System.DBNull.Value;
                    }
                    if (!vacia) tabla.Rows.Add(valores);
                }
                return tabla;
            }
        }
    }
}
