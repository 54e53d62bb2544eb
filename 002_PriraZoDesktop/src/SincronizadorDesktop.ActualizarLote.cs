/*
 * Upgrades the text tables inside a seller's lot archive to newer column layouts, and provides the
 * backup, copy and delete helpers used around lot processing. Each Agregar method unpacks the
 * archive at Conexion.Actual.PathBaseDatos + ".zip" into PathTemp. It then rewrites some
 * pipe-separated .txt files by adding column names to the first line and a default value to every
 * other line, and finally calls CrearZip on the same archive path. A header test at the start of
 * each rewrite leaves a file that already has the new column untouched, so running a step twice
 * does no harm. Because each step does its own unpack and repack, the steps share only the archive
 * on disk, PathTemp and Conexion.Actual. The remaining members remap order-line files, copy the
 * lot archive to Backup or Errores folders, average component prices, copy inbound files to
 * dependent sellers, and delete a lot through the web service or FTP.
 */
using System;
using System.Windows.Forms;
using ServicioSincronizador;
using PriraZo.Negocio;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.IO;

namespace PriraZo.Desktop
{
    public partial class SincronizadorDesktop
    {
        /// <summary>
        /// Adds the Bonificacion2 column to DetalleLineasPedidosAgrupaciones.txt. The file is held
        /// as a list of lines and written back joined by CRLF.
        /// </summary>
        private void AgregarCamposPromociones()
        {
            // Each call adds one more subscription of Zip_Progreso. That handler does nothing, so
            // the progress reports have no visible effect.
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);
            // Unpacks the current connection's archive into PathTemp with the given password. The
            // edits below work on these extracted copies.
            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            // If the archive holds no such file, nothing is rewritten, but the archive is still
            // rebuilt at the end.
            if (File.Exists(PathTemp + "DetalleLineasPedidosAgrupaciones.txt"))
            {
                var reader = new StreamReader(PathTemp + "DetalleLineasPedidosAgrupaciones.txt");
                var lineas = new List<string>();
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas.Add(reader.ReadLine());
                    // The test runs only on the header line, and Contains matches a substring. For
                    // example, a header with a column "Bonificacion2X" also counts as upgraded.
                    // Clearing the list makes the Count check below skip the write, so the file is
                    // left untouched.
                    if (i == 0 && lineas[i].Contains("Bonificacion2"))
                    {
                        lineas.Clear();
                        break;
                    }

                    if (i == 0)
                    {
                        // The new column goes at the end of the line.
                        // For example, "A|B" becomes "A|B|Bonificacion2".
                        lineas[i] = lineas[i] + "|Bonificacion2";
                    }
                    else
                    {
                        // Each data row gets the same trailing text, so "1|2" becomes "1|2|0.00".
                        // This keeps the number of separators the same as in the header.
                        lineas[i] = lineas[i] + "|0.00";
                    }

                    i++;
                }
                reader.Close();

                // The list is empty only when the file was empty or was already upgraded. In both
                // cases the file is not rewritten.
                if (lineas.Count > 0)
                {
                    var writer = new StreamWriter(PathTemp + "DetalleLineasPedidosAgrupaciones.txt");
                    // Joining with CRLF leaves no line break after the last row. An input that
                    // ended with a blank line still gets "|0.00" on that blank line.
                    writer.Write(String.Join("\r\n", lineas.ToArray()));
                    writer.Close();
                }
            }

            // Repacks PathTemp into the archive path it was unpacked from, so the added column is
            // saved into the lot.
            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Builds a new LineasPedidos.txt in PathTemp from the file of the same name in
        /// pathArchivosSalida. Each row's columns are reordered into the cabecera layout, and two
        /// id numbers are looked up from the given pairs. In each pair, index 1 is the value
        /// matched against the row and index 0 is the value written.
        /// </summary>
        private void VerificarAgrupaciones(string pathArchivosSalida, List<int[]> idisPedidos, List<int[]> idisLineasPedidos)
        {
            // This header is written once as the first output line. Every input line is converted
            // as data, so the input's own first line is converted too; no line is skipped as a
            // header.
            string cabecera = "Pedido|Producto|Cantidad|PrecioProducto|UnidadMedida|DescripcionUnidadMedida|TotalLinea|Bonificacion|DescripcionProducto|Presentacion|ObservacionDevolucion|BonificacionAutomatica|Bonificacion2|Idi|Lote|Observaciones";

            if (File.Exists(pathArchivosSalida + "LineasPedidos.txt"))
            {
                var salida = cabecera + "\r\n";
                int nroLinea = 0;
                // Reads from pathArchivosSalida but writes to PathTemp, so the source file is not
                // changed.
                var readerLPs = new StreamReader(pathArchivosSalida + "LineasPedidos.txt");
                while (!readerLPs.EndOfStream)
                {
                    // The array has one slot per header column (16), and every slot is filled below.
                    var lineaNueva = new string[cabecera.Split('|').Length];

                    var linea = readerLPs.ReadLine().Split('|');

                    var numIdiPedido = string.Empty;
                    // Takes the first pair whose index 1 equals the row's third field. For
                    // example, with pairs {40, 7} and {41, 7} and field "7", the result is "40".
                    // If nothing matches, the Pedido column is empty.
                    for (int i = 0; i < idisPedidos.Count; i++)
                    {
                        if (idisPedidos[i][1].ToString() == linea[2])
                        {
                            numIdiPedido = idisPedidos[i][0].ToString();
                            break;
                        }
                    }

                    var numIdiLinea = string.Empty;
                    // There is no break here, so the last matching pair wins. For example, {40, 7}
                    // then {41, 7} gives "41". If nothing matches, Idi is left empty.
                    for (int i = 0; i < idisLineasPedidos.Count; i++)
                    {
                        if (linea[0] == idisLineasPedidos[i][1].ToString())
                        {
                            numIdiLinea = idisLineasPedidos[i][0].ToString();
                        }
                    }

                    // This is a fixed remap from source positions to header positions. For
                    // example, source column 7 becomes Cantidad and source column 3 becomes
                    // Producto. A source row with fewer than 16 fields throws
                    // IndexOutOfRangeException here.
                    lineaNueva[0] = numIdiPedido;
                    lineaNueva[1] = linea[3];
                    lineaNueva[2] = linea[7];
                    lineaNueva[3] = linea[5];
                    lineaNueva[4] = linea[8];
                    lineaNueva[5] = linea[9];
                    lineaNueva[6] = linea[10];
                    lineaNueva[7] = linea[6];
                    lineaNueva[8] = linea[4];
                    lineaNueva[9] = linea[12];
                    lineaNueva[10] = linea[13];
                    lineaNueva[11] = linea[14];
                    lineaNueva[12] = linea[15];
                    // Idi comes from the second lookup, and Lote takes the source's second field.
                    lineaNueva[13] = numIdiLinea;
                    lineaNueva[14] = linea[1];
                    lineaNueva[15] = linea[11];

                    // Adds one output line per input row, each ending with CRLF. This is string
                    // concatenation, so the whole file is built in memory before it is written.
                    salida = salida + string.Join("|", lineaNueva) + "\r\n";

                    nroLinea++;
                }
                readerLPs.Close();

                // salida always starts with the header, so the write happens whenever the input
                // file exists, even when it has no rows.
                if (salida.Length > 0)
                {
                    // Passing false overwrites any LineasPedidos.txt already in PathTemp.
                    var writer = new StreamWriter(PathTemp + "LineasPedidos.txt", false);
                    writer.Write(salida);
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Copies the archive of Conexion.Conexiones[0] (not Conexion.Actual) into
        /// directorio\Backup\codigoVendedor, naming it NombreArchivoSalida(lote). If the copy
        /// throws, the exception propagates and Log.Ok is not called.
        /// </summary>
        public void BackupLoteProcesado(string directorio, string codigoVendedor, int lote)
        {
            Log.Escribir("Realizando copia de seguridad del lote procesado");
            // directorio is joined as plain text, so it needs a trailing separator. For example,
            // "C:\Datos\" gives "C:\Datos\Backup\V01", while "C:\Datos" would give
            // "C:\DatosBackup\V01".
            if (!Directory.Exists(directorio + "Backup" + @"\" + codigoVendedor))
            {
                Directory.CreateDirectory(directorio + "Backup" + @"\" + codigoVendedor);
            }
            // Passing true overwrites an earlier backup of the same lot with the same name.
            File.Copy(Conexion.Conexiones[0].PathBaseDatos + ".zip", directorio + "Backup" + @"\" + codigoVendedor + @"\" + Conexion.NombreArchivoSalida(lote), true);
            Log.Ok();
        }

        /// <summary>
        /// Same as BackupLoteProcesado, except the target is the Errores folder and there is a
        /// second attempt when the first copy fails.
        /// </summary>
        public void BackupLoteError(string directorio, string codigoVendedor, int lote)
        {
            Log.Escribir("Realizando copia de seguridad del lote con error");
            if (!Directory.Exists(directorio + "Errores" + @"\" + codigoVendedor))
            {
                Directory.CreateDirectory(directorio + "Errores" + @"\" + codigoVendedor);
            }

            try
            {
                File.Copy(Conexion.Conexiones[0].PathBaseDatos + ".zip", directorio + "Errores" + @"\" + codigoVendedor + @"\" + Conexion.NombreArchivoSalida(lote), true);
            }
            catch
            {
                // If copying the .zip throws for any reason, this copies the file at PathBaseDatos
                // without the ".zip" suffix under the same target name. If this copy also fails,
                // the exception propagates.
                File.Copy(Conexion.Conexiones[0].PathBaseDatos, directorio + "Errores" + @"\" + codigoVendedor + @"\" + Conexion.NombreArchivoSalida(lote), true);
            }
            Log.Ok();
        }

        /// <summary>
        /// Adds a Prefijo column to Pedidos.txt and to Recibos.txt, with 0 in every data row.
        /// Unlike the list-based methods, each file is built as one string, and every line,
        /// including the last, ends in CRLF.
        /// </summary>
        private void AgregarPrefijo()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);
            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");
            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Pedidos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    // At i == 0 the string holds only the header, so the Contains check below
                    // looks at the header alone.
                    lineas = lineas + reader.ReadLine();
                    // This is a substring match on the whole header. Finding "Prefijo" means the
                    // file is already upgraded, and the emptied string makes the length check skip
                    // the write.
                    if (i == 0 && lineas.Contains("Prefijo"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        // For example, "Numero|Cliente" becomes "Numero|Cliente|Prefijo", and a
                        // row "12|C1" becomes "12|C1|0".
                        lineas += "|Prefijo\r\n";
                    }
                    else
                    {
                        lineas += "|0\r\n";
                    }

                    i++;
                }
                reader.Close();

                // The string is empty for an empty file or an already upgraded one. Either way the
                // file is not rewritten.
                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Pedidos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }
            // Recibos.txt is handled on its own, with the same steps. One file can be upgraded
            // while the other is skipped.
            if (File.Exists(PathTemp + "Recibos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Recibos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("Prefijo"))
                    {
                        lineas = String.Empty;
                        break;
                    }
                    if (i == 0)
                    {
                        lineas += "|Prefijo\r\n";
                    }
                    else
                    {
                        lineas += "|0\r\n";
                    }
                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Recibos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds an empty TipoVisita column to Visitas.txt, then repacks the archive.
        /// </summary>
        private void AgregarTipoVisita()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);
            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");
            if (File.Exists(PathTemp + "Visitas.txt"))
            {
                var reader = new StreamReader(PathTemp + "Visitas.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("TipoVisita"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|TipoVisita\r\n";
                    }
                    else
                    {
                        // A lone "|" adds the new field with an empty value. For example, "5|C1"
                        // becomes "5|C1|".
                        lineas += "|\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Visitas.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds two columns to Vendedores.txt. Both default to False in existing rows.
        /// </summary>
        private void AgregarCamposVendedor()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);
            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");
            if (File.Exists(PathTemp + "Vendedores.txt"))
            {
                var reader = new StreamReader(PathTemp + "Vendedores.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // Only the first of the two new names is tested. A header that has
                    // TransmitirEventosPendientes but not PermisoEfectuarCierreDelDia still gets
                    // both names appended.
                    if (i == 0 && lineas.Contains("PermisoEfectuarCierreDelDia"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|PermisoEfectuarCierreDelDia|TransmitirEventosPendientes\r\n";
                    }
                    else
                    {
                        // The two values line up with the two header names added above, in the
                        // same order.
                        lineas += "|False|False\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Vendedores.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }
            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds one or two columns to each of four files: Pedidos, LineasDevoluciones, Clientes and
        /// Productos. Each file has its own guard, so a file that is already upgraded is skipped
        /// while the others are still changed.
        /// </summary>
        private void AgregarCamposVersion2017()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);

            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Pedidos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // Contains matches any header text holding "Moneda", not only a column with
                    // exactly that name.
                    if (i == 0 && lineas.Contains("Moneda"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|Moneda\r\n";
                    }
                    else
                    {
                        lineas += "|\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Pedidos.txt");
                    writer.Write(lineas);
                    writer.Close();

                }
            }

            if (File.Exists(PathTemp + "LineasDevoluciones.txt"))
            {
                var reader = new StreamReader(PathTemp + "LineasDevoluciones.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("IdiUnidad"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|IdiUnidad|Unidad\r\n";
                    }
                    else
                    {
                        // IdiUnidad defaults to -1 and Unidad to empty. For example, "3|P1"
                        // becomes "3|P1|-1|".
                        lineas += "|-1|\r\n";
                    }
                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "LineasDevoluciones.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            if (File.Exists(PathTemp + "Clientes.txt"))
            {
                var reader = new StreamReader(PathTemp + "Clientes.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // The guard checks only the header. Data rows are never searched.
                    if (i == 0 && lineas.Contains("TelefonoWhatsapp"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|TelefonoWhatsapp\r\n";
                    }
                    else
                    {
                        lineas += "|\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Clientes.txt");
                    writer.Write(lineas);
                    writer.Close();

                }
            }

            if (File.Exists(PathTemp + "Productos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Productos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // Productos gets one empty Alternativos field per row.
                    if (i == 0 && lineas.Contains("Alternativos"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|Alternativos\r\n";
                    }
                    else
                    {
                        lineas += "|\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Productos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds columns to LineasDevoluciones, Clientes, Productos and Pedidos. Clientes gets two
        /// separate additions inside one pass.
        /// </summary>
        private void AgregarCamposVersion2020()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);

            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "LineasDevoluciones.txt"))
            {
                var reader = new StreamReader(PathTemp + "LineasDevoluciones.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("ComprobanteOriginal"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|ComprobanteOriginal\r\n";
                    }
                    else
                    {
                        lineas += "|\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "LineasDevoluciones.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            if (File.Exists(PathTemp + "Clientes.txt"))
            {
                var reader = new StreamReader(PathTemp + "Clientes.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // If Transporte is already there, the whole Clientes rewrite is dropped,
                    // including Latitud and Longitud.
                    if (i == 0 && lineas.Contains("Transporte"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        // No CRLF yet, because the Latitud and Longitud names are appended to this
                        // same header line next.
                        lineas += "|Transporte";
                    }
                    else
                    {
                        lineas += "|";
                    }

                    // This runs after "|Transporte" was appended. A header that already has
                    // Latitud|Longitud but no Transporte is therefore left unchanged, and
                    // Transporte is not added either.
                    if (i == 0 && lineas.Contains("Latitud|Longitud"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|Latitud|Longitud\r\n";
                    }
                    else
                    {
                        // Together with the "|" above, a row "1|C1" becomes "1|C1||0|0": empty
                        // Transporte, then 0 for Latitud and Longitud. Its header "A|B" becomes
                        // "A|B|Transporte|Latitud|Longitud".
                        lineas += "|0|0\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Clientes.txt");
                    writer.Write(lineas);
                    writer.Close();

                }
            }

            if (File.Exists(PathTemp + "Productos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Productos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("Categoria"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|Categoria|RequiereDatosAdicionales|ClasificacionAdicional\r\n";
                    }
                    else
                    {
                        // The defaults are an empty Categoria, False for RequiereDatosAdicionales
                        // and an empty ClasificacionAdicional.
                        lineas += "||False|\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Productos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Pedidos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("DestinoMercaderia"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|DestinoMercaderia|Transporte|ObservacionTransporte\r\n";
                    }
                    else
                    {
                        // Three separators add three empty fields, matching the three names added
                        // to the header.
                        lineas += "|||\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Pedidos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds CuentaPropia as the first column of Bancos.txt, defaulting to False, using the
        /// list-of-lines approach.
        /// </summary>
        private void AgregarCuentaPropia()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);

            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Bancos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Bancos.txt");
                var lineas = new List<string>();
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas.Add(reader.ReadLine());
                    if (i == 0 && lineas[i].Contains("CuentaPropia"))
                    {
                        lineas.Clear();
                        break;
                    }

                    if (i == 0)
                    {
                        // Insert at 0 puts the new name first. For example, "Codigo|Nombre"
                        // becomes "CuentaPropia|Codigo|Nombre", and "7|X" becomes "False|7|X".
                        lineas[i] = lineas[i].Insert(0, "CuentaPropia|");
                    }
                    else
                    {
                        lineas[i] = lineas[i].Insert(0, "False|");
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Count > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Bancos.txt");
                    // The lines are joined with CRLF, so no line break follows the last line.
                    writer.Write(String.Join("\r\n", lineas.ToArray()));
                    writer.Close();
                }
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds columns to LineasPedidos, Pedidos, Visitas, Vendedores and DocumentosCtaCte, and
        /// renames one Vendedores column.
        /// </summary>
        private void AgregarCamposVersion2023()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);

            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "LineasPedidos.txt"))
            {
                var reader = new StreamReader(PathTemp + "LineasPedidos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("Bonificacion2"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|Bonificacion2\r\n";
                    }
                    else
                    {
                        // LineasPedidos gets "|0" here, while DetalleLineasPedidosAgrupaciones
                        // gets "|0.00" for the same column name in AgregarCamposPromociones.
                        lineas += "|0\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "LineasPedidos.txt");
                    writer.Write(lineas);
                    writer.Close();

                }
            }

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Pedidos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("EsCotizacion"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|EsCotizacion\r\n";
                    }
                    else
                    {
                        // Existing orders get 0 in EsCotizacion.
                        lineas += "|0\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Pedidos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            if (File.Exists(PathTemp + "Visitas.txt"))
            {
                var reader = new StreamReader(PathTemp + "Visitas.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // Only "Latitud" is tested. A header with Latitud but not Longitud is treated
                    // as already upgraded.
                    if (i == 0 && lineas.Contains("Latitud"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        lineas += "|Latitud|Longitud\r\n";
                    }
                    else
                    {
                        // Both coordinates are left empty in existing rows, unlike Clientes, which
                        // gets 0|0.
                        lineas += "||\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Visitas.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            if (File.Exists(PathTemp + "Vendedores.txt"))
            {
                var reader = new StreamReader(PathTemp + "Vendedores.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    // The guard tests UltimoNumeroCotizacion rather than UltimoNumeroRemito,
                    // because an upgraded header still contains UltimoNumeroRemito. A second
                    // rename pass would turn the names into
                    // "UltimoNumeroRemitoDevolucionDevolucion".
                    if (i == 0 && lineas.Contains("UltimoNumeroCotizacion"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    // The old UltimoNumeroRemito column is renamed to
                    // UltimoNumeroRemitoDevolucion in the header, then the two new names are
                    // appended. Data rows get 0 for both new values.
                    if (i == 0)
                    {
                        // Replace changes every occurrence of the substring, including any column
                        // whose name merely contains UltimoNumeroRemito.
                        lineas = lineas.Replace("UltimoNumeroRemito", "UltimoNumeroRemitoDevolucion");
                        lineas += "|UltimoNumeroCotizacion|UltimoNumeroRemito\r\n";
                    }
                    else
                    {
                        // For example, "Codigo|UltimoNumeroRemito" becomes
                        // "Codigo|UltimoNumeroRemitoDevolucion|UltimoNumeroCotizacion|UltimoNumeroRemito",
                        // and a row "V1|45" becomes "V1|45|0|0". The old value 45 stays under the
                        // renamed column.
                        lineas += "|0|0\r\n";
                    }

                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Vendedores.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            if (File.Exists(PathTemp + "DocumentosCtaCte.txt"))
            {
                var reader = new StreamReader(PathTemp + "DocumentosCtaCte.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("CondicionVenta"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        // Adds an empty CondicionVenta column.
                        lineas += "|CondicionVenta\r\n";
                    }
                    else
                    {
                        lineas += "|\r\n";
                    }
                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "DocumentosCtaCte.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds Concepto to Pedidos.txt and creates three activity-closure tables if they are
        /// missing.
        /// </summary>
        private void AgregarCamposVersion2025()
        {
            UtilesGallavo.Zip.Progreso += new UtilesGallavo.Zip.OnProgreso(Zip_Progreso);

            UtilesGallavo.Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                var reader = new StreamReader(PathTemp + "Pedidos.txt");
                string lineas = "";
                int i = 0;
                while (!reader.EndOfStream)
                {
                    lineas = lineas + reader.ReadLine();
                    if (i == 0 && lineas.Contains("Concepto"))
                    {
                        lineas = String.Empty;
                        break;
                    }

                    if (i == 0)
                    {
                        // Existing orders get an empty Concepto.
                        lineas += "|Concepto\r\n";
                    }
                    else
                    {
                        lineas += "|\r\n";
                    }
                    i++;
                }
                reader.Close();

                if (lineas.Length > 0)
                {
                    var writer = new StreamWriter(PathTemp + "Pedidos.txt");
                    writer.Write(lineas);
                    writer.Close();
                }
            }

            // The file is created only when absent, so an existing file and its rows are kept. It
            // is written into PathTemp before CrearZip runs.
            if (!File.Exists(PathTemp + "CierresActividad.txt"))
            {
                var writer = new StreamWriter(PathTemp + "CierresActividad.txt");
                // The new file holds just the header, with no line break and no data rows.
                writer.Write("Fecha|Vendedor|Idi|Lote|Observaciones");
                writer.Close();
            }

            if (!File.Exists(PathTemp + "DocumentosCierresActividad.txt"))
            {
                var writer = new StreamWriter(PathTemp + "DocumentosCierresActividad.txt");
                writer.Write("CierreActividad|TipoComprobante|Documento|Vendedor|IdentificacionComprobante|Idi|Lote|Observaciones");
                writer.Close();
            }

            if (!File.Exists(PathTemp + "MediosPagoCierresActividad.txt"))
            {
                var writer = new StreamWriter(PathTemp + "MediosPagoCierresActividad.txt");
                writer.Write("CierreActividad|Importe|MedioPago|LineaReciboPago|Vendedor|NumeroRecibo|NroMedioPago|Idi|Lote|Observaciones");
                writer.Close();
            }

            UtilesGallavo.Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds the list price of each component times its quantity, then divides by
        /// cantidadAgrupaciones. Column 0 is taken as the product code and column 1 as the
        /// quantity. For example, 10 x 2 and 5 x 4 give 40, and 40 / 2 gives 20.
        /// </summary>
        private double CalcularPrecioRealAgrupacion(DataTable lineasPedidos, string lista, double cantidadAgrupaciones)
        {
            var precioTotal = 0.0;
            foreach (DataRow linea in lineasPedidos.Rows)
            {
                var precioComponente = PrecioProducto.Buscar(linea[0].ToString(), lista, "");
                // A component with no price for this list adds nothing, so the result can be lower
                // than the real total.
                if (precioComponente != null) precioTotal = precioTotal + precioComponente.PrecioLista1 * Convert.ToDouble(linea[1]);
            }
            // This is double division, so it never throws. A cantidadAgrupaciones of 0 returns
            // Infinity when the total is positive and NaN when the total is 0.
            return precioTotal / cantidadAgrupaciones;
        }

        /// <summary>
        /// For each dependent row whose third column is "1", copies every file in the current
        /// seller's PathEntrada into that dependent seller's PathEntrada. Rows with any other value
        /// are skipped.
        /// </summary>
        private static void VerificarVendedorCabecera(Vendedor vendedorActual)
        {
            // The result is loaded into a DataTable so it can be read fully before the copying
            // starts. It is closed and disposed only after the loop ends normally.
            var dependientes = VendedorCabecera.Dependientes(vendedorActual.Codigo);
            DataTable tabla = new DataTable();
            tabla.Load(dependientes);
            foreach (DataRow row in tabla.Rows)
            {
                if (row[2].ToString() == "1")
                {
                    var vendedor = Vendedor.Buscar(row[0].ToString());
                    // GetFiles lists only the top folder, not its subfolders, and the listing is
                    // taken again for each dependent.
                    string[] filePath = Directory.GetFiles(vendedorActual.PathEntrada);
                    foreach (var path in filePath)
                    {
                        // The substring keeps the leading backslash of the file name, so the
                        // target is PathEntrada + "\name". A file already in the dependent's folder
                        // is overwritten.
                        File.Copy(path, vendedor.PathEntrada + path.Substring(path.LastIndexOf(@"\"), path.Length - path.LastIndexOf(@"\")), true);
                    }
                }
            }

            // If a copy throws, these lines are skipped and the exception propagates.
            dependientes.Close();
            dependientes.Dispose();
            tabla.Dispose();
        }

        /// <summary>
        /// Handler attached by every Agregar method. Its body is empty, so the reported progress
        /// value is not used.
        /// </summary>
        private void Zip_Progreso(int progreso)
        {
        }

        /// <summary>
        /// Deletes the file NombreArchivoSalida(lote) under the seller's PathWebService through the
        /// seller's web service URL. It returns true on success. On any exception it shows a
        /// message, logs the error and returns false.
        /// </summary>
        public bool EliminarLoteWebService(Vendedor vendedor, int lote)
        {
            // The service object is built outside the try, so a failure here propagates instead of
            // returning false.
            var servicio = new ServicioPriraZo(vendedor.UrlWebService);
            Mensaje("Eliminando el lote del Web Service...");
            try
            {
                servicio.EliminarArchivo(Conexion.NombreArchivoSalida(lote), vendedor.PathWebService);
                Mensaje("Lote eliminado!");
                return true;
            }
            catch (Exception ex)
            {
                Mensaje("Error al eliminar el lote");
                Log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes the lot file from the seller's FTP server. It returns true on success, and on
        /// any exception it shows a message, logs the error and returns false.
        /// </summary>
        public bool EliminarLoteFtp(Vendedor vendedor, int lote)
        {
            var servidor = new Ftp();
            Mensaje("Eliminando el lote del Servidor FTP...");
            try
            {
                // The path is built as ServidorFTP + "/" + PathFTP + file name, so PathFTP needs a
                // trailing "/". For example, "server" with "lotes/" gives "server/lotes/" followed
                // by the name.
                servidor.EliminarArchivo(vendedor.ServidorFTP + "/" + vendedor.PathFTP + Conexion.NombreArchivoSalida(lote), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                Mensaje("Lote eliminado!");
                return true;
            }
            catch (Exception ex)
            {
                Mensaje("Error al eliminar el lote");
                Log.Error(ex);
                return false;
            }
        }
    }
}
