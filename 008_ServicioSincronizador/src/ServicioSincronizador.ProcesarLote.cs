/*
 * Loads one seller's batch file into temporary tables, first renaming it to a .zip copy and, for
 * Android sellers, decrypting it. It then checks whether the batch was already processed. A batch
 * with new data is copied record kind by record kind into the central database inside one
 * transaction, and each kind is also written to a '|'-separated text file. The sections run in a
 * fixed order because later ones remap their parent references through lists of {old Idi, new Idi}
 * pairs filled by earlier ones. The method then raises the seller's counters, inserts a
 * Transmisiones row, zips or uploads the files, commits, and drops the temporary tables. On any
 * exception it backs up the batch as failed, drops the tables, rolls back or disposes the
 * transaction and rethrows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Data;
using DataBase = GallavoDal.DataBase;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

using Conexion = PriraZo.Negocio.Conexion;
using MedioPago = PriraZo.Negocio.MedioPago;

namespace ServicioSincronizador
{
    public partial class ServicioSincronizador : ServiceBase
    {
        /// <summary>
        /// Loads one batch from one seller into the central database and writes its export files.
        /// Each record of the batch gets a new Idi; children are remapped to the new Idi values of
        /// their parents, and the seller's numbering and the transmission row are updated. Database
        /// writes happen inside one transaction that is rolled back on any exception, after which
        /// the exception is rethrown. Parents must be processed before their children: visits
        /// before orders, returns, delivery notes and receipts; orders before delivery notes and
        /// order lines; order lines before delivery note lines.
        /// </summary>
        private static void ProcesarLote(int lote, PriraZo.Negocio.Vendedor vendedor)
        {
            #region Estadisticas
            // These counters are filled section by section and are used only in the Transmisiones
            // row inserted near the end of a run with new data. A section with no row of this
            // batch leaves its counter at 0, and a batch found to be already processed never
            // reaches that insert.
            int cantidadPedidos = 0;
            int cantidadRecibos = 0;
            int cantidadDevoluciones = 0;
            int cantidadRemitos = 0;
            int cantidadVisitas = 0;
            int cantidadVisitasSinPedidos = 0;
            int cantidadClientesNuevos = 0;
            int cantidadInterdepositos = 0;
            int cantidadGastos = 0;
            int cantidadEncuestas = 0;
            // Each Desde/Hasta pair starts at -1 and is inserted unchanged when no document of
            // that kind belongs to the batch. For example, PedidosDesde -1 with PedidosHasta -1 in
            // the transmission row means no orders were loaded.
            int pedidoDesde = -1;
            int pedidoHasta = -1;
            int reciboDesde = -1;
            int reciboHasta = -1;
            int devolucionDesde = -1;
            int devolucionHasta = -1;
            int remitoDesde = -1;
            int remitoHasta = -1;
            // mensajeVendedor stays empty unless the seller-message section reads at least one
            // row. Its final value becomes the @mensaje parameter of the Transmisiones insert.
            string mensajeVendedor = string.Empty;
            // The timestamp is taken once, before any file or database work. The Fecha column of
            // the transmission row therefore records when processing of the batch began, not when
            // it was committed.
            DateTime horaProcesadoDelLote = DateTime.Now;
            // Warnings collect problems that skip or alter one record without aborting the batch.
            // They are written to the log only after the commit, and the catch block does not log
            // them.
            List<string> advertencias = new List<string>();

            // Every database step switches Conexion.Actual back to this first connection, because
            // the Buscar and Tabla calls on temporary records may leave Actual pointing elsewhere.
            Conexion conexionClaveVacia = PriraZo.Negocio.Conexion.Conexiones[0];
            // archivosFtp is filled only when text files are uploaded one by one to an FTP seller,
            // without zipping.
            string[] archivosFtp;
            // The list starts empty and is filled by LlenarTablasDesdeZip, so an exception raised
            // before that call makes both cleanup loops drop nothing.
            List<string> tablasTemporales = new List<string>();
            // contador is shared by all sections. It is reset to 0 before each loop, and after the
            // loop it becomes that section's count.
            int contador = 0;

            //Numeraciones del vendedor al inicio del lote
            int ultimoNumeroPedido = vendedor.UltimoNumeroPedido;
            // Each local counter starts at the seller's stored value and is raised by the sections
            // as higher numbers appear. The vendedor object is compared with them and updated only
            // at the end, so an exception before then leaves its counters as they were loaded.
            int ultimoNumeroRecibo = vendedor.UltimoNumeroRecibo;
            int ultimoNumeroDevolucion = vendedor.UltimoNumeroDevolucion;
            int ultimoNumeroRemitoDevolucion = vendedor.UltimoNumeroRemitoDevolucion;
            int ultimoNumeroCotizacion = vendedor.UltimoNumeroCotizacion;
            int ultimoNumeroRemito = vendedor.UltimoNumeroRemito;
            int ultimoNumeroRemitoInterno = vendedor.UltimoNumeroRemitoInterno;
            int ultimoNumeroPedidoInterno = vendedor.UltimoNumeroPedidoInterno;
            #endregion

            // Everything from renaming the incoming file to the commit runs in this try block. Any
            // exception lands in the catch, which backs up the batch as failed, cleans up and
            // rethrows.
            try
            {
                // These static flags are reset for every batch so an earlier batch's result cannot
                // carry over.
                loteYaProcesado = false;
                // loteRepetido is set below only when the batch is already registered but brings
                // at least one visit not yet stored. The rest of this method does not read it.
                loteRepetido = false;

                // Preparacion del directorio temporal
                PrepararDirectorioTemporal();

                // PathBaseDatos of this first connection is the path of the incoming batch file.
                // The rename and decryption below work on that path plus the .zip suffix.
                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                //Backup del archivo ZIP para no reprocesarlo luego en caso de error
                File.Delete(PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip");
                // The incoming file is renamed with a .zip suffix before processing. Later steps
                // read only the .zip copy, so a failed run does not leave the original name in
                // place to be picked up again.
                File.Move(PriraZo.Negocio.Conexion.Actual.PathBaseDatos, PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip");

                //Si proviene de aplicación Android desencrypto la base de datos del vendedor
                if (vendedor.UsaAndroid == true)
                {
                    // The Android payload is decrypted into a separate file, which then overwrites
                    // the .zip. If decryption produces no file, the encrypted .zip is read as it
                    // is.
                    if (File.Exists(PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip"))
                    {
                        // The decrypted copy gets its own name, so decryption never reads and
                        // writes the same file.
                        string PathBaseDatosdesencriptada = PriraZo.Negocio.Conexion.Actual.PathBaseDatos + "Desencriptado.zip";
                        // DesencriptarAES reads the encrypted .zip and writes to the separate
                        // path. The next check tests whether that file was actually produced.
                        PriraZo.Negocio.Seguridad.DesencriptarAES(PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip", PathBaseDatosdesencriptada);
                        // El archivo desencriptado sustituye al archivo datos.zip
                        if (File.Exists(PathBaseDatosdesencriptada))
                        {
                            // The overwrite flag is needed because the .zip copy already exists at
                            // this point.
                            File.Copy(PathBaseDatosdesencriptada, PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip", true);
                            // The intermediate file is removed so the next Android batch does not
                            // start with a leftover decrypted copy.
                            File.Delete(PathBaseDatosdesencriptada);
                        }
                    }
                }

                //Hay que agregar un prefijo a cada registro para que los registros no sean exactamente igual que en los tempranteriores, y de esta forma se ejecute el procedimiento almacenado 'AgregarTemporales' correctamente
                AgregarPrefijo();
                // These steps reshape the incoming data before loading. Which extra field sets are
                // added depends on the exact VersionAppMovil string; 3.4 gets both the 2023 and
                // the 2025 sets. Any other version gets only the common steps.
                AgregarTipoVisita();
                AgregarCamposVendedor();
                // The version check compares the whole string exactly. A value such as "3.4.1" or
                // " 3.4" matches none of these branches, so that batch gets only the steps outside
                // them.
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
                    AgregarCamposVersion2023();
                    AgregarCamposVersion2025();
                }
                else if (vendedor.VersionAppMovil == "3.8" || vendedor.VersionAppMovil == "4.0")
                {
                    AgregarCamposVersion2025();
                }
                // AgregarCuentaPropia and AgregarCamposPromociones run after the version-specific
                // steps for every version, including versions that matched no branch.
                AgregarCuentaPropia();
                AgregarCamposPromociones();

                //LLenar las tablas temporales
                tablasTemporales = Conexion.LlenarTablasDesdeZip(PriraZo.Negocio.Conexion.Actual.DataBase.Connection, PriraZo.Negocio.Conexion.Actual.PathBaseDatos + ".zip", PathTemp, vendedor.UsaAndroid);

                #region Chequear lote procesado
                {
                    /* LUEGO DE LLENAR LAS TABLAS TEMPORALES,
                 * VERIFICA QUE EL ULTIMO LOTE NO ESTE YA PROCESADO */
                    PriraZo.Negocio.VisitaTemporal visitaError = null;
                    int CantidadVisitas, CantidadVisitasProcesados;
                    DataTable dtVisitas = new DataTable();
                    // DataTable.Load copies every row of the reader into memory, so the visit list
                    // can be walked later while other queries run on the connection.
                    dtVisitas.Load(PriraZo.Negocio.VisitaTemporal.Tabla("Idi"));
                    // CantidadVisitas counts every row of the temporary visit table with no batch
                    // filter. It is compared below with the stored visits of this seller and this
                    // batch only.
                    CantidadVisitas = dtVisitas.Rows.Count;
                    // Actual has to be reset here because VisitaTemporal.Tabla may leave it on
                    // another connection. LoteProcesado.Buscar and the count query must run on the
                    // central one.
                    PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                    // The duplicate check runs only when this seller and batch already appear as
                    // processed. It compares the number of visits received with the number already
                    // stored for this seller and batch.
                    if (PriraZo.Negocio.LoteProcesado.Buscar(vendedor.Codigo, lote) != null)
                    {
                        // Example: 12 visits in the file and 12 already stored for this seller and
                        // batch mean nothing new. 12 in the file and 9 stored mean at least one
                        // visit still has to be loaded.
                        CantidadVisitasProcesados = System.Convert.ToInt32(PriraZo.Negocio.Conexion.Actual.DataBase.Scalar("select count(idi) as CantidadVisitas from Visitas where vendedor = @vendedor and lote = " + lote.ToString(), CrearParametroConsulta("@vendedor", vendedor.Codigo)));

                        // esta parte del código verifica que el lote ya haya sido procesado anteriormente o no haya ninguna visita nueva en el lote
                        if (CantidadVisitasProcesados == CantidadVisitas)
                        {
                            Log.Escribir("El lote fue procesado anteriormente y no contiene datos nuevos");
                            // With this flag set, the whole loading block is skipped. No
                            // transaction is opened, no output file is written, no transmission
                            // row is inserted, and only the temporary tables are dropped.
                            loteYaProcesado = true;
                        }
                        else // esta parte del código elimina de las tablas temporales las visitas ya procesadas si el lote está duplicado y tiene al menos una visita nueva
                        {
                            loteRepetido = true;

                            foreach (DataRow row in dtVisitas.Rows)
                            {
                                // Each visit is loaded in full to get its Fin, Cliente and
                                // temporary Idi. The in-memory row supplied only the Idi.
                                visitaError = PriraZo.Negocio.VisitaTemporal.Buscar(System.Convert.ToInt32(row[0]));
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                // A zero result is taken as no stored visit, and the temporary
                                // visit is left to be loaded as new.
                                int visitaEncontrada = 0;
                                // An already-stored visit is recognised by seller, end time to the
                                // second and client. If found, the visit and its orders, receipts
                                // and returns are deleted from the temporary tables, so only new
                                // visits are loaded.
                                visitaEncontrada = System.Convert.ToInt32(PriraZo.Negocio.Conexion.Actual.DataBase.Scalar("select Idi from Visitas where Vendedor = @vendedor and Fin = '" + visitaError.Fin.ToString("yyyyMMdd HH:mm:ss") + "' and Cliente = " + visitaError.Cliente.ToString(), CrearParametroConsulta("@vendedor", vendedor.Codigo)));

                                // En el caso de que se encuentre una visita con esos campos se procede a borrar todos sus registros en las tablas temporales
                                if (visitaEncontrada != 0)
                                {
                                    DataTable dtPedidos = new DataTable();
                                    // Every order in the temporary table is listed with its visit,
                                    // and the orders that point to the matched visit's temporary
                                    // Idi are removed. The same scan is then repeated for receipts
                                    // and returns.
                                    dtPedidos.Load(PriraZo.Negocio.PedidoTemporal.Tabla("Idi", "Visita"));
                                    foreach (DataRow row3 in dtPedidos.Rows)
                                    {
                                        // row3[1] is the Visita column because Tabla was asked for
                                        // Idi and Visita in that order.
                                        if (System.Convert.ToInt32(row3[1]) == visitaError.Idi)
                                        {
                                            PriraZo.Negocio.PedidoTemporal pedido = PriraZo.Negocio.PedidoTemporal.Buscar(System.Convert.ToInt32(row3[0]));
                                            // Only the order header is removed here, and its lines
                                            // stay in the temporary tables. Because the order
                                            // never enters idiPedidosCambiados, those lines are
                                            // later reported as warnings and are not saved.
                                            pedido.Eliminar();
                                        }
                                    }
                                    DataTable dtRecibos = new DataTable();
                                    dtRecibos.Load(PriraZo.Negocio.ReciboTemporal.Tabla("Idi", "Visita"));
                                    foreach (DataRow row4 in dtRecibos.Rows)
                                    {
                                        if (System.Convert.ToInt32(row4[1]) == visitaError.Idi)
                                        {
                                            PriraZo.Negocio.ReciboTemporal recibo = PriraZo.Negocio.ReciboTemporal.Buscar(System.Convert.ToInt32(row4[0]));
                                            recibo.Eliminar();
                                        }
                                    }
                                    DataTable dtDevoluciones = new DataTable();
                                    dtDevoluciones.Load(PriraZo.Negocio.DevolucionTemporal.Tabla("Idi", "Visita"));
                                    foreach (DataRow row5 in dtDevoluciones.Rows)
                                    {
                                        if (System.Convert.ToInt32(row5[1]) == visitaError.Idi)
                                        {
                                            PriraZo.Negocio.DevolucionTemporal devolucion = PriraZo.Negocio.DevolucionTemporal.Buscar(System.Convert.ToInt32(row5[0]));
                                            devolucion.Eliminar();
                                        }
                                    }
                                    // The visit itself is removed after its documents, so it does
                                    // not reach the visit section and gets no new Idi.
                                    visitaError.Eliminar();
                                }
                            }
                            // At this point the temporary tables hold only the visits of this
                            // batch that are not yet stored, together with their documents.
                            Log.Escribir("El lote contiene visitas nuevas y visitas procesadas anteriormente");
                        }
                    }
                }
                #endregion
                #region Lote a Procesar
                // Everything from here to the commit runs only for a batch with new data.
                if (!loteYaProcesado)
                {
                    #region Inicio
                    Log.Escribir("Leer la configuracion general");
                    // The configuration is read once per batch. It decides date formatting,
                    // fixed-length output, zipping, the default concepts and the Discv conversion
                    // used below.
                    ConfiguracionSincronizador configuracionSincronizador = ConfiguracionSincronizador.Leer();
                    Log.Ok();
                    #endregion

                    #region Variables de trabajo

                    string archivoSalida, directorioSalida, cabecera;
                    // One reader variable is reused by every section. Each reader is closed before
                    // the next section opens its own.
                    IDataReader registrosClientes;
                    // Despite its name, tablaClientes is recreated for each section and holds that
                    // section's export rows.
                    DataTable tablaClientes;
                    DataRow registroCliente;
                    // agregarDocumento is reused by every section as a parent-found flag. It must
                    // be reset to false before each lookup, or a value left from the previous
                    // record would let an unmatched record through.
                    bool agregarDocumento = false;

                    // dtregistrosLinea holds the group detail lines of this batch, with the
                    // columns named in cabeceraAgrupaciones.
                    DataTable dtregistrosLinea;

                    #endregion

                    #region Commit de la transaccion
                    Log.Escribir("Inicia la transaccion");
                    PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                    // The transaction starts only after the duplicate check and the configuration
                    // read. A failure before this point has no transaction to roll back.
                    PriraZo.Negocio.Conexion.Actual.DataBase.BeginTransaction();
                    Log.Ok();
                    #endregion

                    #region Generación de números y Guardado de datos en TXT

                    //Me paro en el directorio de salida
                    if (vendedor.DirectoriosEnFTP)
                    {
                        // With FTP output, files are written to a local staging folder and
                        // uploaded later. Otherwise they are written straight into the seller's
                        // output path.
                        directorioSalida = PathTemp + "ArchivosSalida\\";
                        // The staging folder is created only when missing. Files left in it by an
                        // earlier run stay there.
                        if (!Directory.Exists(directorioSalida))
                        {
                            Directory.CreateDirectory(directorioSalida);
                        }
                    }
                    else
                    {
                        // PathSalida is used as a prefix, with file names appended directly, so it
                        // has to end with a path separator. The FTP code later drops its last
                        // character when it builds remote paths.
                        directorioSalida = vendedor.PathSalida;
                    }

                    #region Clientes

                    Log.Escribir("Procesando clientes nuevos:");

                    // Each section overwrites archivoSalida with its own file name in the same
                    // output folder.
                    archivoSalida = directorioSalida + "Clientes.txt";

                    // The header names become the columns of the export table and are passed again
                    // to GenerarLongitudFija. Adding a field therefore means changing this one
                    // string.
                    cabecera = "Idi|Lote|Codigo|Boca|Nombre|Secuencia" +
                               "|ResponsabilidadIva|IdentificacionImpositiva|NumeroIdentificacionImpositiva" +
                               "|CondicionVenta|ListaPrecios|SubListaPrecios|Bonificacion|UltimoPlazoPago" +
                               "|CuentaActiva|CreditoAsignado|CarteraValores|DeudaCuentaCorriente|Domicilio" +
                               "|Localidad|CodigoPostal|Provincia|Telefono|Fax|Deposito|AlertaCliente" +
                               "|Vendedor|Observaciones|TipoCliente|Canal|SubCanal|Email|TipoBonificacionCliente" +
                               "|DeudaCuentaCorrienteSegundaMoneda";

                    tablaClientes = new DataTable();

                    // Split('|') gives one column per header field, in header order, which is also
                    // the field order of the text file.
                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de clientes del lote");
                    // The reader yields Idi values of clients in every route state. Each full
                    // record is then fetched by Idi with Buscar.
                    registrosClientes = PriraZo.Negocio.ClienteTemporal.Tabla(PriraZo.Negocio.ClienteTemporal.EstadosRuta.Todos, "Idi");
                    Log.Ok();
                    contador = 0;
                    // Each section reads every row of its temporary table and keeps only those
                    // whose Lote equals this batch, so rows of any other batch are skipped.
                    while (registrosClientes.Read())
                    {
                        //Leo de la tabla temporal y guardo en la fija
                        PriraZo.Negocio.ClienteTemporal cliente = PriraZo.Negocio.ClienteTemporal.Buscar(registrosClientes.GetInt32(0));
                        //Voy guardando en el archivo de salida los clientes de este lote
                        if (cliente.Lote == lote)
                        {
                            // An empty Codigo marks a new client; otherwise the client is an
                            // existing one with changes. Both are saved and exported, and both are
                            // counted as new clients.
                            if (cliente.Codigo.Length == 0)
                            {
                                Log.Escribir("Cliente nuevo: " + cliente.Nombre);
                            }
                            else
                            {
                                Log.Escribir("Cliente con datos modificados: " + cliente.Codigo + " - " + cliente.Nombre);
                            }
                            contador++;
                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                            // Clients keep their Idi. Unlike the documents below, they get no new
                            // Idi from SiguienteIdi.
                            cliente.Convertir().Guardar();


                            // The export row is built from the temporary record, not from the
                            // converted one that was saved. The file carries the temporary
                            // object's values.
                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(cliente, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    // Closing here frees the reader before the next section opens another one on
                    // the same connection.
                    registrosClientes.Close();
                    cantidadClientesNuevos = contador;
                    // When the output folder comes from the seller's PathSalida it may not exist
                    // yet, so it is created before the first file is written. Later sections reuse
                    // it.
                    if (!Directory.Exists(directorioSalida))
                    {
                        Directory.CreateDirectory(directorioSalida);
                    }
                    Log.Escribir("Guardar clientes nuevos en TXT");
                    // ExportTxt writes the table with '|' between fields. It runs even when no
                    // client belongs to this batch.
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    // When fixed-length output is enabled, the file just written is passed with
                    // the same header and the central business type to GenerarLongitudFija. Every
                    // exported section below repeats this step with its own type, except the price
                    // surveys.
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Cliente));
                        Log.Ok();
                    }
                    #endregion

                    #region Gastos

                    Log.Escribir("Procesando gastos:");

                    archivoSalida = directorioSalida + "Gastos.txt";

                    // Expenses get a new Idi but keep no old/new pair, because no later record is
                    // remapped by expense Idi. Activity-closing documents find expenses by their
                    // visible identification instead.
                    cabecera = "Idi|Lote|Fecha|TipoGasto|Importe|Vendedor|Observaciones";

                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de gastos del lote");
                    registrosClientes = PriraZo.Negocio.GastoTemporal.Tabla("Idi");
                    Log.Ok();

                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.GastoTemporal gasto = PriraZo.Negocio.GastoTemporal.Buscar(registrosClientes.GetInt32(0));

                        if (gasto.Lote == lote)
                        {
                            Log.Escribir("Gasto: " + gasto.Idi);
                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                            // SiguienteIdi gives the next central Idi for the Gastos table. The
                            // temporary record takes it before Convertir, so both the saved row
                            // and the export row carry it.
                            gasto.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Gastos");

                            gasto.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(gasto, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    cantidadGastos = contador;

                    Log.Escribir("Guardar gastos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Gasto));
                        Log.Ok();
                    }
                    #endregion

                    #region Interdepositos

                    Log.Escribir("Procesando interdepositos:");

                    archivoSalida = directorioSalida + "Interdepositos.txt";

                    // Interdepositos follow the same pattern as expenses: a new Idi, a save and an
                    // export row, with no pair list.
                    cabecera = "Idi|Lote|Fecha|Vendedor|Banco|Numero|Importe|Observaciones";

                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de interdepositos del lote");
                    registrosClientes = PriraZo.Negocio.InterdepositoTemporal.Tabla("Idi");
                    Log.Ok();

                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.InterdepositoTemporal interdeposito = PriraZo.Negocio.InterdepositoTemporal.Buscar(registrosClientes.GetInt32(0));

                        if (interdeposito.Lote == lote)
                        {
                            Log.Escribir("Interdeposito: " + interdeposito.Idi);
                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                            interdeposito.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Interdepositos");

                            interdeposito.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(interdeposito, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    cantidadInterdepositos = contador;

                    Log.Escribir("Guardar interdepositos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Interdeposito));
                        Log.Ok();
                    }
                    #endregion

                    #region Visitas

                    Log.Escribir("Procesando visitas:");
                    archivoSalida = directorioSalida + "Visitas.txt";
                    //Version 3.4 - Agrego TipoVisita y Latitud Longitud
                    cabecera = "Idi|Lote|Cliente|Inicio|Fin|ObservacionNoVisita|Vendedor|Observaciones|TextoAgenda|TipoVisita|Latitud|Longitud";
                    // Each entry is {old Idi, new Idi}. Every later section that points to a visit
                    // relies on this list, so visits must be processed before those sections.
                    List<int[]> idiCambiados = new List<int[]>();
                    // Visits are renumbered only after the duplicate check has removed the ones
                    // already stored, so idiCambiados holds only visits that are new to the
                    // central database.
                    tablaClientes = new DataTable();
                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de visitas del lote");
                    registrosClientes = PriraZo.Negocio.VisitaTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.VisitaTemporal visita = PriraZo.Negocio.VisitaTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (visita.Lote == lote)
                        {
                            Log.Escribir("Visita: " + visita.Idi);
                            // A visit with a no-visit reason is counted as a visit without orders.
                            if (visita.ObservacionNoVisita.Length > 0)
                            {
                                cantidadVisitasSinPedidos++;
                            }
                            // contador counts every visit of this batch, including those with a
                            // no-visit reason. Those visits are also counted in
                            // cantidadVisitasSinPedidos.
                            contador++;
                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                            // The two constants only name the slots of the pair. Later sections
                            // read the same slots as [0] and [1].
                            const int POS_IDI_VIEJO = 0;
                            const int POS_IDI_NUEVO = 1;
                            int[] cambioIdiVisita = new int[2];
                            cambioIdiVisita[POS_IDI_VIEJO] = visita.Idi;
                            // The new Idi is taken before Guardar so the saved record and the
                            // export file both carry the central Idi.
                            visita.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Visitas");
                            cambioIdiVisita[POS_IDI_NUEVO] = visita.Idi;
                            idiCambiados.Add(cambioIdiVisita);
                            // Convertir builds the central visit from the temporary one after its
                            // Idi was replaced, and Guardar writes it inside the open transaction.
                            visita.Convertir().Guardar();
                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(visita, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    cantidadVisitas = contador;
                    Log.Escribir("Guardar visitas en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Visita));
                        Log.Ok();
                    }
                    #endregion

                    #region Pedidos

                    Log.Escribir("Procesando pedidos y cotizaciones:");

                    archivoSalida = directorioSalida + "Pedidos.txt";

                    //En la 2.4 se  crea el campo concepto
                    cabecera = "Idi|Lote|Visita|Numero|Inicio|Fin|FechaEntrega|CondicionVenta|PieFactura|Anulado" +
                               "|Impresiones|ObservacionPedido|Comentario|Prefijo|SuperaLimiteDeCredito|DomicilioEntrega|Moneda|DestinoMercaderia" +
                               "|Transporte|ObservacionTransporte|EsCotizacion|Concepto";
                    // idiPedidosCambiados maps each order's temporary Idi to its new Idi. Delivery
                    // notes and order lines look up their order here, so this section must run
                    // before theirs.
                    List<int[]> idiPedidosCambiados = new List<int[]>();
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de pedidos del lote");
                    registrosClientes = PriraZo.Negocio.PedidoTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.PedidoTemporal pedido = PriraZo.Negocio.PedidoTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (pedido.Lote == lote)
                        {
                            Log.Escribir("Pedido: " + pedido.Idi);
                            contador++;
                            // pedidoDesde and pedidoHasta record the numbers of the first and last
                            // order read, in Idi order. They are not the minimum and maximum. They
                            // stay -1 when the batch has no orders.
                            if (contador == 1)
                            {
                                pedidoDesde = pedido.Numero;
                            }
                            pedidoHasta = pedido.Numero;

                            // Reset so the visit search for this order starts as not found.
                            agregarDocumento = false;

                            // Documents pointing to a visit are remapped from the visit's old Idi
                            // to its new one. A document whose visit was not renumbered in this
                            // batch aborts the whole batch, and the transaction is rolled back in
                            // the catch block.
                            foreach (var idiCambiado in idiCambiados)
                            {
                                // Once a pair has matched, the remaining pairs are skipped, so
                                // only the first pair with this old Idi is applied. The loop still
                                // walks the whole list.
                                if (!agregarDocumento)
                                {
                                    // Example: with pairs {101, 5001} and {102, 5002}, an order
                                    // with Visita 102 becomes Visita 5002.
                                    if (idiCambiado[0] == pedido.Visita)
                                    {
                                        pedido.Visita = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }
                            if (!agregarDocumento)
                            {
                                throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                            }

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;


                            const int POS_IDI_VIEJO = 0;
                            const int POS_IDI_NUEVO = 1;
                            int[] cambioIdiPedido = new int[2];

                            cambioIdiPedido[POS_IDI_VIEJO] = pedido.Idi;
                            pedido.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Pedidos");

                            cambioIdiPedido[POS_IDI_NUEVO] = pedido.Idi;
                            idiPedidosCambiados.Add(cambioIdiPedido);
                            pedido.Convertir().Guardar();

                            // Quotations are checked first, so a quotation never raises the order
                            // counters, whatever its Concepto.
                            if (pedido.EsCotizacion)
                            {
                                // The seller's last-number counters only move upward. Quotations,
                                // orders with the default concept, and other (internal) orders
                                // each have their own counter.
                                if (pedido.Numero > ultimoNumeroCotizacion)
                                {
                                    ultimoNumeroCotizacion = pedido.Numero;
                                }
                            }
                            else
                            {
                                // Example: with ConceptoDefectoPedidos "V" and ultimoNumeroPedido
                                // 300, an order numbered 340 with concept "V" raises the counter
                                // to 340. An order with any other concept can only raise
                                // ultimoNumeroPedidoInterno.
                                if (pedido.Concepto == configuracionSincronizador.ConceptoDefectoPedidos)
                                {
                                    if (pedido.Numero > ultimoNumeroPedido)
                                    {
                                        ultimoNumeroPedido = pedido.Numero;
                                    }
                                }
                                else
                                {
                                    if (pedido.Numero > ultimoNumeroPedidoInterno)
                                    {
                                        ultimoNumeroPedidoInterno = pedido.Numero;
                                    }
                                }
                            }

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(pedido, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    // cantidadPedidos includes quotations, because every order row of the batch is
                    // counted before EsCotizacion is checked.
                    cantidadPedidos = contador;
                    Log.Escribir("Guardar pedidos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Pedido));
                        Log.Ok();
                    }
                    #endregion

                    #region Devoluciones

                    Log.Escribir("Procesando devoluciones:");

                    archivoSalida = directorioSalida + "Devoluciones.txt";

                    cabecera = "Idi|Lote|Visita|Numero|Inicio|Fin|Impresiones|IdentificadorPrecinto|Anulada|Observaciones|Prefijo|CAI|VencimientoCAI|DestinoMercaderia|NumeroRemito";
                    // idiDevolucionesCambiados maps return Idi values so that return lines,
                    // processed later, can point to the new returns.
                    List<int[]> idiDevolucionesCambiados = new List<int[]>();
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de devoluciones del lote");
                    registrosClientes = PriraZo.Negocio.DevolucionTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.DevolucionTemporal devolucion = PriraZo.Negocio.DevolucionTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (devolucion.Lote == lote)
                        {
                            Log.Escribir("Devolucion: " + devolucion.Idi);
                            contador++;

                            // As with orders, the first and last returns read are recorded, not
                            // the lowest and highest numbers.
                            if (contador == 1)
                            {
                                devolucionDesde = devolucion.Numero;
                            }
                            devolucionHasta = devolucion.Numero;

                            agregarDocumento = false;
                            foreach (var idiCambiado in idiCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == devolucion.Visita)
                                    {
                                        devolucion.Visita = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }
                            if (!agregarDocumento)
                            {
                                throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                            }

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            const int POS_IDI_VIEJO = 0;
                            const int POS_IDI_NUEVO = 1;
                            int[] cambioIdiDevolucion = new int[2];

                            cambioIdiDevolucion[POS_IDI_VIEJO] = devolucion.Idi;
                            devolucion.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Devoluciones");

                            cambioIdiDevolucion[POS_IDI_NUEVO] = devolucion.Idi;
                            idiDevolucionesCambiados.Add(cambioIdiDevolucion);
                            devolucion.Convertir().Guardar();

                            // One return can raise two counters: one for the return number itself
                            // and one for the number of its own delivery note. Each is compared on
                            // its own.
                            if (devolucion.Numero > ultimoNumeroDevolucion)
                            {
                                ultimoNumeroDevolucion = devolucion.Numero;
                            }
                            if (devolucion.NumeroRemito > ultimoNumeroRemitoDevolucion)
                            {
                                ultimoNumeroRemitoDevolucion = devolucion.NumeroRemito;
                            }

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(devolucion, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    cantidadDevoluciones = contador;
                    Log.Escribir("Guardar devoluciones en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Devolucion));
                        Log.Ok();
                    }
                    #endregion

                    #region Remitos

                    Log.Escribir("Procesando remitos:");

                    archivoSalida = directorioSalida + "Remitos.txt";

                    cabecera = "Idi|Lote|Visita|Numero|Inicio|Fin|Impresiones|Deposito|Anulado|Observaciones|Prefijo|Concepto|Pedido|Destino|CantidadBultos";

                    // Unlike the other pair lists, each entry here has three slots: the old Idi,
                    // the new Idi and the Idi of the resolved order.
                    List<int[]> idiRemitosNuevos = new List<int[]>();
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de remitos del lote");
                    registrosClientes = PriraZo.Negocio.RemitoTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.RemitoTemporal remito = PriraZo.Negocio.RemitoTemporal.Buscar(registrosClientes.GetInt32(0));

                        if (remito.Lote == lote)
                        {
                            Log.Escribir("Remito: " + remito.Idi);
                            contador++;

                            // Desde, Hasta and contador are updated before the order is resolved.
                            // A delivery note that is later skipped still counts in
                            // cantidadRemitos and may supply the first or last number.
                            if (contador == 1)
                            {
                                remitoDesde = remito.Numero;
                            }
                            remitoHasta = remito.Numero;

                            agregarDocumento = false;
                            // An unmatched visit aborts the batch here too, before the order link
                            // is checked.
                            foreach (var idiCambiado in idiCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == remito.Visita)
                                    {
                                        remito.Visita = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }
                            if (!agregarDocumento)
                            {
                                throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                            }

                            // The flag is reset again because it now tracks the order link, not
                            // the visit.
                            agregarDocumento = false;
                            // A delivery note with Pedido 0 needs no order link. One with a link
                            // is first matched against the orders renumbered in this batch.
                            if (remito.Pedido == 0)
                            {
                                agregarDocumento = true;
                                Log.Escribir("Remito no asociado a pedido");
                            }
                            else
                            {
                                Log.Escribir("Remito asociado a pedido");
                                foreach (var idiCambiado in idiPedidosCambiados)
                                {
                                    if (!agregarDocumento)
                                    {
                                        if (idiCambiado[0] == remito.Pedido)
                                        {
                                            remito.Pedido = idiCambiado[1];
                                            agregarDocumento = true;
                                        }
                                    }
                                }
                            }

                            if (!agregarDocumento)
                            {
                                Log.Escribir("El pedido al que referencia el remito no se encontró en el lote, buscando el pedido en la base de datos");
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                //Unicamente si encuentro en la base de datos el numero de pedido en base al numero visible de pedido que tiene el Remito al momento de sincronizar paso esta condicion, de lo contrario sigue de largo.
                                string[] numeroPedidoCompleto = remito.Destino.Split('-');
                                //Si el remito no tiene un numero de pedido con formato prefijo-numero no se busca en la base de datos
                                if (numeroPedidoCompleto.Length == 2)
                                {
                                    // The fallback query looks for an order already stored for
                                    // this seller by prefix and number, joining visits because the
                                    // seller is kept on the visit. Example: Destino
                                    // "0003-00012345" gives prefix "0003" and number "00012345".
                                    string queryVendedor = "select p.idi from Pedidos P join visitas v on p.visita = v.Idi where vendedor = @vendedor and prefijo = @prefijo and numero = @numero";
                                    object r = PriraZo.Negocio.Conexion.Actual.DataBase.Scalar(queryVendedor,
                                        CrearParametroConsulta("@vendedor", vendedor.Codigo),
                                        CrearParametroConsulta("@prefijo", numeroPedidoCompleto[0].Trim()),
                                        CrearParametroConsulta("@numero", numeroPedidoCompleto[1].Trim()));
                                    //Es decir, encontré el número de pedido en la base de datos
                                    if ((r != null) && (r.ToString().Length > 0))
                                    {
                                        // The scalar result replaces the link with the central
                                        // order Idi. A null or empty result leaves
                                        // agregarDocumento false.
                                        remito.Pedido = System.Convert.ToInt32(r);
                                        agregarDocumento = true;
                                        Log.Escribir("Remito encontrado");
                                    }
                                    else
                                    {
                                        Log.Escribir("**** No se encontró el remito en la base de datos ****");
                                    }
                                }
                            }

                            // A delivery note whose order cannot be resolved is counted, but it is
                            // not saved or exported, and it gets no new Idi. Its lines will not
                            // find it in idiRemitosNuevos.
                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Remito que no corresponde a un pedido (Idi = " + remito.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                const int POS_IDI_VIEJO = 0;
                                const int POS_IDI_NUEVO = 1;
                                const int POS_ID_PEDIDO = 2;

                                int[] cambioIdiRemito = new int[3];

                                cambioIdiRemito[POS_IDI_VIEJO] = remito.Idi; //Este es el que llego del RemitoTemporal

                                Log.Escribir("Generando el próximo número de remito");
                                remito.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Remitos");//Este es el nuevo

                                cambioIdiRemito[POS_IDI_NUEVO] = remito.Idi;

                                // The third slot carries the resolved order Idi so delivery note
                                // lines can search the database for their order line when it was
                                // not renumbered in this batch.
                                cambioIdiRemito[POS_ID_PEDIDO] = remito.Pedido; //Este agregué porque despues lo necesitaba en las LineasRemitos

                                idiRemitosNuevos.Add(cambioIdiRemito); //Agrega a un array, y le asigna un Objeto [3] (idiViejo, idiNuevo, idPedido)

                                remito.Convertir().Guardar();

                                // Delivery notes use their own default concept from the
                                // configuration to choose between the ordinary counter and the
                                // internal one.
                                if (remito.Concepto == configuracionSincronizador.ConceptoDefectoRemitos)
                                {
                                    if (remito.Numero > ultimoNumeroRemito)
                                    {
                                        ultimoNumeroRemito = remito.Numero;
                                    }
                                }
                                else
                                {
                                    if (remito.Numero > ultimoNumeroRemitoInterno)
                                    {
                                        ultimoNumeroRemitoInterno = remito.Numero;
                                    }
                                }

                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(remito, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();
                    // cantidadRemitos counts every delivery note of the batch, including those
                    // skipped with a warning.
                    cantidadRemitos = contador;
                    Log.Escribir("Guardar remitos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Remito));
                        Log.Ok();
                    }
                    #endregion

                    #region Recibos

                    Log.Escribir("Procesando recibos:");

                    archivoSalida = directorioSalida + "Recibos.txt";

                    cabecera = "Idi|Lote|Visita|Numero|Inicio|Fin|Anticipo|PieRecibo|Anulado|Impresiones" +
                               "|Observaciones|Prefijo|SuperaPPC|Moneda";

                    // Receipt pairs let imputation lines and payment lines, both processed later,
                    // point to the new receipts.
                    List<int[]> idiRecibosCambiados = new List<int[]>();
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de recibos del lote");
                    registrosClientes = PriraZo.Negocio.ReciboTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.ReciboTemporal recibo = PriraZo.Negocio.ReciboTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (recibo.Lote == lote)
                        {
                            Log.Escribir("Recibo: " + recibo.Idi);
                            contador++;

                            if (contador == 1)
                            {
                                reciboDesde = recibo.Numero;
                            }
                            reciboHasta = recibo.Numero;

                            agregarDocumento = false;
                            foreach (var idiCambiado in idiCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == recibo.Visita)
                                    {
                                        recibo.Visita = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }
                            if (!agregarDocumento)
                            {
                                throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                            }

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            const int POS_IDI_VIEJO = 0;
                            const int POS_IDI_NUEVO = 1;
                            int[] cambioIdiRecibo = new int[2];

                            cambioIdiRecibo[POS_IDI_VIEJO] = recibo.Idi;
                            recibo.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Recibos");

                            cambioIdiRecibo[POS_IDI_NUEVO] = recibo.Idi;
                            idiRecibosCambiados.Add(cambioIdiRecibo);
                            recibo.Convertir().Guardar();

                            if (recibo.Numero > ultimoNumeroRecibo)
                            {
                                ultimoNumeroRecibo = recibo.Numero;
                            }

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(recibo, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    cantidadRecibos = contador;
                    Log.Escribir("Guardar recibos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Recibo));
                        Log.Ok();
                    }
                    #endregion

                    #region Lineas de pedidos

                    Log.Escribir("Procesando lineas de pedidos:");

                    archivoSalida = directorioSalida + "LineasPedidos.txt";

                    cabecera = "Idi|Lote|Pedido|Producto|DescripcionProducto|PrecioProducto|Bonificacion|Cantidad|" +
                               "UnidadMedida|DescripcionUnidadMedida|TotalLinea|Observaciones|Presentacion|" +
                               "ObservacionDevolucion|BonificacionAutomatica|Bonificacion2";
                    // Order-line pairs are needed by group details, order-line details and
                    // delivery-note lines, so this section must run before all three.
                    List<int[]> idiLineasPedidoCambiados = new List<int[]>();
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de lineas de pedidos del lote");
                    registrosClientes = PriraZo.Negocio.PedidoTemporal.LineaPedidoTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.PedidoTemporal.LineaPedidoTemporal lineaLeida =
                            PriraZo.Negocio.PedidoTemporal.LineaPedidoTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (lineaLeida.Lote == lote)
                        {
                            Log.Escribir("Linea de pedido:" + lineaLeida.Idi);
                            contador++;

                            agregarDocumento = false;
                            foreach (var idiCambiado in idiPedidosCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == lineaLeida.Pedido)
                                    {
                                        lineaLeida.Pedido = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            // A line whose order was not renumbered in this batch, for example
                            // because the order was removed as already stored, is skipped with a
                            // warning. It gets no pair and no export row.
                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Linea de pedido que no corresponde a un pedido (Idi = " + lineaLeida.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                const int POS_IDI_VIEJO = 0;
                                const int POS_IDI_NUEVO = 1;
                                int[] cambioIdiLineaPedido = new int[2];

                                cambioIdiLineaPedido[POS_IDI_VIEJO] = lineaLeida.Idi;
                                lineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("LineasPedidos");

                                cambioIdiLineaPedido[POS_IDI_NUEVO] = lineaLeida.Idi;
                                idiLineasPedidoCambiados.Add(cambioIdiLineaPedido);
                                lineaLeida.Convertir().Guardar();

                                // Skipped lines never reach the export table, so the group
                                // expansion further down sees only lines that were saved.
                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(lineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();

                    #region Detalle de las Lineas de Pedidos de Agrupaciones
                    Log.Escribir("Procesando detalle de lineas de pedidos de agrupaciones");
                    // cabeceraAgrupaciones defines the columns of dtregistrosLinea, in this order.
                    string cabeceraAgrupaciones = "Idi|Lote|LineaPedido|Producto|Cantidad|Bonificacion|Observaciones|Bonificacion2";
                    dtregistrosLinea = new DataTable(); //La diferencia es que va a contener filas y de esta manera no voy a tratarlas como le trataba antes (idéntico a la lineasPedido)
                    foreach (string campo in cabeceraAgrupaciones.Split('|'))
                    {
                        dtregistrosLinea.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de detalle de lineas de pedidos de agrupacion del lote");
                    registrosClientes = PriraZo.Negocio.DetalleLineaPedidoAgrupacionTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.DetalleLineaPedidoAgrupacionTemporal detLineaLeida = PriraZo.Negocio.DetalleLineaPedidoAgrupacionTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (detLineaLeida.Lote == lote)
                        {
                            Log.Escribir("Detalle de Linea de pedido:" + detLineaLeida.Idi);
                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            //Tengo que buscar
                            agregarDocumento = false;
                            // A detail line whose order line was not renumbered in this batch is
                            // still saved with its original LineaPedido. No warning is raised for
                            // it.
                            foreach (var idiCambiado in idiLineasPedidoCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == detLineaLeida.LineaPedido)
                                    {
                                        detLineaLeida.LineaPedido = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            // These detail rows are saved before the group expansion below, which
                            // reads them back through DetalleLineaPedidoAgrupacion.Tabla using the
                            // order line's new Idi. This loop has to stay ahead of that expansion.
                            detLineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("DetalleLineasPedidosAgrupaciones");

                            detLineaLeida.Convertir().Guardar();

                            registroCliente = dtregistrosLinea.NewRow();
                            DataBase.ObjectToDataRow(detLineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            dtregistrosLinea.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();

                    #region Se modifican lineaPedido para guardar productos componentes de las agrupaciones
                    List<string> listaFilasNuevas = new List<string>();
                    List<DataRow> rowsAEliminar = new List<DataRow>();

                    // Component lines of a product group get placeholder Idi values starting at
                    // 1001 and rising by one per line: the first component written is 1001, the
                    // next 1002, and so on across all groups in the batch. The comment in the
                    // dynamic branch states that the receiving system assigns the real Idi values.
                    int pedDesde = 1000;

                    //Tomo los datos de los Pedidos
                    Log.Escribir("Verificando si el pedido contiene agrupaciones de productos");
                    // At this point tablaClientes holds only the order lines of this batch,
                    // already renumbered. The Pedido and Idi values it reads are the new
                    // central-database Idi values, so Pedido.Buscar and
                    // DetalleLineaPedidoAgrupacion.Tabla below look up records already saved
                    // inside the open transaction.
                    for (int i = 0; i < tablaClientes.Rows.Count; i++)
                    {
                        // Actual is reset at the top of every iteration, because the lookups of
                        // the previous group may have left it elsewhere.
                        PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                        string codigoProducto = tablaClientes.Rows[i]["Producto"].ToString();
                        // Membership is checked with Contains on the product code as text. A code
                        // that differs only in spaces or letter case is not treated as a group.
                        var lstAgrupaciones = PriraZo.Negocio.AgrupacionProducto.Lista();
                        // A line is expanded only when its product code is in the list of product
                        // groups. The list is fetched again for every line. Lines whose product is
                        // not a group pass through unchanged.
                        if (lstAgrupaciones.Contains(tablaClientes.Rows[i]["Producto"].ToString()))
                        {
                            // The group row is only recorded for removal here, because removing it
                            // inside this indexed loop would shift the rows that follow it.
                            Log.Escribir("Se encontró la agrupación " + codigoProducto);
                            //Si el producto es una agrupación:
                            rowsAEliminar.Add(tablaClientes.Rows[i]);
                            // The group record supplies the type code, the fixed Precio and the
                            // Codigo used to read price scales.
                            Log.Escribir("Buscando datos de la agrupación");
                            //Busco la agrupacion
                            PriraZo.Negocio.AgrupacionProducto agrup = PriraZo.Negocio.AgrupacionProducto.Buscar(codigoProducto);

                            //Me fijo si la agrupacion es dinamica o estatica
                            PriraZo.Negocio.TipoAgrupacionProducto tipoAgrup = PriraZo.Negocio.TipoAgrupacionProducto.Buscar(agrup.TipoAgrupacion);
                            // The scale rows are only counted here, and the count takes part in
                            // choosing the dynamic path.
                            DataTable tablaEscalas = PriraZo.Negocio.EscalaAgrupacionProducto.TablaPorAgrupacion(agrup.Codigo);//Si tiene escalas las cuento.
                            Log.Escribir("La agrupación tiene " + tablaEscalas.Rows.Count + " escalas");
                            // The single '|' evaluates both sides. A group takes the dynamic path
                            // if its type is dynamic or if it has at least one price scale; only
                            // groups with neither take the static path.
                            if ((tipoAgrup.Dinamica) | (tablaEscalas.Rows.Count > 0))
                            {
                                #region Agrupacion Dinamica/Nueva
                                Log.Escribir("Tipo agrupación: DINAMICA / NUEVA");
                                ////esto es la parte dinámica, necesito para el precio de la agrupación calcular un factor Precio real / precio original para ajustar los precios de los productos que la componen
                                double precioreal = 0;
                                //Busco el pedido para ver con cual pedido debo cambiar la lista de precio por la que pueda estar en las sublistas del cliente
                                PriraZo.Negocio.Pedido pedidoCabecera = PriraZo.Negocio.Pedido.Buscar(Convert.ToInt32(tablaClientes.Rows[i]["Pedido"]));
                                //Para poder elegir la escala en caso de que tengan
                                double cantCompletaAgrup = Convert.ToDouble(tablaClientes.Rows[i]["Cantidad"]);
                                Log.Escribir("Buscando condición de venta");
                                // The client comes from the visit of the order header, which is
                                // read from the central tables through the new order Idi.
                                PriraZo.Negocio.CondicionVentaCliente condVenta = PriraZo.Negocio.CondicionVentaCliente.Buscar(PriraZo.Negocio.Visita.Buscar(pedidoCabecera.Visita).Cliente, pedidoCabecera.CondicionVenta);
                                Log.Escribir("Buscando lista de precios");
                                // The price list comes from the client's sale condition when one
                                // exists for the order's CondicionVenta. Otherwise it comes from
                                // the client's own ListaPrecios.
                                string listaPrecios = (condVenta == null) ? PriraZo.Negocio.Cliente.Buscar(PriraZo.Negocio.Visita.Buscar(pedidoCabecera.Visita).Cliente).ListaPrecios : condVenta.ListaPrecios;
                                Log.Escribir("Buscando detalle de línea de agrupación");
                                // The requested columns fix the positions used below: prod[0] is
                                // Producto, prod[1] Cantidad, prod[2] Bonificacion and prod[3]
                                // Bonificacion2.
                                DataTable productsAgrupacion = PriraZo.Negocio.DetalleLineaPedidoAgrupacion.Tabla((Convert.ToInt32(tablaClientes.Rows[i]["Idi"].ToString())), new string[] { "Producto", "Cantidad", "Bonificacion", "Bonificacion2" });

                                // The proportional adjustment below runs only when the group has a
                                // fixed price above zero. With Precio 0, each component keeps its
                                // list price as it is, and precioreal stays 0.
                                if (agrup.Precio > 0)
                                {
                                    //Primero tengo que llamar a la funcion que me calcula el precio real de la agrupacion, con el precio completo (1 unidad).
                                    //El paso uno -> calcular precio de 1 unidad de la agrupacion.
                                    precioreal = CalcularPrecioRealAgrupacion(productsAgrupacion, listaPrecios, cantCompletaAgrup);
                                }

                                // Each detail row of a dynamic group becomes one text line and
                                // takes the next placeholder Idi.
                                foreach (DataRow prod in productsAgrupacion.Rows)
                                {
                                    pedDesde += 1;
                                    double precio = 0;
                                    double impTotal = 0;
                                    double bonificacion = 0;
                                    double bonificacion2 = 0;
                                    //Guardo en el archivo plano
                                    string linea = string.Empty;
                                    Log.Escribir("Armando línea del archivo txt de salida");
                                    //Los idis son numeros cualquiera, ya que los crea el sistema destino
                                    linea = linea + pedDesde.ToString() + "|";
                                    linea = linea + tablaClientes.Rows[i]["Lote"].ToString() + "|";
                                    // Lote and Pedido come from the group's order line, so every
                                    // component points to the same renumbered order.
                                    linea = linea + tablaClientes.Rows[i]["Pedido"].ToString() + "|";
                                    linea = linea + prod[0].ToString() + "|"; //Producto
                                    linea = linea + PriraZo.Negocio.Producto.Buscar(prod[0].ToString()).Descripcion + "|"; //Descripcion producto
                                    // In the dynamic path the component quantity is taken from the
                                    // detail row as it is. It is not multiplied by the number of
                                    // groups ordered.
                                    double cantCompleta = (Convert.ToDouble(prod[1].ToString()));
                                    // A component with a 100 % discount is written with price 0
                                    // and discount 100, and its line total is 0. No price lookup
                                    // is made for it.
                                    if (Convert.ToDouble(prod[2].ToString()) == 100)
                                    {
                                        Log.Escribir("Producto bonificado al 100 %");
                                        // This literal fills both the price field and the discount
                                        // field at once.
                                        linea = linea + "0|100|"; //Precio e Importe bonificado
                                        impTotal = 0;
                                    }
                                    else
                                    {
                                        Log.Escribir("Buscando precio del producto");
                                        // The price is PrecioLista1 of the chosen list, looked up
                                        // with an empty third argument.
                                        precio = PriraZo.Negocio.PrecioProducto.Buscar(prod[0].ToString(), listaPrecios, "").PrecioLista1;

                                        if (agrup.Precio > 0)
                                        {
                                            //Acá voy a ajustar el precio de la línea de acuerdo al precio de la agrupacion:
                                            //precio completo / precio real de la agrupacion * precio de la agrupacion
                                            double precio2 = precio / precioreal * agrup.Precio;

                                            // Example: a component list price of 40, a precioreal
                                            // of 200 and a group Precio of 150 give 40 / 200 * 150
                                            // = 30. Each component keeps its share of the group's
                                            // fixed price.
                                            precio = precio2;
                                        }

                                        Log.Escribir("Cargando datos de bonificaciones");
                                        // The seller's discount and the automatic discount come
                                        // from the group's order line. The detail row's own
                                        // Bonificacion is checked only for the 100 % case above.
                                        double bonificacionVendedor = Convert.ToDouble(tablaClientes.Rows[i]["Bonificacion"]);
                                        double bonifAut = Convert.ToDouble(tablaClientes.Rows[i]["BonificacionAutomatica"]);
                                        // An empty Bonificacion2 in the detail row is read as 0,
                                        // so only a non-empty value takes part in the combination
                                        // below.
                                        bonificacion2 = (prod[3].ToString().Length > 0) ? Convert.ToDouble(prod[3]) : 0;
                                        //NO VOY A HACER MAS LOGICA CON AGRUPACIONES DINAMICAS Y BONIFICACIONES. ELLOS SE ENCARGAN DE PONER LO QUE CORRESPONDA COMO BONIFICACION DENTRO DE LA GRILLA
                                        // si hay bonificación del vendedor y bonificación automática, calculamos una bonificación combinada
                                        if (bonificacionVendedor > 0 && bonifAut > 0)
                                        {
                                            // Two discounts are compounded rather than added. For
                                            // example, 10 % and 20 % give (1 - 0.9 * 0.8) * 100 =
                                            // 28 %, not 30 %.
                                            bonificacion = (1 - (1 - bonificacionVendedor / 100) * (1 - bonifAut / 100)) * 100;
                                        }
                                        // si hay bonificación de la línea y bonificación automática, se combinan ambas
                                        else if (bonificacion2 > 0 && bonifAut > 0)
                                        {
                                            // Example: a line discount of 20 % and an automatic
                                            // discount of 10 % give (1 - 0.8 * 0.9) * 100 = 28 %.
                                            bonificacion = (1 - (1 - bonificacion2 / 100) * (1 - bonifAut / 100)) * 100;
                                        }
                                        // en otro caso se suman
                                        else
                                        {
                                            // When no two of the three discounts are both
                                            // positive, at most one is non-zero in practice, so
                                            // adding them gives that single value. Example: 0 + 15
                                            // + 0 = 15.
                                            bonificacion = bonificacionVendedor + bonifAut + bonificacion2;
                                        }

                                        // The "0.00" format follows the current culture, so the
                                        // decimal separator written here depends on the machine's
                                        // regional settings.
                                        linea = linea + precio.ToString("0.00") + "|"; //precio
                                        // The discount column of the text line carries only the
                                        // automatic discount. The compounded value is used only to
                                        // compute impTotal.
                                        linea = linea + bonifAut.ToString("0.00") + "|"; //Bonificacion calculada

                                        // The line total is the net unit price times the component
                                        // quantity. Example: price 30 with a 28 % discount and
                                        // quantity 2 gives (30 - 8.4) * 2 = 43.20.
                                        impTotal = ((precio - ((precio * bonificacion) / 100)) * cantCompleta); //importe total de la linea
                                    }

                                    linea = linea + cantCompleta.ToString("0.00") + "|"; //cantidad


                                    //Tipo Medida
                                    linea = linea + "UnidadMedida1|";
                                    // The unit of measure fields are fixed literals for every
                                    // component line.
                                    linea = linea + "UNIDAD" + "|";

                                    //Importe de la línea
                                    linea = linea + impTotal.ToString("0.00") + "|";

                                    // Observaciones carries the group description, so each
                                    // component line shows which group it came from.
                                    linea = linea + PriraZo.Negocio.AgrupacionProducto.ObtenerDescripcion(codigoProducto) + "|";//observaciones
                                    // The three empty fields fill Presentacion,
                                    // ObservacionDevolucion and BonificacionAutomatica, so the
                                    // line has the same 16 fields as the LineasPedidos header. The
                                    // last field is Bonificacion2.
                                    linea = linea + "|||";
                                    // In the 100 % branch bonificacion2 is never read, so that
                                    // line ends with 0.00.
                                    linea = linea + bonificacion2.ToString("0.00");
                                    listaFilasNuevas.Add(linea);
                                }
                                #endregion
                            }
                            else
                            {
                                #region Agrupacion Estática

                                Log.Escribir("Tipo agrupación ESTÁTICA");
                                //Busco en la tabla cuales son los productos que tiene la agrupacion
                                List<PriraZo.Negocio.AgrupacionProducto.LineaAgrupacionProducto> lineasAgrup =
                                    PriraZo.Negocio.AgrupacionProducto.ComponentesAgrupacion(codigoProducto);
                                // Static components come from the stored group definition, not
                                // from detail rows sent with the batch.
                                foreach (var linAgrup in lineasAgrup)
                                {
                                    // pedDesde is shared with the dynamic branch, so the
                                    // placeholders keep rising across both kinds of group.
                                    pedDesde += 1;
                                    double precio = 0;
                                    double impTotal = 0;
                                    //Guardo en el archivo plano
                                    string linea = string.Empty;
                                    linea = linea + pedDesde.ToString() + "|";
                                    linea = linea + tablaClientes.Rows[i]["Lote"].ToString() + "|";
                                    linea = linea + tablaClientes.Rows[i]["Pedido"].ToString() + "|";
                                    linea = linea + linAgrup.Producto + "|"; //Producto
                                    linea = linea + PriraZo.Negocio.Producto.Buscar(linAgrup.Producto).Descripcion + "|"; //Descripcion producto
                                    // In a static group the component quantity is its quantity per
                                    // group times the number of groups ordered. Example: 3 per
                                    // group times 4 groups = 12.
                                    double cantCompleta = linAgrup.Cantidad * Convert.ToDouble(tablaClientes.Rows[i]["Cantidad"]);
                                    // The starting discount is the group order line's
                                    // Bonificacion, which may then be combined with the
                                    // component's own discount.
                                    double bonificacion = Convert.ToDouble(tablaClientes.Rows[i]["Bonificacion"]);
                                    // A fixed component price set in the group takes priority. The
                                    // order line's discount is written to the file but is not
                                    // applied to the total in this branch.
                                    if (linAgrup.Precio > 0)
                                    {
                                        // Example: a fixed component price of 12.50 and a quantity
                                        // of 12 give a total of 150.00.
                                        linea = linea + linAgrup.Precio.ToString("0.00") + "|"; //Precio Unitario
                                        linea = linea + bonificacion.ToString("0.00") + "|"; //Bonificacion
                                        impTotal = (cantCompleta) * linAgrup.Precio;
                                    }
                                    else
                                    {
                                        if (linAgrup.Bonificacion == 100)
                                        {
                                            linea = linea + "0|100|"; //Precio e Importe bonificado
                                            impTotal = 0;
                                        }
                                        else
                                        {
                                            // The order, its visit, the sale condition and the
                                            // price list are looked up again for every component
                                            // that needs a list price.
                                            PriraZo.Negocio.Pedido pedidoTemp = PriraZo.Negocio.Pedido.Buscar(Convert.ToInt32(tablaClientes.Rows[i]["Pedido"]));
                                            PriraZo.Negocio.CondicionVentaCliente condVenta = PriraZo.Negocio.CondicionVentaCliente.Buscar(PriraZo.Negocio.Visita.Buscar(pedidoTemp.Visita).Cliente, pedidoTemp.CondicionVenta);
                                            string listaPrecios = (condVenta == null) ? PriraZo.Negocio.Cliente.Buscar(PriraZo.Negocio.Visita.Buscar(pedidoTemp.Visita).Cliente).ListaPrecios : condVenta.ListaPrecios;
                                            precio = PriraZo.Negocio.PrecioProducto.Buscar(linAgrup.Producto, listaPrecios, "").PrecioLista1;

                                            if (linAgrup.Bonificacion > 0 && bonificacion > 0)
                                            {
                                                // The order line's discount and the component's
                                                // discount are compounded. For example, 10 % and 50
                                                // % give 55 %.
                                                bonificacion = (1 - (1 - bonificacion / 100) * (1 - linAgrup.Bonificacion / 100)) * 100; //Calculo la alicuota combinada
                                            }
                                            else if (linAgrup.Bonificacion > 0 && bonificacion == 0)
                                            {
                                                // When only the component has a discount, that
                                                // discount is used as it is. When only the order
                                                // line has one, the order line's value stays.
                                                bonificacion = linAgrup.Bonificacion; //Seteo la alicuota automatica
                                            }

                                            linea = linea + precio.ToString("0.00") + "|"; //Precio Unitario
                                            linea = linea + bonificacion.ToString("0.00") + "|"; //Bonificacion
                                            // Example: price 20, a combined discount of 55 % and a
                                            // quantity of 12 give (20 - 11) * 12 = 108.00.
                                            impTotal = ((precio - (precio * bonificacion / 100)) * cantCompleta);
                                        }
                                    }

                                    linea = linea + cantCompleta.ToString("0.00") + "|"; //cantidad

                                    //Tipo Medida
                                    linea = linea + "UnidadMedida1|";
                                    linea = linea + "UNIDAD" + "|";

                                    //Importe de la línea
                                    linea = linea + impTotal.ToString("0.00") + "|";

                                    // Observaciones starts with the group order line's quantity,
                                    // for example "4 - " followed by the group description.
                                    linea = linea + tablaClientes.Rows[i]["Cantidad"].ToString() + " - " + PriraZo.Negocio.AgrupacionProducto.ObtenerDescripcion(codigoProducto) + "|";//observaciones
                                    // Three empty fields plus a 0 for Bonificacion2 keep the line
                                    // at the 16 header fields.
                                    linea = linea + "|||0";
                                    listaFilasNuevas.Add(linea);
                                }
                                #endregion
                            }
                        } //En caso de no estar dentro de las listas de agrupaciones no pasa nada, continúa igual el método
                    }

                    //Le armo el row de las lineas del pedido nuevo a la tabla
                    foreach (DataRow fila in rowsAEliminar)
                    {
                        // Group rows are removed only after the loop, once every row has been
                        // expanded.
                        tablaClientes.Rows.Remove(fila);
                    }
                    foreach (string linea in listaFilasNuevas)
                    {
                        // Each built line becomes a new row by position. The field order must stay
                        // exactly the order of the LineasPedidos header, or the values land in the
                        // wrong columns.
                        string[] arrayLinea = linea.Split('|');
                        // Rows.Add with an object array fills the columns by position and stores
                        // the strings as they are. An array longer than the column count throws,
                        // which aborts the batch.
                        DataRowCollection tempTableRow = tablaClientes.Rows;
                        object[] obj = arrayLinea;
                        tempTableRow.Add(obj);
                    }
                    #endregion

                    Log.Escribir("Guardar lineas de pedidos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Pedido.LineaPedido));
                        Log.Ok();
                    }

                    Log.Escribir("Procesando detalle de lineas de pedidos:");

                    archivoSalida = directorioSalida + "DetalleLineasPedidos.txt";

                    cabecera = "Idi|Lote|LineaPedido|Fecha|NumeroFormulario|Colegio|RazonSocial|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de detalle de lineas de pedidos del lote");
                    registrosClientes = PriraZo.Negocio.PedidoTemporal.LineaPedidoTemporal.DetalleLineaPedidoTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.PedidoTemporal.LineaPedidoTemporal.DetalleLineaPedidoTemporal detalleLineaLeida =
                            PriraZo.Negocio.PedidoTemporal.LineaPedidoTemporal.DetalleLineaPedidoTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (detalleLineaLeida.Lote == lote)
                        {
                            Log.Escribir("Detalle de Linea de pedido:" + detalleLineaLeida.Idi);
                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            agregarDocumento = false;
                            // As with group details, an unmatched LineaPedido is saved without a
                            // warning.
                            foreach (var idiCambiado in idiLineasPedidoCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == detalleLineaLeida.LineaPedido)
                                    {
                                        detalleLineaLeida.LineaPedido = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            // Order-line details get new Idi values but no pair list, because
                            // nothing later refers to them.
                            detalleLineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("DetalleLineasPedidos");

                            detalleLineaLeida.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(detalleLineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar detalle de lineas de pedidos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Pedido.LineaPedido.DetalleLineaPedido));
                        Log.Ok();
                    }

                    #endregion

                    #endregion

                    #region Lineas de devoluciones

                    Log.Escribir("Procesando lineas de devoluciones:");

                    archivoSalida = directorioSalida + "LineasDevoluciones.txt";


                    //Version 3.0 elimino Presentacion
                    cabecera = "Idi|Lote|Devolucion|Producto|DescripcionProducto|CantidadUnidadMedida1|CantidadUnidadMedida2" +
                               "|UnidadMedida|DescripcionUnidadMedida|Retorno|Destino|FechaVencimiento|PorcentajeDescuento" +
                               "|Partida|IdiUnidad|Unidad|ObservacionDevolucion|Observaciones|ComprobanteOriginal";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de lineas de devoluciones del lote");
                    registrosClientes = PriraZo.Negocio.DevolucionTemporal.LineaDevolucionTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.DevolucionTemporal.LineaDevolucionTemporal lineaLeida =
                            PriraZo.Negocio.DevolucionTemporal.LineaDevolucionTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (lineaLeida.Lote == lote)
                        {
                            Log.Escribir("Linea de devolucion:" + lineaLeida.Idi);
                            contador++;

                            agregarDocumento = false;
                            foreach (var idiCambiado in idiDevolucionesCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == lineaLeida.Devolucion)
                                    {
                                        lineaLeida.Devolucion = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Linea de devolución que no corresponde a una devolución (Idi = " + lineaLeida.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                // Return lines keep no pair list, because no later section refers
                                // to them.
                                lineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("LineasDevoluciones");

                                lineaLeida.Convertir().Guardar();

                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(lineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar lineas de devoluciones en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Devolucion.LineaDevolucion));
                        Log.Ok();
                    }

                    #endregion

                    #region Lineas de remitos

                    Log.Escribir("Procesando lineas de remitos:");

                    archivoSalida = directorioSalida + "LineasRemitos.txt";

                    cabecera = "Idi|Lote|Remito|Producto|DescripcionProducto|Cantidad|CantidadPendiente|UnidadMedida" +
                               "|DescripcionUnidadMedida|LineaPedido|Partida|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de lineas de remitos del lote");
                    registrosClientes = PriraZo.Negocio.RemitoTemporal.LineaRemitoTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.RemitoTemporal.LineaRemitoTemporal lineaLeida =
                            PriraZo.Negocio.RemitoTemporal.LineaRemitoTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (lineaLeida.Lote == lote)
                        {
                            Log.Escribir("Linea de remito:" + lineaLeida.Idi);
                            // PEDIDO starts at 0 and takes the third slot of the matching
                            // delivery-note pair, which is the order Idi already resolved for that
                            // note.
                            int PEDIDO = 0;
                            contador++;

                            agregarDocumento = false;
                            //AGREGAR PEDIDO A LINEA REMITO. Busco de la lista antes guardada
                            foreach (var idiCambiado in idiRemitosNuevos)
                            {
                                if (!agregarDocumento)
                                {
                                    //idiCambiado[0] es el idiViejo, lo cambio por el nuevo
                                    if (idiCambiado[0] == lineaLeida.Remito)
                                    {
                                        lineaLeida.Remito = idiCambiado[1];
                                        //Acá asigno el pedido asociado al Remito, lo puc por si por alguna razón no coincide, buscarlo en el Pedido que llego en la tabla anterior.
                                        PEDIDO = idiCambiado[2];
                                        agregarDocumento = true;
                                        Log.Escribir("Idi de remito encontrado");
                                    }
                                }
                            }

                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Linea de remito que no corresponde a un remito (Idi = " + lineaLeida.Idi + ")");
                            }
                            else
                            {
                                // The flag is reset because it now tracks the order-line link. The
                                // delivery-note link is already settled.
                                agregarDocumento = false;
                                //LINEAPEDIDO
                                if (lineaLeida.LineaPedido == 0)
                                {
                                    agregarDocumento = true;
                                    Log.Escribir("Linea de remito no asociada a linea de pedido");
                                }
                                else
                                {

                                    foreach (var idiCambiado in idiLineasPedidoCambiados)
                                    {
                                        if (!agregarDocumento)
                                        {
                                            // A match here means the order line was saved in this
                                            // batch, and the link moves to its new Idi.
                                            if (idiCambiado[0] == lineaLeida.LineaPedido)
                                            {
                                                lineaLeida.LineaPedido = idiCambiado[1];
                                                agregarDocumento = true;
                                            }
                                        }
                                    }
                                }

                                //Busco en la DB, abajo
                                if (!agregarDocumento)
                                {
                                    // The database fallback is used when the line names an order
                                    // line that was not renumbered in this batch.
                                    PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                                    Log.Escribir("Buscando linea del pedido " + PEDIDO.ToString() + " en la base de datos");
                                    // The order line is looked up by the order taken from the
                                    // delivery note and by product code. When PEDIDO is 0, the
                                    // Scalar result is used only if non-empty.
                                    string query = "select lp.idi from LineasPedidos LP where Pedido = "
                                        + PEDIDO.ToString() + " and producto = @producto";

                                    // The product code goes in as a parameter and the order Idi is
                                    // concatenated. The line is matched by order and product only.
                                    object r = PriraZo.Negocio.Conexion.Actual.DataBase.Scalar(query, CrearParametroConsulta("@producto", lineaLeida.Producto));
                                    if ((r != null) && (r.ToString().Length > 0))
                                    {
                                        Log.Escribir("Linea de pedido encontrada");
                                        lineaLeida.LineaPedido = System.Convert.ToInt32(r);
                                        agregarDocumento = true;
                                    }
                                    else
                                    {
                                        Log.Escribir("**** No se encontró la línea del pedido en la base de datos ****");
                                    }
                                }

                                if (!agregarDocumento)
                                {
                                    advertencias.Add("- Linea de remito que no corresponde a una linea de pedido (Idi = " + lineaLeida.Idi + ")");
                                }
                                else
                                {
                                    PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                    // A delivery-note line gets a new Idi only after both its
                                    // delivery note and its order line are resolved.
                                    lineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("LineasRemitos");

                                    lineaLeida.Convertir().Guardar();

                                    registroCliente = tablaClientes.NewRow();
                                    DataBase.ObjectToDataRow(lineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                    tablaClientes.Rows.Add(registroCliente);
                                }
                            }
                        }
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar lineas de remitos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Remito.LineaRemito));
                        Log.Ok();
                    }
                    #endregion

                    #region Lineas de imputacion de recibos

                    Log.Escribir("Procesando lineas de imputacion de recibos:");

                    archivoSalida = directorioSalida + "LineasRecibosImputaciones.txt";

                    cabecera = "Idi|Lote|Recibo|Documento|Importe|DescuentoProntoPago|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de lineas de imputacion de recibos del lote");
                    registrosClientes = PriraZo.Negocio.ReciboTemporal.LineaReciboImputacionTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.ReciboTemporal.LineaReciboImputacionTemporal lineaLeida =
                            PriraZo.Negocio.ReciboTemporal.LineaReciboImputacionTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (lineaLeida.Lote == lote)
                        {
                            Log.Escribir("Linea de imputacion de recibo:" + lineaLeida.Idi);
                            contador++;

                            agregarDocumento = false;
                            // Imputation lines are matched to receipts through the receipt pairs.
                            // An unmatched line is skipped with a warning.
                            foreach (var idiCambiado in idiRecibosCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == lineaLeida.Recibo)
                                    {
                                        lineaLeida.Recibo = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Linea de imputación de recibo que no corresponde a un recibo (Idi = " + lineaLeida.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                // Imputation lines keep no pair list, because no later section
                                // refers to them.
                                lineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("LineasRecibosImputaciones");

                                lineaLeida.Convertir().Guardar();

                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(lineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar lineas de imputacion de recibos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Recibo.LineaReciboImputacion));
                        Log.Ok();
                    }

                    #endregion

                    #region Lineas de pago de recibos

                    Log.Escribir("Procesando lineas de pago de recibos:");

                    archivoSalida = directorioSalida + "LineasRecibosPagos.txt";

                    cabecera = "Idi|Lote|Recibo|MedioPago|Importe|Propiedades|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de lineas de pago de recibos del lote");
                    registrosClientes = PriraZo.Negocio.ReciboTemporal.LineaReciboPagoTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.ReciboTemporal.LineaReciboPagoTemporal lineaLeida =
                            PriraZo.Negocio.ReciboTemporal.LineaReciboPagoTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (lineaLeida.Lote == lote)
                        {
                            Log.Escribir("Linea de pago de recibo:" + lineaLeida.Idi);
                            contador++;

                            agregarDocumento = false;
                            foreach (var idiCambiado in idiRecibosCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == lineaLeida.Recibo)
                                    {
                                        lineaLeida.Recibo = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Linea de pago de recibo que no corresponde a un recibo (Idi = " + lineaLeida.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                // The new Idi is set before the padding and date rewriting, which
                                // change only the line's properties.
                                lineaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("LineasRecibosPagos");
                                

                                // Each CompletarNumeroMedioPago entry is "code|digits|fill char".
                                // Only the first entry whose code equals the line's payment method
                                // is used. An empty fill char turns padding off.
                                var datoLineaMedioPago = configuracionSincronizador.CompletarNumeroMedioPago
                                    .Where(m => m.Split('|')[0] == lineaLeida.MedioPago)
                                    .Select(m => m);

                                // Without a configuration entry for this payment method, no number
                                // is padded.
                                if (datoLineaMedioPago.Any())
                                {
                                    string[] datosEditarMedioPago = datoLineaMedioPago.First().ToString().Split('|');
                                    // A configuration entry with a non-numeric digit count or with
                                    // fewer than three fields throws here and aborts the batch.
                                    int digitos = Convert.ToInt32(datosEditarMedioPago[1]);
                                    if (datosEditarMedioPago[2].Length > 0)
                                    {
                                        // Convert.ToChar needs a string of exactly one character,
                                        // so a longer fill entry throws.
                                        char rellenar = Convert.ToChar(datosEditarMedioPago[2]);

                                        //Numero de cheque
                                        if ((lineaLeida.Propiedad(MedioPago.NombresPropiedades.Numero).Valor.Length > 0) && (lineaLeida.Propiedad(MedioPago.NombresPropiedades.Numero).Valor.Length < digitos))
                                        {
                                            // Example: with 8 digits and fill '0', a Numero of
                                            // "1234" becomes "00001234". Only one property is
                                            // padded: Nro is tried only when Numero is empty or
                                            // already long enough, and Instrumento only when Nro
                                            // is skipped as well.
                                            lineaLeida.Propiedad(MedioPago.NombresPropiedades.Numero).Valor = lineaLeida.Propiedad(MedioPago.NombresPropiedades.Numero).Valor.PadLeft(digitos, rellenar);
                                        }
                                        else
                                        {
                                            //Numero de echeq
                                            if ((lineaLeida.Propiedad(MedioPago.NombresPropiedades.Nro).Valor.Length > 0) && (lineaLeida.Propiedad(MedioPago.NombresPropiedades.Nro).Valor.Length < digitos))
                                            {
                                                lineaLeida.Propiedad(MedioPago.NombresPropiedades.Nro).Valor = lineaLeida.Propiedad(MedioPago.NombresPropiedades.Nro).Valor.PadLeft(digitos, rellenar);
                                            }
                                            else
                                            {
                                                //Instrumento
                                                if ((lineaLeida.Propiedad(MedioPago.NombresPropiedades.Instrumento).Valor.Length > 0) && (lineaLeida.Propiedad(MedioPago.NombresPropiedades.Instrumento).Valor.Length < digitos))
                                                {
                                                    lineaLeida.Propiedad(MedioPago.NombresPropiedades.Instrumento).Valor = lineaLeida.Propiedad(MedioPago.NombresPropiedades.Instrumento).Valor.PadLeft(digitos, rellenar);
                                                }
                                            }
                                        }
                                    }
                                }

                                // The payment method is read to know which date properties it
                                // defines. A property is rewritten only if the method lists it.
                                MedioPago medioPago = MedioPago.Buscar(lineaLeida.MedioPago);
                                // Dates inside payment properties are rewritten to the ANSI format
                                // only in ANSI mode. A value that does not parse is left as it was
                                // received.
                                if (configuracionSincronizador.UtilizarANSIenFechas)
                                {
                                    // Fecha Deposito
                                    if (medioPago.Propiedades.Contains(MedioPago.NombresPropiedades.Deposito) && (lineaLeida.Propiedad(MedioPago.NombresPropiedades.Deposito).Valor.Trim().Length > 0))
                                    {
                                        try
                                        {
                                            // Convert.ToDateTime parses with the current culture,
                                            // so a value written in another day-month order may be
                                            // read differently or fall into the empty catch.
                                            lineaLeida.Propiedad(MedioPago.NombresPropiedades.Deposito).Valor = Convert.ToDateTime(lineaLeida.Propiedad(MedioPago.NombresPropiedades.Deposito).Valor).ToString(ANSI);
                                        }
                                        catch
                                        {

                                        }
                                    }

                                    // Fecha de emision cheque
                                    if (medioPago.Propiedades.Contains(MedioPago.NombresPropiedades.Emision) && (lineaLeida.Propiedad(MedioPago.NombresPropiedades.Emision).Valor.Trim().Length > 0))
                                    {
                                        try
                                        {
                                            lineaLeida.Propiedad(MedioPago.NombresPropiedades.Emision).Valor = Convert.ToDateTime(lineaLeida.Propiedad(MedioPago.NombresPropiedades.Emision).Valor).ToString(ANSI);
                                        }
                                        catch 
                                        {

                                        }
                                    }

                                    // Fecha de vencimiento cheque
                                    if (medioPago.Propiedades.Contains(MedioPago.NombresPropiedades.Vencimiento) && (lineaLeida.Propiedad(MedioPago.NombresPropiedades.Vencimiento).Valor.Trim().Length > 0))
                                    {
                                        try
                                        {
                                            lineaLeida.Propiedad(MedioPago.NombresPropiedades.Vencimiento).Valor = Convert.ToDateTime(lineaLeida.Propiedad(MedioPago.NombresPropiedades.Vencimiento).Valor).ToString(ANSI);
                                        }
                                        catch 
                                        {

                                        }
                                    }
                                }
                                Log.Escribir("Verificando si la línea de pago corresponde a un echeq");
                                // A non-empty Observaciones is taken as an echeq identifier. A
                                // matching echeq is marked ACEPTADO inside the same transaction,
                                // and an unmatched one is ignored.
                                if (lineaLeida.Observaciones.Trim().Length > 0)
                                {
                                    Log.Escribir("Buscando datos del echeq " + lineaLeida.Observaciones);
                                    // The echeq is looked up by the trimmed Observaciones text.
                                    PriraZo.Negocio.Echeq echeq = PriraZo.Negocio.Echeq.Buscar(lineaLeida.Observaciones.Trim());
                                    if (echeq != null)
                                    {
                                        Log.Escribir("Actualizando estado del echeq");
                                        echeq.Estado = "ACEPTADO";
                                        // The echeq is saved before the payment line, and both
                                        // writes belong to the open transaction.
                                        echeq.Guardar();
                                        Log.Ok();
                                    }
                                }
                                lineaLeida.Convertir().Guardar();

                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(lineaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar lineas de pago de recibos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Recibo.LineaReciboPago));
                        Log.Ok();
                    }

                    #endregion

                    #region Documentos de cuenta corriente

                    Log.Escribir("Procesando documentos de cuenta corriente:");

                    archivoSalida = directorioSalida + "DocumentosCtaCte.txt";

                    cabecera = "Idi|Numero|TipoComprobante|DescripcionComprobante|Fecha|Vencimiento|Cliente|Sucursal" +
                               "|Importe|SaldoAdeudado|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de documentosctacte del lote");
                    // The reader yields the Idi of each current-account document in the temporary
                    // table.
                    registrosClientes = PriraZo.Negocio.DocumentoCtaCteTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        // Each document is exported from its temporary record as it stands.
                        PriraZo.Negocio.DocumentoCtaCteTemporal doc = PriraZo.Negocio.DocumentoCtaCteTemporal.Buscar(registrosClientes.GetInt32(0));
                        // Current-account documents and products are exported for every row in
                        // their temporary tables, with no batch filter. They are not saved to the
                        // central database.
                        contador++;
                        registroCliente = tablaClientes.NewRow();
                        DataBase.ObjectToDataRow(doc, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                        tablaClientes.Rows.Add(registroCliente);
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar documentosctacte en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.DocumentoCtaCte));
                        Log.Ok();
                    }

                    #endregion

                    #region Productos

                    Log.Escribir("Procesando productos:");

                    archivoSalida = directorioSalida + "Productos.txt";

                    cabecera = "Codigo|CodigoAlternativo|Descripcion|DescripcionRubroProducto|UnidadMedida1|UnidadMedida2" +
                               "|UnidadMedida3|Unidad2porUnidad1|Unidad3porUnidad1|TasaIva|Bonificacion" +
                               "|BonificacionMaxima|ImpuestoInterno|Stock|UnidadMedidaVenta|Observaciones|TipoBonificacionProducto";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de productos del lote");
                    // Products are keyed by Codigo, so the reader column is read as a string.
                    registrosClientes = PriraZo.Negocio.ProductoTemporal.Tabla("Codigo");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.ProductoTemporal prod = PriraZo.Negocio.ProductoTemporal.Buscar(registrosClientes.GetString(0));
                        contador++;
                        registroCliente = tablaClientes.NewRow();
                        DataBase.ObjectToDataRow(prod, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                        tablaClientes.Rows.Add(registroCliente);
                    }
                    registrosClientes.Close();
                    Log.Escribir("Guardar productos en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Producto));
                        Log.Ok();
                    }

                    #endregion

                    #region Cierres

                    Log.Escribir("Procesando cierre:");

                    archivoSalida = directorioSalida + "Cierres.txt";

                    cabecera = "Idi|Cliente|Visita|Fecha|TiposEvento|ObservacionNoVisita|TipoVisita|Lote|Vendedor";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de cierre del lote");
                    // The reader returns Idi, Cliente and Visita, the three parts of the key that
                    // Buscar takes.
                    registrosClientes = PriraZo.Negocio.CierreTemporal.Tabla("Idi", "Cliente", "Visita");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.CierreTemporal cierreLeido =
                            PriraZo.Negocio.CierreTemporal.Buscar(registrosClientes.GetInt32(0), registrosClientes.GetInt32(1), registrosClientes.GetInt32(2));
                        if (cierreLeido.Lote == lote)
                        {
                            Log.Escribir("Cierre: " + cierreLeido.Idi);

                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            // Day closings keep their composite key and are saved without a new
                            // Idi.
                            cierreLeido.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(cierreLeido, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();

                    Log.Escribir("Guardar cierre en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Cierre));
                        Log.Ok();
                    }
                    #endregion

                    #region Respuestas de encuestas

                    Log.Escribir("Procesando respuestas de encuestas:");

                    archivoSalida = directorioSalida + "Respuestas.txt";

                    cabecera = "Idi|Visita|Lote|Inicio|Pregunta|CampoPregunta1|Valor1|CampoPregunta2|Valor2|CampoPregunta3" +
                               "|Valor3|CampoPregunta4|Valor4|CampoPregunta5|Valor5|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de respuestas de encuestas del lote");
                    registrosClientes = PriraZo.Negocio.RespuestaTemporal.Tabla("Idi", "Visita");
                    Log.Ok();
                    // visitaActual starts at 0, so the first row counts as a new survey unless its
                    // visit is 0. Example: the visit values 5, 5, 7, 7, 5 give 3 surveys.
                    int visitaActual = 0;
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.RespuestaTemporal respuestaLeida =
                            PriraZo.Negocio.RespuestaTemporal.Buscar(registrosClientes.GetInt32(0));

                        // The survey count goes up each time the visit column changes between
                        // consecutive rows. The count depends on the reader returning answers
                        // grouped by visit, and it counts rows from every batch, not only this
                        // one.
                        if (visitaActual != registrosClientes.GetInt32(1))
                        {
                            cantidadEncuestas++;
                            visitaActual = registrosClientes.GetInt32(1);
                        }

                        if (respuestaLeida.Lote == lote)
                        {
                            Log.Escribir("Respuesta: " + respuestaLeida.Idi);

                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            respuestaLeida.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Respuestas");

                            respuestaLeida.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(respuestaLeida, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();

                    Log.Escribir("Guardar respuestas de encuestas en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.Respuesta));
                        Log.Ok();
                    }
                    #endregion

                    #region Mensaje del Vendedor
                    Log.Escribir("Procesando mensaje del vendedor:");

                    cabecera = "Idi|Descripcion|Texto|Estado|MostrarEn|Vendedor|Lote";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de mensajes del lote");
                    // Tabla receives one string that names three columns, so the reader's columns
                    // are Idi, Lote and Vendedor. Buscar takes them in the order Idi, Vendedor,
                    // Lote.
                    registrosClientes = PriraZo.Negocio.MensajeVendedorTemporal.Tabla("Idi, Lote, Vendedor");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.MensajeVendedorTemporal mensajeLeido =
                             PriraZo.Negocio.MensajeVendedorTemporal.Buscar(registrosClientes.GetInt32(0), registrosClientes.GetString(2), registrosClientes.GetInt32(1));

                        // The seller message kept for the transmission record is the text of the
                        // last row read, whether or not it belongs to this batch.
                        mensajeVendedor = mensajeLeido.Texto;

                        if (mensajeLeido.Lote == lote)
                        {
                            Log.Escribir("Mensaje: " + mensajeLeido.Idi);

                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            // Seller messages are saved with their original Idi.
                            mensajeLeido.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(mensajeLeido, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();
                    #endregion

                    #region Encuestas de precios

                    Log.Escribir("Procesando encuestas de precios:");

                    archivoSalida = directorioSalida + "EncuestasPrecios.txt";

                    cabecera = "Idi|Lote|Fecha|Competencia|Visita|Producto|DescripcionProducto|Precio|Observaciones";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de encuestas de precios del lote");
                    registrosClientes = PriraZo.Negocio.EncuestaPrecioTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.EncuestaPrecioTemporal ep = PriraZo.Negocio.EncuestaPrecioTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (ep.Lote == lote)
                        {
                            Log.Escribir("Encuesta de precio:" + ep.Idi);

                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            agregarDocumento = false;
                            foreach (var idiCambiado in idiCambiados)
                            {
                                if (!agregarDocumento)
                                {
                                    if (idiCambiado[0] == ep.Visita)
                                    {
                                        ep.Visita = idiCambiado[1];
                                        agregarDocumento = true;
                                    }
                                }
                            }

                            // An unmatched visit on a price survey aborts the batch, the same as
                            // for the documents above.
                            if (!agregarDocumento)
                            {
                                throw new Exception("Error de numeración interna: Idi nuevo de visita no encontrado");
                            }

                            // The new Idi is taken only after the visit has been remapped, so a
                            // failed lookup throws before any number is taken.
                            ep.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("EncuestasPrecios");
                            ep.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(ep, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();

                    Log.Escribir("Guardar encuestas de precios en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();

                    #endregion

                    #region Cierre de actividades


                    Log.Escribir("Procesando cierre de actividades:");

                    archivoSalida = directorioSalida + "CierresActividad.txt";

                    cabecera = "Idi|Fecha|Vendedor|Lote|Observaciones";

                    // One pair is shared by all activity closings of the batch and starts as {0,
                    // 0}. With no closing in this batch it stays that way.
                    int[] cambioIdiCierreActividad = new int[2];

                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);
                    }
                    Log.Escribir("Lee la tabla de cierre de actividades del lote");
                    registrosClientes = PriraZo.Negocio.CierreActividadTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.CierreActividadTemporal cierreActividadTemporal =
                            PriraZo.Negocio.CierreActividadTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (cierreActividadTemporal.Lote == lote)
                        {
                            Log.Escribir("Cierre Actividad: " + cierreActividadTemporal.Idi);

                            contador++;

                            PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                            // Each closing overwrites the pair, so after the loop it holds the
                            // last closing read for this batch.
                            cambioIdiCierreActividad[0] = cierreActividadTemporal.Idi;
                            cierreActividadTemporal.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("CierresActividad");
                            cambioIdiCierreActividad[1] = cierreActividadTemporal.Idi;

                            cierreActividadTemporal.Convertir().Guardar();

                            registroCliente = tablaClientes.NewRow();
                            DataBase.ObjectToDataRow(cierreActividadTemporal, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                            tablaClientes.Rows.Add(registroCliente);
                        }
                    }
                    registrosClientes.Close();

                    Log.Escribir("Guardar cierre de actividad en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.CierreActividad));
                        Log.Ok();
                    }
                    #endregion

                    #region Documentos de cierre de actividades

                    Log.Escribir("Procesando documentos de cierre de actividades:");

                    archivoSalida = directorioSalida + "DocumentosCierresActividad.txt";

                    //Esta tabla en realidad es la temporal!
                    cabecera = "Idi|CierreActividad|TipoComprobante|Documento|Vendedor|Lote|Observaciones|IdentificacionComprobante";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de documentos de cierre de actividades del lote");
                    registrosClientes = PriraZo.Negocio.DocumentoCierreActividadTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.DocumentoCierreActividadTemporal documentoCierreActividadTemporal =
                            PriraZo.Negocio.DocumentoCierreActividadTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (documentoCierreActividadTemporal.Lote == lote)
                        {
                            Log.Escribir("Documento de cierre de actividades:" + documentoCierreActividadTemporal.Idi);

                            contador++;

                            agregarDocumento = false;

                            // Only the last day closing renumbered in this batch is held in
                            // cambioIdiCierreActividad. Documents and payment methods are matched
                            // against that one old Idi. Documents that do not match are recorded
                            // as warnings and are not saved.
                            if (cambioIdiCierreActividad[0] == documentoCierreActividadTemporal.CierreActividad)
                            {
                                documentoCierreActividadTemporal.CierreActividad = cambioIdiCierreActividad[1];
                                agregarDocumento = true;
                            }

                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Documento de cierre que no corresponde a un cierre (Idi = " + documentoCierreActividadTemporal.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                // encontrada records whether one of the cases found the document.
                                bool encontrada = false;
                                int documentoId = 0;

                                // The document is located by its visible identification and the
                                // seller, not by Idi. By this point the orders, receipts, delivery
                                // notes, returns and expenses of the batch are already saved in
                                // the transaction, so they can be found. An unknown
                                // TipoComprobante is treated as not found.
                                switch (documentoCierreActividadTemporal.TipoComprobante)
                                {
                                    case "Pedido":
                                        // ObtenerIdi searches by the visible identification and
                                        // the seller of the document row, and a result above 0
                                        // counts as found.
                                        documentoId = PriraZo.Negocio.Pedido.ObtenerIdi(documentoCierreActividadTemporal.IdentificacionComprobante, documentoCierreActividadTemporal.Vendedor);                                        
                                        if (documentoId > 0)
                                        {
                                            documentoCierreActividadTemporal.Documento = documentoId;
                                            encontrada = true;
                                        }
                                        break;

                                    case "Recibo":
                                        documentoId = PriraZo.Negocio.Recibo.ObtenerIdi(documentoCierreActividadTemporal.IdentificacionComprobante, documentoCierreActividadTemporal.Vendedor);
                                        if (documentoId > 0)
                                        {
                                            documentoCierreActividadTemporal.Documento = documentoId;
                                            encontrada = true;
                                        }                                        
                                        break;

                                    case "Remito":
                                        documentoId = PriraZo.Negocio.Remito.ObtenerIdi(documentoCierreActividadTemporal.IdentificacionComprobante, documentoCierreActividadTemporal.Vendedor);
                                        if (documentoId > 0)
                                        {
                                            documentoCierreActividadTemporal.Documento = documentoId;
                                            encontrada = true;
                                        }                                        
                                        break;

                                    case "Devolucion":
                                        documentoId = PriraZo.Negocio.Devolucion.ObtenerIdi(documentoCierreActividadTemporal.IdentificacionComprobante, documentoCierreActividadTemporal.Vendedor);
                                        if (documentoId > 0)
                                        {
                                            documentoCierreActividadTemporal.Documento = documentoId;
                                            encontrada = true;
                                        }                                        
                                        break;

                                    case "Gasto":
                                        documentoId = PriraZo.Negocio.Gasto.ObtenerIdi(documentoCierreActividadTemporal.IdentificacionComprobante, documentoCierreActividadTemporal.Vendedor);
                                        if (documentoId > 0)
                                        {
                                            documentoCierreActividadTemporal.Documento = documentoId;
                                            encontrada = true;
                                        }                                        
                                        break;

                                    default:
                                        break;
                                }

                                if (!encontrada)
                                {
                                    // Documento is set to -1 before the warning is composed, so
                                    // the warning always shows -1.
                                    documentoCierreActividadTemporal.Documento = -1;
                                    advertencias.Add("- Documento de cierre asociado a un idi de documento inexistente (Idi = " + documentoCierreActividadTemporal.Documento + ")");
                                }

                                // The document is saved and exported even when it was not found,
                                // and then it carries Documento -1.
                                documentoCierreActividadTemporal.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("DocumentosCierresActividad");

                                documentoCierreActividadTemporal.Convertir().Guardar();

                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(documentoCierreActividadTemporal, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();

                    Log.Escribir("Guardar documentos de cierre en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.DocumentoCierreActividad));
                        Log.Ok();
                    }
                    #endregion

                    #region Medios de pago de cierre de actividades

                    Log.Escribir("Procesando medios de pago de cierre de actividades:");

                    archivoSalida = directorioSalida + "MediosPagoCierresActividad.txt";

                    cabecera = "Idi|CierreActividad|Importe|MedioPago|LineaReciboPago|Vendedor|Lote|Observaciones|NumeroRecibo|NroMedioPago";
                    tablaClientes = new DataTable();

                    foreach (string campo in cabecera.Split('|'))
                    {
                        tablaClientes.Columns.Add(campo);

                    }
                    Log.Escribir("Lee la tabla de medios de pago de cierre de actividades del lote");
                    registrosClientes = PriraZo.Negocio.MedioPagoCierreActividadTemporal.Tabla("Idi");
                    Log.Ok();
                    contador = 0;
                    while (registrosClientes.Read())
                    {
                        PriraZo.Negocio.MedioPagoCierreActividadTemporal mpCierreActividadTemporal =
                            PriraZo.Negocio.MedioPagoCierreActividadTemporal.Buscar(registrosClientes.GetInt32(0));
                        if (mpCierreActividadTemporal.Lote == lote)
                        {
                            Log.Escribir("Medio de pago de cierre de actividades:" + mpCierreActividadTemporal.Idi);
                            contador++;

                            agregarDocumento = false;
                            if (cambioIdiCierreActividad[0] == mpCierreActividadTemporal.CierreActividad)
                            {
                                mpCierreActividadTemporal.CierreActividad = cambioIdiCierreActividad[1];
                                agregarDocumento = true;
                            }

                            if (!agregarDocumento)
                            {
                                advertencias.Add("- Medio de pago de cierre que no corresponde a un cierre (Idi = " + mpCierreActividadTemporal.Idi + ")");
                            }
                            else
                            {
                                PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;

                                bool encontrada = false;
                                // The receipt number is turned into text for the lookup of receipt
                                // payment lines.
                                string numeroRecibo = mpCierreActividadTemporal.NumeroRecibo.ToString();
                                // Column 0 of the reader is the payment line's Idi, and column 1
                                // is its properties text.
                                IDataReader reader = PriraZo.Negocio.Recibo.LineaReciboPago.ObtenerLineasCierre(numeroRecibo, mpCierreActividadTemporal.MedioPago);
                                while (reader.Read())
                                {
                                    string propiedades = reader.GetString(1);
                                    var numerosPropiedades = new List<string>();
                                    // These property keys are the ones compared against
                                    // NroMedioPago. Only the first matching "key=value" pair of
                                    // each line is checked.
                                    numerosPropiedades.AddRange(new string[] { "7", "15", "18", "19" });

                                    // Example: the properties "7=123;20=x" leave only "7=123", and
                                    // the value "123" is compared with NroMedioPago.
                                    var esPropiedadA = propiedades.Split(';').Select(x => x).Where(x => numerosPropiedades.Contains(x.Split('=')[0])).ToList();

                                    // The first receipt payment line whose first listed number
                                    // property equals the closing's NroMedioPago is linked. The
                                    // loop stops there, and the reader is closed after the loop.
                                    if (esPropiedadA.Count > 0 && esPropiedadA[0].Split('=')[1] == mpCierreActividadTemporal.NroMedioPago)
                                    {
                                        mpCierreActividadTemporal.LineaReciboPago = reader.GetInt32(0);
                                        encontrada = true;
                                        break;
                                    }
                                }
                                reader.Close();
                                if (!encontrada)
                                {
                                    mpCierreActividadTemporal.LineaReciboPago = -1;
                                    // An unmatched cash payment is still saved with
                                    // LineaReciboPago -1, but no warning is raised for it.
                                    if (MedioPago.Buscar(mpCierreActividadTemporal.MedioPago).Tipo.ToString() != "Efectivo")
                                    {
                                        advertencias.Add("- Medio de pago de cierre asociado a un idi de linea de pago de recibo inexistente (Idi = " + mpCierreActividadTemporal.LineaReciboPago + ")");
                                    }

                                }
                                // The payment method is saved and exported even when no receipt
                                // line matched.
                                mpCierreActividadTemporal.Idi = PriraZo.Negocio.Conexion.Actual.SiguienteIdi("MediosPagoCierresActividad");

                                mpCierreActividadTemporal.Convertir().Guardar();

                                registroCliente = tablaClientes.NewRow();
                                DataBase.ObjectToDataRow(mpCierreActividadTemporal, registroCliente, configuracionSincronizador.UtilizarANSIenFechas);
                                tablaClientes.Rows.Add(registroCliente);
                            }
                        }
                    }
                    registrosClientes.Close();

                    Log.Escribir("Guardar medios de pago de cierre en TXT");
                    GallavoDal.TextFile.ExportTxt(archivoSalida, tablaClientes, "|", false);
                    Log.Ok();
                    if (configuracionSincronizador.ArchivosSalidaLogitudFija)
                    {
                        Log.Escribir("Convertir TXT a longitud fija");
                        GenerarLongitudFija(archivoSalida, cabecera, typeof(PriraZo.Negocio.MedioPagoCierreActividad));
                        Log.Ok();
                    }

                    #endregion

                    #endregion

                    #region Actualizar el último número de recibo y los datos adicionales

                    Log.Escribir("Actualizando numeraciones (Pedidos, Recibos, Lotes)");
                    PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                    // The seller's counters are only raised, never lowered, so a batch with older
                    // numbers cannot reset them. The same applies to LoteActual.
                    if (vendedor.UltimoNumeroPedido < ultimoNumeroPedido)
                    {
                        vendedor.UltimoNumeroPedido = ultimoNumeroPedido;
                    }
                    if (vendedor.UltimoNumeroRecibo < ultimoNumeroRecibo)
                    {
                        vendedor.UltimoNumeroRecibo = ultimoNumeroRecibo;
                    }
                    if (vendedor.UltimoNumeroDevolucion < ultimoNumeroDevolucion)
                    {
                        vendedor.UltimoNumeroDevolucion = ultimoNumeroDevolucion;
                    }
                    if (vendedor.UltimoNumeroRemitoDevolucion < ultimoNumeroRemitoDevolucion)
                    {
                        vendedor.UltimoNumeroRemitoDevolucion = ultimoNumeroRemitoDevolucion;
                    }
                    if (vendedor.UltimoNumeroCotizacion < ultimoNumeroCotizacion)
                    {
                        vendedor.UltimoNumeroCotizacion = ultimoNumeroCotizacion;
                    }
                    if (vendedor.UltimoNumeroRemito < ultimoNumeroRemito)
                    {
                        vendedor.UltimoNumeroRemito = ultimoNumeroRemito;
                    }
                    if (vendedor.UltimoNumeroPedidoInterno < ultimoNumeroPedidoInterno)
                    {
                        vendedor.UltimoNumeroPedidoInterno = ultimoNumeroPedidoInterno;
                    }
                    if (vendedor.UltimoNumeroRemitoInterno < ultimoNumeroRemitoInterno)
                    {
                        vendedor.UltimoNumeroRemitoInterno = ultimoNumeroRemitoInterno;
                    }
                    if (vendedor.LoteActual < lote)
                    {
                        vendedor.LoteActual = lote;
                    }

                    // The seller is saved inside the transaction, so a later failure undoes the
                    // new counters together with the records.
                    vendedor.Guardar();
                    Log.Ok();
                    string sql = string.Empty;
                    string date;
                    // In non-ANSI mode the statement sets the session date format to
                    // day-month-year, so the dd/MM/yyyy text inserted below is read correctly.
                    if (configuracionSincronizador.UtilizarANSIenFechas)
                    {
                        // ANSI mode writes yyyyMMdd, which SQL Server reads the same way whatever
                        // its date settings.
                        date = horaProcesadoDelLote.ToString("yyyyMMdd HH:mm:ss");
                    }
                    else
                    {
                        sql += "set dateformat dmy ";
                        date = horaProcesadoDelLote.ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    // The VALUES list must follow this column list position by position. The 23
                    // columns end with Remitos, RemitosDesde and RemitosHasta, after
                    // DevolucionesHasta.
                    sql = sql + "INSERT INTO Transmisiones (Idi,Lote,Vendedor,Mensaje,Pedidos,Recibos,Devoluciones,Visitas,"
                        + "NoVisitas,ClientesNuevos,Interdepositos,Gastos,Encuestas,Fecha,PedidosDesde,PedidosHasta,"
                        + "RecibosDesde,RecibosHasta,DevolucionesDesde,DevolucionesHasta,Remitos,RemitosDesde,RemitosHasta) VALUES (";
                    // The Idi for the transmission row is taken from SiguienteIdi while the
                    // statement is being built.
                    sql = sql + PriraZo.Negocio.Conexion.Actual.SiguienteIdi("Transmisiones") + ", ";
                    sql = sql + lote + ", ";
                    sql = sql + "@vendedor, ";
                    sql = sql + "@mensaje, ";
                    sql = sql + cantidadPedidos + ", ";
                    sql = sql + cantidadRecibos + ", ";
                    sql = sql + cantidadDevoluciones + ", ";
                    sql = sql + cantidadVisitas + ", ";
                    sql = sql + cantidadVisitasSinPedidos + ", ";
                    sql = sql + cantidadClientesNuevos + ", ";
                    sql = sql + cantidadInterdepositos + ", ";
                    sql = sql + cantidadGastos + ", ";
                    // This piece ends with an opening quote, so the date that follows goes in as a
                    // quoted literal.
                    sql = sql + cantidadEncuestas + ", '";
                    sql = sql + date + "', ";
                    sql = sql + pedidoDesde + ", ";
                    sql = sql + pedidoHasta + ", ";
                    sql = sql + reciboDesde + ", ";
                    sql = sql + reciboHasta + ", ";
                    sql = sql + devolucionDesde + ", ";
                    sql = sql + devolucionHasta + ", ";
                    sql = sql + cantidadRemitos + ", ";
                    sql = sql + remitoDesde + ", ";
                    sql = sql + remitoHasta + ")";

                    // The seller code and message go in as parameters. The numeric values are
                    // concatenated into the statement.
                    PriraZo.Negocio.Conexion.Actual.DataBase.NonQuery(sql,
                        CrearParametroConsulta("@vendedor", vendedor.Codigo),
                        CrearParametroConsulta("@mensaje", mensajeVendedor));

                    #endregion
                    #region Transmitir los archivos

                    // The FTP client is created on every run, even when no upload happens, because
                    // the Discv step further on may also use it.
                    Ftp ftp = new Ftp();
                    ftp.Progreso += new Ftp.OnProgreso(Ftp_Progreso);
                    // The zip name is the current time to the second, an underscore and the batch
                    // number. Two runs of the same batch at different seconds therefore get
                    // different names.
                    string nombreArchivo = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + lote.ToString() + ".zip";
                    string rutaArchivoZip = directorioSalida + nombreArchivo;

                    //SI ESTA MARCADO SE CONVIERTE A DISCV EN ESTE MOMENTO PARA MODIFICAR EL ARCHIVO DE SALIDA ORIGINAL
                    if (configuracionSincronizador.UsaRutasDiscv)
                        VerificarAgrupaciones(directorioSalida, idiPedidosCambiados, idiLineasPedidoCambiados);

                    if (configuracionSincronizador.ArchivosSalidaZip)
                    {
                        Log.Escribir("Zipear los archivos de salida");
                        ComponentAce.Compression.ZipForge.ZipForge zipForge = new ComponentAce.Compression.ZipForge.ZipForge();
                        // The StreamWriter only supplies a file stream for the archive, and it
                        // creates or truncates the file at rutaArchivoZip.
                        StreamWriter sw = new StreamWriter(rutaArchivoZip);
                        // NoPath stores only file names, so the archive has the text files at its
                        // root.
                        zipForge.Options.StorePath = ComponentAce.Compression.Archiver.StorePathMode.NoPath;
                        zipForge.OpenArchive(sw.BaseStream, true);
                        // Every .txt file in the output folder is zipped, including any left there
                        // from earlier runs that were not deleted.
                        zipForge.AddFiles(directorioSalida + "*.txt");
                        // The archive is closed before the writer, so its contents are complete
                        // before the stream is released.
                        zipForge.CloseArchive();
                        sw.Close();
                        Log.Ok();
                        Log.Escribir("Eliminar los archivos de texto");
                        // After zipping, the text files are deleted one by one. A file that cannot
                        // be deleted becomes a warning, and the remaining files are still tried.
                        foreach (string item in Directory.GetFiles(directorioSalida, "*.txt"))
                        {
                            try
                            {
                                Log.Escribir("Eliminar archivo: " + item);
                                File.Delete(item);
                                Log.Ok();
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex);
                                advertencias.Add("No se pudo eliminar uno de los archivos de texto temporales (" + item + ")");
                            }
                        }

                        if (vendedor.DirectoriosEnFTP)
                        {
                            // A failed upload of the zip is logged but does not abort the batch.
                            // The commit below still happens.
                            try
                            {
                                Log.Escribir("Subir archivo de salida comprimido.");
                                // The remote path is the server, then PathSalida without its last
                                // character, then the file name. Example: a PathSalida of
                                // "salida\" gives the folder "salida".
                                ftp.SubirArchivo(rutaArchivoZip, (vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/" + nombreArchivo), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                                Log.Ok();
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex);
                            }
                        }
                    }
                    else
                    {
                        //Reemplaza los archivos manteniendo el mismo nombre!,
                        //antes de subirlos los dejo en blanco para eliminar los archivos viejos:
                        if (vendedor.DirectoriosEnFTP)
                        {
                            // The listing of the seller's remote folder uses the same shortened
                            // PathSalida, followed by a slash.
                            archivosFtp = ftp.ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/", vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                            // Only non-blank names ending in .txt, in any letter case, are kept.
                            archivosFtp = archivosFtp.Where(l => l.Trim().Length > 0 && l.ToUpper().EndsWith(".TXT")).ToArray();
                            foreach (var item in archivosFtp)
                            {
                                try
                                {
                                    File.Delete(item);
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex);
                                    advertencias.Add("No se pudo eliminar uno de los archivos de texto del ftp (" + item + ")");
                                }
                            }

                            Log.Escribir("Subir archivos de datos al servidor FTP.");
                            // In this branch the text files stay in the local output folder after
                            // the upload.
                            foreach (string item in Directory.GetFiles(directorioSalida, "*.txt"))
                            {
                                // A failed upload of a text file here is not caught, so it aborts
                                // the batch and rolls back the database changes.
                                ftp.SubirArchivo(item, (vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/" + item.Split('\\').Last()), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                            }
                            Log.Ok();
                        }
                    }
                    #endregion
                    #region Commit de la transaccion
                    Log.Escribir("Commit de la transaccion, para aceptar los cambios");
                    PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                    // The commit happens only after the files are written and uploaded. A failure
                    // in any earlier step rolls back the database, but files already written or
                    // uploaded stay where they are.
                    PriraZo.Negocio.Conexion.Actual.DataBase.CommitTransaction();
                    Log.Ok();

                    #endregion
                    #region Ejecutar el conversor de salida
                    // The external converter is started after the commit and is not waited for. It
                    // runs only if the executable is in the current directory.
                    if (File.Exists("ConversorSalida.exe"))
                    {
                        Log.Escribir("Ejecutar el conversor de salida");
                        // The converter receives the seller's PathSalida as its only argument.
                        Process.Start("ConversorSalida.exe", vendedor.PathSalida);
                        Log.Escribir("Listo");
                    }
                    #endregion
                    #region Conversion a salida de Discv
                    //SI SE MARCA ESTA CONFIGURACION, SE CONVIERTE AUTOMATICAMENTE A SALIDA DE DISCV
                    //UN VENDEDOR EN FTP RECIBE LA COPIA DE LOS PEDIDOS EN EL DIRECTORIO DE SALIDA LOCAL, Y DE AHI EN SU DIRECTORIO DE SALIDA DEL FTP
                    if (configuracionSincronizador.UsaRutasDiscv)
                    {
                        // ArmarPedidos runs after the commit and receives the seller code, the
                        // temporary path, the Discv path, the output folder, the date mode and the
                        // default point of sale.
                        ConectorDiscv.ArmarPedidos(vendedor.Codigo, PathTemp, configuracionSincronizador.PathDiscv, directorioSalida, configuracionSincronizador.UtilizarANSIenFechas, configuracionSincronizador.PuntoVentaDefecto);
                        // Only FTP sellers upload the PEDIDOS*.ODB files, and each file is deleted
                        // locally after its upload.
                        foreach (string item in vendedor.DirectoriosEnFTP ? Directory.GetFiles(directorioSalida, "PEDIDOS*.ODB") : new string[0])
                        {
                            ftp.SubirArchivo(item, (vendedor.ServidorFTP + "/" + vendedor.PathSalida.Substring(0, vendedor.PathSalida.Length - 1) + "/" + item.Split('\\').Last()), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
                            File.Delete(item);
                        }
                    }
                    #endregion
                    #region Mostrar información de errores
                    if (advertencias.Count > 0)
                    {
                        Log.Escribir("Errores leves ocurridos durante el procesamiento:");
                        foreach (var error in advertencias)
                        {
                            Log.Escribir(error);
                        }
                    }
                    #endregion
                    #region Backups varios
                    //Backup del lote procesado
                    BackupLoteProcesado(vendedor.Codigo, lote);
                    #endregion
                }
                #endregion

                #region Borrar tablas temporales creadas.
                // Temporary tables are dropped on both paths. A failed drop is ignored so cleanup
                // continues with the remaining tables.
                foreach (string tabla in tablasTemporales)
                {
                    try
                    {
                        // Each name returned by LlenarTablasDesdeZip is dropped on the connection
                        // that Actual points to at this moment.
                        PriraZo.Negocio.Conexion.Actual.DataBase.NonQuery("DROP TABLE " + tabla);
                    }
                    catch { }
                }
                #endregion
            }
            catch (Exception e)
            {
                // The error is logged first, before any cleanup step that could itself throw.
                Log.Error(e);

                // The batch file is backed up as failed before cleanup, so it is kept even if the
                // rollback fails.
                BackupLoteError(vendedor.Codigo, lote);

                //elimina las tablas temporales creadas!
                foreach (var tabla in tablasTemporales)
                {
                    try
                    {
                        PriraZo.Negocio.Conexion.Actual.DataBase.NonQuery("DROP TABLE " + tabla);
                    }
                    catch { }
                }

                // When the connection is already closed, the transaction object is only disposed,
                // because a rollback would need an open connection.
                if ((PriraZo.Negocio.Conexion.Actual.DataBase.InTransaction) && (!PriraZo.Negocio.Conexion.Actual.ConexionAbierta))
                {
                    PriraZo.Negocio.Conexion.Actual.DataBase.Transaction.Dispose();
                }
                else
                {
                    // The rollback is attempted only while the connection is open, on the first
                    // connection.
                    if (PriraZo.Negocio.Conexion.Actual.ConexionAbierta)
                    {
                        Log.Escribir("Deshace los cambios realizados (Rollback de la transaccion)");
                        PriraZo.Negocio.Conexion.Actual = conexionClaveVacia;
                        PriraZo.Negocio.Conexion.Actual.DataBase.RollbackTransaction();
                        Log.Ok();
                    }
                }

                // Clearing the transaction lets the next batch begin a new one on the same
                // connection.
                PriraZo.Negocio.Conexion.Actual.DataBase.Transaction = null;
                // The log line marks that the same exception object is about to leave this method.
                Log.Escribir("SE DISPARA EL ERROR HACIA ARRIBA, POR LO QUE SE VOLVERA A CAPTURAR COMO ERROR)");
                // The exception is passed to the caller, which handles the failure at its own
                // level.
                throw e;
            }
        }

        /// <summary>
        /// Builds a parameter from the current connection. A null value becomes DBNull.Value. The
        /// command is disposed, but the parameter stays usable when passed to Scalar or NonQuery.
        /// </summary>
        private static IDbDataParameter CrearParametroConsulta(string nombre, object valor)
        {
            // The command exists only to create a parameter of the right provider type for the
            // current connection, and it is disposed when the method returns.
            using (IDbCommand comando = PriraZo.Negocio.Conexion.Actual.DataBase.Connection.CreateCommand())
            {
                IDbDataParameter parametro = comando.CreateParameter();
                parametro.ParameterName = nombre;
                // Example: CrearParametroConsulta("@vendedor", null) gives a parameter named
                // @vendedor whose value is DBNull.Value.
                parametro.Value = valor ?? DBNull.Value;
                return parametro;
            }
        }
    }
}
