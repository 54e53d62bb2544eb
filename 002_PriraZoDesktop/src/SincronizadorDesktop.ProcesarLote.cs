/*
 * Takes one received batch (lote) for one salesperson and moves it into the central database, then
 * writes it out as text files. The received database, found at the first connection's
 * PathBaseDatos, is renamed to a zip, decrypted for Android, has its schema extended, and is
 * loaded into temporary tables. A batch already recorded with the same visit count is skipped.
 * Otherwise every record kind is saved inside one transaction, in a fixed order: visits, then
 * documents, then lines and details, with their Idis remapped through in-memory lists. The last
 * numbers and a Transmisiones row are updated, the files are zipped or uploaded, and the
 * transaction is committed. The fields loteYaProcesado and loteRepetido and the closing success
 * message are what ProcesarLoteDescargado reads to decide whether the batch went in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using PriraZo.Negocio;
using GallavoDal;

using ComponentAce.Compression.Archiver;
using ComponentAce.Compression.ZipForge;
using PriraZo.Discv;

namespace PriraZo.Desktop
{
    public partial class SincronizadorDesktop
    {
        /// <summary>
        /// Processes one transmitted batch (lote) for one salesperson. Any failure is logged by the
        /// outer catch and not rethrown, so a caller looping over several batches goes on to the
        /// next one.
        /// </summary>
        private void ProcesarLote(int lote, Vendedor vendedor, PathDatosAplicacion pathDatos)
        {
            //SE PUSO UN TRY CATCH PARA QUE EN CASO DE TENER VARIOS LOTES, SE CONTINUE
            try
            {
                #region Declaraciones

                // Per-kind totals for the Transmisiones row. Each is copied from the shared
                // cantidad counter at the end of its section. The exceptions are
                // cantidadPedidosNoVisitas, which is incremented inside the visit loop, and
                // cantidadEncuestas, which is incremented inside the survey loop.
                int cantidadClientesNuevos = 0;
                int cantidadVisitas = 0;
                int cantidadPedidos = 0;
                int cantidadDevoluciones = 0;
                int cantidadRemitos = 0;
                int cantidadRecibos = 0;
                int cantidadGastos = 0;
                int cantidadDepositos = 0;
                int cantidadEncuestas = 0;
                int cantidadPedidosNoVisitas = 0;

                // Document number ranges written to Transmisiones in pairs, in the order orders,
                // receipts, returns, remitos. The first of each pair is taken from the first
                // matching row, and the last is overwritten on every matching row, so "last" means
                // the last one read, not the highest.
                int primerremito = -1;
                int ultimoremito = -1;
                int primerrecibo = -1;
                int ultimorecibo = -1;
                int primerdevolucion = -1;
                int ultimodevolucion = -1;
                int primerpedido = -1;
                int ultimopedido = -1;

                // Text sent as the @mensaje parameter of the Transmisiones insert. The salesperson
                // messages section sets it. It stays empty when that section reads no rows.
                string mensaje1 = string.Empty;
                // Stays null unless the salesperson has a head salesperson. When it is set, the
                // finished zip is also copied into the head's output folder.
                Vendedor vendedorCabecera = null;
                // Taken once when processing starts and written to Transmisiones as the
                // transmission date. The zip file name reads the clock again later, so the two
                // times can differ.
                DateTime fecha = DateTime.Now;
                // Collects minor problems: skipped lines, unlinked remitos, documents not found.
                // These do not abort the batch. They are only shown, one message each, after the
                // success message, and only when the batch commits.
                List<string> errores = new List<string>();
                Log.Escribir("Asignando las conexiones ");
                // The first connection is the target for every central write. The code sets
                // Conexion.Actual back to this value before each save, query and transaction call,
                // so writes go here whatever connection the calls in between left current.
                Conexion conexion = Conexion.Conexiones[0];
                Log.Ok();
                string[] archivos;
                // One counter shared by every section. Each section sets it to 0, increments it
                // once per matching row, and copies it into its own total.
                int cantidad = 0;

                Log.Escribir("Asignando los últimos números de los comprobantes");
                // The candidate last numbers start at the stored values, so they can only rise.
                // Example: stored last order 120, batch orders 118, 125 and 122 give 125; a batch
                // with only 110 leaves 120.
                int nuevoUltimoNumeroPedido = vendedor.UltimoNumeroPedido;
                int nuevoUltimoNumeroRecibo = vendedor.UltimoNumeroRecibo;
                int nuevoUltimoNumeroDevolucion = vendedor.UltimoNumeroDevolucion;
                int nuevoUltimoNumeroRemitoDevolucion = vendedor.UltimoNumeroRemitoDevolucion;
                int nuevoUltimoNumeroCotizacion = vendedor.UltimoNumeroCotizacion;
                int nuevoUltimoNumeroRemito = vendedor.UltimoNumeroRemito;
                int nuevoUltimoNumeroPedidoInterno = vendedor.UltimoNumeroPedidoInterno;
                int nuevoUltimoNumeroRemitoInterno = vendedor.UltimoNumeroRemitoInterno;
                Log.Ok();

                #endregion

                // The inner try handles cleanup for a failed batch (backup, rollback, error
                // message) and then rethrows to the outer catch.
                try
                {
                    Mensaje("Preparando el procesamiento...");

                    // Both flags are reset for every batch because ProcesarLoteDescargado reads
                    // them after this method returns. Without the reset, a previous batch's value
                    // would decide whether this one is recorded as processed.
                    loteYaProcesado = false;
                    loteRepetido = false;

                    PrepararDirectorioTemporal();

                    // The downloaded file was placed at the first connection's PathBaseDatos by
                    // PrepararDescarga, so this connection's path is the one renamed and decrypted
                    // here.
                    Conexion.Actual = conexion;
                    // Renames the received database to .zip, removing any .zip left from an
                    // earlier run first. File.Move fails if the target already exists.
                    File.Delete(Conexion.Actual.PathBaseDatos + ".zip");
                    // From here on the received data exist only as PathBaseDatos plus ".zip".
                    // Every later step, including LlenarTablasDesdeZip, reads that zip name.
                    File.Move(Conexion.Actual.PathBaseDatos, Conexion.Actual.PathBaseDatos + ".zip");

                    #region Desencripta los splits si android y los reemplaza en el zip

                    // Android devices send the zip AES-encrypted. The decrypted copy overwrites
                    // it, so the later steps always read a plain zip.
                    if (vendedor.UsaAndroid)
                    {
                        // Decryption runs only when the rename above left the zip where expected.
                        if (File.Exists(Conexion.Actual.PathBaseDatos + ".zip"))
                        {
                            string path1 = Conexion.Actual.PathBaseDatos + "Desencriptado.zip";
                            // Writes the decrypted result to a separate file rather than in place.
                            // If no output file appears, the check below leaves the original zip
                            // untouched.
                            Seguridad.DesencriptarAES(Conexion.Actual.PathBaseDatos + ".zip", path1);
                            if (File.Exists(path1))
                            {
                                // Copy with overwrite, then delete, so the zip name keeps pointing
                                // at the decrypted content and no decrypted copy is left beside
                                // it.
                                File.Copy(path1, Conexion.Actual.PathBaseDatos + ".zip", true);
                                File.Delete(path1);
                            }
                        }
                    }

                    #endregion
                    
                    #region Modificar estructura de la base de datos temporal

                    // Adds columns the older mobile schemas lack, so the later reads find every
                    // field. Which extras are added depends on the app version string. A version
                    // not listed gets only the common additions.
                    AgregarPrefijo();
                    // These three additions run for every app version, before the version-specific
                    // ones.
                    AgregarTipoVisita();
                    AgregarCamposVendedor();

                    // The comparison is exact string equality. A value such as "3.40" or "3.4 "
                    // matches none of the branches and gets only the common additions. Example:
                    // "3.4" gets both the 2023 and 2025 fields, "3.8" gets only the 2025 fields.
                    if (vendedor.VersionAppMovil == "2.1")
                    {
                        AgregarCamposVersion2017();
                    }
                    else if (vendedor.VersionAppMovil == "2.7")
                    {
                        AgregarCamposVersion2020();
                    }
                    else if (vendedor.VersionAppMovil == "3.4")
                    {
                        // For this version the 2023 fields are added before the 2025 fields, the
                        // same order the later branch would use for 2025 alone.
                        AgregarCamposVersion2023();
                        AgregarCamposVersion2025();
                    }
                    else if (vendedor.VersionAppMovil == "3.8" || vendedor.VersionAppMovil == "4.0")
                    {
                        AgregarCamposVersion2025();
                    }

                    // These run for every version after the version-specific additions, so they
                    // also apply to versions that match no branch.
                    AgregarCuentaPropia();
                    AgregarCamposPromociones();

                    #endregion

                    //agregar las tablas vacías faltantes (si se actualizo la base de datos de la aplicación)
                    List<string> tablasIncorporadas = PriraZo.Negocio.Conexion.LlenarTablasDesdeZip(PriraZo.Negocio.Conexion.Actual.DataBase.Connection,
                                                                                                    PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip",
                                                                                                    PathTemp,
                                                                                                    vendedor.UsaAndroid);

                    #region Verifica que el lote no se haya transmitido y procesado antes

                    // Holds the temporary visit being checked in the duplicate loop below. It is
                    // reassigned for each row.
                    VisitaTemporal ultimavenTemp = null;
                    DataTable tablaVen = new DataTable();
                    // Loads only the Idi column of every temporary visit, not just this batch's.
                    // Its row count is what gets compared with the stored count for this
                    // salesperson and batch.
                    tablaVen.Load(VisitaTemporal.Tabla("Idi"));
                    int cantregVenTemp = tablaVen.Rows.Count;

                    // Puts the central connection back before looking up the processed-batch
                    // record, since the temporary table was just read.
                    Conexion.Actual = conexion;
                    // A null result means the batch was never recorded as processed. Both flags
                    // then stay false and the full save runs.
                    if (LoteProcesado.Buscar(vendedor.Codigo, lote) != null)
                    {
                        // Compares the visits already stored for this batch with the visits in the
                        // received database. Equal counts mean nothing new and the whole save is
                        // skipped. Any difference marks the batch as repeated, and only its unseen
                        // visits are kept.
                        int cantRegVen = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("select count(idi) as CantidadVisitas from Visitas where vendedor = @vendedor and lote = " + lote.ToString(),
                                                                                          CrearParametro("@vendedor", vendedor.Codigo)));
                        // Example: 12 stored visits for this batch and 12 temporary visits means
                        // nothing is saved. 12 stored against 15 received, or 15 stored against 12
                        // received, marks the batch as repeated.
                        if (cantRegVen == cantregVenTemp)
                        {
                            Log.Escribir("El lote fue procesado anteriormente y no contiene datos nuevos");
                            Mensaje("El lote fue procesado anteriormente y no contiene datos nuevos");
                            // With this flag set, the save region below is skipped but the
                            // temporary tables are still dropped. No success message is sent, so
                            // ProcesarLoteDescargado counts the batch as went-in only through this
                            // flag.
                            loteYaProcesado = true;
                        }
                        else
                        {
                            // A repeated batch is still saved for its new visits, but
                            // ProcesarLoteDescargado does not write a second processed-batch
                            // record for it.
                            loteRepetido = true;
                            foreach (DataRow visitarow in tablaVen.Rows)
                            {
                                //Recupero las visitas nuevas de la temporal
                                ultimavenTemp = VisitaTemporal.Buscar(Convert.ToInt32(visitarow[0]));
                                // The Visitas query below must run against the central database,
                                // not the temporary tables just read.
                                Conexion.Actual = conexion;
                                // Convert.ToInt32 turns a null scalar result into 0, and 0 is the
                                // value treated as "not stored yet".
                                int idiVenPendientes = 0;
                                // A visit counts as already stored when the same salesperson has a
                                // visit with the same end time and client. A non-zero Idi is taken
                                // as a match.
                                idiVenPendientes = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("select Idi from Visitas where Vendedor = @vendedor and Fin = '" + ultimavenTemp.Fin.ToString(ANSI) + "' and Cliente = " + ultimavenTemp.Cliente.ToString(),
                                                                                                   CrearParametro("@vendedor", vendedor.Codigo)));
                                //si el indice del visitaTemporal es el mismo que la visita bd de modo que ya se registro
                                if (idiVenPendientes != 0)
                                {
                                    // Deletes the orders, receipts and returns tied to the
                                    // duplicate visit before deleting the visit itself. Otherwise
                                    // the later remapping would fail to find their visit and
                                    // throw. Remitos, expenses and other records are not removed
                                    // here.
                                    DataTable tablaPedTemp = new DataTable();
                                    // Column 0 is the order Idi and column 1 its visit. The list
                                    // is reloaded for each duplicate visit, so orders deleted for
                                    // an earlier duplicate are no longer in it.
                                    tablaPedTemp.Load(PedidoTemporal.Tabla("Idi", "Visita"));
                                    foreach (DataRow pedirow in tablaPedTemp.Rows)
                                    {
                                        //Si la visita temporal es igual a la idi de visita en el pedido temporal, hay que eliminar el pedido con esa visita
                                        if (Convert.ToInt32(pedirow[1]) == ultimavenTemp.Idi)
                                        {
                                            // Eliminar removes the order from the temporary table,
                                            // so the order loop further down never reads it.
                                            PedidoTemporal.Buscar(Convert.ToInt32(pedirow[0])).Eliminar();
                                        }
                                    }
                                    DataTable tablaRecTemp = new DataTable();
                                    tablaRecTemp.Load(ReciboTemporal.Tabla("Idi", "Visita"));
                                    foreach (DataRow recirow in tablaRecTemp.Rows)
                                    {
                                        //Si la visita temporal es igual a la idi de visita en el recibo temporal, hay que eliminar el recibo con esa visita
                                        if (Convert.ToInt32(recirow[1]) == ultimavenTemp.Idi)
                                        {
                                            // Same rule for receipts: removing the receipt from
                                            // the temporary table keeps it out of the receipt
                                            // loop.
                                            ReciboTemporal.Buscar(Convert.ToInt32(recirow[0])).Eliminar();
                                        }
                                    }
                                    DataTable tablaDevTemp = new DataTable();
                                    tablaDevTemp.Load(DevolucionTemporal.Tabla("Idi", "Visita"));
                                    foreach (DataRow devirow in tablaDevTemp.Rows)
                                    {
                                        //Si la visita temporal es igual a la idi de visita en la devolución temporal, hay que eliminar la devolución con esa visita
                                        if (Convert.ToInt32(devirow[1]) == ultimavenTemp.Idi)
                                        {
                                            // Same rule for returns.
                                            DevolucionTemporal.Buscar(Convert.ToInt32(devirow[0])).Eliminar();
                                        }
                                    }
                                    // Deleting the duplicate visit keeps it out of the visit loop
                                    // below, so it is not saved a second time.
                                    ultimavenTemp.Eliminar();
                                }
                            }
                            // Logged once, after every temporary visit has been checked.
                            Log.Escribir("El lote contiene visitas nuevas y visitas procesadas anteriormente");
                        }
                    }

                    // Everything from here to the end of this block runs only for a batch that has
                    // something new. An already-processed batch jumps straight to dropping the
                    // temporary tables, with no transaction, no Transmisiones row and no output
                    // files.
                    if (!loteYaProcesado)
                    {
                        #endregion

                        #region Guardar registros recibidos

                        Log.Escribir("Leer la configuracion general");
                        // Read once per batch. It decides date format, fixed-width conversion,
                        // zipping, the Discv steps, the default concepts that pick counters, and
                        // payment number padding.
                        ConfiguracionDesktop configuracion = ConfiguracionDesktop.Leer();
                        Log.Ok();

                        string pathTxt;
                        string nombreDestino;
                        string campos;
                        DataTable tabla;
                        IDataReader reader;
                        // One flag shared by every linking loop below. Each loop sets it to false
                        // before searching and tests it afterwards.
                        bool encontrado = false;
                        #region Inicia la transaccion

                        Log.Escribir("Inicia la transaccion");
                        // The transaction is opened on the central connection. The rollback in the
                        // catch looks at that same connection.
                        Conexion.Actual = conexion;
                        // Every database write from here to the commit runs in one transaction. An
                        // exception before the commit reaches the rollback in the catch below.
                        Conexion.Actual.DataBase.BeginTransaction();
                        Log.Ok();

                        #endregion

                        // With FTP output the files are built in a local temp folder and uploaded
                        // later. Otherwise they are written straight to the salesperson's output
                        // path.
                        if (vendedor.DirectoriosEnFTP)
                        {
                            // With FTP output, all text files and the zip are built under the
                            // temporary path's ArchivosSalida folder before upload.
                            pathTxt = PathTemp + "ArchivosSalida\\";
                            if (!Directory.Exists(pathTxt))
                            {
                                // Created only when absent. Files left from earlier runs in this
                                // folder are not cleared here, so the "*.txt" zipping and
                                // uploading below can include them.
                                Directory.CreateDirectory(pathTxt);
                            }
                        }
                        else
                        {
                            // Output file names are appended directly, so PathSalida must end in a
                            // separator. Example: "C:\out\" plus "Clientes.txt". The FTP code also
                            // removes PathSalida's last character on that assumption.
                            pathTxt = vendedor.PathSalida;
                        }

                        #region Lee los clientes, gastos, interdepositos y visitas y los guarda en txt

                        #region Clientes

                        Log.Escribir("Procesando clientes nuevos:");
                        Mensaje("Procesando clientes nuevos...");
                        // Every section builds its own file name from the same folder and
                        // overwrites this shared variable.
                        nombreDestino = pathTxt + "Clientes.txt";
                        // The same field list builds the export table's columns and is passed to
                        // the fixed-width conversion, so the text file and the fixed-width layout
                        // use one column order.
                        campos = "Idi|Lote|Codigo|Boca|Nombre|Secuencia|ResponsabilidadIva|IdentificacionImpositiva|NumeroIdentificacionImpositiva|CondicionVenta|ListaPrecios|SubListaPrecios|Bonificacion|UltimoPlazoPago|CuentaActiva|CreditoAsignado|CarteraValores|DeudaCuentaCorriente" +
                                 "|Domicilio|Localidad|CodigoPostal|Provincia|Telefono|Fax|Deposito|AlertaCliente|Vendedor|Observaciones|TipoCliente|Canal|SubCanal|Email|TipoBonificacionCliente|DeudaCuentaCorrienteSegundaMoneda";
                        // A fresh table for every section. Columns added by name only are string
                        // columns, so every value is exported as text.
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de clientes del lote");
                        // The reader supplies only Idis. Each record is then reloaded in full by
                        // Buscar inside the loop.
                        reader = ClienteTemporal.Tabla(ClienteTemporal.EstadosRuta.Todos, "Idi");
                        Log.Ok();
                        cantidad = 0;
                        // The reader stays open while records are saved. It is closed only after
                        // the loop.
                        while (reader.Read())
                        {
                            // Each record is reloaded by Idi and kept only if it belongs to this
                            // batch. The temp tables may hold rows from other batches.
                            ClienteTemporal cliente = ClienteTemporal.Buscar(reader.GetInt32(0));
                            if (cliente.Lote == lote)
                            {
                                // An empty code marks a new client. A client with a code only
                                // carries changed data.
                                if (cliente.Codigo.Length == 0)
                                {
                                    Log.Escribir("Cliente nuevo: " + cliente.Nombre);
                                }
                                else
                                {
                                    Log.Escribir("Cliente con datos modificados: " + cliente.Codigo + " - " + cliente.Nombre);
                                }
                                // The progress count includes only rows of this batch, since it
                                // follows the batch filter.
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // Clients are saved with the Idi they arrived with. Visits and the
                                // documents below are the ones given new Idis.
                                cliente.Convertir().Guardar();

                                DataRow fila = tabla.NewRow();
                                // Each saved row is copied to the export table so the text file
                                // holds exactly what was stored.
                                DataBase.ObjectToDataRow(cliente, fila, configuracion.UtilizarANSIenFechas);
                                // The exported row is built from the temporary record after the
                                // save, with dates formatted according to UtilizarANSIenFechas.
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // The client total in Transmisiones counts both new and modified clients.
                        cantidadClientesNuevos = cantidad;
                        // The salesperson's output path may not exist yet, so it is created before
                        // the first export.
                        if (!Directory.Exists(pathTxt))
                        {
                            Directory.CreateDirectory(pathTxt);
                        }
                        Log.Escribir("Guardar clientes nuevos en TXT");
                        // The export runs even when no rows matched, so the file is produced on
                        // every processed batch.
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        // The pipe file is written first. Fixed-width output is produced from it
                        // afterwards, with the same path, field list and central type.
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            // The central type passed here must match the record kind, since it
                            // goes to the shared generator together with the field list.
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Cliente));
                            Log.Ok();
                        }

                        #endregion

                        #region Gastos

                        Log.Escribir("Procesando gastos:");
                        Mensaje("Procesando gastos...");
                        nombreDestino = pathTxt + "Gastos.txt";
                        // Expenses are exported with their device Idi, like clients. No mapping
                        // list is kept for them.
                        campos = "Idi|Lote|Fecha|TipoGasto|Importe|Vendedor|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de gastos del lote");
                        reader = GastoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Each expense is reloaded by Idi and then filtered by batch, the same
                            // pattern as clients.
                            GastoTemporal gasto = GastoTemporal.Buscar(reader.GetInt32(0));
                            if (gasto.Lote == lote)
                            {
                                Log.Escribir("Gasto: " + gasto.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // The save happens before the row is added to the export table, so
                                // an exception here leaves this expense out of the text file as
                                // well.
                                gasto.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(gasto, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // Written to Transmisiones as the expense total.
                        cantidadGastos = cantidad;
                        Log.Escribir("Guardar gastos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Gasto));
                            Log.Ok();
                        }

                        #endregion

                        #region Interdepositos

                        Log.Escribir("Procesando interdepositos:");
                        Mensaje("Procesando interdepositos...");
                        nombreDestino = pathTxt + "Interdepositos.txt";
                        // Interdepositos keep their device Idi and need no linking to visits.
                        campos = "Idi|Lote|Fecha|Vendedor|Banco|Numero|Importe|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de interdepositos del lote");
                        reader = InterdepositoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Reloaded by Idi, then filtered by batch like the sections above.
                            InterdepositoTemporal interdeposito = InterdepositoTemporal.Buscar(reader.GetInt32(0));
                            if (interdeposito.Lote == lote)
                            {
                                Log.Escribir("Interdeposito: " + interdeposito.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // Saved inside the open transaction.
                                interdeposito.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(interdeposito, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // Written to Transmisiones as the deposit total.
                        cantidadDepositos = cantidad;
                        Log.Escribir("Guardar interdepositos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Interdeposito));
                            Log.Ok();
                        }

                        #endregion

                        #region Visitas

                        Log.Escribir("Procesando visitas:");
                        Mensaje("Procesando visitas...");
                        nombreDestino = pathTxt + "Visitas.txt";
                        // The visit export includes TipoVisita, Latitud and Longitud alongside the
                        // visit data.
                        campos = "Idi|Lote|Cliente|Inicio|Fin|ObservacionNoVisita|Vendedor|Observaciones|TextoAgenda|TipoVisita|Latitud|Longitud";
                        // Maps each device visit Idi to the new central Idi as {old, new}. Orders,
                        // returns, remitos, receipts and price surveys are relinked through it, so
                        // visits must be saved before all of them.
                        List<int[]> traspasoVisitas = new List<int[]>();
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de visitas del lote");
                        reader = VisitaTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Visits deleted as duplicates of a repeated batch are no longer in
                            // the temporary table, so this loop never reaches them.
                            VisitaTemporal visita = VisitaTemporal.Buscar(reader.GetInt32(0));
                            if (visita.Lote == lote)
                            {
                                Log.Escribir("Visita: " + visita.Idi);
                                // A non-empty no-visit reason counts toward the no-visit total
                                // logged in the transmission.
                                if (visita.ObservacionNoVisita.Length > 0)
                                {
                                    // Counted before the save, so a visit that then fails to save
                                    // still adds to the no-visit total, though the batch would
                                    // then roll back.
                                    cantidadPedidosNoVisitas++;
                                }
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // The old Idi is captured before SiguienteIdi overwrites it. Every
                                // later section looks up this old value.
                                int[] traspaso = { visita.Idi, 0 };
                                //EL IDI DE LA VISITA LO ASIGNA EL SIGUIENTEIDI()
                                visita.Idi = Conexion.Actual.SiguienteIdi("Visitas");
                                // Example: device visit 7 receives central Idi 5031, so the pair
                                // {7, 5031} is recorded.
                                traspaso[1] = visita.Idi;
                                traspasoVisitas.Add(traspaso);
                                // The save and the export both use the new Idi, so the text file
                                // shows central Idis.
                                visita.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(visita, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // Written to Transmisiones as the visit total.
                        cantidadVisitas = cantidad;
                        #region Reemplaza el vendedor en la cabecera

                        // When the salesperson reports to a head salesperson, the visit file is
                        // written under the head's code. The zip is later copied to the head's
                        // folder as well. The database keeps the original salesperson.
                        string codigoCabecera = VendedorCabecera.TieneCabecera(vendedor.Codigo);
                        // An empty code means no head salesperson, and the export keeps the
                        // salesperson's own code.
                        if (codigoCabecera.Length > 0)
                        {
                            #region Si el vendedor es cabecera guarda los mensajes en la carpeta del mismo

                            // Looked up here, but used only later when the zip is copied to the
                            // head's output folder.
                            vendedorCabecera = Vendedor.Buscar(codigoCabecera);

                            #endregion
                            foreach (DataRow fila in tabla.Rows)
                            {
                                // Only the export table is changed. The visits already saved keep
                                // the original salesperson.
                                fila["Vendedor"] = codigoCabecera;
                            }
                        }

                        #endregion
                        Log.Escribir("Guardar visitas en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Visita));
                            Log.Ok();
                        }

                        #endregion

                        #region Pedidos y Cotizaciones y sus lineas y su detalle

                        Log.Escribir("Procesando pedidos y cotizaciones:");
                        Mensaje("Procesando pedidos y cotizaciones...");
                        nombreDestino = pathTxt + "Pedidos.txt";
                        // The order export includes EsCotizacion and Concepto, which later decide
                        // the counter each order moves.
                        campos = "Idi|Lote|Visita|Numero|Inicio|Fin|FechaEntrega|CondicionVenta|PieFactura|Anulado|Impresiones|ObservacionPedido|Comentario|Prefijo|SuperaLimiteDeCredito|DomicilioEntrega|Moneda|DestinoMercaderia|Transporte|ObservacionTransporte|EsCotizacion|Concepto";
                        // Pairs of {device order Idi, central order Idi}. Remitos, order lines and
                        // the Discv check all use them.
                        List<int[]> traspasoPedidos = new List<int[]>();
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de pedidos del lote");
                        reader = PedidoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Orders deleted as duplicates in a repeated batch are no longer in
                            // the temporary table.
                            PedidoTemporal pedido = PedidoTemporal.Buscar(reader.GetInt32(0));
                            if (pedido.Lote == lote)
                            {
                                Log.Escribir("Pedido: " + pedido.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                // Records the first and last document number seen, in Idi read
                                // order, for the transmission log. Both stay -1 when the batch has
                                // no documents of this kind.
                                if (cantidad == 1)
                                {
                                    // The first number comes from the first matching order in Idi
                                    // order, not from the lowest number.
                                    primerpedido = pedido.Numero;
                                }
                                ultimopedido = pedido.Numero;
                                encontrado = false;
                                // The loop keeps running after a match, but the flag stops further
                                // changes. Without it, a later pair whose old Idi equals the
                                // just-assigned new Idi would remap again. Example: pairs {5, 9}
                                // and {9, 14} would turn visit 5 into 9 and then 14.
                                foreach (int[] traspaso in traspasoVisitas)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == pedido.Visita)
                                        {
                                            // From here the order points at the central visit Idi.
                                            pedido.Visita = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // Every order must belong to a visit of this same batch. A
                                    // miss aborts the batch and rolls it back.
                                    throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                                }
                                Conexion.Actual = conexion;
                                // Keeps the old Idi before SiguienteIdi replaces it, so order
                                // lines and remitos can find their order.
                                int[] traspasoped = { pedido.Idi, 0 };
                                //IDI DEL PEDIDO, LO ASIGNA SIGUIENTEIDI()
                                pedido.Idi = Conexion.Actual.SiguienteIdi("Pedidos");
                                traspasoped[1] = pedido.Idi;
                                traspasoPedidos.Add(traspasoped);
                                // Saved with both the new order Idi and the new visit Idi.
                                pedido.Convertir().Guardar();
                                // Quotations, default-concept orders and internal orders keep
                                // separate counters. Each counter only ever rises to the highest
                                // number received.
                                if (pedido.EsCotizacion)
                                {
                                    // Example: stored last quotation 40, batch quotations 41 and
                                    // 43 give 43.
                                    if (pedido.Numero > nuevoUltimoNumeroCotizacion)
                                    {
                                        nuevoUltimoNumeroCotizacion = pedido.Numero;
                                    }
                                }
                                else
                                {
                                    // An order whose concept differs from the configured default
                                    // moves the internal order counter instead.
                                    if (pedido.Concepto == configuracion.ConceptoDefectoPedidos)
                                    {
                                        if (pedido.Numero > nuevoUltimoNumeroPedido)
                                        {
                                            nuevoUltimoNumeroPedido = pedido.Numero;
                                        }
                                    }
                                    else
                                    {
                                        if (pedido.Numero > nuevoUltimoNumeroPedidoInterno)
                                        {
                                            nuevoUltimoNumeroPedidoInterno = pedido.Numero;
                                        }
                                    }
                                }
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(pedido, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // Quotations are included in the order total.
                        cantidadPedidos = cantidad;
                        Log.Escribir("Guardar pedidos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Pedido));
                            Log.Ok();
                        }

                        #endregion

                        #region Devoluciones

                        Log.Escribir("Procesando devoluciones:");
                        Mensaje("Procesando devoluciones...");
                        nombreDestino = pathTxt + "Devoluciones.txt";
                        // Each return carries its own number and a remito number. Both move
                        // separate counters.
                        campos = "Idi|Lote|Visita|Numero|Inicio|Fin|Impresiones|IdentificadorPrecinto|Anulada|Observaciones|Prefijo|CAI|VencimientoCAI|DestinoMercaderia|NumeroRemito";
                        // Pairs of {device return Idi, central return Idi}, used only by return
                        // lines.
                        List<int[]> traspasoDevoluciones = new List<int[]>();
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de devoluciones del lote");
                        reader = DevolucionTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Reloaded by Idi, then filtered by batch.
                            DevolucionTemporal devolucion = DevolucionTemporal.Buscar(reader.GetInt32(0));
                            if (devolucion.Lote == lote)
                            {
                                Log.Escribir("Devolucion: " + devolucion.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                // Based on the matching-row count, so this is the first return of
                                // this batch read in Idi order.
                                if (cantidad == 1)
                                {
                                    primerdevolucion = devolucion.Numero;
                                }
                                ultimodevolucion = devolucion.Numero;
                                encontrado = false;
                                // First-match search over the visit pairs, with the same guard
                                // against remapping twice.
                                foreach (int[] traspaso in traspasoVisitas)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == devolucion.Visita)
                                        {
                                            devolucion.Visita = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // A return with no visit in this batch aborts the whole batch.
                                    throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                                }
                                Conexion.Actual = conexion;
                                // Keeps the old Idi so return lines can be relinked.
                                int[] traspasodev = { devolucion.Idi, 0 };
                                //IDI DE DEV, LO ASIGNA SIGUIENTEIDI()
                                devolucion.Idi = Conexion.Actual.SiguienteIdi("Devoluciones");
                                traspasodev[1] = devolucion.Idi;
                                traspasoDevoluciones.Add(traspasodev);
                                devolucion.Convertir().Guardar();
                                // Example: stored 15, batch returns 16 and 18 give 18.
                                if (devolucion.Numero > nuevoUltimoNumeroDevolucion)
                                {
                                    nuevoUltimoNumeroDevolucion = devolucion.Numero;
                                }
                                // The remito-of-return counter is taken from NumeroRemito,
                                // independent of the return number.
                                if (devolucion.NumeroRemito > nuevoUltimoNumeroRemitoDevolucion)
                                {
                                    nuevoUltimoNumeroRemitoDevolucion = devolucion.NumeroRemito;
                                }
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(devolucion, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // Written to Transmisiones as the return total.
                        cantidadDevoluciones = cantidad;
                        Log.Escribir("Guardar devoluciones en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Devolucion));
                            Log.Ok();
                        }

                        #endregion

                        #region Remitos

                        Log.Escribir("Procesando remitos:");
                        Mensaje("Procesando remitos...");
                        nombreDestino = pathTxt + "Remitos.txt";
                        // Remitos carry Pedido and Destino, which are used to link them to an
                        // order.
                        campos = "Idi|Lote|Visita|Numero|Inicio|Fin|Impresiones|Deposito|Anulado|Observaciones|Prefijo|Concepto|Pedido|Destino|CantidadBultos";
                        // Entries are triples rather than pairs. The third value is the remito's
                        // central order Idi.
                        List<int[]> traspasoRemitos = new List<int[]>();
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de remitos del lote");
                        reader = RemitoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            RemitoTemporal remito = RemitoTemporal.Buscar(reader.GetInt32(0));
                            // Reloaded by Idi, then filtered by batch.
                            if (remito.Lote == lote)
                            {
                                Log.Escribir("Remito: " + remito.Idi);;
                                Progreso("Total: ", ++cantidad, 0);
                                if (cantidad == 1)
                                {
                                    primerremito = remito.Numero;
                                }
                                // Recorded before any linking, so a remito that is later skipped
                                // can still be the first or last number.
                                ultimoremito = remito.Numero;
                                encontrado = false;
                                // A remito must belong to a visit of this batch. Otherwise the
                                // batch aborts before any order linking is attempted.
                                foreach (int[] traspaso in traspasoVisitas)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == remito.Visita)
                                        {
                                            remito.Visita = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                                }
                                // Reset before the second search, the one for the order.
                                encontrado = false;
                                // Pedido 0 means the remito has no order, so it needs no linking.
                                if (remito.Pedido == 0)
                                {
                                    encontrado = true;
                                }
                                else
                                {
                                    // Looks for the order among the orders saved in this batch,
                                    // first match only.
                                    foreach (int[] traspaso in traspasoPedidos)
                                    {
                                        if (!encontrado)
                                        {
                                            if (traspaso[0] == remito.Pedido)
                                            {
                                                remito.Pedido = traspaso[1];
                                                encontrado = true;
                                            }
                                        }
                                    }
                                }
                                // The order is not in this batch. Falls back to one already
                                // stored, using a Destino of the form "prefix-number". A Destino
                                // in another shape makes the Split or Convert throw and aborts the
                                // batch.
                                if (!encontrado)
                                {
                                    Conexion.Actual = conexion;
                                    // Example: Destino "3-1250" gives prefix 3 and number 1250,
                                    // used as query parameters.
                                    string[] des = remito.Destino.Split('-');
                                    // The join on visits limits the match to orders of this
                                    // salesperson, since the salesperson is stored on the visit.
                                    string sql = "select p.idi from Pedidos P join visitas v on p.visita = v.Idi where vendedor = @vendedor and prefijo = @prefijo and numero = @numero";
                                    object pi = Conexion.Actual.DataBase.Scalar(sql,
                                                                                CrearParametro("@vendedor", vendedor.Codigo),
                                                                                CrearParametro("@prefijo", Convert.ToInt32(des[0].Trim())),
                                                                                CrearParametro("@numero", Convert.ToInt32(des[1].Trim())));
                                    // A null or empty result leaves the remito unlinked.
                                    if (pi != null && pi.ToString().Length > 0)
                                    {
                                        // Links to an order saved in an earlier batch, using its
                                        // central Idi.
                                        remito.Pedido = Convert.ToInt32(pi);
                                        encontrado = true;
                                    }
                                    else
                                    {
                                        Log.Escribir("**** No se encontró el remito en la base de datos ****");
                                    }
                                }
                                
                                // An unlinked remito is skipped and reported as a minor error, not
                                // an abort. Its lines later fail to find it and are skipped too.
                                if (!encontrado)
                                {
                                    // The counter was already incremented, so skipped remitos
                                    // still count toward the remito total and the first and last
                                    // numbers.
                                    errores.Add("- Remito que no corresponde a un pedido (Idi = " + remito.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;
                                    // Keeps {old Idi, new Idi, new order Idi}. Remito lines use
                                    // the third value to find order lines when their own link is
                                    // missing.
                                    int[] traspastrem = { remito.Idi, 0, 0 };
                                    //IDI DE REMITO LO ASIGNA SIGUIENTEIDI()
                                    remito.Idi = Conexion.Actual.SiguienteIdi("Remitos");
                                    traspastrem[1] = remito.Idi;
                                    // Remito.Pedido is a central Idi at this point, whether it
                                    // came from this batch or from the database.
                                    traspastrem[2] = remito.Pedido;
                                    traspasoRemitos.Add(traspastrem);
                                    // Saved only after both the visit and the order links are
                                    // resolved.
                                    remito.Convertir().Guardar();
                                    // Only the default concept moves the main remito counter. Any
                                    // other concept moves the internal counter.
                                    if (remito.Concepto == configuracion.ConceptoDefectoRemitos)
                                    {
                                        // Example: stored 300, batch remitos 301 and 305 with the
                                        // default concept give 305.
                                        if (remito.Numero > nuevoUltimoNumeroRemito)
                                        {
                                            nuevoUltimoNumeroRemito = remito.Numero;
                                        }
                                    }
                                    else
                                    {
                                        if (remito.Numero > nuevoUltimoNumeroRemitoInterno)
                                        {
                                            nuevoUltimoNumeroRemitoInterno = remito.Numero;
                                        }
                                    }
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(remito, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();
                        // Counts every remito of the batch, including the ones skipped as
                        // unlinked.
                        cantidadRemitos = cantidad;
                        Log.Escribir("Guardar remitos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Remito));
                            Log.Ok();
                        }

                        #endregion

                        #region Recibos

                        Log.Escribir("Procesando recibos:");
                        Mensaje("Procesando recibos...");
                        nombreDestino = pathTxt + "Recibos.txt";
                        // Receipts carry PieRecibo, SuperaPPC and Moneda alongside the usual
                        // document fields.
                        campos = "Idi|Lote|Visita|Numero|Inicio|Fin|Anticipo|PieRecibo|Anulado|Impresiones|Observaciones|Prefijo|SuperaPPC|Moneda";
                        // Pairs of {device receipt Idi, central receipt Idi}, used by both
                        // imputation lines and payment lines.
                        List<int[]> traspasoRecibos = new List<int[]>();
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de recibos del lote");
                        reader = ReciboTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Reloaded by Idi, then filtered by batch.
                            ReciboTemporal recibo = ReciboTemporal.Buscar(reader.GetInt32(0));
                            if (recibo.Lote == lote)
                            {
                                Log.Escribir("Recibo: " + recibo.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                if (cantidad == 1)
                                {
                                    primerrecibo = recibo.Numero;
                                }
                                ultimorecibo = recibo.Numero;
                                encontrado = false;
                                // A receipt without a visit in this batch aborts the batch.
                                foreach (int[] traspaso in traspasoVisitas)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == recibo.Visita)
                                        {
                                            recibo.Visita = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                                }
                                Conexion.Actual = conexion;
                                // Keeps the old Idi so the receipt's lines can find it.
                                int[] traspasorec = { recibo.Idi, 0 };
                                //IDI DE RECIBO LO ASIGNA SIGUIENTEIDI()
                                recibo.Idi = Conexion.Actual.SiguienteIdi("Recibos");
                                traspasorec[1] = recibo.Idi;
                                traspasoRecibos.Add(traspasorec);
                                recibo.Convertir().Guardar();
                                // A single counter for receipts. There is no internal variant.
                                if (recibo.Numero > nuevoUltimoNumeroRecibo)
                                {
                                    nuevoUltimoNumeroRecibo = recibo.Numero;
                                }
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(recibo, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        // Written to Transmisiones as the receipt total.
                        cantidadRecibos = cantidad;
                        Log.Escribir("Guardar recibos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Recibo));
                            Log.Ok();
                        }

                        #endregion

                        #region Lineas de pedidos

                        Log.Escribir("Procesando lineas de pedidos:");
                        Mensaje("Procesando lineas de pedidos...");
                        // Pairs of {device line Idi, central line Idi}. Group details, detail
                        // lines, remito lines and the Discv check use them.
                        List<int[]> traspasoLineaPedidos = new List<int[]>();
                        nombreDestino = pathTxt + "LineasPedidos.txt";
                        // Sixteen fields. The component lines built further down must supply
                        // values in exactly this order.
                        campos = "Idi|Lote|Pedido|Producto|DescripcionProducto|PrecioProducto|Bonificacion|Cantidad|UnidadMedida|DescripcionUnidadMedida|TotalLinea|Observaciones|Presentacion|ObservacionDevolucion|BonificacionAutomatica|Bonificacion2";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de lineas de pedidos del lote");
                        // Reads all order lines. The batch filter follows in the loop.
                        reader = PedidoTemporal.LineaPedidoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            PedidoTemporal.LineaPedidoTemporal lineapedido = PedidoTemporal.LineaPedidoTemporal.Buscar(reader.GetInt32(0));
                            if (lineapedido.Lote == lote)
                            {
                                // The progress count includes lines that are then skipped.
                                Log.Escribir("Linea de pedido:" + lineapedido.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                // Lines whose order was not saved in this batch are skipped and
                                // reported. Their mapping is not recorded, so their details are
                                // left unlinked.
                                encontrado = false;
                                // Only orders saved in this batch are searched. Lines of orders
                                // from earlier batches are not looked up in the database.
                                foreach (int[] traspaso in traspasoPedidos)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == lineapedido.Pedido)
                                        {
                                            // The line now points at the central order Idi.
                                            lineapedido.Pedido = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // The line is not saved or exported, and since no pair is
                                    // recorded for it, its details cannot link.
                                    errores.Add("- Linea de pedido que no corresponde a un pedido (Idi = " + lineapedido.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;
                                    // Keeps the old Idi before the new one is assigned.
                                    int[] traspaslin = { lineapedido.Idi, 0 };
                                    //IDI DE LINEA PEDIDO LO ASIGNA SIGUIENTEIDI()
                                    lineapedido.Idi = Conexion.Actual.SiguienteIdi("LineasPedidos");
                                    traspaslin[1] = lineapedido.Idi;
                                    traspasoLineaPedidos.Add(traspaslin);
                                    // Saved with its new Idi, and the exported row shows that Idi.
                                    // The group expansion below relies on this.
                                    lineapedido.Convertir().Guardar();
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(lineapedido, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();

                        #region Detalles de línea

                        Log.Escribir("Procesando detalle de lineas de pedidos de agrupaciones");
                        Mensaje("Procesando detalle de lineas de pedidos de agrupaciones...");
                        // Group details go into their own table, so the order lines table keeps
                        // its rows for the group expansion below.
                        string camposAgrupaciones = "Idi|Lote|LineaPedido|Producto|Cantidad|Bonificacion|Observaciones|Bonificacion2";
                        DataTable tablaDetalleAgrupaciones = new DataTable();
                        foreach (string campo in camposAgrupaciones.Split('|'))
                        {
                            tablaDetalleAgrupaciones.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de detalle de lineas de pedidos de agrupacion del lote");
                        // Reads all group details. The batch filter follows in the loop.
                        reader = DetalleLineaPedidoAgrupacionTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            DetalleLineaPedidoAgrupacionTemporal detalleAgrupacion = DetalleLineaPedidoAgrupacionTemporal.Buscar(reader.GetInt32(0));
                            if (detalleAgrupacion.Lote == lote)
                            {
                                Log.Escribir("Detalle de Linea de pedido:" + detalleAgrupacion.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                // The connection is set before the search and save, since
                                // SiguienteIdi runs against it.
                                Conexion.Actual = conexion;
                                encontrado = false;
                                // If no match is found, the detail keeps its device LineaPedido
                                // value and is saved anyway.
                                foreach (int[] traspaso in traspasoLineaPedidos)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == detalleAgrupacion.LineaPedido)
                                        {
                                            detalleAgrupacion.LineaPedido = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                // A new Idi is assigned but no pair is recorded, since nothing
                                // refers to group details later.
                                detalleAgrupacion.Idi = Conexion.Actual.SiguienteIdi("DetalleLineasPedidosAgrupaciones");
                                // Saved before the expansion below reads the details back from the
                                // central database.
                                detalleAgrupacion.Convertir().Guardar();
                                DataRow fila = tablaDetalleAgrupaciones.NewRow();
                                DataBase.ObjectToDataRow(detalleAgrupacion, fila, configuracion.UtilizarANSIenFechas);
                                tablaDetalleAgrupaciones.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        #region Obtener datos de agrupaciones por programa

                        // Lines for grouped products are replaced in the exported file by one line
                        // per component. Those lines are numbered from 1001 up. The database rows
                        // stay as saved.
                        List<string> lineasAgrupacionProgramadas = new List<string>();
                        // Group lines to drop from the export. They are collected first and
                        // removed after the loop.
                        List<DataRow> eliminarLineaPedidos = new List<DataRow>();
                        // A single counter for the whole batch. Example: a first group of 3 parts
                        // gives 1001 to 1003, and a second group of 2 parts continues with 1004
                        // and 1005.
                        int lineasPedidosAProgramar = 1000;
                        // The variable tabla still holds the exported order lines here, because
                        // the group details above used their own table.
                        for (int f = 0; f < tabla.Rows.Count; f++)
                        {
                            Conexion.Actual = conexion;
                            // Product code as exported, compared against the list of group codes.
                            string codigoProducto = tabla.Rows[f]["Producto"].ToString();
                            // The list of group codes is fetched again on every line.
                            List<string> agrupaciones = AgrupacionProducto.Lista();
                            if (agrupaciones.Contains(codigoProducto))
                            {
                                // Marked only. The row stays in place until the indexed loop ends.
                                eliminarLineaPedidos.Add(tabla.Rows[f]);
                                // Finding the product in the list is taken to mean the group, its
                                // type and its scales all exist.
                                AgrupacionProducto agrupacion = AgrupacionProducto.Buscar(codigoProducto);
                                TipoAgrupacionProducto tipoagrup = TipoAgrupacionProducto.Buscar(agrupacion.TipoAgrupacion);
                                // Scales are read only to test whether any rows exist.
                                DataTable escalasAgrupacion = EscalaAgrupacionProducto.TablaPorAgrupacion(agrupacion.Codigo);
                                // Dynamic groups, or groups with price scales, take their parts
                                // from the details sent by the device. Otherwise the fixed
                                // components of the group are used.
                                if (tipoagrup.Dinamica == true || escalasAgrupacion.Rows.Count > 0)
                                {
                                    #region Obtengo el precio de la agrupacion y su respectiva lista de precios

                                    double precioTotalReal = 0;
                                    // The price list comes from the client's sales condition when
                                    // one exists, and from the client otherwise.
                                    Pedido laPedido = Pedido.Buscar(Convert.ToInt32(tabla.Rows[f]["Pedido"]));
                                    // The number of groups ordered on this line, used when the
                                    // real group price is computed.
                                    double cantidadLinea = Convert.ToDouble(tabla.Rows[f]["Cantidad"]);
                                    // The pedido Idi in the row is the central one, so the order
                                    // and its visit are read from the central database.
                                    CondicionVentaCliente condVentaCliente = CondicionVentaCliente.Buscar(Visita.Buscar(laPedido.Visita).Cliente, laPedido.CondicionVenta);
                                    // Example: a client with a matching sales condition uses that
                                    // condition's list. Without one, the client's own list
                                    // applies.
                                    string listaPrecios = condVentaCliente == null ? Cliente.Buscar(Visita.Buscar(laPedido.Visita).Cliente).ListaPrecios : condVentaCliente.ListaPrecios;
                                    // Reads the saved details of this line by its central Idi,
                                    // since the exported row shows that Idi. Columns come back as
                                    // Producto, Cantidad, Bonificacion, Bonificacion2, which are
                                    // ro[0] to ro[3] below.
                                    DataTable prodsAgrupacion = DetalleLineaPedidoAgrupacion.Tabla(Convert.ToInt32(tabla.Rows[f]["Idi"].ToString()), "Producto", "Cantidad", "Bonificacion", "Bonificacion2");
                                    // A group price of 0 leaves component list prices unscaled.
                                    if (agrupacion.Precio > 0)
                                    {
                                        // Computed once per group line and used as the denominator
                                        // when the group price is shared out.
                                        precioTotalReal = CalcularPrecioRealAgrupacion(prodsAgrupacion, listaPrecios, cantidadLinea);
                                    }

                                    #endregion

                                    foreach (DataRow ro in prodsAgrupacion.Rows)
                                    {
                                        // Incremented before use, so each component line gets the
                                        // next number.
                                        lineasPedidosAProgramar++;
                                        double precioUnitarioaux = 0;
                                        double TotalFilaAux = 0;
                                        double bonificacionAux = 0;
                                        double cantidadAux = 0;
                                        double bonificacion2 = 0;
                                        string linea = string.Empty;
                                        // The first five fields follow the LineasPedidos column
                                        // order: Idi, Lote, Pedido, Producto, DescripcionProducto.
                                        linea += lineasPedidosAProgramar.ToString() + "|";
                                        linea += tabla.Rows[f]["Lote"].ToString() + "|";
                                        // The component line keeps the group line's central order
                                        // Idi.
                                        linea += tabla.Rows[f]["Pedido"].ToString() + "|";
                                        linea += ro[0].ToString() + "|";
                                        linea += PriraZo.Negocio.Producto.Buscar(ro[0].ToString()).Descripcion + "|";
                                        // The component quantity comes from the device's detail,
                                        // not from the group line's quantity.
                                        cantidadAux = Convert.ToDouble(ro[1].ToString());
                                        // A 100% discount marks a free item: price 0, total 0.
                                        if (Convert.ToDouble(ro[2].ToString()) == 100)
                                        {
                                            // Fills the price and discount fields in one step.
                                            linea += "0|100|";
                                            TotalFilaAux = 0;
                                        }
                                        else
                                        {

                                            // Unit price from the first list price of the resolved
                                            // price list.
                                            precioUnitarioaux = PriraZo.Negocio.PrecioProducto.Buscar(ro[0].ToString(), listaPrecios, "").PrecioLista1;
                                            if (agrupacion.Precio > 0)
                                            {
                                                // Shares the group price across its parts in
                                                // proportion to list price. Example: parts listed at
                                                // 30 and 70 give a real total of 100; with a group
                                                // price of 80 the parts get 24 and 56.
                                                double proporcion = (precioUnitarioaux / precioTotalReal) * agrupacion.Precio;
                                                precioUnitarioaux = proporcion;
                                            }
                                            // Line and automatic discounts come from the group
                                            // line's exported row, so all of a group's parts share
                                            // them.
                                            double BonificacionLinea = Convert.ToDouble(tabla.Rows[f]["Bonificacion"]);
                                            double BonificacionAutomatica = Convert.ToDouble(tabla.Rows[f]["BonificacionAutomatica"]);
                                            // An empty second discount counts as 0.
                                            bonificacion2 = ro[3].ToString().Length > 0 ? Convert.ToDouble(ro[3]) : 0;

                                            if (BonificacionLinea > 0 && BonificacionAutomatica > 0)
                                            {
                                                // Two discounts compound instead of adding. Example:
                                                // 10% then 20% gives 1 - 0.9*0.8 = 0.28, so 28%, not
                                                // 30%.
                                                bonificacionAux = (1 - (1 - (BonificacionLinea / 100)) * (1 - (BonificacionAutomatica / 100))) * 100;
                                            }
                                            else if (bonificacion2 > 0 && BonificacionAutomatica > 0)
                                            {
                                                // Example: a second discount of 5 with an automatic
                                                // discount of 10 gives 1 - 0.95*0.9 = 0.145, so
                                                // 14.5%.
                                                bonificacionAux = (1 - (1 - (bonificacion2 / 100)) * (1 - (BonificacionAutomatica / 100))) * 100;
                                            }
                                            else
                                            {
                                                // Reached when at most one discount pair applies, so
                                                // the values are summed. If line and second discount
                                                // are both set without an automatic discount, they
                                                // add (10 + 5 = 15).
                                                bonificacionAux = BonificacionLinea + BonificacionAutomatica + bonificacion2;
                                            }

                                            // "0.00" uses the current culture. With a comma
                                            // decimal separator, 12.5 is written "12,50".
                                            linea += precioUnitarioaux.ToString("0.00") + "|";
                                            linea += bonificacionAux.ToString("0.00") + "|";
                                            // Line total is the net unit price times quantity.
                                            // Example: price 100, discount 28%, quantity 3 gives
                                            // (100 - 28) * 3 = 216.
                                            TotalFilaAux = (precioUnitarioaux - ((precioUnitarioaux * bonificacionAux) / 100)) * cantidadAux;
                                        }

                                        // Quantity is written after price and discount, matching
                                        // Cantidad's position in the column list.
                                        linea += cantidadAux.ToString("0.00") + "|";
                                        // Component lines always use the first unit of measure,
                                        // fixed as "UNIDAD".
                                        linea += "UnidadMedida1|";
                                        linea += "UNIDAD|";
                                        // The total is 0 for free items, as set in the 100%
                                        // branch.
                                        linea += TotalFilaAux.ToString("0.00") + "|";
                                        linea += "" + AgrupacionProducto.ObtenerDescripcion(codigoProducto) + "|"; //observaciones contiene la descripción de la agrupación
                                        // Leaves Presentacion, ObservacionDevolucion and
                                        // BonificacionAutomatica empty so the value lands in the
                                        // last column, Bonificacion2.
                                        linea += "|||";
                                        // The second discount goes into the sixteenth field,
                                        // Bonificacion2.
                                        linea += bonificacion2.ToString("0.00");
                                        // Kept as a string until the group rows have been removed
                                        // from the table.
                                        lineasAgrupacionProgramadas.Add(linea);
                                    }
                                }
                                else
                                {
                                    // Fixed components, each with its own quantity per group,
                                    // optional fixed price and discount.
                                    List<AgrupacionProducto.LineaAgrupacionProducto> ag = AgrupacionProducto.ComponentesAgrupacion(codigoProducto);
                                    foreach (var c in ag)
                                    {
                                        // Shares the same counter as the dynamic branch, so
                                        // numbering continues across both kinds of group.
                                        lineasPedidosAProgramar++;
                                        double precioUnitarioaux = 0;
                                        double TotalFilaAux = 0;
                                        double bonificacionAux = 0;
                                        double cantidadAux = 0;
                                        string linea = string.Empty;
                                        linea += lineasPedidosAProgramar.ToString() + "|";
                                        linea += tabla.Rows[f]["Lote"].ToString() + "|";
                                        linea += tabla.Rows[f]["Pedido"].ToString() + "|";
                                        // The component product and its description fill the
                                        // fourth and fifth fields.
                                        linea += c.Producto + "|";
                                        linea += PriraZo.Negocio.Producto.Buscar(c.Producto).Descripcion + "|";
                                        // Quantity per group times the number of groups ordered.
                                        // Example: 2 per group with 5 ordered gives 10.
                                        cantidadAux = c.Cantidad * Convert.ToDouble(tabla.Rows[f]["Cantidad"]);
                                        // Starts from the group line's discount and may be
                                        // combined with the component's discount below.
                                        bonificacionAux = Convert.ToDouble(tabla.Rows[f]["Bonificacion"]);
                                        if (c.Precio > 0)
                                        {
                                            // The fixed component price is written instead of a
                                            // list price.
                                            linea += c.Precio.ToString("0.00") + "|";
                                            linea += bonificacionAux.ToString("0.00") + "|";
                                            // A component with its own fixed price is totalled
                                            // without applying any discount, even though the
                                            // discount is written to the line.
                                            TotalFilaAux = cantidadAux * c.Precio;
                                        }
                                        else if (c.Bonificacion == 100)
                                        {
                                            // A component with a 100% discount is written as a
                                            // free item.
                                            linea += "0|100|";
                                            TotalFilaAux = 0;
                                        }
                                        else
                                        {
                                            // The price list is resolved again for each component
                                            // that needs a list price.
                                            Pedido laPedido = Pedido.Buscar(Convert.ToInt32(tabla.Rows[f]["Pedido"]));
                                            CondicionVentaCliente condVentaCliente = CondicionVentaCliente.Buscar(Visita.Buscar(laPedido.Visita).Cliente, laPedido.CondicionVenta);
                                            string listaPrecios = condVentaCliente == null ? Cliente.Buscar(Visita.Buscar(laPedido.Visita).Cliente).ListaPrecios : condVentaCliente.ListaPrecios;
                                            // First list price for the component in that list.
                                            precioUnitarioaux = PriraZo.Negocio.PrecioProducto.Buscar(c.Producto, listaPrecios, "").PrecioLista1;
                                            if (c.Bonificacion > 0 && bonificacionAux > 0)
                                            {
                                                // Compounds the line discount with the component
                                                // discount. Example: 10% and 50% gives 1 - 0.9*0.5 =
                                                // 0.55, so 55%.
                                                bonificacionAux = (1 - (1 - (bonificacionAux / 100)) * (1 - (c.Bonificacion / 100))) * 100;
                                            }
                                            else if (c.Bonificacion > 0 && bonificacionAux == 0)
                                            {
                                                // Example: line discount 0 and component discount 15
                                                // gives 15. A component discount of 0 keeps the line
                                                // discount unchanged.
                                                bonificacionAux = c.Bonificacion;
                                            }

                                            linea += precioUnitarioaux.ToString("0.00") + "|";
                                            linea += bonificacionAux.ToString("0.00") + "|";
                                            // Example: price 50, discount 55%, quantity 10 gives
                                            // (50 - 27.5) * 10 = 225.
                                            TotalFilaAux = (precioUnitarioaux - ((precioUnitarioaux * bonificacionAux) / 100)) * cantidadAux;
                                        }
                                        linea += cantidadAux.ToString("0.00") + "|";
                                        linea += "UnidadMedida1|";
                                        linea += "UNIDAD|";
                                        linea += TotalFilaAux.ToString("0.00") + "|";
                                        // Example: 5 groups ordered of group "Kit" gives
                                        // Observaciones "5 - Kit".
                                        linea += tabla.Rows[f]["Cantidad"].ToString() + " - " + AgrupacionProducto.ObtenerDescripcion(codigoProducto) + "|";
                                        // Fixed components always write a second discount of 0.
                                        linea += "|||0";
                                        lineasAgrupacionProgramadas.Add(linea);
                                    }
                                }
                            }
                        }
                        // Rows are removed after the loop, because removing them inside the
                        // indexed loop would skip rows.
                        foreach (DataRow ro in eliminarLineaPedidos)
                        {
                            // Removes the group lines from the export table only. The saved order
                            // lines are not changed.
                            tabla.Rows.Remove(ro);
                        }
                        foreach (string linea in lineasAgrupacionProgramadas)
                        {
                            // The split gives one value per column, and the string array is added
                            // as a row in column order.
                            string[] columnas = linea.Split('|');
                            // Each pipe-separated line has 16 values, which fills the 16 columns
                            // of LineasPedidos in order.
                            tabla.Rows.Add(columnas);
                        }

                        #endregion
                        #endregion

                        // The exported file now holds plain lines plus component lines, and no
                        // group lines.
                        Log.Escribir("Guardar lineas de pedidos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            // Fixed-width conversion runs on the expanded file.
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Pedido.LineaPedido));
                            Log.Ok();
                        }

                        #endregion

                        #region Detalles de Líneas de Pedidos (Sub-líneas)

                        Log.Escribir("Procesando detalle de lineas de pedidos:");
                        Mensaje("Procesando detalle de lineas de pedidos...");
                        nombreDestino = pathTxt + "DetalleLineasPedidos.txt";
                        // Sub-lines of order lines, with form-related fields (Fecha,
                        // NumeroFormulario, Colegio, RazonSocial).
                        campos = "Idi|Lote|LineaPedido|Fecha|NumeroFormulario|Colegio|RazonSocial|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de detalle de lineas de pedidos del lote");
                        // Reads all detail lines. The batch filter follows in the loop.
                        reader = PedidoTemporal.LineaPedidoTemporal.DetalleLineaPedidoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            PedidoTemporal.LineaPedidoTemporal.DetalleLineaPedidoTemporal detalle = PedidoTemporal.LineaPedidoTemporal.DetalleLineaPedidoTemporal.Buscar(reader.GetInt32(0));
                            if (detalle.Lote == lote)
                            {
                                Log.Escribir("Detalle de Linea de pedido:" + detalle.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                // Set before the search so SiguienteIdi and the save below use the
                                // central connection.
                                Conexion.Actual = conexion;
                                encontrado = false;
                                // An unmatched detail keeps its device link and is still saved.
                                foreach (int[] traspaso in traspasoLineaPedidos)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == detalle.LineaPedido)
                                        {
                                            detalle.LineaPedido = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                // New Idi without a pair, since nothing later refers to these
                                // details.
                                detalle.Idi = Conexion.Actual.SiguienteIdi("DetalleLineasPedidos");
                                detalle.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(detalle, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar detalle de lineas de pedidos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Pedido.LineaPedido.DetalleLineaPedido));
                            Log.Ok();
                        }

                        #endregion
                        #endregion

                        #region Lineas de devoluciones
                        
                        Log.Escribir("Procesando lineas de devoluciones:");
                        Mensaje("Procesando lineas de devoluciones...");
                        nombreDestino = pathTxt + "LineasDevoluciones.txt";
                        // Nineteen fields, including units, expiry date, batch and original
                        // voucher.
                        campos = "Idi|Lote|Devolucion|Producto|DescripcionProducto|CantidadUnidadMedida1|CantidadUnidadMedida2|UnidadMedida|DescripcionUnidadMedida|Retorno|Destino|FechaVencimiento|PorcentajeDescuento|Partida|IdiUnidad|Unidad|ObservacionDevolucion|Observaciones|ComprobanteOriginal";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de lineas de devoluciones del lote");
                        // Reads all return lines. The batch filter follows.
                        reader = DevolucionTemporal.LineaDevolucionTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            DevolucionTemporal.LineaDevolucionTemporal lineadevolucion = DevolucionTemporal.LineaDevolucionTemporal.Buscar(reader.GetInt32(0));
                            if (lineadevolucion.Lote == lote)
                            {
                                Log.Escribir("Linea de devolucion:" + lineadevolucion.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                encontrado = false;
                                // Only returns saved in this batch are searched.
                                foreach (int[] traspaso in traspasoDevoluciones)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == lineadevolucion.Devolucion)
                                        {
                                            lineadevolucion.Devolucion = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // Unlinked return lines are neither saved nor exported.
                                    errores.Add("- Linea de devolución que no corresponde a una devolución (Idi = " + lineadevolucion.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;
                                    // New Idi. No pair is kept because nothing links to return
                                    // lines.
                                    lineadevolucion.Idi = Conexion.Actual.SiguienteIdi("LineasDevoluciones");
                                    lineadevolucion.Convertir().Guardar();
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(lineadevolucion, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar lineas de devoluciones en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Devolucion.LineaDevolucion));
                            Log.Ok();
                        }

                        #endregion

                        #region Lineas de remitos
                        
                        Log.Escribir("Procesando lineas de remitos:");
                        Mensaje("Procesando lineas de remitos...");
                        nombreDestino = pathTxt + "LineasRemitos.txt";
                        // Remito lines carry LineaPedido, which is linked in a second step after
                        // the remito.
                        campos = "Idi|Lote|Remito|Producto|DescripcionProducto|Cantidad|CantidadPendiente|UnidadMedida|DescripcionUnidadMedida|LineaPedido|Partida|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de lineas de remitos del lote");
                        // Reads all remito lines. The batch filter follows.
                        reader = RemitoTemporal.LineaRemitoTemporal.Tabla("Idi");
                        Log.Ok();

                        cantidad = 0;
                        while (reader.Read())
                        {
                            RemitoTemporal.LineaRemitoTemporal lineaRemitoTemporal = RemitoTemporal.LineaRemitoTemporal.Buscar(reader.GetInt32(0));
                            if (lineaRemitoTemporal.Lote == lote)
                            {
                                Log.Escribir("Linea de remito:" + lineaRemitoTemporal.Idi);
                                // The order to search when the line's own order line is not in
                                // this batch. It is filled from the remito's triple.
                                int pedidoTemporal = 0;
                                Progreso("Total: ", ++cantidad, 0);
                                encontrado = false;
                                // Only remitos that were actually saved have triples, so lines of
                                // skipped remitos end here.
                                foreach (int[] traspaso in traspasoRemitos)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == lineaRemitoTemporal.Remito)
                                        {
                                            lineaRemitoTemporal.Remito = traspaso[1];
                                            // The remito's new order Idi is used if the line has
                                            // to search stored order lines by product.
                                            pedidoTemporal = traspaso[2];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // A line whose remito was skipped or is not in the batch is
                                    // not saved.
                                    errores.Add("- Linea de remito que no corresponde a un remito (Idi = " + lineaRemitoTemporal.Idi + ")");
                                }
                                else
                                {
                                    // Reset before the order line search.
                                    encontrado = false;
                                    // LineaPedido 0 means the line has no order line, so it needs
                                    // no linking.
                                    if (lineaRemitoTemporal.LineaPedido == 0)
                                    {
                                        encontrado = true;
                                    }
                                    else
                                    {
                                        // Looks only at order lines saved in this batch.
                                        foreach (int[] traspaso in traspasoLineaPedidos)
                                        {
                                            if (!encontrado)
                                            {
                                                if (traspaso[0] == lineaRemitoTemporal.LineaPedido)
                                                {
                                                    lineaRemitoTemporal.LineaPedido = traspaso[1];
                                                    encontrado = true;
                                                }
                                            }
                                        }
                                    }
                                    if (!encontrado)
                                    {
                                        // The fallback query runs against the central connection.
                                        Conexion.Actual = conexion;
                                        // Picks a line from the remito's order with the same
                                        // product. If there are several, the one the database
                                        // returns is taken.
                                        string sql = "select lp.idi from LineasPedidos LP where Pedido = " + pedidoTemporal.ToString() + " and producto = @producto";
                                        // Example: a remito linked to central order 812 with
                                        // product "A10" takes an idi from LineasPedidos where
                                        // Pedido is 812 and the product is "A10".
                                        object pi = Conexion.Actual.DataBase.Scalar(sql, CrearParametro("@producto", lineaRemitoTemporal.Producto));
                                        if (pi != null && pi.ToString().Length > 0)
                                        {
                                            // The line now points at a stored central order line.
                                            lineaRemitoTemporal.LineaPedido = Convert.ToInt32(pi);
                                            encontrado = true;
                                        }
                                        else
                                        {
                                            Log.Escribir("**** No se encontró la línea del remito en la base de datos ****");
                                        }
                                    }
                                    if (!encontrado)
                                    {
                                        // Lines with no order line, neither in the batch nor in
                                        // the database, are not saved.
                                        errores.Add("- Linea de remito que no corresponde a una linea de pedido (Idi = " + lineaRemitoTemporal.Idi + ")");
                                    }
                                    else
                                    {
                                        Conexion.Actual = conexion;
                                        // New Idi without a pair, since nothing later refers to
                                        // remito lines.
                                        lineaRemitoTemporal.Idi = Conexion.Actual.SiguienteIdi("LineasRemitos");
                                        lineaRemitoTemporal.Convertir().Guardar();
                                        DataRow fila = tabla.NewRow();
                                        DataBase.ObjectToDataRow(lineaRemitoTemporal, fila, configuracion.UtilizarANSIenFechas);
                                        tabla.Rows.Add(fila);
                                    }
                                }
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar lineas de remitos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Remito.LineaRemito));
                            Log.Ok();
                        }

                        #endregion

                        #region Líneas de imputaciones de recibos (las líneas de pagos de recibos no se sincronizan)
                        
                        Log.Escribir("Procesando lineas de imputacion de recibos:");
                        Mensaje("Procesando lineas de recibo (imputaciones)...");
                        nombreDestino = pathTxt + "LineasRecibosImputaciones.txt";
                        // Each imputation applies an amount of a receipt to a document, with a
                        // prompt-payment discount.
                        campos = "Idi|Lote|Recibo|Documento|Importe|DescuentoProntoPago|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de lineas de imputacion de recibos del lote");
                        // Reads all imputation lines. The batch filter follows.
                        reader = ReciboTemporal.LineaReciboImputacionTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            ReciboTemporal.LineaReciboImputacionTemporal lineaReciboImputacionTemporal = ReciboTemporal.LineaReciboImputacionTemporal.Buscar(reader.GetInt32(0));
                            if (lineaReciboImputacionTemporal.Lote == lote)
                            {
                                Log.Escribir("Linea de imputacion de recibo:" + lineaReciboImputacionTemporal.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                encontrado = false;
                                // Only receipts saved in this batch are searched.
                                foreach (int[] traspaso in traspasoRecibos)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == lineaReciboImputacionTemporal.Recibo)
                                        {
                                            lineaReciboImputacionTemporal.Recibo = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // Unlinked imputations are not saved or exported.
                                    errores.Add("- Linea de imputación de recibo que no corresponde a un recibo (Idi = " + lineaReciboImputacionTemporal.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;
                                    // New Idi, no pair kept.
                                    lineaReciboImputacionTemporal.Idi = Conexion.Actual.SiguienteIdi("LineasRecibosImputaciones");
                                    lineaReciboImputacionTemporal.Convertir().Guardar();
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(lineaReciboImputacionTemporal, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar lineas de imputacion de recibos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Recibo.LineaReciboImputacion));
                            Log.Ok();
                        }
                        #endregion

                        #region Líneas de pagos de recibos (se archivan en otra tabla)
	
		                Log.Escribir("Procesando lineas de pago de recibos:");
                        Mensaje("Procesando lineas de recibo (pagos)...");
                        nombreDestino = pathTxt + "LineasRecibosPagos.txt";
                        // Propiedades holds the payment method's property values, such as the
                        // numbers and dates adjusted below.
                        campos = "Idi|Lote|Recibo|MedioPago|Importe|Propiedades|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de lineas de pago de recibos del lote");
                        // Reads all payment lines. The batch filter follows.
                        reader = ReciboTemporal.LineaReciboPagoTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            ReciboTemporal.LineaReciboPagoTemporal lineaReciboPagoLeida = ReciboTemporal.LineaReciboPagoTemporal.Buscar(reader.GetInt32(0));
                            if (lineaReciboPagoLeida.Lote == lote)
                            {
                                Log.Escribir("Linea de pago de recibo:" + lineaReciboPagoLeida.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                encontrado = false;
                                // Only receipts saved in this batch are searched.
                                foreach (int[] traspaso in traspasoRecibos)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == lineaReciboPagoLeida.Recibo)
                                        {
                                            lineaReciboPagoLeida.Recibo = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // Unlinked payment lines are skipped, along with their
                                    // padding, date and echeq handling.
                                    errores.Add("- Linea de pago de recibo que no corresponde a un recibo (Idi = " + lineaReciboPagoLeida.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;
                                    // The new Idi is assigned before the properties are adjusted
                                    // and the line is saved.
                                    lineaReciboPagoLeida.Idi = Conexion.Actual.SiguienteIdi("LineasRecibosPagos");
                                    // Entries have the form "medio|length|fill". Only the first
                                    // non-empty number shorter than the length is padded, checked
                                    // in order: cheque, card coupon, deposit. Example: length 8,
                                    // fill '0', "123" becomes "00000123".
                                    var seleccionMediosPagos = from m in configuracion.CompletarNumeroMedioPago
                                                               where m.Split('|')[0] == lineaReciboPagoLeida.MedioPago
                                                               select m;
                                    // If several configuration entries name the same payment
                                    // method, only the first is used.
                                    if (seleccionMediosPagos.Any())
                                    {
                                        // Field 0 is the payment method, field 1 the length and
                                        // field 2 the fill character.
                                        string[] mPago = seleccionMediosPagos.First().ToString().Split('|');
                                        // A length that is not a number makes Convert throw and
                                        // aborts the batch.
                                        int longitud = Convert.ToInt32(mPago[1]);
                                        // An empty fill character turns padding off for that
                                        // payment method.
                                        if (mPago[2].Length > 0)
                                        {
                                            // Convert.ToChar on a string needs exactly one
                                            // character. A longer fill value throws and aborts the
                                            // batch.
                                            char relleno = Convert.ToChar(mPago[2]);

                                            // A value already at or over the length is left as it
                                            // is. Example: length 8 and "12345678" stays
                                            // unchanged.
                                            if (lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionCheque).Valor.Length > 0 && lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionCheque).Valor.Length < longitud)
                                            {
                                                lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionCheque).Valor = lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionCheque).Valor.PadLeft(longitud, relleno);

                                            }
                                            else if (lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroCuponTarjetasCredito).Valor.Length > 0 && lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroCuponTarjetasCredito).Valor.Length < longitud)
                                            {
                                                lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroCuponTarjetasCredito).Valor = lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroCuponTarjetasCredito).Valor.PadLeft(longitud, relleno);

                                            }
                                            else if (lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionDeposito).Valor.Length > 0 && lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionDeposito).Valor.Length < longitud)
                                            {
                                                lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionDeposito).Valor = lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.NumeroOperacionDeposito).Valor.PadLeft(longitud, relleno);
                                            }
                                        }
                                    }

                                    // The payment method's definition tells which date properties
                                    // this line can carry.
                                    MedioPago laformadepago = MedioPago.Buscar(lineaReciboPagoLeida.MedioPago);
                                    // Dates are rewritten only when output uses the ANSI date
                                    // format. Otherwise they are kept as received.
                                    if (configuracion.UtilizarANSIenFechas)
                                    {
                                        // Checked first so that only properties the method defines
                                        // are read.
                                        if (laformadepago.Propiedades.Contains(MedioPago.NombresPropiedades.FechaVencimientoCheque))
                                        {
                                            if (lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.FechaVencimientoCheque).Valor.Trim().Length > 0)
                                            {
                                                // A date that cannot be parsed is left as received,
                                                // not rejected.
                                                try
                                                {
                                                    // Convert.ToDateTime parses with the current
                                                    // culture, so the received text must follow that
                                                    // culture's date order.
                                                    lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.FechaVencimientoCheque).Valor = Convert.ToDateTime(lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.FechaVencimientoCheque).Valor).ToString(ANSI);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        // Same conversion for the card coupon expiry date.
                                        if (laformadepago.Propiedades.Contains(MedioPago.NombresPropiedades.VencimientoCupon))
                                        {
                                            if (lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.VencimientoCupon).Valor.Trim().Length > 0)
                                            {
                                                try
                                                {
                                                    lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.VencimientoCupon).Valor = Convert.ToDateTime(lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.VencimientoCupon).Valor).ToString(ANSI);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        // Same conversion for the deposit date.
                                        if (laformadepago.Propiedades.Contains(MedioPago.NombresPropiedades.FechaDeposito))
                                        {
                                            if (lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.FechaDeposito).Valor.Trim().Length > 0)
                                            {
                                                try
                                                {
                                                    lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.FechaDeposito).Valor = Convert.ToDateTime(lineaReciboPagoLeida.Propiedad(MedioPago.NombresPropiedades.FechaDeposito).Valor).ToString(ANSI);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }

                                    Log.Escribir("Verificando si la línea de pago corresponde a un echeq");
                                    // A non-empty Observaciones field is treated as an echeq key.
                                    // When a matching echeq is found it is marked accepted.
                                    if (lineaReciboPagoLeida.Observaciones.Trim().Length > 0)
                                    {
                                        Log.Escribir("Buscando datos del echeq " + lineaReciboPagoLeida.Observaciones);
                                        // Looked up by the trimmed Observaciones text.
                                        Echeq echeqEncontrado = Echeq.Buscar(lineaReciboPagoLeida.Observaciones.Trim());
                                        if (echeqEncontrado != null)
                                        {
                                            Log.Escribir("Actualizando estado del echeq");
                                            // The echeq update is written inside the same
                                            // transaction, so a later rollback undoes it.
                                            echeqEncontrado.Estado = "ACEPTADO";
                                            echeqEncontrado.Guardar();
                                            Log.Ok();
                                        }
                                    }
                                    // Saved after padding and date conversion, so the database and
                                    // the text file get the adjusted values.
                                    lineaReciboPagoLeida.Convertir().Guardar();
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(lineaReciboPagoLeida, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar lineas de pago de recibos en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Recibo.LineaReciboPago));
                            Log.Ok();
                        }
                        #endregion

                        #region Documentos de cuentas Corrientes
                        Log.Escribir("Procesando documentos de cuenta corriente:");
                        Mensaje("Procesando documentos cuenta corriente...");
                        nombreDestino = pathTxt + "DocumentosCtaCte.txt";
                        // These rows come straight from the temporary table, with their device
                        // values.
                        campos = "Idi|Numero|TipoComprobante|DescripcionComprobante|Fecha|Vencimiento|Cliente|Sucursal|Importe|SaldoAdeudado|DescuentoProntoPago|VencimientoDescuentoProntoPago|Moneda|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de documentosctacte del lote");
                        // No Conexion.Actual reset is needed in this loop, since nothing is
                        // written to the central database.
                        reader = DocumentoCtaCteTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        // Account documents and products are exported in full, without a batch
                        // filter or a database save.
                        while (reader.Read())
                        {
                            // Each document is reloaded by Idi before export.
                            DocumentoCtaCteTemporal docu = DocumentoCtaCteTemporal.Buscar(reader.GetInt32(0));
                            Progreso("Total: ", ++cantidad, 0);
                            DataRow fila = tabla.NewRow();
                            DataBase.ObjectToDataRow(docu, fila, configuracion.UtilizarANSIenFechas);
                            tabla.Rows.Add(fila);
                        }
                        reader.Close();
                        Log.Escribir("Guardar documentosctacte en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            // Converted with the central DocumentoCtaCte layout.
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.DocumentoCtaCte));
                            Log.Ok();
                        }
                        #endregion

                        #region Catalogos de productos

                        Log.Escribir("Procesando productos:");
                        Mensaje("Procesando productos...");
                        nombreDestino = pathTxt + "Productos.txt";
                        // The product export uses Codigo as its key rather than an Idi.
                        campos = "Codigo|CodigoAlternativo|Descripcion|DescripcionRubroProducto|UnidadMedida1|UnidadMedida2|UnidadMedida3|Unidad2porUnidad1|Unidad3porUnidad1|TasaIva|" +
                                 "Bonificacion|BonificacionMaxima|ImpuestoInterno|Stock|UnidadMedidaVenta|Observaciones|TipoBonificacionProducto";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de productos del lote");
                        // The key is a string column, so the loop reads it with GetString.
                        reader = ProductoTemporal.Tabla("Codigo");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Reloaded by code before export.
                            ProductoTemporal prod = ProductoTemporal.Buscar(reader.GetString(0));
                            Progreso("Total: ", ++cantidad, 0);
                            DataRow fila = tabla.NewRow();
                            DataBase.ObjectToDataRow(prod, fila, configuracion.UtilizarANSIenFechas);
                            tabla.Rows.Add(fila);
                        }
                            reader.Close();
                            Log.Escribir("Guardar productos en TXT");
                            TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                            Log.Ok();
                            if (configuracion.ArchivosSalidaLogitudFija)
                            {
                                Log.Escribir("Convertir TXT a longitud fija");
                                Mensaje("Convirtiendo a formato de longitud fija...");
                                // Converted with the central Producto layout.
                                GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Producto));
                                Log.Ok();
                            }
                        #endregion


                        #region Cierre:
                        Log.Escribir("Procesando cierre:");
                        Mensaje("Procesando cierre...");
                        nombreDestino = pathTxt + "Cierres.txt";
                        // Closure rows carry Cliente and Visita as part of their key.
                        campos = "Idi|Cliente|Visita|Fecha|TiposEvento|ObservacionNoVisita|TipoVisita|Lote|Vendedor";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de cierre del lote");
                        // Three key columns are read, because a closure is identified by Idi,
                        // Cliente and Visita together.
                        reader = CierreTemporal.Tabla("Idi", "Cliente", "Visita");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            // Reloaded by its three-part key, read in reader column order.
                            CierreTemporal cierre = CierreTemporal.Buscar(reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2));
                            if (cierre.Lote == lote)
                            {
                                Log.Escribir("Cierre: " + cierre.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // Saved with its device Idi and visit value. This section does not
                                // use the visit pairs.
                                cierre.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(cierre, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar cierre en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Cierre));
                            Log.Ok();
                        }
                        #endregion

                        #region Encuestas:
                        Log.Escribir("Procesando respuestas de encuestas:");
                        Mensaje("Procesando respuestas de encuestas...");
                        nombreDestino = pathTxt + "Respuestas.txt";
                        // Each answer holds up to five field-and-value pairs for one question.
                        campos = "Idi|Visita|Lote|Inicio|Pregunta|CampoPregunta1|Valor1|CampoPregunta2|Valor2|CampoPregunta3|Valor3|CampoPregunta4|Valor4|CampoPregunta5|Valor5|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de respuestas de encuestas del lote");
                        // Column 1 is the visit, which the survey count below compares row by row.
                        reader = RespuestaTemporal.Tabla("Idi", "Visita");
                        Log.Ok();
                        cantidad = 0;
                        #region Cantidad Encuestas Respondidas
                        // Starts at 0, so the first row counts as a new survey unless its visit is
                        // 0.
                        int visitaControl = 0;
                        #endregion
                        while (reader.Read())
                        {
                            RespuestaTemporal respuesta = RespuestaTemporal.Buscar(reader.GetInt32(0));
                            // Counts a survey each time the visit value in column 1 changes from
                            // the previous row. This runs before the batch filter, so rows from
                            // other batches are counted too. Non-adjacent rows of the same visit
                            // count twice.
                            if (visitaControl != reader.GetInt32(1))
                            {
                                cantidadEncuestas++;
                                visitaControl = reader.GetInt32(1);
                            }
                            if (respuesta.Lote == lote)
                            {
                                Log.Escribir("Respuesta: " + respuesta.Idi);
                                // The answer total itself is not stored. Only cantidadEncuestas
                                // goes to Transmisiones.
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // New Idi. The Visita field is saved as received and is not looked
                                // up in the visit pairs.
                                respuesta.Idi = Conexion.Actual.SiguienteIdi("Respuestas");
                                // Saved inside the open transaction.
                                respuesta.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(respuesta, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar respuestas de encuestas en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.Respuesta));
                            Log.Ok();
                        }
                        #endregion

                        #region Mensajes del vendedor
                        Log.Escribir("Procesando mensaje del vendedor:");
                        Mensaje("Procesando mensajes...");
                        // Field list for the salesperson messages table.
                        campos = "Idi|Descripcion|Texto|Estado|MostrarEn|Vendedor|Lote";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de mensajes del lote");
                        // One string with three names. The reader returns Idi, Lote, Vendedor as
                        // columns 0, 1 and 2.
                        reader = MensajeVendedorTemporal.Tabla("Idi, Lote, Vendedor");
                        Log.Ok();
                        cantidad = 0;
                        MensajeVendedorTemporal mensajetemp;
                        while (reader.Read())
                        {
                            // Buscar takes Idi, then salesperson code, then batch, a different
                            // order from the reader's columns.
                            mensajetemp = MensajeVendedorTemporal.Buscar(reader.GetInt32(0), reader.GetString(2), reader.GetInt32(1));
                            // Overwritten on every row, so the transmission keeps the text of the
                            // last message read, from any batch.
                            mensaje1 = mensajetemp == null ? "" : mensajetemp.Texto;
                            // A missing message is skipped rather than read.
                            if (mensajetemp != null && mensajetemp.Lote == lote)
                            {
                                Log.Escribir("Mensaje: " + mensajetemp.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // Saved with its device Idi.
                                mensajetemp.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(mensajetemp, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();                    
                        #endregion

                        #region Encuestas de precios
                        Log.Escribir("Procesando encuestas de precios:");
                        Mensaje("Procesando encuestas de precios...");
                        nombreDestino = pathTxt + "EncuestasPrecios.txt";
                        // Price surveys of competitors' products, tied to a visit.
                        campos = "Idi|Lote|Fecha|Competencia|Visita|Producto|DescripcionProducto|Precio|Observaciones";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de encuestas de precios del lote");
                        // Reads all price surveys. The batch filter follows.
                        reader = EncuestaPrecioTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            EncuestaPrecioTemporal encuesta = EncuestaPrecioTemporal.Buscar(reader.GetInt32(0));
                            if (encuesta.Lote == lote)
                            {
                                Log.Escribir("Encuesta de precio:" + encuesta.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                encontrado = false;
                                // The survey's visit must be in this batch's visit pairs.
                                foreach (int[] traspaso in traspasoVisitas)
                                {
                                    if (!encontrado)
                                    {
                                        if (traspaso[0] == encuesta.Visita)
                                        {
                                            encuesta.Visita = traspaso[1];
                                            encontrado = true;
                                        }
                                    }
                                }
                                if (!encontrado)
                                {
                                    // A price survey without a visit in this batch aborts the
                                    // whole batch.
                                    throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                                }
                                // New Idi, no pair kept.
                                encuesta.Idi = Conexion.Actual.SiguienteIdi("EncuestasPrecios");
                                encuesta.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(encuesta, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar encuestas de precios en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.EncuestaPrecio));
                            Log.Ok();
                        }
                        #endregion

                        #region Cierre de actividades
                        Log.Escribir("Procesando cierre de actividades:");
                        Mensaje("Procesando cierre de actividades...");
                        nombreDestino = pathTxt + "CierresActividad.txt";
                        // Activity closures are saved before their documents and payment methods,
                        // which link to them.
                        campos = "Idi|Fecha|Vendedor|Lote|Observaciones";
                        // Holds one mapping only. With several closures in a batch, only the last
                        // closure's documents and payment methods can link. The rest are reported
                        // as errors.
                        int[] traspasoCierre = { 0, 0};
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de cierre de actividades del lote");
                        // Reads all closures. The batch filter follows.
                        reader = CierreActividadTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            CierreActividadTemporal cierre = CierreActividadTemporal.Buscar(reader.GetInt32(0));
                            if (cierre.Lote == lote)
                            {
                                Log.Escribir("Cierre Actividad: " + cierre.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                Conexion.Actual = conexion;
                                // The single mapping is overwritten by each closure of the batch.
                                traspasoCierre[0] = cierre.Idi;
                                //IDI DE CIERRE LO ASIGNA SIGUIENTEIDI()
                                cierre.Idi = Conexion.Actual.SiguienteIdi("CierresActividad");
                                // Example: device closure 2 receives central 88, so the mapping
                                // becomes {2, 88}.
                                traspasoCierre[1] = cierre.Idi;
                                // Saved with its new Idi.
                                cierre.Convertir().Guardar();
                                DataRow fila = tabla.NewRow();
                                DataBase.ObjectToDataRow(cierre, fila, configuracion.UtilizarANSIenFechas);
                                tabla.Rows.Add(fila);
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar cierre de actividad en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.CierreActividad));
                            Log.Ok();
                        }
                        #endregion
                        #region Documentos de cierre de actividades
                        Log.Escribir("Procesando documentos de cierre de actividades:");
                        Mensaje("Procesando documentos de cierre de actividades...");
                        nombreDestino = pathTxt + "DocumentosCierresActividad.txt";
                        // IdentificacionComprobante is the value used to find the stored document.
                        campos = "Idi|CierreActividad|TipoComprobante|Documento|Vendedor|Lote|Observaciones|IdentificacionComprobante";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de documentos de cierre de actividades del lote");
                        // Reads all closure documents. The batch filter follows.
                        reader = DocumentoCierreActividadTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            DocumentoCierreActividadTemporal docCierre = DocumentoCierreActividadTemporal.Buscar(reader.GetInt32(0));
                            if (docCierre.Lote == lote)
                            {
                                Log.Escribir("Documento de cierre de actividades:" + docCierre.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                encontrado = false;
                                // Compares against the single closure mapping only.
                                if (traspasoCierre[0] == docCierre.CierreActividad)
                                {
                                    docCierre.CierreActividad = traspasoCierre[1];
                                    encontrado = true;
                                }

                                if (!encontrado)
                                {
                                    // Documents of other closures are neither saved nor exported.
                                    errores.Add("- Documento de cierre que no corresponde a un cierre (Idi = " + docCierre.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;
                                    // Set to true only when a stored document of a known type is
                                    // found.
                                    bool encontradoPedidoRecibo = false;
                                    // The lookups return 0 or less when nothing is found.
                                    int dIdiDocu = 0;
                                    // Finds the stored document by its identification and
                                    // salesperson. Unknown types or misses get Documento -1. The
                                    // row is still saved and the miss is reported.
                                    switch (docCierre.TipoComprobante)
                                    {
                                        // Type names are matched exactly. "Pedido", "Recibo",
                                        // "Remito", "Devolucion" and "Gasto" are the only ones
                                        // looked up.
                                        case ("Pedido"):
                                            // Searches by identification and salesperson. The
                                            // documents saved earlier in this same transaction can
                                            // be found here.
                                            dIdiDocu = Pedido.ObtenerIdi(docCierre.IdentificacionComprobante, docCierre.Vendedor);
                                            if (dIdiDocu > 0)
                                            {
                                                docCierre.Documento = dIdiDocu;
                                                encontradoPedidoRecibo = true;
                                            }
                                            break;
                                        case ("Recibo"):
                                            dIdiDocu = Recibo.ObtenerIdi(docCierre.IdentificacionComprobante, docCierre.Vendedor);
                                            if (dIdiDocu > 0)
                                            {
                                                docCierre.Documento = dIdiDocu;
                                                encontradoPedidoRecibo = true;
                                            }
                                            break;
                                        case ("Remito"):
                                            dIdiDocu = Remito.ObtenerIdi(docCierre.IdentificacionComprobante, docCierre.Vendedor);
                                            if (dIdiDocu > 0)
                                            {
                                                docCierre.Documento = dIdiDocu;
                                                encontradoPedidoRecibo = true;
                                            }
                                            break;
                                        case ("Devolucion"):
                                            dIdiDocu = Devolucion.ObtenerIdi(docCierre.IdentificacionComprobante, docCierre.Vendedor);
                                            if (dIdiDocu > 0)
                                            {
                                                docCierre.Documento = dIdiDocu;
                                                encontradoPedidoRecibo = true;
                                            }
                                            break;
                                        case ("Gasto"):
                                            dIdiDocu = Gasto.ObtenerIdi(docCierre.IdentificacionComprobante, docCierre.Vendedor);
                                            if (dIdiDocu > 0)
                                            {
                                                docCierre.Documento = dIdiDocu;
                                                encontradoPedidoRecibo = true;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    if (!encontradoPedidoRecibo)
                                    {
                                        docCierre.Documento = -1;
                                        // Reports the value after it was set to -1, not the
                                        // original Idi.
                                        errores.Add("- Documento de cierre asociado a un idi de documento inexistente (Idi = " + docCierre.Documento + ")");
                                    }
                                    // Saved even when the document was not found, with Documento
                                    // at -1.
                                    docCierre.Idi = Conexion.Actual.SiguienteIdi("DocumentosCierresActividad");
                                    docCierre.Convertir().Guardar();
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(docCierre, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar documentos de cierre en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.DocumentoCierreActividad));
                            Log.Ok();
                        }
                        #endregion
                        #region Medios de pago de cierre de actividades
                        Log.Escribir("Procesando medios de pago de cierre de actividades:");
                        Mensaje("Procesando medios de pago de cierre de actividades...");
                        nombreDestino = pathTxt + "MediosPagoCierresActividad.txt";
                        // Each closure payment method is linked to a receipt payment line by
                        // receipt number and payment number.
                        campos = "Idi|CierreActividad|Importe|MedioPago|LineaReciboPago|Vendedor|Lote|Observaciones|NumeroRecibo|NroMedioPago";
                        tabla = new DataTable();
                        foreach (string campo in campos.Split('|'))
                        {
                            tabla.Columns.Add(campo);
                        }
                        Log.Escribir("Lee la tabla de medios de pago de cierre de actividades del lote");
                        // Reads all closure payment methods. The batch filter follows.
                        reader = MedioPagoCierreActividadTemporal.Tabla("Idi");
                        Log.Ok();
                        cantidad = 0;
                        while (reader.Read())
                        {
                            MedioPagoCierreActividadTemporal medioPago = MedioPagoCierreActividadTemporal.Buscar(reader.GetInt32(0));
                            if (medioPago.Lote == lote)
                            {
                                Log.Escribir("Medio de pago de cierre de actividades:" + medioPago.Idi);
                                Progreso("Total: ", ++cantidad, 0);
                                encontrado = false;
                                // Uses the same single closure mapping as the closure documents.
                                if (traspasoCierre[0] == medioPago.CierreActividad)
                                {
                                    medioPago.CierreActividad = traspasoCierre[1];
                                    encontrado = true;
                                }
                                if (!encontrado)
                                {
                                    // Payment methods of other closures are not saved.
                                    errores.Add("- Medio de pago de cierre que no corresponde a un cierre (Idi = " + medioPago.Idi + ")");
                                }
                                else
                                {
                                    Conexion.Actual = conexion;

                                    bool encontradoLinea = false;
                                    // The receipt number is passed as text to the line lookup.
                                    string numeroRecibo = medioPago.NumeroRecibo.ToString();
                                    // Column 0 is the payment line Idi and column 1 its property
                                    // string.
                                    IDataReader readerLineasRecibosPago = Recibo.LineaReciboPago.ObtenerLineasCierre(numeroRecibo, medioPago.MedioPago);
                                    while (readerLineasRecibosPago.Read())
                                    {
                                        string propiedades = readerLineasRecibosPago.GetString(1);
                                        List<string> numerosPropiedades = new List<string>();
                                        // Properties are stored as "key=value" joined by ';'. Only
                                        // the keys listed here are compared, and only the first
                                        // one present is checked against the payment number.
                                        numerosPropiedades.AddRange(new string[] { "7", "15", "18", "19" });
                                        // Example: "7=123;20=X;15=9" keeps "7=123" and "15=9", and
                                        // the check below compares "123" with NroMedioPago.
                                        List<string> dats = propiedades.Split(';').Select(x => x).Where(x => numerosPropiedades.Contains(x.Split('=')[0])).ToList();
                                        // The comparison is exact text. "00123" does not match
                                        // "123".
                                        if (dats.Count > 0 && dats[0].Split('=')[1] == medioPago.NroMedioPago)
                                        {
                                            medioPago.LineaReciboPago = readerLineasRecibosPago.GetInt32(0);
                                            encontradoLinea = true;
                                            // Leaves the loop at the first matching line. The
                                            // reader is closed right after.
                                            break;
                                        }
                                    }
                                    // Closed on both the found and not-found paths before any
                                    // other query runs.
                                    readerLineasRecibosPago.Close();
                                    if (!encontradoLinea)
                                    {
                                        // -1 marks a closure payment method with no receipt line.
                                        // It is saved anyway.
                                        medioPago.LineaReciboPago = -1;
                                        // A missing receipt line is expected for cash, so it is
                                        // only reported for other payment types.
                                        if (MedioPago.Buscar(medioPago.MedioPago).Tipo.ToString() != "Efectivo")
                                        {
                                            errores.Add("- Medio de pago de cierre asociado a un idi de linea de pago de recibo inexistente (Idi = " + medioPago.LineaReciboPago + ")");
                                        }

                                    }
                                    // New Idi, assigned after the receipt line lookup.
                                    medioPago.Idi = Conexion.Actual.SiguienteIdi("MediosPagoCierresActividad");
                                    medioPago.Convertir().Guardar();
                                    DataRow fila = tabla.NewRow();
                                    DataBase.ObjectToDataRow(medioPago, fila, configuracion.UtilizarANSIenFechas);
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        reader.Close();
                        Log.Escribir("Guardar medios de pago de cierre en TXT");
                        TextFile.ExportTxt(nombreDestino, tabla, "|", false);
                        Log.Ok();
                        if (configuracion.ArchivosSalidaLogitudFija)
                        {
                            Log.Escribir("Convertir TXT a longitud fija");
                            Mensaje("Convirtiendo a formato de longitud fija...");
                            GenerarLongitudFija(nombreDestino, campos, typeof(PriraZo.Negocio.MedioPagoCierreActividad));
                            Log.Ok();
                        }
                        #endregion

                        #region Actualizo los últimos números y las transmisiones
                        // Counters are updated on the salesperson object and saved inside the
                        // transaction.
                        Log.Escribir("Actualizando numeraciones (Pedidos, Recibos, Lotes)");
                        Conexion.Actual = conexion;
                        // Counters only move forward. A batch with lower numbers never lowers a
                        // stored last number.
                        if (vendedor.UltimoNumeroPedido < nuevoUltimoNumeroPedido)
                        {
                            vendedor.UltimoNumeroPedido = nuevoUltimoNumeroPedido;
                        }
                        if (vendedor.UltimoNumeroRecibo < nuevoUltimoNumeroRecibo)
                        {
                            vendedor.UltimoNumeroRecibo = nuevoUltimoNumeroRecibo;
                        }
                        if (vendedor.UltimoNumeroDevolucion < nuevoUltimoNumeroDevolucion)
                        {
                            vendedor.UltimoNumeroDevolucion = nuevoUltimoNumeroDevolucion;
                        }
                        if (vendedor.UltimoNumeroRemitoDevolucion < nuevoUltimoNumeroRemitoDevolucion)
                        {
                            vendedor.UltimoNumeroRemitoDevolucion = nuevoUltimoNumeroRemitoDevolucion;
                        }
                        if (vendedor.UltimoNumeroCotizacion < nuevoUltimoNumeroCotizacion)
                        {
                            vendedor.UltimoNumeroCotizacion = nuevoUltimoNumeroCotizacion;
                        }
                        if (vendedor.UltimoNumeroRemito < nuevoUltimoNumeroRemito)
                        {
                            vendedor.UltimoNumeroRemito = nuevoUltimoNumeroRemito;
                        }
                        if (vendedor.UltimoNumeroPedidoInterno < nuevoUltimoNumeroPedidoInterno)
                        {
                            vendedor.UltimoNumeroPedidoInterno = nuevoUltimoNumeroPedidoInterno;
                        }
                        if (vendedor.UltimoNumeroRemitoInterno < nuevoUltimoNumeroRemitoInterno)
                        {
                            vendedor.UltimoNumeroRemitoInterno = nuevoUltimoNumeroRemitoInterno;
                        }
                        // The current batch number also only moves forward. Processing an older
                        // batch leaves it unchanged.
                        if (vendedor.LoteActual < lote)
                        {
                            vendedor.LoteActual = lote;
                        }
                        // Saved within the transaction, so a later failure also undoes the new
                        // counters.
                        vendedor.Guardar();
                        Log.Ok();

                        // The date is embedded as text in the insert, formatted with ANSI.
                        string fechaansi = fecha.ToString(ANSI);
                        // Column order must match the Transmisiones table, since the INSERT names
                        // no columns. The two document fields from before and after are kept as -1
                        // when none arrived.
                        Conexion.Actual.DataBase.NonQuery("INSERT INTO Transmisiones VALUES (" +
                                                       Conexion.Actual.SiguienteIdi("Transmisiones") + ", " +
                                                       lote + ", @vendedor, @mensaje, " +
                                                       cantidadPedidos + ", " +
                                                       cantidadRecibos + ", " +
                                                       cantidadDevoluciones + ", " +
                                                       cantidadRemitos + ", " +
                                                       cantidadVisitas + ", " +
                                                       cantidadPedidosNoVisitas + ", " +
                                                       cantidadClientesNuevos + ", " +
                                                       cantidadDepositos + ", " +
                                                       cantidadGastos + ", " +
                                                       cantidadEncuestas + ", '" +
                                                       fechaansi + "', " +
                                                       primerpedido + ", " +
                                                       ultimopedido + ", " +
                                                       primerrecibo + ", " +
                                                       ultimorecibo + ", " +
                                                       primerdevolucion + ", " +
                                                       ultimodevolucion + ", " +
                                                       primerremito + ", " +
                                                       ultimoremito +
                                                       ")",
                                                       CrearParametro("@vendedor", vendedor.Codigo),
                                                       CrearParametro("@mensaje", mensaje1));

                        #endregion

                        #region Transferencia de archivos
                        // A separate FTP client for output, with the same progress handler as the
                        // download.
                        Ftp ftpInterno = new Ftp();
                        ftpInterno.Progreso += new Ftp.OnProgreso(Ftp_Progreso);
                        // The timestamp plus batch number names the zip, so repeated runs of one
                        // batch do not overwrite each other.
                        string archivonombredestino = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + lote.ToString() + ".zip";
                        // The zip is created inside the output folder itself. The "*.txt" pattern
                        // keeps it from being added to itself.
                        string p = pathTxt + archivonombredestino;

                        #region verificar código de agrupaciones para Discv
                        // Runs before zipping, because it works on the text files still in
                        // pathTxt.
                        if (configuracion.UsaRutasDiscv)
                        {
                            // Receives the order and order line pairs, so it can relate the
                            // exported files to the central Idis.
                            VerificarAgrupaciones(pathTxt, traspasoPedidos, traspasoLineaPedidos);
                        }
                        #endregion

                        // With zipping on, the text files are replaced by a single zip. With it
                        // off, the text files stay and are uploaded one by one.
                        if (configuracion.ArchivosSalidaZip)
                        {
                            Log.Escribir("Zipear los archivos de salida");
                            ComponentAce.Compression.ZipForge.ZipForge archiver = new ComponentAce.Compression.ZipForge.ZipForge();
                            // Zips every .txt in the folder, stored without paths. The text files
                            // are then deleted, so only the zip remains.
                            System.IO.StreamWriter sw = new System.IO.StreamWriter(p);
                            // Entries go in without folders, so only file names appear in the zip.
                            archiver.Options.StorePath = StorePathMode.NoPath;
                            // The archive writes to the stream writer's underlying stream.
                            archiver.OpenArchive(sw.BaseStream, true);
                            archiver.AddFiles(pathTxt + "*.txt");
                            // The archive is closed before the writer, so the zip is complete
                            // before its stream is released.
                            archiver.CloseArchive();
                            sw.Close();
                            Log.Ok();
                            Log.Escribir("Eliminar los archivos de texto");
                            // Only .txt files are deleted, so the zip stays in the folder.
                            foreach (string archivo in Directory.GetFiles(pathTxt, "*.txt"))
                            {
                                try
                                {
                                    Log.Escribir("Eliminar archivo: " + archivo);
                                    File.Delete(archivo);
                                    Log.Ok();
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex);
                                    // A file that cannot be deleted is a minor error. It does not
                                    // roll back the batch.
                                    errores.Add("No se pudo eliminar uno de los archivos de texto temporales (" + archivo + ")");
                                }
                            }
                            // Only FTP salespeople upload the zip. Others find it directly in
                            // PathSalida.
                            if (vendedor.DirectoriosEnFTP)
                            {
                                try
                                {
                                    Log.Escribir("Subir archivo de salida comprimido.");
                                    // Assumes PathSalida ends in a separator and drops that last
                                    // character to build the remote folder. A failed upload is
                                    // only logged, and the batch still commits.
                                    ftpInterno.SubirArchivo(p, vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/" +
                                                archivonombredestino, vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                                    Log.Ok();
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex);
                                }
                            }
                                                        
                            // The copy goes to the head's output folder by plain concatenation, so
                            // that path must end in a separator.
                            if (vendedorCabecera != null)
                            {
                                // File.Copy without overwrite throws if the name already exists,
                                // which rolls back the batch.
                                File.Copy(p, vendedorCabecera.PathSalida + archivonombredestino);
                            }
                        }
                        else
                        {
                            if (vendedor.DirectoriosEnFTP)
                            {
                                // Lists the remote output folder, built the same way as the zip
                                // upload path.
                                archivos = ftpInterno.ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/",
                                                                  vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                                // Keeps only non-blank names ending in .TXT, in any letter case.
                                archivos = archivos.Where(l => l.Trim().Length > 0 && l.ToUpper().EndsWith(".TXT")).ToArray();
                                foreach (string archivo in archivos)
                                {
                                    try
                                    {
                                        File.Delete(archivo);
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex);
                                        errores.Add("No se pudo eliminar uno de los archivos de texto del ftp (" + archivo + ")");
                                    }
                                }
                                Log.Escribir("Subir archivos de datos al servidor FTP.");
                                // Uploads every text file left in the local folder, keeping its
                                // own file name.
                                foreach (string archivo in Directory.GetFiles(pathTxt, "*.txt"))
                                {
                                    // Plain text files are uploaded one by one. A failure here
                                    // aborts and rolls back the batch.
                                    ftpInterno.SubirArchivo(archivo, vendedor.ServidorFTP + "/" +
                                            vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/" + archivo.Split('\\').Last(),
                                            vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                                }
                                Log.Ok();
                            }
                        }
                        #endregion

                        #region Commit de la transacción


                        // Commits only after the files are written and uploaded. A failure before
                        // this undoes all the database changes.
                        Log.Escribir("Commit de la transaccion, para aceptar los cambios");
                        Conexion.Actual = conexion;
                        // After the commit, failures can no longer undo the saved data.
                        Conexion.Actual.DataBase.CommitTransaction();
                        Log.Ok();

                        #endregion

                        #region Ejecutar el conversor de salida
                        // Looked up relative to the current working directory.
                        if (File.Exists("ConversorSalida.exe"))
                        {
                            Log.Escribir("Ejecutar el conversor de salida");
                            Mensaje("Ejecutando conversor de salida...");
                            // Starts the converter without waiting for it.
                            Process.Start("ConversorSalida.exe", vendedor.PathSalida);
                            Log.Escribir("Listo");
                        }
                        #endregion

                        #region Armar datos ISAM Discv

                        // Runs after the commit. An exception here still reaches the catch, which
                        // backs the batch up as an error, and no success message is sent.
                        if (configuracion.UsaRutasDiscv)
                        {
                            // A seller on FTP gets the orders' copy in the local output folder, and from there in his FTP output folder.
                            ConectorDiscv.ArmarPedidos(vendedor.Codigo, PathTemp, configuracion.PathDiscv, pathTxt, configuracion.UtilizarANSIenFechas, configuracion.PuntoVentaDefecto);
                            // The array is empty for salespeople without FTP, so nothing is
                            // uploaded or deleted for them.
                            foreach (string archivo in vendedor.DirectoriosEnFTP ? Directory.GetFiles(pathTxt, "PEDIDOS*.ODB") : new string[0])
                            {
                                // Each generated order file goes to the salesperson's FTP output
                                // folder.
                                ftpInterno.SubirArchivo(archivo, vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/" + archivo.Split('\\').Last(),
                                        vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                                // Deleted locally once uploaded. A failed upload throws before the
                                // delete and leaves the file in place.
                                File.Delete(archivo);
                            }
                        }
                        
                        #endregion

                        // ProcesarLoteDescargado compares against this exact text. Changing it
                        // would make every batch look failed and stop it from being recorded as
                        // processed.
                        Mensaje("Lote procesado exitosamente!");

                        // Minor errors are shown after the success message, so the batch still
                        // counts as processed.
                        if (errores.Count > 0)
                        {
                            Log.Escribir("Errores leves ocurridos durante el procesamiento:");
                            Mensaje("Han ocurrido los siguientes errores leves durante el procesamiento del lote:");
                            foreach (string error in errores)
                            {
                                Log.Escribir(error);
                                Mensaje(error);
                            }
                        }


                        #region Backup del lote procesado OK
                        // Runs only after a successful save, using the shared data path.
                        BackupLoteProcesado(pathDatos.PathDatosCompartido, vendedor.Codigo, lote);
                        #endregion

                        #endregion
                    }

                    #region Elimina las tablas temporales

                    // Runs for both new and already-processed batches. A failed drop is ignored.
                    foreach (string t in tablasIncorporadas)
                    {
                        // Each table listed by LlenarTablasDesdeZip is dropped on its own, so one
                        // failure does not stop the others.
                        try
                        {
                            // Runs on whatever connection is current at this point.
                            Conexion.Actual.DataBase.NonQuery("DROP TABLE " + t);
                        }
                        catch
                        {
                        }
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // Reached by any failure inside the inner try, including throws after the
                    // commit.
                    Log.Error(ex);

                    #region Rollback de la transacción

                    #region Backup del lote con error
                    // The backup is made before the rollback, so it happens even if the rollback
                    // itself throws.
                    BackupLoteError(pathDatos.PathDatosCompartido, vendedor.Codigo, lote);
                    #endregion
                    // If the connection is closed the transaction can only be disposed. Otherwise
                    // it is rolled back. Either way it is then cleared so the next batch can open
                    // a new one.
                    if (Conexion.Actual.DataBase.InTransaction && !Conexion.Actual.ConexionAbierta) //PONGO DISPOSE SI NO TIENE CONEXION ABIERTA  
                    {
                        // With the connection closed, the transaction is disposed instead of
                        // rolled back.
                        Conexion.Actual.DataBase.Transaction.Dispose();
                    }
                    else if (Conexion.Actual.ConexionAbierta)
                    {
                    // Runs only while the connection is open.
                    Log.Escribir("Deshace los cambios realizados (Rollback de la transaccion)");
                    // The rollback targets the central connection.
                    Conexion.Actual = conexion;
                    Conexion.Actual.DataBase.RollbackTransaction();
                    Log.Ok();
                    }
                    // Cleared on every path, so later code does not find a stale transaction.
                    Conexion.Actual.DataBase.Transaction = null;

                    #endregion

                    #region Libera memoria y Brinda el error

                    // Memory is released before the error message is shown.
                    LiberarMemoria();
                    // ProcesarLoteDescargado never sees the success text on this path, so it
                    // reports failure unless loteYaProcesado was set.
                    Mensaje("Error en el procesamiento del lote (ver Log de la aplicación)");

                    #endregion
                    // Logged just before the rethrow.
                    Log.Escribir("SE DISPARA EL ERROR HACIA ARRIBA, POR LO QUE SE VOLVERA A CAPTURAR COMO ERROR)");

                    // Rethrown to the outer catch, which logs it and swallows it.
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Also catches failures in the declarations above, such as a missing first
                // connection. Those never reach the rollback or the error backup.
                Log.Escribir("Segundo tc");
                // The exception ends here and is not passed to the caller.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Builds a named parameter from the current connection. Callers set Conexion.Actual first,
        /// so the parameter matches the connection the query runs on.
        /// </summary>
        private static IDbDataParameter CrearParametro(string nombre, object valor)
        {
            // The command exists only to create the parameter. It is disposed, and the parameter
            // is returned without it.
            using (IDbCommand comando = Conexion.Actual.DataBase.Connection.CreateCommand())
            {
                IDbDataParameter parametro = comando.CreateParameter();
                // The name must match the placeholder in the SQL text, including the @ sign.
                parametro.ParameterName = nombre;
                // Null is sent as an empty string, never as a database NULL.
                parametro.Value = valor ?? string.Empty;
                return parametro;
            }
        }
    }
}
