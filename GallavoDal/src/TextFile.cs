using System;
using System.Data;
using System.IO;
using System.Text;

namespace GallavoDal
{
    /// <summary>
    /// The sellers' exchange files: one record a line, fields joined by a separator, optionally a
    /// first line with the column names.
    /// </summary>
    public static class TextFile
    {
        /// <summary>
        /// Reads <paramref name="path"/> into a table of text columns. With a header the first line
        /// names the columns; without one they are Column1, Column2... Blank lines are skipped; a
        /// short line leaves its last columns empty.
        /// </summary>
        public static DataTable ImportTxt(string path, string separator, bool primeraFilaNombres = true)
        {
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(path));
            string[] separators = { separator };
            bool primera = true;
            foreach (string linea in File.ReadLines(path, Encoding.UTF8))
            {
                if (linea.Trim().Length == 0) continue;
                string[] campos = linea.TrimEnd('\r', '\n').Split(separators, StringSplitOptions.None);
                if (primera)
                {
                    primera = false;
                    if (primeraFilaNombres)
                    {
                        foreach (string nombre in campos)
                            table.Columns.Add(nombre.Trim(), typeof(string));
                        continue;
                    }
                }
                while (table.Columns.Count < campos.Length)
                    table.Columns.Add("Column" + (table.Columns.Count + 1), typeof(string));
                DataRow row = table.NewRow();
                for (int i = 0; i < table.Columns.Count; i++)
                    row[i] = i < campos.Length ? campos[i] : "";
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Writes <paramref name="table"/> to <paramref name="path"/> (replacing it), a row a line,
        /// with the column names first when <paramref name="incluirCabecera"/>. Line breaks inside
        /// values become spaces so each record stays on its line.
        /// </summary>
        public static void ExportTxt(string path, DataTable table, string separator, bool incluirCabecera)
        {
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                if (incluirCabecera)
                {
                    string[] nombres = new string[table.Columns.Count];
                    for (int i = 0; i < nombres.Length; i++) nombres[i] = table.Columns[i].ColumnName;
                    writer.Write(string.Join(separator, nombres) + "\r\n");
                }
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    string[] valores = new string[table.Columns.Count];
                    for (int i = 0; i < valores.Length; i++)
                        valores[i] = DataBase.ATexto(row[i], true).Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
                    writer.Write(string.Join(separator, valores) + "\r\n");
                }
            }
        }
    }
}
