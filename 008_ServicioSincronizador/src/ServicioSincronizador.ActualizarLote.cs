/*
 * Helpers of the synchronizer service that work on a seller's batch archive and on a combo price
 * cache. Most methods follow one path: they extract the archive at Conexion.Actual.PathBaseDatos +
 * ".zip" into PathTemp, rewrite pipe-separated .txt tables there to add columns that are missing,
 * and then pack PathTemp back into that same archive. Other methods copy the archive to per-seller
 * Backup or Errores folders, delete a batch from a web service or FTP server, rebuild
 * LineasPedidos.txt from id lookups, and fill the static diccionarioPreciosAgrupaciones with combo
 * prices. PathTemp is the shared working folder. PrepararDirectorioTemporal deletes and recreates
 * it, while the migration methods only overwrite the files they write.
 */
using System;
using System.ServiceProcess;
using System.IO;
using PriraZo.Negocio;
using System.Timers;
using System.Linq;
using System.Collections.Generic;
using UtilesGallavo;


namespace ServicioSincronizador
{
    public partial class ServicioSincronizador : ServiceBase
    {
        /// <summary>
        /// Función que se encarga de recorrer el archivo de lineas de pedidos exportados desde central y setear el campo lote.
        /// Con esto los pedidos que creó el vendedor identificados por el idi del pedido vendrán el lote que se le asignó cuando se embarcó el día que central
        /// cargó el pedido.
        /// </summary>        
        private static void VerificarAgrupaciones(string pathArchivosSalida, List<int[]> idisPedidos, List<int[]> idisLineasPedidos)
        {
            // Every line of the input file, the first one included, is turned into an output row.
            // The output header comes only from this constant, and its names fix the output column
            // order.
            string cabeceraLineasPedidosAgrupaciones = "Pedido|Producto|Cantidad|PrecioProducto|UnidadMedida|DescripcionUnidadMedida|TotalLinea|Bonificacion|DescripcionProducto|Presentacion|ObservacionDevolucion|BonificacionAutomatica|Bonificacion2|Idi|Lote|Observaciones";
            // When the input file is missing, the method returns without touching PathTemp.
            if (File.Exists(pathArchivosSalida + "LineasPedidos.txt"))
            {
                // The whole output is built in memory as one string. It starts with the header, so
                // even an input with no lines produces a header-only file.
                string datosLineasPedidosAgrupaciones = cabeceraLineasPedidosAgrupaciones + "\r\n";
                int cantidadDetalles = 0;
                StreamReader fileLineasPedidosAgrupaciones = new StreamReader(pathArchivosSalida + "LineasPedidos.txt");
                while (!fileLineasPedidosAgrupaciones.EndOfStream)
                {
                    // The output has 16 columns, taken from the header split; the export's
                    // Bonificacion2 (field 15) goes to column 12.
                    string[] vectorLineasPedidosAgrupaciones = new string[cabeceraLineasPedidosAgrupaciones.Split('|').Length];

                    // Fields are split on '|' only, with no quoting, so a pipe inside a value
                    // shifts every later field.
                    string[] lineaEnArchivoLineasPedidos = fileLineasPedidosAgrupaciones.ReadLine().Split('|');

                    string lotePedido = string.Empty;
                    // This is a linear search with break: the first pair whose element [1],
                    // printed as text, equals input field 2 gives element [0], which lands in the
                    // Pedido column. Matching is exact text. With pair {7, 120}, a field of "120"
                    // puts "7" in the column, while "0120" or " 120" match nothing and leave the
                    // column empty.
                    for (int i = 0; i < idisPedidos.Count; i++)
                    {
                        if (idisPedidos[i][1].ToString() == lineaEnArchivoLineasPedidos[2])
                        {
                            lotePedido = idisPedidos[i][0].ToString();
                            break;
                        }
                    }

                    string idiLineaPedido = string.Empty;
                    // This loop has no break, so when several pairs have element [1] equal to
                    // input field 0, the last one wins and its element [0] goes to the Idi column.
                    // With no match the column stays empty.
                    for (int i = 0; i < idisLineasPedidos.Count; i++)
                    {
                        if (lineaEnArchivoLineasPedidos[0] == idisLineasPedidos[i][1].ToString())
                        {
                            idiLineaPedido = idisLineasPedidos[i][0].ToString();
                        }
                    }

                    // The columns are reordered from the exported layout into the header order
                    // above. Any input line with fewer than 16 fields throws
                    // IndexOutOfRangeException, and the method stops without writing anything.
                    vectorLineasPedidosAgrupaciones[0] = lotePedido;
                    vectorLineasPedidosAgrupaciones[1] = lineaEnArchivoLineasPedidos[3];
                    vectorLineasPedidosAgrupaciones[2] = lineaEnArchivoLineasPedidos[7];
                    vectorLineasPedidosAgrupaciones[3] = lineaEnArchivoLineasPedidos[5];
                    vectorLineasPedidosAgrupaciones[4] = lineaEnArchivoLineasPedidos[8];
                    vectorLineasPedidosAgrupaciones[5] = lineaEnArchivoLineasPedidos[9];
                    vectorLineasPedidosAgrupaciones[6] = lineaEnArchivoLineasPedidos[10];
                    vectorLineasPedidosAgrupaciones[7] = lineaEnArchivoLineasPedidos[6];
                    vectorLineasPedidosAgrupaciones[8] = lineaEnArchivoLineasPedidos[4];
                    vectorLineasPedidosAgrupaciones[9] = lineaEnArchivoLineasPedidos[12];
                    vectorLineasPedidosAgrupaciones[10] = lineaEnArchivoLineasPedidos[13];
                    vectorLineasPedidosAgrupaciones[11] = lineaEnArchivoLineasPedidos[14];
                    vectorLineasPedidosAgrupaciones[12] = lineaEnArchivoLineasPedidos[15];
                    vectorLineasPedidosAgrupaciones[13] = idiLineaPedido;
                    // The Lote column is copied straight from input field 1, not taken from either
                    // lookup.
                    vectorLineasPedidosAgrupaciones[14] = lineaEnArchivoLineasPedidos[1];
                    vectorLineasPedidosAgrupaciones[15] = lineaEnArchivoLineasPedidos[11];

                    // Columns are joined with '|', and every row, the last one included, ends with
                    // \r\n.
                    datosLineasPedidosAgrupaciones += String.Join("|", vectorLineasPedidosAgrupaciones) + "\r\n";
                    cantidadDetalles++;
                }
                fileLineasPedidosAgrupaciones.Close();
                // Because the string begins with the header, this test passes even for an empty
                // input. The PathTemp file is then replaced (append false) by one that holds just
                // the header.
                if (datosLineasPedidosAgrupaciones.Length > 0)
                {
                    StreamWriter outLineasPedidosAgrupaciones = new StreamWriter(PathTemp + "LineasPedidos.txt", false);
                    outLineasPedidosAgrupaciones.Write(datosLineasPedidosAgrupaciones);
                    outLineasPedidosAgrupaciones.Close();
                }                
            }
        }

        /// <summary>
        /// Este método se encarga de copiar el archivo zip del lote que fue procesado sin errores
        /// al path de backup y dentro de ese path particular para el vendedor.
        /// Si el path no existía lo crea.
        /// </summary>
        private static void BackupLoteProcesado(string codigoVendedor, int lote)
        {
            // Copies the archive of the first connection (Conexiones[0], not Conexion.Actual) into
            // PathDatosCompartido + "Backup\\" + seller code, under the name NombreArchivoSalida
            // gives for the batch number. An existing copy with that name is overwritten. Log.Ok
            // is written only if the copy did not throw, since any IO exception leaves the method
            // before it.
            Log.Escribir("Realizando copia de seguridad del lote procesado");

            if (!Directory.Exists(pathDatos.PathDatosCompartido + "Backup\\" + codigoVendedor))
            {
                // CreateDirectory also builds any missing parent folders, so a missing Backup
                // folder is created together with the seller folder.
                Directory.CreateDirectory(pathDatos.PathDatosCompartido + "Backup\\" + codigoVendedor);
            }

            File.Copy(Conexion.Conexiones[0].PathBaseDatos + ".zip", pathDatos.PathDatosCompartido + "Backup\\" + codigoVendedor + "\\" + Conexion.NombreArchivoSalida(lote), true);
            Log.Ok();
        }

        /// <summary>
        /// Este método se encarga de copiar el archivo zip del lote que no se pudo procesar por estar el formato
        /// inválido o estar corrupta la información, al path de errores/vendedor.
        /// Si el path no existía lo crea.
        /// </summary>
        private static void BackupLoteError(string codigoVendedor, int lote)
        {
            // Follows the same steps as BackupLoteProcesado, with Errores in place of Backup. The
            // archive from Conexiones[0] is copied, overwriting any copy with the same batch name,
            // and exceptions are left to the caller.
            Log.Escribir("Realizando copia de seguridad del lote con error");
            if (!Directory.Exists(pathDatos.PathDatosCompartido + "Errores\\" + codigoVendedor))
            {
                Directory.CreateDirectory(pathDatos.PathDatosCompartido + "Errores\\" + codigoVendedor);
            }

            File.Copy(Conexion.Conexiones[0].PathBaseDatos + ".zip", pathDatos.PathDatosCompartido + "Errores\\" + codigoVendedor + "\\" + Conexion.NombreArchivoSalida(lote), true);
            Log.Ok();
        }

        /// <summary>
        /// Calcula el precio real de una agrupación.
        /// </summary>
        /// <param name="cantidadPedida">Unidades agrupadas en la promoción (Q)</param>        
        private static double CalcularPrecioRealAgrupacion(System.Data.DataTable lineasPedidos, string lista, double cantidadPedida)
        {
            // Sums list price times quantity over the rows, reading the product code from column 0
            // and the quantity from column 1, then divides by the grouped units. A row whose price
            // is not found in the list adds nothing instead of failing. Example: rows A×2 at 10
            // and B×1 at 5 give 25, and with cantidadPedida 5 the result is 5. A cantidadPedida of
            // 0 gives Infinity, or NaN when the total is also 0, since this is double division.
            double total = 0;
            foreach (System.Data.DataRow row in lineasPedidos.Rows)
            {
                var precioComponente = PrecioProducto.Buscar(row[0].ToString(), lista, "");
                if (precioComponente != null) total += precioComponente.PrecioLista1 * Convert.ToDouble(row[1]);
            }
            return (total / cantidadPedida);
        }

        /// <summary>
        /// Adds a trailing Prefijo column with value 0 to Pedidos.txt and Recibos.txt inside the
        /// current connection's archive. Each file is checked on its own: if its first line already
        /// contains "Prefijo", it is left as it is, so running the method again does not add the
        /// column twice.
        /// </summary>
        private static void AgregarPrefijo()
        {
            // Zip_Progreso has an empty body, so progress reports from the extraction and packing
            // are dropped.
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                // AGREGA CAMPO Prefijo A PEDIDOS
                StreamReader file = new StreamReader(PathTemp + "Pedidos.txt");
                string datos = "";
                int cont = 0;
                // The first line read (cont 0) is the header and gets the new column name, and
                // every later line gets the default value, each ending with \r\n. Example:
                // "Numero|Cliente" becomes "Numero|Cliente|Prefijo", and "15|C1" becomes
                // "15|C1|0".
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // Clearing datos before break marks the file as already migrated, and the
                    // length test below then skips the rewrite. The test is a substring match, so
                    // any header text containing "Prefijo" counts.
                    if (cont == 0 && datos.Contains("Prefijo")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Prefijo\r\n";
                    else datos += "|0\r\n";
                    cont++;
                }
                file.Close();

                // An empty file also leaves datos empty, so it is not rewritten.
                if (datos.Length > 0)
                {
                    // The StreamWriter is opened without an append flag, so it replaces the file
                    // contents.
                    StreamWriter out2 = new StreamWriter(PathTemp + "Pedidos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            // Recibos.txt goes through the same migration, whether or not Pedidos.txt was changed.
            if (File.Exists(PathTemp + "Recibos.txt"))
            {
                // AGREGA CAMPO Prefijo A RECIBOS
                StreamReader file = new StreamReader(PathTemp + "Recibos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("Prefijo")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Prefijo\r\n";
                    else datos += "|0\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Recibos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            // Packs PathTemp back into the archive path it was extracted from. It runs after both
            // files are closed, so the rewritten contents are what gets packed.
            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Fills the static diccionarioPreciosAgrupaciones, replaced by a new instance on each
        /// call, with one price per combo and price list, keyed "lista|codigo" with the trimmed
        /// list name. A combo gets an entry for a list only when every component with no fixed
        /// price and a discount below 100 has a price in that list.
        /// </summary>
        public static void CalcularPreciosCombos()
        {
            diccionarioPreciosAgrupaciones = new Dictionary<string, double>();
            string codigoAgrupacion, codigoProducto;
            double precioProducto, precioActualizado, cantidad;
            bool tienePrecioCompleto;

            // The reader is loaded into a DataTable, which reads it to the end. Column 0 of each
            // row is taken as the combo code.
            System.Data.IDataReader idr = AgrupacionProducto.TablaHabilitadasVigentes(new string[] { "Codigo" });
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Load(idr);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                codigoAgrupacion = dr[0].ToString();
                // ListasAsociadas is split on commas and each name is trimmed where it is used, so
                // "L1, L2" yields the lists "L1" and "L2".
                List<string> listas = AgrupacionProducto.Buscar(codigoAgrupacion).ListasAsociadas.Split(',').ToList();
                List<AgrupacionProducto.LineaAgrupacionProducto> componentes = AgrupacionProducto.ComponentesAgrupacion(codigoAgrupacion);

                foreach (string lista in listas)
                {
                    // Both values restart for each list, so a missing price in one list does not
                    // affect the other lists of the same combo.
                    precioActualizado = 0;
                    tienePrecioCompleto = true;
                    foreach (AgrupacionProducto.LineaAgrupacionProducto linea in componentes)
                    {
                        codigoProducto = linea.Producto;
                        cantidad = linea.Cantidad;
                        // A component with a non-zero Precio uses that fixed price times its
                        // quantity in every list. Only a zero Precio sends it to the list price
                        // lookup.
                        if (linea.Precio == 0)
                        {
                            double bonificacion = linea.Bonificacion;
                            // A discount of 100 or more adds nothing, so such a component counts
                            // as free and needs no list price.
                            if (bonificacion < 100)
                            {
                                var precioFinalPromo = PrecioProducto.Buscar(linea.Producto, lista.Trim(), "");
                                if (precioFinalPromo != null)
                                {
                                    precioProducto = precioFinalPromo.PrecioLista1;
                                    if (bonificacion == 0)
                                    {
                                        precioActualizado += precioProducto * cantidad;
                                    }
                                    else
                                    {
                                        // The discount is a percentage off the list price.
                                        // Example: price 50, discount 20 and quantity 2 give (50 -
                                        // 10) × 2 = 80, and a component with fixed Precio 15 and
                                        // quantity 1 adds 15, for a combo total of 95. The
                                        // zero-discount branch gives the same result as this
                                        // formula with 0.
                                        precioActualizado += (precioProducto - ((precioProducto * bonificacion) / 100)) * cantidad;
                                    }
                                }
                                else
                                {
                                    // One missing list price drops the whole combo for this list,
                                    // and the break skips the remaining components.
                                    tienePrecioCompleto = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            precioActualizado += (linea.Precio) * cantidad;
                        }
                    }

                    if (tienePrecioCompleto)
                    {
                        // Dictionary.Add throws ArgumentException on a key that already exists.
                        // That happens when a list name repeats in ListasAsociadas after trimming,
                        // or when the same code appears in two rows.
                        diccionarioPreciosAgrupaciones.Add(lista.Trim() + "|" + codigoAgrupacion, precioActualizado);
                    }
                }
            }

        }       

        /// <summary>
        /// Este método agrega la nueva columna TipoVisita a los archivos de Visitas.txt generados por versiones anteriores que no tengan dicha columna.
        /// Lo que hace es desarmar el archivo de backup, realizar la modificación, rearmar el archivo y eliminar físicamente el archivo original sin modificar.
        /// </summary>
        private static void AgregarTipoVisita()
        {
            // Adds a trailing TipoVisita column to Visitas.txt with an empty value on each data
            // row, using the same extract, rewrite and pack steps as AgregarPrefijo. A header that
            // already contains "TipoVisita" leaves the file unchanged.
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Visitas.txt"))
            {
                //Agrega tipo de visita                
                StreamReader file = new StreamReader(PathTemp + "Visitas.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("TipoVisita"))
                    {
                        datos = string.Empty;
                        break;
                    }
                    if (cont == 0) datos += "|TipoVisita\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();
                if (datos.Length > 0)
                {
                    StreamWriter outTipoVisita = new StreamWriter(PathTemp + "Visitas.txt");
                    outTipoVisita.Write(datos);
                    outTipoVisita.Close();
                }               
            }
            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Appends PermisoEfectuarCierreDelDia and TransmitirEventosPendientes to Vendedores.txt,
        /// with "False" for both on every data row, so "V1|X" becomes "V1|X|False|False". The guard
        /// looks only for the first name, so a header that has just TransmitirEventosPendientes
        /// still gets both columns appended.
        /// </summary>
        private static void AgregarCamposVendedor()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Vendedores.txt"))
            {
                //Agrega PermisoEfectuarCierreDelDia                
                StreamReader file = new StreamReader(PathTemp + "Vendedores.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("PermisoEfectuarCierreDelDia"))
                    {
                        datos = string.Empty;
                        break;
                    }
                    if (cont == 0) datos += "|PermisoEfectuarCierreDelDia|TransmitirEventosPendientes\r\n";
                    else datos += "|False|False\r\n";
                    cont++;
                }
                file.Close();
                if (datos.Length > 0)
                {
                    StreamWriter outPermiso = new StreamWriter(PathTemp + "Vendedores.txt");
                    outPermiso.Write(datos);
                    outPermiso.Close();
                }                
            }
            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }


        /// <summary>
        /// Puts a CuentaPropia column first in Bancos.txt, not last. "CuentaPropia|" is inserted at
        /// the start of the header and "False|" at the start of each data row, so "B1|Nombre"
        /// becomes "False|B1|Nombre" and every old field moves one position to the right.
        /// </summary>
        private static void AgregarCuentaPropia()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            // AGREGA CAMPO CuentaPropia A BANCOS            
            if (File.Exists(PathTemp + "Bancos.txt"))
            {
                StreamReader file = new StreamReader(PathTemp + "Bancos.txt");
                List<string> lineasArchivo = new List<string>();

                // Lines are kept in a list here, and i always equals the index of the line just
                // added, so lineasArchivo[i] is that line.
                int i = 0;
                while (!file.EndOfStream)
                {
                    lineasArchivo.Add(file.ReadLine());
                    if (i == 0 && lineasArchivo[i].Contains("CuentaPropia")) { lineasArchivo.Clear(); break; }
                    if (i == 0) lineasArchivo[i] = lineasArchivo[i].Insert(0, "CuentaPropia|");
                    else lineasArchivo[i] = lineasArchivo[i].Insert(0, "False|");
                    i++;
                }
                file.Close();

                if (lineasArchivo.Count > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Bancos.txt");
                    // Lines are joined with \r\n and no line end is written after the last one,
                    // unlike the files rewritten by the string-based migrations.
                    out2.Write(string.Join("\r\n", lineasArchivo.ToArray()));
                    out2.Close();
                }
            }

            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds columns to four files, each checked and rewritten on its own, so a partly migrated
        /// archive gets only what each file lacks: Moneda (empty) to Pedidos, IdiUnidad (-1) and
        /// Unidad (empty) to LineasDevoluciones, TelefonoWhatsapp (empty) to Clientes, and
        /// Alternativos (empty) to Productos.
        /// </summary>
        private static void AgregarCamposVersion2017()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                // AGREGA CAMPO Moneda A PEDIDOS
                StreamReader file = new StreamReader(PathTemp + "Pedidos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("Moneda")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Moneda\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Pedidos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            if (File.Exists(PathTemp + "LineasDevoluciones.txt"))
            {
                // AGREGA CAMPO IdiUnidad y Unidad A LINEAS DEVOLUCIONES
                StreamReader file = new StreamReader(PathTemp + "LineasDevoluciones.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // The guard checks IdiUnidad only. Data rows get "|-1|", so "R1|P1|3" becomes
                    // "R1|P1|3|-1|" with Unidad empty.
                    if (cont == 0 && datos.Contains("IdiUnidad")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|IdiUnidad|Unidad\r\n";
                    else datos += "|-1|\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "LineasDevoluciones.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            if (File.Exists(PathTemp + "Clientes.txt"))
            {
                // AGREGA CAMPO TelefonoWhatsapp A CLIENTES
                StreamReader file = new StreamReader(PathTemp + "Clientes.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("TelefonoWhatsapp")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|TelefonoWhatsapp\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();
                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Clientes.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            if (File.Exists(PathTemp + "Productos.txt"))
            {
                // AGREGA CAMPO Alternativos A PRODUCTOS
                StreamReader file = new StreamReader(PathTemp + "Productos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("Alternativos")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Alternativos\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();
                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Productos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }
            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");


        }

        /// <summary>
        /// Adds columns to LineasDevoluciones, Clientes, Productos and Pedidos in the extracted
        /// archive, each file guarded by a substring check on its first new column name, then packs
        /// the folder back.
        /// </summary>
        private static void AgregarCamposVersion2020()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            if (File.Exists(PathTemp + "LineasDevoluciones.txt"))
            {
                // AGREGA CAMPO ComprobanteOriginal A LINEAS DEVOLUCIONES
                StreamReader file = new StreamReader(PathTemp + "LineasDevoluciones.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // ComprobanteOriginal is empty on each data row. Any header text containing
                    // that name counts as already migrated.
                    if (cont == 0 && datos.Contains("ComprobanteOriginal")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|ComprobanteOriginal\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "LineasDevoluciones.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            if (File.Exists(PathTemp + "Clientes.txt"))
            {
                // AGREGA CAMPO Transporte, Latitud y Longitud A CLIENTES
                StreamReader file = new StreamReader(PathTemp + "Clientes.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // Clientes gets three fields in two steps. A header that already contains
                    // "Transporte" stops the loop at once. Otherwise "|Transporte" is appended and
                    // the header is checked for "Latitud|Longitud"; if found, datos is cleared and
                    // the file is left unchanged, Transporte included. Data rows get "|" and then
                    // "|0|0", so "C1|X" becomes "C1|X||0|0": Transporte empty, Latitud and
                    // Longitud 0.
                    if (cont == 0 && datos.Contains("Transporte")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Transporte";
                    else datos += "|";
                    if (cont == 0 && datos.Contains("Latitud|Longitud")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Latitud|Longitud\r\n";
                    else datos += "|0|0\r\n";                    
                    cont++;
                }
                file.Close();
                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Clientes.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            if (File.Exists(PathTemp + "Productos.txt"))
            {
                // AGREGA CAMPOS Categoria, RequiereDatosAdicionales y ClasificacionAdicional A PRODUCTOS
                StreamReader file = new StreamReader(PathTemp + "Productos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    if (cont == 0 && datos.Contains("Categoria")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Categoria|RequiereDatosAdicionales|ClasificacionAdicional\r\n";
                    else datos += "||False|\r\n";
                    cont++;
                }
                file.Close();
                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Productos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                // AGREGA CAMPOS DestinoMercaderia, Transporte y ObservacionTransporte A PEDIDOS
                StreamReader file = new StreamReader(PathTemp + "Pedidos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // The three new Pedidos fields are all empty, and "|||" adds exactly three
                    // fields to each data row.
                    if (cont == 0 && datos.Contains("DestinoMercaderia")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|DestinoMercaderia|Transporte|ObservacionTransporte\r\n";
                    else datos += "|||\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Pedidos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds Bonificacion2 (0) to LineasPedidos, EsCotizacion (0) to Pedidos, empty Latitud and
        /// Longitud to Visitas, two Vendedores headers with a rename, and an empty CondicionVenta
        /// to DocumentosCtaCte, then packs the folder back.
        /// </summary>
        private static void AgregarCamposVersion2023()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            //LineasPedidos.Bonificacion2
            if (File.Exists(PathTemp + "LineasPedidos.txt"))
            {
                // AGREGA CAMPO Bonificacion2 A LINEAS PEDIDOS
                StreamReader file = new StreamReader(PathTemp + "LineasPedidos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // Bonificacion2 is given the value 0 on each data row.
                    if (cont == 0 && datos.Contains("Bonificacion2")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Bonificacion2\r\n";
                    else datos += "|0\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "LineasPedidos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            //Pedidos.EsCotizacion
            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                // AGREGA CAMPO EsCotizacion A PEDIDOS
                StreamReader file = new StreamReader(PathTemp + "Pedidos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // EsCotizacion is given the value 0 on each data row.
                    if (cont == 0 && datos.Contains("EsCotizacion")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|EsCotizacion\r\n";
                    else datos += "|0\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Pedidos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            //Visitas.Latitud y Longitud
            if (File.Exists(PathTemp + "Visitas.txt"))
            {
                // AGREGA CAMPO Latitud y Longitud A VISITAS
                StreamReader file = new StreamReader(PathTemp + "Visitas.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // The Visitas guard looks for "Latitud" alone, so any header containing that
                    // text, with or without Longitud, leaves the file unchanged.
                    if (cont == 0 && datos.Contains("Latitud")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Latitud|Longitud\r\n";
                    else datos += "||\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Visitas.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            //Vendedores.UltimoNumeroCotizacion y
            //Vendedores.UltimoNumeroRemito
            if (File.Exists(PathTemp + "Vendedores.txt"))
            {
                // AGREGA CAMPO UltimoNumeroCotizacion y UltimoNumeroRemito A Vendedores y RENOMBRA UltimoNumeroRemito -> UltimoNumeroRemitoDevolucion
                StreamReader file = new StreamReader(PathTemp + "Vendedores.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // The guard tests for UltimoNumeroCotizacion, which is added together with the
                    // rename, so a migrated header is not renamed again. A second Replace would
                    // otherwise turn UltimoNumeroRemitoDevolucion into
                    // UltimoNumeroRemitoDevolucionDevolucion.
                    if (cont == 0 && datos.Contains("UltimoNumeroCotizacion")) { datos = string.Empty; break; }
                    if (cont == 0)
                    {
                        // Only the header line is touched: it renames every occurrence of
                        // UltimoNumeroRemito to UltimoNumeroRemitoDevolucion and then appends the
                        // two new headers. Data rows get only their line end back, so after this
                        // step they have two fewer fields than the header.
                        datos = datos.Replace("UltimoNumeroRemito", "UltimoNumeroRemitoDevolucion");
                        datos += "|UltimoNumeroCotizacion|UltimoNumeroRemito\r\n";
                    }
                    else datos += "\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Vendedores.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            //documentosctacte.CondicionVenta
            if (File.Exists(PathTemp + "DocumentosCtaCte.txt"))
            {
                // AGREGA CAMPO CondicionVenta A DocumentosCtaCte
                StreamReader file = new StreamReader(PathTemp + "DocumentosCtaCte.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // CondicionVenta is empty on each data row.
                    if (cont == 0 && datos.Contains("CondicionVenta")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|CondicionVenta\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "DocumentosCtaCte.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Adds an empty Concepto column to Pedidos.txt and makes sure three activity-close tables
        /// exist in the extracted archive before it is packed again.
        /// </summary>
        private static void AgregarCamposVersion2025()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            //Pedidos.Concepto
            if (File.Exists(PathTemp + "Pedidos.txt"))
            {
                // AGREGA CAMPO Concepto A PEDIDOS
                StreamReader file = new StreamReader(PathTemp + "Pedidos.txt");
                string datos = "";
                int cont = 0;
                while (!file.EndOfStream)
                {
                    datos += file.ReadLine();
                    // The guard is a substring match, so any header with a column name containing
                    // "Concepto" is treated as already migrated.
                    if (cont == 0 && datos.Contains("Concepto")) { datos = string.Empty; break; }
                    if (cont == 0) datos += "|Concepto\r\n";
                    else datos += "|\r\n";
                    cont++;
                }
                file.Close();

                if (datos.Length > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "Pedidos.txt");
                    out2.Write(datos);
                    out2.Close();
                }
            }

            //CierresActividad.txt
            if (!File.Exists(PathTemp + "CierresActividad.txt"))
            {
                // A missing table is created with its header only and no line end, so it has no
                // data rows and CantidadDeItems counts it as 0. An existing file is left
                // untouched, whatever its columns.
                StreamWriter outCierres = new StreamWriter(PathTemp + "CierresActividad.txt");
                outCierres.Write("Fecha|Vendedor|Idi|Lote|Observaciones");
                outCierres.Close();
            }

            //DocumentosCierresActividad.txt
            if (!File.Exists(PathTemp + "DocumentosCierresActividad.txt"))
            {
                StreamWriter outDocCierres = new StreamWriter(PathTemp + "DocumentosCierresActividad.txt");
                outDocCierres.Write("CierreActividad|TipoComprobante|Documento|Vendedor|IdentificacionComprobante|Idi|Lote|Observaciones");
                outDocCierres.Close();
            }

            //MediosPagoCierresActividad.txt
            if (!File.Exists(PathTemp + "MediosPagoCierresActividad.txt"))
            {
                StreamWriter outMedPagoCierres = new StreamWriter(PathTemp + "MediosPagoCierresActividad.txt");
                outMedPagoCierres.Write("CierreActividad|Importe|MedioPago|LineaReciboPago|Vendedor|NumeroRecibo|NroMedioPago|Idi|Lote|Observaciones");
                outMedPagoCierres.Close();
            }

            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Appends Bonificacion2 with the value "0.00" to DetalleLineasPedidosAgrupaciones.txt.
        /// Lines are kept in a list as in AgregarCuentaPropia, so the rewritten file has no line
        /// end after its last row.
        /// </summary>
        private static void AgregarCamposPromociones()
        {
            Zip.Progreso += new Zip.OnProgreso(Zip_Progreso);
            Zip.DescomprimirZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, "", "<zip-password>");

            //DetalleLineasPedidosAgrupaciones.Bonificacion2
            if (File.Exists(PathTemp + "DetalleLineasPedidosAgrupaciones.txt"))
            {
                // AGREGA CAMPO Bonificacion2
                StreamReader file = new StreamReader(PathTemp + "DetalleLineasPedidosAgrupaciones.txt");
                List<string> lineasArchivo = new List<string>();

                int i = 0;
                while (!file.EndOfStream)
                {
                    lineasArchivo.Add(file.ReadLine());
                    if (i == 0 && lineasArchivo[i].Contains("Bonificacion2")) { lineasArchivo.Clear(); break; }
                    if (i == 0) lineasArchivo[i] = lineasArchivo[i] + "|Bonificacion2";
                    else lineasArchivo[i] = lineasArchivo[i] + "|0.00";
                    i++;
                }
                file.Close();

                if (lineasArchivo.Count > 0)
                {
                    StreamWriter out2 = new StreamWriter(PathTemp + "DetalleLineasPedidosAgrupaciones.txt");
                    out2.Write(string.Join("\r\n", lineasArchivo.ToArray()));
                    out2.Close();
                }
            }

            Zip.CrearZip(Conexion.Actual.PathBaseDatos + ".zip", PathTemp, false, "txt");
        }

        /// <summary>
        /// Empty handler attached to Zip.Progreso by every migration method, so progress values are
        /// ignored.
        /// </summary>
        private static void Zip_Progreso(int progreso)
        {
        }

        /// <summary>
        /// Deletes the batch file named by NombreArchivoSalida(lote) from the seller's web service
        /// folder and returns true after a successful call, or false after any exception, which is
        /// logged. The service object is built before the try, so an exception from its constructor
        /// reaches the caller instead of returning false.
        /// </summary>
        public static bool EliminarLoteWebService(Vendedor vendedor, int lote)
        {
            ServicioPriraZo sim = new ServicioPriraZo(vendedor.UrlWebService);
            try
            {
                Log.Escribir("Eliminando lote del web service");

                sim.EliminarArchivo(Conexion.NombreArchivoSalida(lote), vendedor.PathWebService);

                Log.Ok();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes the batch file from the seller's FTP server with the seller's credentials and
        /// passive-mode setting, returning true on success and false, after logging, on any
        /// exception. The remote path is server + "/" + PathFTP + file name, with no separator
        /// added between PathFTP and the name, so PathFTP needs a trailing one: "srv" and "lotes/"
        /// give "srv/lotes/" followed by the name.
        /// </summary>
        public static bool EliminarLoteFtp(Vendedor vendedor, int lote)
        {
            Ftp ftp = new Ftp();
            try
            {
                Log.Escribir("Eliminando lote del FTP");

                ftp.EliminarArchivo(vendedor.ServidorFTP + "/" + vendedor.PathFTP + Conexion.NombreArchivoSalida(lote), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);

                Log.Ok();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Forces full collections until two readings of the managed heap size in a row are equal.
        /// memoria starts at 0, so the first reading differs and the body runs.
        /// GetTotalMemory(true) itself collects, so each pass collects several times, and the loop
        /// ends when a pass no longer changes the reported total.
        /// </summary>
        private static void LiberarMemoria()
        {
            long memoria = 0;
            while (memoria != GC.GetTotalMemory(true))
            {
                memoria = GC.GetTotalMemory(true);
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        /// <summary>
        /// Counts the \r\n line ends in a file by splitting on "\r\n" and subtracting one.
        /// "H\r\nA\r\nB\r\n" splits into four parts and gives 3, so a header line is counted too.
        /// "H\r\nA" gives 1 because the last line has no line end, and an empty file gives 0. Any
        /// exception, such as a missing file, also yields 0.
        /// </summary>
        private static int CantidadDeItems(string pathDeArchivo)
        {
            int cantidad = 0;
            try
            {
                StreamReader sr = new StreamReader(pathDeArchivo);
                cantidad = sr.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.None).Length - 1;
                sr.Close();
            }
            catch
            {
            }

            return cantidad;
        }

        /// <summary>
        /// Recomputed on every access from the first connection's PathAplicacion, which needs a
        /// trailing separator because "Temp\\" is appended directly. Every file name in these
        /// methods is then added straight to this path.
        /// </summary>
        private static string PathTemp
        {
            get
            {
                return Conexion.Conexiones[0].PathAplicacion + "Temp\\";
            }
        }

        /// <summary>
        /// Deletes the temporary folder with everything in it, when it exists, and creates it again
        /// empty. Running it before an extraction keeps files from an earlier batch out of
        /// PathTemp, since the migration methods only overwrite the files they write.
        /// </summary>
        private static void PrepararDirectorioTemporal() 
        {
            //Realizo una limpieza total del directorio temporal del servicio.
            if (Directory.Exists(PathTemp))
            {
                Log.Separar();
                Log.Escribir("Elimina path temporal: " + PathTemp);
                // If the recursive delete throws, CreateDirectory is never reached and the method
                // ends without a temporary folder.
                Directory.Delete(PathTemp, true);
                Log.Ok();
            }
            Log.Separar();
            Log.Escribir("Crea directorio temporal: " + PathTemp);
            Directory.CreateDirectory(PathTemp);
            Log.Ok();
        }
    }
}
