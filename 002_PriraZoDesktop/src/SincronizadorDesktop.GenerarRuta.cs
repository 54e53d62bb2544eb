/*
 * Builds a salesperson's route by running a fixed series of import sections inside one long
 * method, with a small helper that makes query parameters. The process-wide Conexion.Actual
 * decides which base every Guardar, reader and NonQuery uses. The method keeps two connections:
 * the desktop one from Conexion.Conexiones[0] and a SQL Server one to the base whose name ends in
 * "_Temp". It switches Conexion.Actual before each save. Most sections copy a pipe-separated TXT
 * into a sibling file with a header row, load that copy as a DataTable, delete the copy, and map
 * each row onto one reused entity that is saved. The order matters: input files must exist before
 * any import, Productos.txt decides which product groupings reach "_Temp", and the desktop commit
 * happens only after the route file has been renamed into place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PriraZo.Discovery;
using PriraZo.Discv;
using PriraZo.Negocio;
using GallavoDal;

namespace PriraZo.Desktop
{
  public partial class SincronizadorDesktop
  {
    /// <summary>
    /// Builds a salesperson's route end to end. It fetches the input TXT files, writes the route
    /// XML, imports each entity into the desktop base and, for many entities, into the "_Temp" base
    /// as well; the desktop tables read when a file is absent go into "_Temp". It then packages
    /// "_Temp" as the route file and commits. Any exception rolls back the desktop
    /// transaction and is rethrown to the caller.
    /// </summary>
    private void GenerarRuta(Vendedor vendedor, SincronizadorDesktop.DatosRuta datosRuta)
    {
      // The connection at index 0 of Conexion.Conexiones is taken as the desktop base. Every
      // switch back to the desktop, the transaction begun later, the commit and the rollback in
      // the catch all go through this reference, so it must stay the same object for the whole
      // call.
      Conexion conexionActual = Conexion.Conexiones[0];
      // Connection to the "_Temp" base. It is configured and registered inside the try. On failure
      // the catch disconnects it and removes it from Conexion.Conexiones. No such cleanup step
      // appears on the success path here.
      Conexion conexion = new Conexion();
      // Folder prefix for every input file. Each name is concatenated directly, as in pathEntrada
      // + "Clientes.txt", so the value must end with a directory separator. The FTP branch builds
      // one ending in a backslash; otherwise vendedor.PathEntrada is used exactly as stored.
      string pathEntrada = "";
      // Each section overwrites this with CantidadDeItems for that section's file name. Several
      // sections pass a name whose file may not exist, because they read from the database
      // instead.
      int cantidadItems = 0;
      // Stays 0.0 unless the BAS branch finds an index value for the second currency. When the
      // route's Cotizacion is filled, any value not above zero falls back to the configured rate.
      double cotizacionSegundaMoneda = 0.0;
      // The Ftp object is created and its Progreso event is wired to Ftp_Progreso on every call.
      // It only transfers files when the vendor keeps its input folders on an FTP server.
      Ftp ftp = new Ftp();
      ftp.Progreso += new Ftp.OnProgreso(this.Ftp_Progreso);
      // Grouping codes assigned to this vendor. Loaded only inside the Productos.txt branch, where
      // they decide which segmented groupings are written into the product file.
      List<string> agrupacionesVendedor = new List<string>();
      // Grouping codes actually written into the product file. Later sections copy a grouping, or
      // a grouping line, to "_Temp" only when its code is in this list. If Productos.txt is absent
      // the list stays empty and no grouping or grouping line reaches "_Temp".
      List<string> agrupacionesEnRuta = new List<string>();
      // This block runs before the try. A failure while listing or downloading from FTP goes
      // straight to the caller, without the rollback or the temporary-connection cleanup in the
      // catch.
      if (vendedor.DirectoriosEnFTP)
      {
        // Downloads go to an ArchivosEntrada folder under PathTemp. The trailing backslash lets
        // later code append file names directly, as the local-path branch also requires.
        pathEntrada = PathTemp + "ArchivosEntrada\\";
        if (!Directory.Exists(pathEntrada))
          Directory.CreateDirectory(pathEntrada);
        // The remote folder is ServidorFTP, a slash, and PathEntrada without its last character.
        // For example "entrada/" becomes "entrada", giving "host/entrada". An empty PathEntrada
        // makes Substring(0, -1) throw ArgumentOutOfRangeException before anything is listed.
        string[] archivosFtp = ftp.ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathEntrada.Substring(0, vendedor.PathEntrada.Length - 1), vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
        // Keeps only listing entries that are not blank and end in ".TXT" in any letter case,
        // because ToUpper runs before EndsWith. Folders and other files in the listing are never
        // downloaded.
        archivosFtp = archivosFtp.Where(l => l.Trim().Length > 0 && l.ToUpper().EndsWith(".TXT")).ToArray();
        Log.Escribir("Descargando archivos de entrada desde el FTP");
        // Full, normalized form of the download folder. It is computed once, so every candidate
        // local path is compared against the same absolute prefix.
        string carpetaEntrada = Path.GetFullPath(pathEntrada);
        foreach (string archivo in archivosFtp)
        {
          // pathEntrada already ends in a backslash, so this concatenation gives a doubled
          // separator. GetFullPath in the next check normalizes it before comparing.
          string archivoLocal = pathEntrada + "\\" + archivo;
          // A listed name that resolves outside the download folder is skipped. For example,
          // "..\x.txt" resolves to x.txt directly under PathTemp, which does not start with the
          // ArchivosEntrada folder, so it is not fetched. The comparison ignores letter case.
          if (!Path.GetFullPath(archivoLocal).StartsWith(carpetaEntrada, StringComparison.OrdinalIgnoreCase))
            continue;
          // The remote source is the same trimmed folder plus "/" and the listed name. The local
          // target is the path that passed the check, written under its listed name.
          ftp.BajarArchivo(archivoLocal, vendedor.ServidorFTP + "/" + vendedor.PathEntrada.Substring(0, vendedor.PathEntrada.Length - 1) + "/" + archivo, vendedor.UsuarioFTP, vendedor.ClaveFTP, vendedor.ModoPasivoFTP);
        }
        // Marks the whole download as finished in the log; a failure in any single file throws out
        // of the loop first.
        Log.Ok();
      }
      else
        pathEntrada = vendedor.PathEntrada;
      try
      {
        // Everything from here on is inside the try. A failure triggers the rollback and cleanup
        // in the catch and is then rethrown.
        this.Mensaje("Preparando nueva ruta...");
        Log.Escribir("Preparando nueva ruta...");
        // First of two configuration reads. The Discv/BAS choice, the temporary base's server and
        // credentials, and several route fields come from this copy. Another Leer result,
        // configuracionDesktop, supplies most of the other route fields below.
        ConfiguracionDesktop configuracionDesktopLeida = ConfiguracionDesktop.Leer();
        Log.Escribir("Verificando vendedor cabecera");
        // Runs before any connection, file or XML work, so an exception here reaches the catch
        // before the temporary base has been set up.
        VerificarVendedorCabecera(vendedor);
        // The input sources are alternatives. With Discv routes, the input TXT files are generated
        // here. Otherwise, a non-empty ServidorBAS only supplies the second-currency rate. With
        // neither, the files must already be in pathEntrada, possibly just downloaded from FTP.
        if (configuracionDesktopLeida.UsaRutasDiscv)
        {
          Log.Escribir("Conectando a los datos de Discovery");
          // Opens the Discv data at PathDiscv and PathEmpresaDiscv. The client list and the price
          // lists used in the next steps are read from this data.
          PriraZo.Discovery.Clientes.Conexion(configuracionDesktopLeida.PathDiscv, configuracionDesktopLeida.PathEmpresaDiscv);
          Log.Escribir("Generando archivo de clientes");
          // Writes the client input file into pathEntrada from the list that Discv returns for
          // this vendor code and route code. This must happen before the client section reads
          // Clientes.txt.
          this.GenerarArchivoClientes(PriraZo.Discovery.Clientes.ObtenerLista(vendedor.Codigo, datosRuta.Codigo), pathEntrada);
          // Read from the static Clientes.listasPrecios after ObtenerLista has run, then passed
          // unchanged to GenerarArchivos.
          List<string> listasPrecios = PriraZo.Discovery.Clientes.listasPrecios;
          Log.Escribir("Generando archivos de entrada para PriraZo");
          // Generates the other input files for this vendor and route. The configuration supplies
          // the version flag, product selection code, second unit and bonus-modification setting.
          ConectorDiscv.GenerarArchivos(vendedor.Codigo, datosRuta.Codigo, pathEntrada, configuracionDesktopLeida.VersionSuperior371, configuracionDesktopLeida.CodigoSeleccionProductos, configuracionDesktopLeida.SegundaUnidadDiscv, configuracionDesktopLeida.ModificarBonificacionAsignada, listasPrecios);
          Log.Ok();
          // Removes null characters from the generated product file before any section reads it as
          // text. The upper-case name and the later "Productos.txt" refer to the same file only
          // because Windows file names ignore case.
          this.QuitarCaracteresNulos(pathEntrada + "PRODUCTOS.TXT");
        }
        else if (configuracionDesktopLeida.ServidorBAS.Length > 0)
        {
          // Opens the BasCs source. Besides the rate lookup below, BasCs.CTACTESATRIB is queried
          // much later to associate clients with product groupings, and the connection is closed
          // just before packaging.
          this.ConexionBasCs(configuracionDesktopLeida);
          if (configuracionDesktopLeida.DescripcionSegundaMoneda.Length > 0)
          {
            // Finds the BAS table whose NOMBRE equals the second currency's description. First
            // throws InvalidOperationException when no table has that name, which aborts the route
            // through the catch.
            short codigoTabla = BasCs.TABLAS.Where(t => t.NOMBRE == configuracionDesktopLeida.DescripcionSegundaMoneda).Select(t => t.CODTAB).First();
            // Among that table's index rows, the one with the latest FECHA wins. The codes are
            // compared as strings. With no rows, FirstOrDefault returns 0, so the rate stays 0 and
            // the configured Cotizacion is used instead.
            decimal valorIndice = BasCs.INDICES.Where(i => i.CODTAB.ToString() == codigoTabla.ToString()).OrderByDescending(i => i.FECHA).Select(i => i.VALOR).FirstOrDefault();
            // Converts the decimal index to the double the route expects. For example, 1045.50m
            // becomes 1045.5.
            cotizacionSegundaMoneda = Convert.ToDouble(valorIndice);
          }
        }
        // The converter is looked up relative to the process's current working directory. When
        // present, it runs after the Discv or BAS steps and before any input file is opened, with
        // pathEntrada and the vendor code as its two arguments.
        if (File.Exists("ConversorEntrada.exe"))
        {
          Log.Escribir("Ejecutar el conversor de entrada");
          this.Mensaje("Ejecutando conversor de entrada...");
          // The converter is waited for, so the imports that follow read its finished output.
          Process.Start("ConversorEntrada.exe", pathEntrada + " " + vendedor.Codigo).WaitForExit();
          Log.Escribir("Listo");
        }
        // From here until the connection is restored, Conexion.Actual points at the temporary base
        // so that the base-level calls below act on it.
        Log.Escribir("Crea una base de datos nueva para las tablas temporales");
        // The temporary base uses SQL Server on the configured server with the configured user and
        // password. Its name is the configured database name plus "_Temp", so "Ventas" becomes
        // "Ventas_Temp".
        conexion.TipoConexion = Conexion.TiposConexion.SqlServer;
        conexion.Servidor = configuracionDesktopLeida.Servidor;
        conexion.BaseDatos = configuracionDesktopLeida.BaseDatos + "_Temp";
        conexion.Usuario = configuracionDesktopLeida.Usuario;
        conexion.Contraseña = configuracionDesktopLeida.Contraseña;
        // Shares the desktop connection's application path.
        conexion.PathAplicacion = conexionActual.PathAplicacion;
        // Registering the connection in Conexion.Conexiones makes it a global connection. The
        // catch removes exactly this instance again if generation fails.
        Conexion.Conexiones.Add(conexion);
        conexion.Inicializar();
        // CrearBaseDatos, Conectar and BorrarTablasTemporales act on Conexion.Actual. The
        // temporary connection is therefore made current first, and the desktop connection is
        // restored right after them.
        Conexion.Actual = conexion;
        Conexion.Actual.CrearBaseDatos(true);
        Conexion.Actual.Conectar();
        Conexion.Actual.BorrarTablasTemporales();
        Log.Ok();
        // Back to the desktop before the route XML is saved, so Ruta.Guardar and GuardarEnBase run
        // with the desktop connection current.
        Conexion.Actual = conexionActual;
        Log.Escribir("Genera un nuevo XML de ruta, con los datos necesarios");
        // The route XML mixes three sources: route-level permissions and modules from datosRuta,
        // company and control settings from the configuration, and numbering, prefixes and some
        // permissions from the vendor record.
        PriraZo.Negocio.Ruta.ArchivoRuta archivoRuta = new PriraZo.Negocio.Ruta.ArchivoRuta();
        archivoRuta.AnticipoGastos = datosRuta.AnticipoGastos;
        archivoRuta.Codigo = datosRuta.Codigo;
        archivoRuta.FechaEntregaPedidos = datosRuta.FechaEntregaPedidos;
        archivoRuta.FechaRuta = datosRuta.FechaRuta;
        archivoRuta.KgObjetivoVentas = datosRuta.KgObjetivoVentas;
        archivoRuta.Observaciones = datosRuta.Observaciones;
        archivoRuta.PermisoAlterarOrdenRuta = datosRuta.PermisoAlterarOrdenRuta;
        archivoRuta.PermisoCambiarCondicionVenta = datosRuta.PermisoCambiarCondicionVenta;
        archivoRuta.PermisoCambiarPrecios = datosRuta.PermisoCambiarPrecios;
        archivoRuta.PermisoCrearClientes = datosRuta.PermisoCrearClientes;
        // The day-close, activity-close and pending-event flags come from the vendor, unlike the
        // neighbouring permissions, which come from datosRuta.
        archivoRuta.PermisoEfectuarCierreDelDia = vendedor.PermisoEfectuarCierreDelDia;
        archivoRuta.PermisoEfectuarCierreDeActividades = vendedor.PermisoEfectuarCierreDeActividades;
        archivoRuta.TransmitirEventosPendientes = vendedor.TransmitirEventosPendientes;
        archivoRuta.PermisoSobrepasarCredito = datosRuta.PermisoSobrepasarCredito;
        archivoRuta.PermisoCambiarCotizacion = datosRuta.PermisoCambiarCotizacion;
        archivoRuta.PermisoAnularRecibosImpresos = datosRuta.PermisoAnularRecibosImpresos;
        archivoRuta.PermisoEnviarMensajesLabs = datosRuta.PermisoEnviarMensajesLabs;
        // Labs messaging permission and its enabled number are per route, taken from datosRuta
        // like the other route permissions.
        archivoRuta.NumeroHabilitadoLabs = datosRuta.NumeroHabilitadoLabs;
        archivoRuta.AvisoDeVisita = datosRuta.AvisoDeVisita;
        archivoRuta.EstadoDeCuenta = datosRuta.EstadoDeCuenta;
        archivoRuta.EnvioDeOfertas = datosRuta.EnvioDeOfertas;
        // The mobile app version set here is the same value that later decides which product
        // groupings enter the file and how the Android package is built.
        archivoRuta.VersionAppMovil = vendedor.VersionAppMovil;
        archivoRuta.ModuloCobranza = datosRuta.ModuloCobranza;
        archivoRuta.ModuloDevoluciones = datosRuta.ModuloDevoluciones;
        archivoRuta.ModuloFacturacion = datosRuta.ModuloFacturacion;
        archivoRuta.ModuloGastos = datosRuta.ModuloGastos;
        archivoRuta.ModuloPedidos = datosRuta.ModuloPedidos;
        archivoRuta.ModuloRemitos = datosRuta.ModuloRemitos;
        // Second configuration read. Most company, control, mail and legend fields below come from
        // this copy. Some, such as CategoriaIVA, FechaInicioActividades and the return and
        // delivery-note footers, come from configuracionDesktopLeida.
        ConfiguracionDesktop configuracionDesktop = ConfiguracionDesktop.Leer();
        // TipoPriraZo is always "1" for routes built here.
        archivoRuta.TipoPriraZo = "1";
        archivoRuta.CiudadEmpresa = configuracionDesktop.CiudadEmpresa;
        archivoRuta.CondicionVentaClientesNuevos = configuracionDesktop.CondicionVentaClientesNuevos;
        archivoRuta.CuitEmpresa = configuracionDesktop.CuitEmpresa;
        archivoRuta.DireccionEmpresa = configuracionDesktop.DireccionEmpresa;
        archivoRuta.IngresosBrutosEmpresa = configuracionDesktop.IngresosBrutosEmpresa;
        // The VAT category is stored upper-cased. For example, "responsable inscripto" becomes
        // "RESPONSABLE INSCRIPTO".
        archivoRuta.CategoriaIVA = configuracionDesktopLeida.CategoriaIVA.ToUpper();
        archivoRuta.FechaInicioActividades = configuracionDesktopLeida.FechaInicioActividades;
        archivoRuta.TelefonoEmpresa = configuracionDesktopLeida.TelefonoEmpresa;
        archivoRuta.MailEmpresa = configuracionDesktopLeida.MailEmpresa;
        archivoRuta.DerechoRegistroInspeccion = configuracionDesktopLeida.DerechoRegistroInspeccion;
        archivoRuta.Sedronar = configuracionDesktopLeida.Sedronar;
        archivoRuta.CodigoPostal = configuracionDesktopLeida.CodigoPostal;
        archivoRuta.PaginaWeb = configuracionDesktopLeida.PaginaWeb;
        archivoRuta.RegistroPublico = configuracionDesktopLeida.RegistroPublico;
        archivoRuta.FaxEmpresa = configuracionDesktopLeida.FaxEmpresa;
        archivoRuta.CiudadRegistroPublico = configuracionDesktopLeida.CiudadRegistroPublico;
        archivoRuta.UrlServicio = configuracionDesktop.UrlServicio;
        archivoRuta.LimiteCopiasPedido = configuracionDesktop.LimiteCopiasPedido;
        archivoRuta.LimiteCopiasRecibo = configuracionDesktop.LimiteCopiasRecibo;
        archivoRuta.LimiteCopiasDevolucion = configuracionDesktop.LimiteCopiasDevolucion;
        archivoRuta.LimitePedidosCliente = configuracionDesktop.LimitePedidosCliente;
        archivoRuta.LimiteRecibosCliente = configuracionDesktop.LimiteRecibosCliente;
        archivoRuta.LimiteDevolucionesCliente = configuracionDesktop.LimiteDevolucionesCliente;
        archivoRuta.AdvertenciaRepetirProductos = configuracionDesktop.AdvertenciaRepetirProductos;
        archivoRuta.CantidadesEnNegativo = configuracionDesktop.CantidadesEnNegativo;
        archivoRuta.BonificacionesAutomaticas = configuracionDesktop.BonificacionesAutomaticas;
        archivoRuta.ModificarBonificacionAsignada = configuracionDesktop.ModificarBonificacionAsignada;
        archivoRuta.SolicitarFechaDeEntrega = configuracionDesktop.SolicitarFechaDeEntrega;
        archivoRuta.SolicitarTipoVisita = configuracionDesktop.SolicitarTipoVisita;
        archivoRuta.UtilizarANSIenFechas = configuracionDesktop.UtilizarANSIenFechas;
        archivoRuta.NombreClasificacionProductos = configuracionDesktop.NombreClasificacionProductos;
        archivoRuta.CalcularPPC = configuracionDesktop.CalcularPPC;
        // Each Acciones* setting is converted by name: the configuration enum's ToString is parsed
        // as ArchivoRuta.AccionesControles. Both enums must therefore share member names, or
        // Enum.Parse throws ArgumentException and the route aborts.
        archivoRuta.AccionesPPC = (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles) Enum.Parse(typeof (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles), configuracionDesktop.AccionesPPC.ToString());
        archivoRuta.AsociarDescuentosConPPC = configuracionDesktop.AsociarDescuentosConPPC;
        archivoRuta.DesdeRecargo = configuracionDesktop.DesdeRecargo;
        archivoRuta.HastaDescuento = configuracionDesktop.HastaDescuento;
        archivoRuta.ProhibirCargaRecibo = configuracionDesktop.ProhibirCargaRecibo;
        archivoRuta.ValorMaximoPPC = configuracionDesktop.ValorMaximoPPC;
        archivoRuta.FechaControlPPC = configuracionDesktop.FechaControlPPC;
        archivoRuta.ControlPagosaCuenta = configuracionDesktop.ControlPagosaCuenta;
        archivoRuta.ControlarCantidadesMaximas = configuracionDesktop.ControlarCantidadesMaximas;
        // Same name-based conversion as for AccionesPPC, here for the maximum-quantity control.
        archivoRuta.AccionesCantidadMaxima = (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles) Enum.Parse(typeof (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles), configuracionDesktop.AccionesCantidadMaxima.ToString());
        archivoRuta.ControlarLimiteDeCredito = configuracionDesktop.ControlarLimiteDeCredito;
        // Same name-based conversion, for the credit-limit control.
        archivoRuta.AccionesLimiteDeCredito = (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles) Enum.Parse(typeof (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles), configuracionDesktop.AccionesLimiteDeCredito.ToString());
        archivoRuta.ControlarFechasEnCheques = configuracionDesktop.ControlarFechasEnCheques;
        // Same name-based conversion, for the cheque-date control.
        archivoRuta.AccionesControlFechasEnCheques = (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles) Enum.Parse(typeof (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles), configuracionDesktop.AccionesControlFechasEnCheques.ToString());
        archivoRuta.ControlarStockCero = configuracionDesktop.ControlarStockCero;
        // Same name-based conversion, for the zero-stock control.
        archivoRuta.AccionesControlStockCero = (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles) Enum.Parse(typeof (PriraZo.Negocio.Ruta.ArchivoRuta.AccionesControles), configuracionDesktop.AccionesControlStockCero.ToString());
        // This value does not survive: DiasDeVencimiento is assigned again from the vendor record
        // further down, and that later value is the one saved.
        archivoRuta.DiasDeVencimiento = configuracionDesktop.DiasDeVencimiento;
        archivoRuta.ListaClientesNuevos = configuracionDesktop.ListaClientesNuevos;
        archivoRuta.NombreEmpresa = configuracionDesktop.NombreEmpresa;
        archivoRuta.SobreTasaIva = configuracionDesktop.SobreTasaIva;
        // A positive BAS rate wins. For example, 0.0 (no BAS server, no second-currency
        // description, or no index rows) falls back to configuracionDesktop.Cotizacion.
        archivoRuta.Cotizacion = cotizacionSegundaMoneda > 0.0 ? cotizacionSegundaMoneda : configuracionDesktop.Cotizacion;
        archivoRuta.EnviarLoteAlFinalizarLaVisita = vendedor.EnviarLoteAlFinalizarLaVisita;
        archivoRuta.SubListaClientesNuevos = configuracionDesktop.SubListaClientesNuevos;
        // The number format is built from the thousands flag and the decimal count. With the
        // separator and 2 decimals, "###,##" + "0.".PadRight(4, '0') gives "###,##0.00". Without
        // the separator and with 0 decimals, "0.".PadRight(2, '0') stays "0.".
        archivoRuta.FormatoNumeros = ((configuracionDesktopLeida.AgregarSeparadorDeMiles ? "###,##" : string.Empty) + "0.".PadRight(2 + configuracionDesktopLeida.CantidadDecimales, '0'));
        archivoRuta.LeyendaRecibo = configuracionDesktop.LeyendaRecibo;
        archivoRuta.LeyendaEncabezadoRecibo = configuracionDesktop.LeyendaEncabezadoRecibo;
        archivoRuta.LeyendaEncabezadoDevolucion = configuracionDesktopLeida.LeyendaEncabezadoDevolucion;
        archivoRuta.LeyendaPieRemito = configuracionDesktopLeida.LeyendaPieRemito;
        archivoRuta.CompletarNumeroMedioPago = configuracionDesktop.CompletarNumeroMedioPago;
        archivoRuta.SimboloMoneda = configuracionDesktop.SimboloMoneda;
        archivoRuta.DescripcionMoneda = configuracionDesktop.DescripcionMoneda;
        archivoRuta.SimboloSegundaMoneda = configuracionDesktop.SimboloSegundaMoneda;
        archivoRuta.DescripcionSegundaMoneda = configuracionDesktop.DescripcionSegundaMoneda;
        archivoRuta.AsociarMonedaCondicionVenta = configuracionDesktop.AsociarMonedaCondicionVenta;
        archivoRuta.FormatoDevolucion = configuracionDesktop.FormatoDevolucion;
        archivoRuta.DiasVencimientoCAI = configuracionDesktop.DiasVencimientoCAI;
        archivoRuta.UtilizarEnterosUnidad1 = configuracionDesktop.UtilizarEnterosUnidad1;
        archivoRuta.UtilizarEnterosUnidad2 = configuracionDesktop.UtilizarEnterosUnidad2;
        archivoRuta.NoRedondearUnidades = configuracionDesktop.NoRedondearUnidades;
        archivoRuta.NoMostrarStock = configuracionDesktop.NoMostrarStock;
        archivoRuta.MostrarProductosConPrecio = configuracionDesktop.MostrarProductosConPrecio;
        archivoRuta.MostrarProductosConPrecioDevoluciones = configuracionDesktop.MostrarProductosConPrecioDevoluciones;
        archivoRuta.MostrarBotonProcesarRuta = configuracionDesktop.MostrarBotonProcesarRuta;
        archivoRuta.AplicarComprobantesDiferenteSucursal = configuracionDesktop.AplicarComprobantesDiferenteSucursal;
        archivoRuta.TomarDescuentosEnAplicacionesParciales = configuracionDesktop.TomarDescuentosEnAplicacionesParciales;
        archivoRuta.ControlarPartidas = configuracionDesktop.ControlarPartidas;
        archivoRuta.ExigirComprobanteOriginal = configuracionDesktop.ExigirComprobanteOriginal;
        archivoRuta.AvisarNecesidadRecibirRuta = configuracionDesktop.AvisarNecesidadRecibirRuta;
        archivoRuta.AplicarDiferenteCondicionVenta = configuracionDesktopLeida.AplicarDiferenteCondicionVenta;
        archivoRuta.GeolocalizacionFinalizarVisita = configuracionDesktopLeida.GeolocalizacionFinalizarVisita;
        // A freshly built route starts with the day close marked as not yet done.
        archivoRuta.CierreRealizado = false;
        archivoRuta.ConceptoDefectoPedidos = configuracionDesktopLeida.ConceptoDefectoPedidos;
        archivoRuta.ConceptoDefectoRemitos = configuracionDesktopLeida.ConceptoDefectoRemitos;
        archivoRuta.ControlaBonificacionPrecioPiso = configuracionDesktopLeida.ControlaBonificacionPrecioPiso;
        archivoRuta.CargaManualEcheq = configuracionDesktopLeida.CargaManualEcheq;
        archivoRuta.LeyendaPieDevolucion = configuracionDesktopLeida.LeyendaPieDevolucion;
        // Mail server, credentials, port and SSL flag are copied from configuracionDesktop,
        // together with the PDF-and-mail options, recipients, subjects and bodies that follow.
        archivoRuta.HostCorreo = configuracionDesktop.HostCorreo;
        archivoRuta.UsuarioCorreo = configuracionDesktop.UsuarioCorreo;
        archivoRuta.ContraseñaCorreo = configuracionDesktop.ContraseñaCorreo;
        archivoRuta.PuertoCorreo = configuracionDesktop.PuertoCorreo;
        archivoRuta.HabilitarSSL = configuracionDesktop.HabilitarSSL;
        archivoRuta.DestinatariosRechazoEcheq = configuracionDesktop.DestinatariosRechazoEcheq;
        archivoRuta.ImprimirEnPdfInformes = configuracionDesktop.ImprimirEnPdfInformes;
        archivoRuta.ImprimirPedidoEnPdfYEnviarPorCorreo = configuracionDesktop.ImprimirPedidoEnPdfYEnviarPorCorreo;
        archivoRuta.ImprimirReciboEnPdfYEnviarPorCorreo = configuracionDesktop.ImprimirReciboEnPdfYEnviarPorCorreo;
        archivoRuta.ImprimirDevolucionEnPdfYEnviarPorCorreo = configuracionDesktop.ImprimirDevolucionEnPdfYEnviarPorCorreo;
        archivoRuta.ImprimirRemitoEnPdfYEnviarPorCorreo = configuracionDesktop.ImprimirRemitoEnPdfYEnviarPorCorreo;
        archivoRuta.ConCopiaPedidos = configuracionDesktop.ConCopiaPedidos;
        archivoRuta.ConCopiaRecibos = configuracionDesktop.ConCopiaRecibos;
        archivoRuta.ConCopiaDevoluciones = configuracionDesktop.ConCopiaDevoluciones;
        archivoRuta.ConCopiaRemitos = configuracionDesktop.ConCopiaRemitos;
        archivoRuta.DestinatariosCierreActividad = configuracionDesktop.DestinatariosCierreActividad;
        archivoRuta.AsuntoPedido = configuracionDesktop.AsuntoPedido;
        archivoRuta.AsuntoRecibo = configuracionDesktop.AsuntoRecibo;
        archivoRuta.AsuntoDevolucion = configuracionDesktop.AsuntoDevolucion;
        archivoRuta.AsuntoRemito = configuracionDesktop.AsuntoRemito;
        archivoRuta.AsuntoCierreActividad = configuracionDesktop.AsuntoCierreActividad;
        archivoRuta.CuerpoPedido = configuracionDesktop.CuerpoPedido;
        archivoRuta.CuerpoRecibo = configuracionDesktop.CuerpoRecibo;
        archivoRuta.CuerpoDevolucion = configuracionDesktop.CuerpoDevolucion;
        archivoRuta.CuerpoRemito = configuracionDesktop.CuerpoRemito;
        // Printing options for the main and second currency and the print format come from
        // configuracionDesktop as well.
        archivoRuta.ImprimirComprobantesMonedaPrincipal = configuracionDesktop.ImprimirComprobantesMonedaPrincipal;
        archivoRuta.ImprimirComprobantesSegundaMoneda = configuracionDesktop.ImprimirComprobantesSegundaMoneda;
        archivoRuta.FormatoImpresion = configuracionDesktop.FormatoImpresion;
        archivoRuta.LeyendaEncabezadoRemito = configuracionDesktop.LeyendaEncabezadoRemito;
        archivoRuta.LeyendaEncabezadoPedido = configuracionDesktop.LeyendaEncabezadoPedido;
        archivoRuta.LeyendaPiePedido = configuracionDesktop.LeyendaPiePedido;
        archivoRuta.LetraPedido = configuracionDesktop.LetraPedido;
        archivoRuta.LetraRemito = configuracionDesktop.LetraRemito;
        archivoRuta.LetraRecibo = configuracionDesktop.LetraRecibo;
        archivoRuta.CodigoRemito = configuracionDesktop.CodigoRemito;
        // ConsultasOnline is passed through Ruta.ConsultasOnline with the configuration value
        // rather than copied directly.
        archivoRuta.ConsultasOnline = PriraZo.Negocio.Ruta.ConsultasOnline(configuracionDesktop.ConsultasOnline);
        // UrlLabs is written as an empty string, whatever the configuration holds.
        archivoRuta.UrlLabs = "";
        archivoRuta.Vendedor = vendedor.Codigo;
        archivoRuta.NombreVendedor = vendedor.Nombre;
        archivoRuta.Clave = vendedor.Clave;
        // The route carries the next batch number. A vendor at LoteActual 41 yields 42. The vendor
        // record itself is not updated by this assignment.
        archivoRuta.LoteActual = vendedor.LoteActual + 1;
        // The last-used document numbers are copied unchanged. Unlike LoteActual, no increment is
        // applied to any of them.
        archivoRuta.UltimoNumeroPedido = vendedor.UltimoNumeroPedido;
        archivoRuta.UltimoNumeroRecibo = vendedor.UltimoNumeroRecibo;
        archivoRuta.UltimoNumeroDevolucion = vendedor.UltimoNumeroDevolucion;
        archivoRuta.UltimoNumeroRemitoDevolucion = vendedor.UltimoNumeroRemitoDevolucion;
        archivoRuta.UltimoNumeroCotizacion = vendedor.UltimoNumeroCotizacion;
        archivoRuta.UltimoNumeroRemito = vendedor.UltimoNumeroRemito;
        archivoRuta.UltimoNumeroPedidoInterno = vendedor.UltimoNumeroPedidoInterno;
        archivoRuta.UltimoNumeroRemitoInterno = vendedor.UltimoNumeroRemitoInterno;
        // Document prefixes come from the vendor record, one for each document kind.
        archivoRuta.PrefijoPedido = vendedor.PrefijoPedido;
        archivoRuta.PrefijoRecibo = vendedor.PrefijoRecibo;
        archivoRuta.PrefijoRemito = vendedor.PrefijoRemito;
        archivoRuta.PrefijoDevolucion = vendedor.PrefijoDevolucion;
        archivoRuta.PrefijoRemitoInterno = vendedor.PrefijoRemitoInterno;
        archivoRuta.PrefijoPedidoInterno = vendedor.PrefijoPedidoInterno;
        archivoRuta.LogHabilitado = vendedor.LogHabilitado;
        archivoRuta.AutoBackupHabilitado = vendedor.AutoBackupHabilitado;
        archivoRuta.VerListaDePrecios = vendedor.VerListaDePrecios;
        // CAI and its expiry are taken from the vendor record.
        archivoRuta.CAI = vendedor.CAI;
        archivoRuta.VencimientoCAI = vendedor.VencimientoCAI;
        archivoRuta.DestinoMercaderia = vendedor.DestinoMercaderia;
        archivoRuta.DestinoMercaderiaMonedaPrincipal = vendedor.DestinoMercaderiaMonedaPrincipal;
        archivoRuta.DestinoMercaderiaSegundaMoneda = vendedor.DestinoMercaderiaSegundaMoneda;
        archivoRuta.PermisoCambiarDeposito = vendedor.PermisoCambiarDeposito;
        // Overwrites the configuration value assigned earlier, so the vendor's days of expiry end
        // up in the route.
        archivoRuta.DiasDeVencimiento = vendedor.DiasDeVencimiento;
        // Vendor messages are read explicitly through the desktop connection passed in, whatever
        // Conexion.Actual is.
        archivoRuta.Mensajes = PriraZo.Negocio.Ruta.MensajesVendedor(conexionActual, vendedor.Codigo);
        // Token, refresh token, user, client credentials, token date and code come from
        // configuracionDesktop. The point of sale comes from the vendor.
        archivoRuta.Token = configuracionDesktop.TokenMP;
        archivoRuta.RefreshToken = configuracionDesktop.RefreshToken;
        archivoRuta.UserId = configuracionDesktop.UserId;
        archivoRuta.ClientId = configuracionDesktop.ClientId;
        archivoRuta.ClientSecret = configuracionDesktop.ClientSecret;
        archivoRuta.FechaToken = configuracionDesktop.FechaToken;
        archivoRuta.Code = configuracionDesktop.Code;
        // The vendor's assigned point of sale is stored as ExternalPosId.
        archivoRuta.ExternalPosId = vendedor.PuntoVentaAsignado;
        Log.Ok();
        Log.Escribir("Guarda el XML en el directorio de la ruta");
        // Writes the XML into the route directory before the transaction begins, so a later
        // failure does not remove or revert this file.
        PriraZo.Negocio.Ruta.Guardar(archivoRuta);
        Log.Ok();
        Log.Escribir("Guarda el XML dentro de la base de ruta");
        // Stores the XML inside the route base as well. Like the file save, it happens before
        // BeginTransaction and is outside the rollback.
        PriraZo.Negocio.Ruta.GuardarEnBase();
        Log.Ok();
        Log.Escribir("Inicia la transaccion, para poder deshacer cambios en un error");
        Conexion.Actual = conexionActual;
        // From here on, desktop writes belong to this transaction. The end of the try commits it
        // only after the route file has been renamed into place, and the catch rolls it back
        // otherwise.
        Conexion.Actual.DataBase.BeginTransaction();
        Log.Ok();
        Log.Escribir("Generación de clientes");
        Conexion.Actual = conexionActual;
        // Reads the coordinates already stored in the desktop Clientes table before Clientes.txt
        // is imported, so a TXT row without coordinates can keep them. Keys are trimmed codes. If
        // a code repeats, the first row read wins and later ones are ignored.
        Dictionary<string, double[]> coordenadasClientes = new Dictionary<string, double[]>();
        using (IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT Codigo, Latitud, Longitud FROM Clientes WHERE Latitud <> 0"))
        {
          while (dataReader.Read())
          {
            // The ContainsKey guard means duplicate client codes in the desktop table are
            // tolerated here rather than throwing.
            if (!coordenadasClientes.ContainsKey(dataReader.GetString(0).Trim()))
              coordenadasClientes.Add(dataReader.GetString(0).Trim(), new double[2]
              {
                dataReader.GetDouble(1),
                dataReader.GetDouble(2)
              });
          }
        }
        // WhatsApp numbers get the same treatment: non-empty TelefonoWhatsapp values are kept by
        // trimmed client code, and the first row wins for a repeated code.
        Dictionary<string, string> whatsappClientes = new Dictionary<string, string>();
        using (IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT Codigo, TelefonoWhatsapp FROM Clientes WHERE TelefonoWhatsapp <> ''"))
        {
          while (dataReader.Read())
          {
            if (!whatsappClientes.ContainsKey(dataReader.GetString(0).Trim()))
              whatsappClientes.Add(dataReader.GetString(0).Trim(), dataReader.GetString(1));
          }
        }
        // Clients are saved to both bases when Clientes.txt exists. Without the file this section
        // writes no client to either base, and later steps that read clients from "_Temp" find
        // only what this run put there.
        string archivoClientes = pathEntrada + "Clientes.txt";
        if (File.Exists(archivoClientes))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando clientes...");
          // One Cliente instance serves every row of the file.
          Cliente cliente = new Cliente();
          Log.Escribir("Generar archivo con cabecera de columnas");
          // The header copy is the input name with "2" appended, for example Clientes.txt2, next
          // to the original. It is deleted once ImportTxt has loaded it.
          string archivoConCabecera = archivoClientes + "2";
          StreamReader streamReader = new StreamReader(archivoClientes);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // This header gives the DataTable its column names, such as Codigo, Latitud, Longitud
          // and TelefonoWhatsapp used below. Its order must match the field order of the TXT
          // lines.
          streamWriter.WriteLine("Idi|Lote|Codigo|Boca|Nombre|Secuencia|ResponsabilidadIva|IdentificacionImpositiva|NumeroIdentificacionImpositiva|CondicionVenta|ListaPrecios|SubListaPrecios|Bonificacion|UltimoPlazoPago|CuentaActiva|CreditoAsignado|CarteraValores|DeudaCuentaCorriente|Domicilio|Localidad|CodigoPostal|Provincia|Telefono|Fax|Deposito|AlertaCliente|Vendedor|Observaciones|TipoCliente|Canal|SubCanal|DiasPromedioPago|Email|TipoBonificacionCliente|DeudaCuentaCorrienteSegundaMoneda|TelefonoWhatsapp|Transporte|Latitud|Longitud");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            // Each line is trimmed before being copied. The original input file is only read,
            // never modified.
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          // The writer is closed before ImportTxt opens the copy, so all buffered lines are
          // flushed to disk first.
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          // Loads the pipe-separated copy into a DataTable whose column names come from the header
          // line written above.
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          // The header copy is removed right after loading. The original TXT stays in pathEntrada.
          File.Delete(archivoConCabecera);
          Log.Ok();
          // Counts items from the original file, not from the header copy.
          cantidadItems = this.CantidadDeItems(archivoClientes);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          // The same Cliente object is refilled by DataRowToObject for each row, then saved twice.
          foreach (DataRow row in dataTable.Rows)
          {
            // Reset at the top of every row, because the previous row ended with the temporary
            // base current.
            Conexion.Actual = conexionActual;
            // In C#, | binds tighter than &&, so this reads: known code AND (Latitud is "0" OR
            // empty). For example, a row with Latitud "" and a stored code gets the stored pair,
            // while a row with Latitud "-34.6" keeps its own.
            if (coordenadasClientes.ContainsKey(row["Codigo"].ToString()) && row["Latitud"].ToString() == "0" | row["Latitud"].ToString() == "")
            {
              row["Latitud"] = coordenadasClientes[row["Codigo"].ToString()][0];
              row["Longitud"] = coordenadasClientes[row["Codigo"].ToString()][1];
            }
            // The stored number fills TelefonoWhatsapp only when the TXT field is empty. A number
            // present in the file is never replaced.
            if (whatsappClientes.ContainsKey(row["Codigo"].ToString()) && row["TelefonoWhatsapp"].ToString() == "")
              row["TelefonoWhatsapp"] = whatsappClientes[row["Codigo"].ToString()];
            GallavoDal.DataBase.DataRowToObject(row, cliente);
            // The first save goes to the desktop base, inside the open transaction.
            cliente.Guardar();
            // The same client is saved a second time to the temporary base. Entities saved only
            // to the desktop base below never reach "_Temp".
            Conexion.Actual = conexion;
            cliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de domicilios de clientes");
        // Delivery addresses are saved to the desktop and "_Temp" bases when DomiciliosEntrega.txt
        // exists. Without it, neither base gets any from this section.
        string archivoDomicilios = pathEntrada + "DomiciliosEntrega.txt";
        if (File.Exists(archivoDomicilios))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando domicilios de entrega de clientes...");
          // One DomicilioEntrega object is reused across rows.
          DomicilioEntrega domicilioEntrega = new DomicilioEntrega();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoDomicilios + "2";
          StreamReader streamReader = new StreamReader(archivoDomicilios);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // The header names the six fields in order, starting with Idi and Cliente.
          streamWriter.WriteLine("Idi|Cliente|Domicilio|Localidad|Predeterminado|Provincia");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoDomicilios);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Each row starts on the desktop base, because the previous row ended on "_Temp".
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, domicilioEntrega);
            domicilioEntrega.Guardar();
            Conexion.Actual = conexion;
            // The second save puts the same address into "_Temp".
            domicilioEntrega.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de contactos");
        // Contacts are saved to the desktop base only. The loop never switches to the temporary
        // connection, so "_Temp" receives no contacts here.
        string archivoContactos = pathEntrada + "Contactos.txt";
        if (File.Exists(archivoContactos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando contactos...");
          Cliente.Contacto contacto = new Cliente.Contacto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoContactos + "2";
          StreamReader streamReader = new StreamReader(archivoContactos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Contact lines carry Idi, Lote, Cliente, Nombre, Observaciones, Email and Telefono, in
          // that order.
          streamWriter.WriteLine("Idi|Lote|Cliente|Nombre|Observaciones|Email|Telefono");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoContactos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, contacto);
            // Saved while the desktop connection is current, inside the transaction.
            contacto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de alertas de cliente");
        // Client alert types come from AlertasCliente.txt into both bases when the file exists.
        // Otherwise the whole desktop AlertasCliente table is copied into "_Temp" alone.
        string archivoAlertas = pathEntrada + "AlertasCliente.txt";
        if (File.Exists(archivoAlertas))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando alertas de clientes...");
          AlertaCliente alertaCliente = new AlertaCliente();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoAlertas + "2";
          StreamReader streamReader = new StreamReader(archivoAlertas);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Alert lines have just Codigo and Descripcion.
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoAlertas);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, alertaCliente);
            // Desktop save first, then the same object is saved into the temporary base.
            alertaCliente.Guardar();
            Conexion.Actual = conexion;
            alertaCliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          // Fallback branch: with no file, the desktop table is the source and "_Temp" is the only
          // target.
          this.Mensaje("Generando alertas de cliente...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          AlertaCliente alertaCliente = new AlertaCliente();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // The whole table is buffered with DataTable.Load before Conexion.Actual is switched.
          // The saves into "_Temp" therefore run after the desktop rows have been read into
          // memory.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM AlertasCliente");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoAlertas);
          Log.Escribir("Guardar objetos leidos en la ruta");
          // In this branch every save goes to "_Temp". Since the rows came from the desktop base,
          // nothing is written back there.
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, alertaCliente);
            alertaCliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          // The reader is closed after the table is disposed. The table already holds all rows, so
          // their order does not matter for the data saved.
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de condiciones de venta");
        // Sale conditions follow the same rule: file rows go to both bases; without the file, the
        // desktop CondicionesVenta table goes to "_Temp" only.
        string archivoCondicionesVenta = pathEntrada + "CondicionesVenta.txt";
        if (File.Exists(archivoCondicionesVenta))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando condiciones de venta...");
          CondicionVenta condicionVenta = new CondicionVenta();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoCondicionesVenta + "2";
          StreamReader streamReader = new StreamReader(archivoCondicionesVenta);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Besides Codigo and Descripcion, each condition names two bonus tables and two
          // client/product attribute pairs.
          streamWriter.WriteLine("Codigo|Descripcion|TablaBonificacion|TablaBonificacion2|AtributoCliente1|AtributoProducto1|AtributoCliente2|AtributoProducto2");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoCondicionesVenta);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop first for each row; the temporary save follows with Conexion.Actual
            // switched.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, condicionVenta);
            condicionVenta.Guardar();
            Conexion.Actual = conexion;
            condicionVenta.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando condiciones de venta...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          CondicionVenta condicionVenta = new CondicionVenta();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: the full desktop CondicionesVenta table, unfiltered, becomes the route's
          // sale conditions.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM CondicionesVenta");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoCondicionesVenta);
          Log.Escribir("Guardar objetos leidos en la ruta");
          // Switched once before the loop because every row in this branch is written to "_Temp"
          // only.
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, condicionVenta);
            condicionVenta.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de condiciones de venta por cliente");
        // Per-client sale conditions have no fallback. Without the file, nothing is written for
        // them in either base.
        string archivoCondicionesVentaClientes = pathEntrada + "CondicionesVentaClientes.txt";
        if (File.Exists(archivoCondicionesVentaClientes))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando condiciones de venta por cliente...");
          CondicionVentaCliente ventaCliente = new CondicionVentaCliente();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoCondicionesVentaClientes + "2";
          StreamReader streamReader = new StreamReader(archivoCondicionesVentaClientes);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Each line links a client to a condition and to its regular, floor and offer price
          // lists.
          streamWriter.WriteLine("Cliente|CondicionVenta|ListaPrecios|ListaPreciosPiso|ListaPreciosOferta");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            // When the vendor has enabled conditions, a line is kept only if its second field
            // (CondicionVenta) is in the ';'-separated list. For example, "01;03" keeps
            // "C10|03|L1||" and drops "C10|02|L1||". Matching is exact, so "01; 03" yields " 03",
            // which does not match "03". An empty list lets every line through. Under the filter,
            // a line without any '|' throws IndexOutOfRangeException.
            if (vendedor.CondicionesVentaHabilitadas.Length > 0)
            {
              if (vendedor.CondicionesVentaHabilitadas.Split(';').ToList().Contains(linea.Split('|')[1]))
                streamWriter.WriteLine(linea);
            }
            else
              streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoCondicionesVentaClientes);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Filtered rows are saved to the desktop and then to "_Temp".
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, ventaCliente);
            ventaCliente.Guardar();
            Conexion.Actual = conexion;
            ventaCliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de listas de precios");
        // Price lists are saved to both bases when the file exists. There is no fallback from the
        // desktop table.
        string archivoListasPrecios = pathEntrada + "ListasPrecios.txt";
        if (File.Exists(archivoListasPrecios))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando lista de precios...");
          ListaPrecios listaPrecios = new ListaPrecios();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoListasPrecios + "2";
          StreamReader streamReader = new StreamReader(archivoListasPrecios);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // A price list has a code, a description, a currency and an IncluyeImpuestos flag.
          streamWriter.WriteLine("Codigo|Descripcion|Moneda|IncluyeImpuestos");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoListasPrecios);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Each row is saved to the desktop first, then to the temporary base.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, listaPrecios);
            listaPrecios.Guardar();
            Conexion.Actual = conexion;
            listaPrecios.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de observaciones de devolucion");
        // Return remarks: file rows go to both bases; otherwise the desktop
        // ObservacionesDevolucion table goes to "_Temp" only.
        string archivoObservacionesDevolucion = pathEntrada + "ObservacionesDevolucion.txt";
        if (File.Exists(archivoObservacionesDevolucion))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando observaciones de devolución...");
          // One ObservacionDevolucion is reused for every row.
          ObservacionDevolucion visitaDevolucion = new ObservacionDevolucion();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoObservacionesDevolucion + "2";
          StreamReader streamReader = new StreamReader(archivoObservacionesDevolucion);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoObservacionesDevolucion);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, visitaDevolucion);
            visitaDevolucion.Guardar();
            Conexion.Actual = conexion;
            visitaDevolucion.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando observaciones de devolución...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          ObservacionDevolucion visitaDevolucion = new ObservacionDevolucion();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback source for return remarks when the TXT is absent.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ObservacionesDevolucion");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoObservacionesDevolucion);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, visitaDevolucion);
            visitaDevolucion.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de observaciones de no visita");
        // Non-visit remarks carry a third column, TipoMotivo. Otherwise they follow the same
        // present-or-absent handling as return remarks.
        string archivoObservacionesNoVisita = pathEntrada + "ObservacionesNoVisita.txt";
        if (File.Exists(archivoObservacionesNoVisita))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando observaciones de no visita...");
          ObservacionNoVisita observacionNoVisita = new ObservacionNoVisita();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoObservacionesNoVisita + "2";
          StreamReader streamReader = new StreamReader(archivoObservacionesNoVisita);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Header with the extra TipoMotivo column after Codigo and Descripcion.
          streamWriter.WriteLine("Codigo|Descripcion|TipoMotivo");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoObservacionesNoVisita);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop first, then "_Temp", for each imported non-visit remark.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, observacionNoVisita);
            observacionNoVisita.Guardar();
            Conexion.Actual = conexion;
            observacionNoVisita.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando observaciones de no visita...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          ObservacionNoVisita observacionNoVisita = new ObservacionNoVisita();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: every desktop non-visit remark goes to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ObservacionesNoVisita");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoObservacionesNoVisita);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, observacionNoVisita);
            observacionNoVisita.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de observaciones de pedido");
        // Order remarks: file rows go to both bases; otherwise the desktop ObservacionesPedido
        // table goes to "_Temp" only.
        string archivoObservacionesPedido = pathEntrada + "ObservacionesPedido.txt";
        if (File.Exists(archivoObservacionesPedido))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando observaciones de pedido...");
          ObservacionPedido observacionPedido = new ObservacionPedido();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoObservacionesPedido + "2";
          StreamReader streamReader = new StreamReader(archivoObservacionesPedido);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoObservacionesPedido);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Reset to the desktop at each row before the first save.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, observacionPedido);
            observacionPedido.Guardar();
            Conexion.Actual = conexion;
            observacionPedido.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando observaciones de pedido");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          ObservacionPedido observacionPedido = new ObservacionPedido();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback source for order remarks.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ObservacionesPedido");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoObservacionesPedido);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, observacionPedido);
            observacionPedido.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de rubros de producto");
        // Product categories: for codes that already exist in the desktop table, the stored color
        // and text take precedence over the TXT values. Without the file, the desktop table is
        // copied to "_Temp" only.
        string archivoRubros = pathEntrada + "RubrosProducto.txt";
        if (File.Exists(archivoRubros))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando rubros de producto...");
          Conexion.Actual = conexionActual;
          // Reads the desktop categories before the import, so their Color and Texto can be
          // carried over the TXT values.
          IDataReader lectorRubros = RubroProducto.Tabla("*");
          Dictionary<string, string[]> coloresRubros = new Dictionary<string, string[]>();
          while (lectorRubros.Read())
          {
            // Rows with a null code are skipped. Columns are read by position (0 is the code, 2 an
            // int color, 3 the text), so this depends on the table's column order. A repeated code
            // makes Dictionary.Add throw ArgumentException.
            if (!lectorRubros.IsDBNull(0))
            {
              string codigoRubro = lectorRubros.GetString(0);
              string[] colorTexto = new string[2];
              colorTexto[0] = lectorRubros.GetInt32(2).ToString();
              colorTexto[1] = lectorRubros.GetString(3);
              coloresRubros.Add(codigoRubro, colorTexto);
            }
          }
          // The reader is closed before the file work, so the desktop connection is free for the
          // saves below.
          lectorRubros.Close();
          RubroProducto rubroProducto = new RubroProducto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoRubros + "2";
          StreamReader streamReader = new StreamReader(archivoRubros);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Header positions 2 and 3 are Color and Texto, the same positions the override below
          // writes by index.
          streamWriter.WriteLine("Codigo|Descripcion|Color|Texto");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoRubros);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            Conexion.Actual = conexionActual;
            // For a code already on the desktop, columns 2 and 3 are replaced. For example, a
            // stored color 255 and text "X" override whatever that TXT line had. New codes keep
            // the file's values.
            if (coloresRubros.Keys.ToList().Contains(row[0].ToString()))
            {
              string[] colorTexto = coloresRubros[row[0].ToString()];
              row[2] = colorTexto[0];
              row[3] = colorTexto[1];
            }
            GallavoDal.DataBase.DataRowToObject(row, rubroProducto);
            // The possibly overridden row is saved to the desktop and then to "_Temp".
            rubroProducto.Guardar();
            Conexion.Actual = conexion;
            rubroProducto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando rubros de producto...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          RubroProducto rubroProducto = new RubroProducto();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: every stored category, with its own colors, goes to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM RubrosProducto");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoRubros);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, rubroProducto);
            rubroProducto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de medios de pago");
        // Payment methods: file rows go to both bases; otherwise the desktop MediosPago table goes
        // to "_Temp" only.
        string archivoMediosPago = pathEntrada + "MediosPago.txt";
        if (File.Exists(archivoMediosPago))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando medios de pago...");
          MedioPago medioPago = new MedioPago();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoMediosPago + "2";
          StreamReader streamReader = new StreamReader(archivoMediosPago);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // A payment method line carries eleven fields, from Codigo through Tipo and Moneda,
          // including the flags for retention, negatives, PPC and credit-limit control.
          streamWriter.WriteLine("Codigo|Descripcion|EsRetencion|Propiedades|AceptaNegativos|CalculaPPC|FechaPPC|UtilizaListadeBancos|ControlaLimiteDeCredito|Tipo|Moneda");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoMediosPago);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop save, then temporary save, for every imported payment method.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, medioPago);
            medioPago.Guardar();
            Conexion.Actual = conexion;
            medioPago.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando medios de pago...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          MedioPago medioPago = new MedioPago();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback source for payment methods.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM MediosPago");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoMediosPago);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, medioPago);
            medioPago.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de tipos de comprobante");
        // Document types follow the same rule, with the desktop TiposComprobantes table as
        // fallback for "_Temp".
        string archivoTiposComprobantes = pathEntrada + "TiposComprobantes.txt";
        if (File.Exists(archivoTiposComprobantes))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando tipos de comprobante...");
          TipoComprobante tipoComprobante = new TipoComprobante();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoTiposComprobantes + "2";
          StreamReader streamReader = new StreamReader(archivoTiposComprobantes);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposComprobantes);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Each row starts on the desktop, because the previous row ended on "_Temp".
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, tipoComprobante);
            tipoComprobante.Guardar();
            Conexion.Actual = conexion;
            tipoComprobante.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando tipos de comprobante...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          TipoComprobante tipoComprobante = new TipoComprobante();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop document types to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposComprobantes");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposComprobantes);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, tipoComprobante);
            tipoComprobante.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de tipos de gasto");
        // Expense types follow the same rule, with the desktop TiposGasto table as fallback.
        string archivoTiposGasto = pathEntrada + "TiposGasto.txt";
        if (File.Exists(archivoTiposGasto))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando tipos de gasto...");
          TipoGasto tipoGasto = new TipoGasto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoTiposGasto + "2";
          StreamReader streamReader = new StreamReader(archivoTiposGasto);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposGasto);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Saved to the desktop base, then to the temporary base.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, tipoGasto);
            tipoGasto.Guardar();
            Conexion.Actual = conexion;
            tipoGasto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando tipos de gasto...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          TipoGasto tipoGasto = new TipoGasto();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop expense types to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposGasto");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposGasto);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, tipoGasto);
            tipoGasto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de tipos de visita");
        // Visit types follow the same rule, with the desktop TiposVisita table as fallback.
        string archivoTiposVisita = pathEntrada + "TiposVisita.txt";
        if (File.Exists(archivoTiposVisita))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando tipos de visita...");
          TipoVisita tipoVisita = new TipoVisita();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoTiposVisita + "2";
          StreamReader streamReader = new StreamReader(archivoTiposVisita);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposVisita);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop first for each visit type.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, tipoVisita);
            tipoVisita.Guardar();
            Conexion.Actual = conexion;
            tipoVisita.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando tipos de visita...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          TipoVisita tipoVisita = new TipoVisita();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop visit types to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposVisita");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposVisita);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, tipoVisita);
            tipoVisita.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de tipos de clientes");
        // Client types follow the same rule, with the desktop TiposClientes table as fallback.
        string archivoTiposClientes = pathEntrada + "TiposClientes.txt";
        if (File.Exists(archivoTiposClientes))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando tipos de comprobante...");
          TipoCliente tipoCliente = new TipoCliente();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoTiposClientes + "2";
          StreamReader streamReader = new StreamReader(archivoTiposClientes);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposClientes);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each imported client type.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, tipoCliente);
            tipoCliente.Guardar();
            Conexion.Actual = conexion;
            tipoCliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando tipos de clientes...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          TipoCliente tipoCliente = new TipoCliente();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop client types to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM TiposClientes");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTiposClientes);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, tipoCliente);
            tipoCliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de provincias");
        // Provinces: file rows go to both bases; otherwise the desktop Provincias table goes to
        // "_Temp" only.
        string archivoProvincias = pathEntrada + "Provincias.txt";
        if (File.Exists(archivoProvincias))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando provincias...");
          Provincia provincia = new Provincia();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoProvincias + "2";
          StreamReader streamReader = new StreamReader(archivoProvincias);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoProvincias);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Reset to the desktop before each province's first save.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, provincia);
            provincia.Guardar();
            Conexion.Actual = conexion;
            provincia.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando provincias...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          Provincia provincia = new Provincia();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop provinces to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Provincias");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoProvincias);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, provincia);
            provincia.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de bancos");
        // Banks follow the same handling, with the desktop Bancos table as fallback.
        string archivoBancos = pathEntrada + "Bancos.txt";
        if (File.Exists(archivoBancos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando bancos...");
          Banco banco = new Banco();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoBancos + "2";
          StreamReader streamReader = new StreamReader(archivoBancos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBancos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each bank.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, banco);
            banco.Guardar();
            Conexion.Actual = conexion;
            banco.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando bancos...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          Banco banco = new Banco();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop banks to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Bancos");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBancos);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, banco);
            banco.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de destinos de devolucion");
        // Return destinations follow the same handling, with the desktop DestinosDevolucion table
        // as fallback.
        string archivoDestinosDevolucion = pathEntrada + "DestinosDevolucion.txt";
        if (File.Exists(archivoDestinosDevolucion))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando destinos de devolución...");
          DestinoDevolucion destinoDevolucion = new DestinoDevolucion();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoDestinosDevolucion + "2";
          StreamReader streamReader = new StreamReader(archivoDestinosDevolucion);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoDestinosDevolucion);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each return destination.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, destinoDevolucion);
            destinoDevolucion.Guardar();
            Conexion.Actual = conexion;
            destinoDevolucion.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando destinos de devolución...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          DestinoDevolucion destinoDevolucion = new DestinoDevolucion();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: all desktop return destinations to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM DestinosDevolucion");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoDestinosDevolucion);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, destinoDevolucion);
            destinoDevolucion.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de documentos de cuenta corriente");
        // Account documents are saved to both bases when DocumentosCtaCte.txt exists. There is no
        // fallback, so without the file "_Temp" gets none from this section.
        string archivoDocumentosCtaCte = pathEntrada + "DocumentosCtaCte.txt";
        if (File.Exists(archivoDocumentosCtaCte))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando documentos de cuenta corriente...");
          DocumentoCtaCte documentoCtaCte = new DocumentoCtaCte();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoDocumentosCtaCte + "2";
          StreamReader streamReader = new StreamReader(archivoDocumentosCtaCte);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Each document line carries amounts (Importe, SaldoAdeudado), prompt-payment discount
          // and its due date, currency and sale condition, in this order.
          streamWriter.WriteLine("Idi|Numero|TipoComprobante|DescripcionComprobante|Fecha|Vencimiento|Cliente|Sucursal|Importe|SaldoAdeudado|DescuentoProntoPago|VencimientoDescuentoProntoPago|Moneda|CondicionVenta|Observaciones");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoDocumentosCtaCte);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop first, then "_Temp", for each account document.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, documentoCtaCte);
            documentoCtaCte.Guardar();
            Conexion.Actual = conexion;
            documentoCtaCte.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de estadísticas de venta");
        // Sales statistics are written to the desktop base only, and only when the file exists.
        string archivoEstadisticas = pathEntrada + "EstadisticasVentas.txt";
        if (File.Exists(archivoEstadisticas))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando estadísticas de venta...");
          EstadisticaVenta estadisticaVenta = new EstadisticaVenta();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoEstadisticas + "2";
          StreamReader streamReader = new StreamReader(archivoEstadisticas);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Producto|Inicio|Cliente|Valor|UnidadMedida|Observaciones");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoEstadisticas);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // No switch to the temporary connection inside this loop, so "_Temp" gets no
            // statistics here.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, estadisticaVenta);
            estadisticaVenta.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de ultimas compras");
        // Last purchases go to both bases, and only when the file exists.
        string archivoUltimasCompras = pathEntrada + "UltimasCompras.txt";
        if (File.Exists(archivoUltimasCompras))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando ultimas compras...");
          UltimaCompra ultimaCompra = new UltimaCompra();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoUltimasCompras + "2";
          StreamReader streamReader = new StreamReader(archivoUltimasCompras);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Two prices and two quantities per product and client, matching the two units of
          // measure.
          streamWriter.WriteLine("Producto|Cliente|Inicio|Precio1|Precio2|Cantidad1|Cantidad2");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoUltimasCompras);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each last purchase.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, ultimaCompra);
            ultimaCompra.Guardar();
            Conexion.Actual = conexion;
            ultimaCompra.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de cantidades máximas por producto");
        // Maximum quantities per product and client type: file rows go to both bases; otherwise
        // the desktop CantidadesMaximasProductos table goes to "_Temp" only.
        string archivoCantidadesMaximas = pathEntrada + "CantidadesMaximasProductos.txt";
        if (File.Exists(archivoCantidadesMaximas))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando cantidades máximas de productos...");
          CantidadesMaximasProducto cantidadesMaximas = new CantidadesMaximasProducto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoCantidadesMaximas + "2";
          StreamReader streamReader = new StreamReader(archivoCantidadesMaximas);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("TipoCliente|Producto|CantidadMaximaUnidad1|CantidadMaximaUnidad2");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoCantidadesMaximas);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Saved to the desktop, then to "_Temp".
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, cantidadesMaximas);
            cantidadesMaximas.Guardar();
            Conexion.Actual = conexion;
            cantidadesMaximas.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando cantidades máximas por producto...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          CantidadesMaximasProducto cantidadesMaximas = new CantidadesMaximasProducto();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // Fallback: every stored maximum quantity goes to "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM CantidadesMaximasProductos");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoCantidadesMaximas);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, cantidadesMaximas);
            cantidadesMaximas.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de destinos de mercadería");
        // Goods destinations are filtered by the vendor's enabled warehouses, then saved to both
        // bases. Without the file, the unfiltered desktop DestinosMercaderia table goes to "_Temp"
        // only.
        string archivoDestinosMercaderia = pathEntrada + "DestinosMercaderia.txt";
        if (File.Exists(archivoDestinosMercaderia))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando destinos de mercaderia...");
          DestinoMercaderia destinoMercaderia = new DestinoMercaderia();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoDestinosMercaderia + "2";
          StreamReader streamReader = new StreamReader(archivoDestinosMercaderia);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Nombre|Domicilio|Localidad|Provincia|CUIT");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            // This check uses the trimmed list, unlike the sale-condition filter, so a list of
            // spaces lets every line through. Otherwise field 0 (Codigo) must be in the
            // ';'-separated list. For example, "D1;D2" keeps "D2|..." and drops "D3|...". Split
            // always yields at least one element, so no line throws here.
            if (vendedor.DepositosHabilitados.Trim().Length > 0)
            {
              if (vendedor.DepositosHabilitados.Split(';').ToList().Contains(linea.Split('|')[0]))
                streamWriter.WriteLine(linea);
            }
            else
              streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoDestinosMercaderia);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Only the destinations that passed the filter reach either base.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, destinoMercaderia);
            destinoMercaderia.Guardar();
            Conexion.Actual = conexion;
            destinoMercaderia.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        else
        {
          this.Mensaje("Generando destinos de mercadería...");
          Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
          DestinoMercaderia destinoMercaderia = new DestinoMercaderia();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // In this fallback the warehouse filter is not applied. Every stored destination goes to
          // "_Temp".
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM DestinosMercaderia");
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoDestinosMercaderia);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, destinoMercaderia);
            destinoMercaderia.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de recibos históricos");
        // Historic receipts, their allocation lines and their payment lines are imported into the
        // desktop base only, each when its own file exists.
        string archivoRecibosHistoricos = pathEntrada + "RecibosHistoricos.txt";
        if (File.Exists(archivoRecibosHistoricos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando recibos históricos...");
          ReciboHistorico reciboHistorico = new ReciboHistorico();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoRecibosHistoricos + "2";
          StreamReader streamReader = new StreamReader(archivoRecibosHistoricos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Receipt lines carry visit, number, start and end, advance, footer, cancellation and
          // print count.
          streamWriter.WriteLine("Idi|Lote|Cliente|Visita|Numero|Inicio|Fin|Anticipo|PieRecibo|Anulado|Impresiones|Observaciones");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoRecibosHistoricos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // No switch to "_Temp" here, so historic receipts stay in the desktop base.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, reciboHistorico);
            reciboHistorico.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de lineas de imputaciones de recibos históricos");
        string archivoImputacionesHistorico = pathEntrada + "LineasRecibosImputacionesHistorico.txt";
        if (File.Exists(archivoImputacionesHistorico))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando imputaciones de recibos históricos...");
          // The line object is built around a new, empty ReciboHistorico. DataRowToObject then
          // refills it from each row.
          ReciboHistorico.LineaReciboImputacionHistorico imputacionHistorico = new ReciboHistorico.LineaReciboImputacionHistorico(new ReciboHistorico());
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoImputacionesHistorico + "2";
          StreamReader streamReader = new StreamReader(archivoImputacionesHistorico);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Allocation lines link a receipt to a document with an amount.
          streamWriter.WriteLine("Idi|Lote|Recibo|Documento|Importe|Observaciones");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoImputacionesHistorico);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Allocation lines are saved to the desktop base only.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, imputacionHistorico);
            imputacionHistorico.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de lineas de pagos de recibos históricos");
        // The header and target type below are for payment lines.
        string archivoPagosHistorico = pathEntrada + "LineasRecibosPagosHistorico.txt";
        if (File.Exists(archivoPagosHistorico))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando pagos de recibos históricos...");
          // Payment lines are built the same way, around an empty ReciboHistorico.
          ReciboHistorico.LineaReciboPagoHistorico reciboPagoHistorico = new ReciboHistorico.LineaReciboPagoHistorico(new ReciboHistorico());
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoPagosHistorico + "2";
          StreamReader streamReader = new StreamReader(archivoPagosHistorico);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Payment lines link a receipt to a payment method with an amount and properties.
          streamWriter.WriteLine("Idi|Lote|Recibo|MedioPago|Importe|Propiedades|Observaciones");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoPagosHistorico);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Payment lines are saved to the desktop base only.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, reciboPagoHistorico);
            reciboPagoHistorico.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de productos");
        // Products: existing Alternativos values are read from the desktop first, so a product
        // whose TXT field is blank keeps them.
        string archivoProductos = pathEntrada + "Productos.txt";
        Conexion.Actual = conexionActual;
        Dictionary<string, string> alternativosProductos = new Dictionary<string, string>();
        // Unlike the client maps, Add is used without a ContainsKey check. Two desktop products
        // with the same trimmed code make it throw ArgumentException and abort the route.
        using (IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT Codigo, Alternativos FROM Productos WHERE Alternativos <> ''"))
        {
          while (dataReader.Read())
            alternativosProductos.Add(dataReader.GetString(0).Trim(), dataReader.GetString(1));
        }
        if (File.Exists(archivoProductos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando productos...");
          Producto producto = new Producto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoProductos + "2";
          StreamReader streamReader = new StreamReader(archivoProductos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // A product line has 21 fields. The grouping lines appended below follow the same order,
          // so every column lines up.
          streamWriter.WriteLine("Codigo|CodigoAlternativo|Descripcion|DescripcionRubroProducto|UnidadMedida1|UnidadMedida2|UnidadMedida3|Unidad2porUnidad1|Unidad3porUnidad1|TasaIva|Bonificacion|BonificacionMaxima|ImpuestoInterno|Stock|UnidadMedidaVenta|Observaciones|TipoBonificacionProducto|Alternativos|Categoria|RequiereDatosAdicionales|ClasificacionAdicional");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          // The grouping steps that follow run against the desktop base. The writer is still open,
          // so grouping lines are appended to the same header copy as the product lines.
          Conexion.Actual = conexionActual;
          AgrupacionProducto.ControlarStockAgrupaciones();
          // Grouping codes assigned to this vendor. AgrupacionesConSegmentacion returns the
          // groupings that are admitted only when they are also in this vendor's list.
          agrupacionesVendedor = AgrupacionProducto.VendedorAgrupacionProducto.AgrupacionesPorVendedor(vendedor.Codigo);
          List<string> agrupacionesConSegmentacion = AgrupacionProducto.VendedorAgrupacionProducto.AgrupacionesConSegmentacion();
          // Columns come back as 0 Codigo, 1 Descripcion, 2 Categoria, 3 TipoBonificacionProducto
          // and 4 TipoAgrupacion, and are read by these positions.
          using (IDataReader dataReader = AgrupacionProducto.TablaHabilitadasVigentes("Codigo", "Descripcion", "Categoria", "TipoBonificacionProducto", "TipoAgrupacion"))
          {
            while (dataReader.Read())
            {
              string codigoAgrupacion = dataReader.GetString(0).Trim();
              // Builds a product line in header order: the grouping code, an empty alternate code,
              // the description, an empty category description, and unit "UNIDAD". The unit and
              // tax fields stay empty, the sale unit is "UnidadMedida1", and remarks are empty.
              // Then come the grouping's bonus type, empty alternates, its Categoria, and two
              // empty trailing columns.
              string lineaAgrupacion = codigoAgrupacion + "||";
              lineaAgrupacion = lineaAgrupacion + dataReader.GetString(1) + "|";
              lineaAgrupacion += "|UNIDAD||||||||||UnidadMedida1||";
              lineaAgrupacion = lineaAgrupacion + dataReader.GetString(3).Trim() + "||";
              lineaAgrupacion = lineaAgrupacion + dataReader.GetString(2).Trim() + "||";
              // A segmented grouping must first be assigned to the vendor. Then, as for any
              // grouping, app version "3.8" also needs a non-empty TipoAgrupacion. For example, a
              // segmented, unassigned grouping is never written; an unsegmented one with "3.8" and
              // a blank type is skipped; an unsegmented one is written for any other version.
              if (agrupacionesConSegmentacion.Contains(codigoAgrupacion))
              {
                if (agrupacionesVendedor.Contains(codigoAgrupacion))
                {
                  if (vendedor.VersionAppMovil == "3.8")
                  {
                    if (dataReader.GetString(4).Trim().Length > 0)
                    {
                      streamWriter.WriteLine(lineaAgrupacion);
                      agrupacionesEnRuta.Add(codigoAgrupacion);
                    }
                  }
                  else
                  {
                    streamWriter.WriteLine(lineaAgrupacion);
                    agrupacionesEnRuta.Add(codigoAgrupacion);
                  }
                }
              }
              else if (vendedor.VersionAppMovil == "3.8")
              {
                if (dataReader.GetString(4).Trim().Length > 0)
                {
                  streamWriter.WriteLine(lineaAgrupacion);
                  agrupacionesEnRuta.Add(codigoAgrupacion);
                }
              }
              else
              {
                streamWriter.WriteLine(lineaAgrupacion);
                agrupacionesEnRuta.Add(codigoAgrupacion);
              }
            }
          }
          // Each grouping written into the product file is read back and saved with Modificable
          // set to false. This happens on the desktop base, inside the transaction.
          foreach (string codigoEnRuta in agrupacionesEnRuta)
          {
            AgrupacionProducto agrupacionProducto = new AgrupacionProducto();
            ((Enumerado) agrupacionProducto).Codigo = codigoEnRuta;
            agrupacionProducto.Leer();
            agrupacionProducto.Modificable = false;
            agrupacionProducto.Guardar();
          }
          // The writer is closed only after the grouping lines have been appended, so ImportTxt
          // loads them as ordinary product rows.
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoProductos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            Conexion.Actual = conexionActual;
            // A stored Alternativos value replaces the TXT value only when the TXT field is blank
            // after trimming.
            if (alternativosProductos.ContainsKey(row["Codigo"].ToString()) && row["Alternativos"].ToString().Trim().Length == 0)
              row["Alternativos"] = alternativosProductos[row["Codigo"].ToString()];
            GallavoDal.DataBase.DataRowToObject(row, producto);
            producto.Guardar();
            Conexion.Actual = conexion;
            // Products, including the grouping rows, reach "_Temp" through this second save.
            producto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de productos estrella");
        // Star products are always taken from the desktop table, filtered by CodigoVendedor and
        // saved to "_Temp" only. The file name here only feeds CantidadDeItems; the file itself is
        // never opened.
        string archivoProductosEstrella = pathEntrada + "ProductosEstrella.txt";
        this.Mensaje("Generando productos estrella...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        ProductoEstrella productoEstrella = new ProductoEstrella();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaProductosEstrella = new DataTable();
        // Rows are selected where CodigoVendedor equals this vendor's code.
        IDataReader lectorProductosEstrella = ProductoEstrella.Tabla("CodigoVendedor", new object[] { vendedor.Codigo }, "*");
        tablaProductosEstrella.Load(lectorProductosEstrella);
        Log.Ok();
        cantidadItems = this.CantidadDeItems(archivoProductosEstrella);
        Log.Escribir("Guardar objetos leidos en la ruta");
        // All star-product saves go to the temporary base.
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaProductosEstrella.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, productoEstrella);
          productoEstrella.Guardar();
        }
        Log.Ok();
        tablaProductosEstrella.Dispose();
        lectorProductosEstrella.Close();
        lectorProductosEstrella.Dispose();
        Log.Escribir("Generación de productos mas comprados");
        // Most-bought products: when the file exists, its rows are upserted into the desktop
        // PRODUCTOSMASCOMPRADOS table. Without the file, and when the feature is enabled with a
        // positive count, they are computed from the desktop order history instead.
        string archivoProductosMasComprados = pathEntrada + "ProductosMasComprados.txt";
        if (File.Exists(archivoProductosMasComprados))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando productos mas comprados...");
          Log.Escribir("Generar archivo con cabecera de columnas");
          StreamReader streamReader = new StreamReader(archivoProductosMasComprados);
          while (!streamReader.EndOfStream)
          {
            // A '|' is appended before splitting, so a two-field line still has campos[2]. For
            // example, "15|P7" gives ["15","P7",""], which means an empty description. A line with
            // fewer than two fields, including a blank line, still throws
            // IndexOutOfRangeException.
            string[] campos = (streamReader.ReadLine().Trim() + "|").Split('|');
            Conexion.Actual = conexionActual;
            // Delete-then-insert leaves one row for each (IdiCliente, CodigoProducto) pair from
            // the file, in the desktop base only. If the file repeats a pair, the last line wins.
            Conexion.Actual.DataBase.NonQuery("DELETE FROM PRODUCTOSMASCOMPRADOS WHERE IdiCliente = @IdiCliente AND CodigoProducto = @CodigoProducto", new IDbDataParameter[]
            {
              SincronizadorDesktop.CrearParametroConsulta("@IdiCliente", campos[0]),
              SincronizadorDesktop.CrearParametroConsulta("@CodigoProducto", campos[1])
            });
            Conexion.Actual.DataBase.NonQuery("INSERT INTO PRODUCTOSMASCOMPRADOS (IdiCliente, CodigoProducto, Descripcion) VALUES (@IdiCliente, @CodigoProducto, @Descripcion)", new IDbDataParameter[]
            {
              SincronizadorDesktop.CrearParametroConsulta("@IdiCliente", campos[0]),
              SincronizadorDesktop.CrearParametroConsulta("@CodigoProducto", campos[1]),
              SincronizadorDesktop.CrearParametroConsulta("@Descripcion", campos[2])
            });
          }
          streamReader.Close();
          Log.Ok();
        }
        else if (configuracionDesktop.IncluirProductosMasComprados & configuracionDesktop.CantidadProductosMasComprados > 0)
        {
          // Reached only when the file is absent, IncluirProductosMasComprados is set and
          // CantidadProductosMasComprados is above zero.
          this.Mensaje("Generando productos mas comprados...");
          Log.Escribir("Obteniendo información desde la base de datos de PriraZo");
          Conexion.Actual = conexionActual;
          // Collects the Idi of this vendor's clients in the EnRuta state from the desktop base.
          // The rows are buffered into a table before the per-client queries run.
          IDataReader lectorClientesRuta = Cliente.Tabla(Cliente.EstadosRuta.EnRuta, "Vendedor", vendedor.Codigo, "Idi");
          DataTable tablaClientesRuta = new DataTable();
          tablaClientesRuta.Load(lectorClientesRuta);
          lectorClientesRuta.Close();
          lectorClientesRuta.Dispose();
          for (int indiceCliente = 0; indiceCliente < tablaClientesRuta.Rows.Count; ++indiceCliente)
          {
            // Takes the top N products by number of order lines across the client's visits. N is
            // inserted as text, so 5 gives "SELECT TOP 5 ...". Column 1 of the result is Producto;
            // column 0 is the count.
            DataTable tablaMasComprados = Conexion.Actual.DataBase.DataTable("SELECT TOP " + configuracionDesktop.CantidadProductosMasComprados.ToString() + " COUNT(*) Cant, Producto FROM LineasPedidos LP JOIN Pedidos P on LP.Pedido = P.Idi JOIN Visitas V ON P.Visita = V.Idi WHERE Cliente = @Cliente GROUP BY Producto ORDER BY Cant DESC", new IDbDataParameter[]
            {
              SincronizadorDesktop.CrearParametroConsulta("@Cliente", tablaClientesRuta.Rows[indiceCliente]["Idi"])
            });
            foreach (DataRow row in tablaMasComprados.Rows)
            {
              ProductoMasComprado masCompradoProducto = new ProductoMasComprado();
              masCompradoProducto.CodigoProducto = row[1].ToString();
              masCompradoProducto.IdiCliente = Convert.ToInt32(tablaClientesRuta.Rows[indiceCliente]["Idi"]);
              // Saved with the desktop connection current, so computed rows are not copied into
              // "_Temp" by this section.
              masCompradoProducto.Guardar();
              Conexion.Actual = conexionActual;
            }
          }
          Log.Ok();
        }
        Log.Escribir("Generación de precios de productos");
        // Product prices: when the file exists, combo prices are calculated on the desktop base
        // and appended as extra price lines. Without the file, neither step runs.
        string archivoPrecios = pathEntrada + "PreciosProductos.txt";
        if (File.Exists(archivoPrecios))
        {
          Conexion.Actual = conexionActual;
          // Called with the desktop connection current, before the loop below reads
          // this.diccionarioPreciosAgrupaciones.
          this.CalcularPreciosCombos();
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando precios de productos...");
          PrecioProducto precioProducto = new PrecioProducto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoPrecios + "2";
          StreamReader streamReader = new StreamReader(archivoPrecios);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Price lines carry list and sublist, product, three list prices, three offer prices, an
          // offer flag and text, three floor prices and remarks.
          streamWriter.WriteLine("Lista|SubLista|Producto|PrecioLista1|PrecioLista2|PrecioLista3|PrecioOferta1|PrecioOferta2|PrecioOferta3|EnOferta|DescripcionOferta|PrecioPiso1|PrecioPiso2|PrecioPiso3|Observaciones");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          // Each dictionary key is "Lista|Producto" and its value is the price. For example, key
          // "L1|G5" with value 1250.5 becomes "L1||G5|1250.5|0|0|0|0|0|False||0|0|0|": empty
          // SubLista, PrecioLista1 set, other prices 0, EnOferta False, and empty offer text and
          // remarks. A key without '|' makes partes[1] throw.
          foreach (string clave in this.diccionarioPreciosAgrupaciones.Keys)
          {
            string lineaPrecio = string.Empty;
            string[] partes = clave.Split('|');
            lineaPrecio = lineaPrecio + partes[0] + "||" + partes[1] + "|" + this.diccionarioPreciosAgrupaciones[clave].ToString() + "|";
            lineaPrecio += "0|0|0|0|0|False||0|0|0|";
            streamWriter.WriteLine(lineaPrecio);
          }
          // Closing here, after the combo lines, flushes both the file's lines and the appended
          // ones before the import.
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoPrecios);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Each price row goes to the desktop and then to "_Temp".
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, precioProducto);
            precioProducto.Guardar();
            Conexion.Actual = conexion;
            precioProducto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de precios especiales de productos");
        // Special prices are upserted straight into the desktop PRECIOSESPECIALESPRODUCTOS table,
        // with one delete plus one insert per (Cliente, Producto). This section writes none of
        // them to "_Temp".
        string archivoPreciosEspeciales = pathEntrada + "PreciosEspecialesProductos.txt";
        if (File.Exists(archivoPreciosEspeciales))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando precios especiales de productos...");
          Log.Escribir("Generar archivo con cabecera de columnas");
          StreamReader streamReader = new StreamReader(archivoPreciosEspeciales);
          while (!streamReader.EndOfStream)
          {
            // No padding is added here, so each line needs at least 14 fields, through campos[13]
            // (Observaciones); a shorter line makes the indexing throw.
            string[] campos = streamReader.ReadLine().Trim().Split('|');
            Conexion.Actual = conexionActual;
            Conexion.Actual.DataBase.NonQuery("DELETE FROM PRECIOSESPECIALESPRODUCTOS WHERE Cliente = @Cliente AND Producto = @Producto", new IDbDataParameter[]
            {
              SincronizadorDesktop.CrearParametroConsulta("@Cliente", campos[0]),
              SincronizadorDesktop.CrearParametroConsulta("@Producto", campos[1])
            });
            // Numeric fields have ',' replaced by '.', so "12,50" becomes "12.50", and all values
            // are passed as strings. EnOferta, the offer text and the remarks are passed
            // unchanged.
            Conexion.Actual.DataBase.NonQuery("INSERT INTO PRECIOSESPECIALESPRODUCTOS (Cliente, Producto, PrecioLista1, PrecioLista2, PrecioLista3, PrecioOferta1, PrecioOferta2, PrecioOferta3, EnOferta, DescripcionOferta, PrecioPiso1, PrecioPiso2, PrecioPiso3, Observaciones) VALUES (@Cliente, @Producto, @PrecioLista1, @PrecioLista2, @PrecioLista3, @PrecioOferta1, @PrecioOferta2, @PrecioOferta3, @EnOferta, @DescripcionOferta, @PrecioPiso1, @PrecioPiso2, @PrecioPiso3, @Observaciones)", new IDbDataParameter[]
            {
              SincronizadorDesktop.CrearParametroConsulta("@Cliente", campos[0]),
              SincronizadorDesktop.CrearParametroConsulta("@Producto", campos[1]),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioLista1", campos[2].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioLista2", campos[3].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioLista3", campos[4].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioOferta1", campos[5].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioOferta2", campos[6].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioOferta3", campos[7].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@EnOferta", campos[8]),
              SincronizadorDesktop.CrearParametroConsulta("@DescripcionOferta", campos[9]),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioPiso1", campos[10].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioPiso2", campos[11].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@PrecioPiso3", campos[12].Replace(',', '.')),
              SincronizadorDesktop.CrearParametroConsulta("@Observaciones", campos[13])
            });
          }
          streamReader.Close();
          Log.Ok();
        }
        Log.Escribir("Generación de presentaciones de productos");
        // Product presentations are saved to both bases when the file exists. There is no
        // fallback.
        string archivoPresentaciones = pathEntrada + "PresentacionesProductos.txt";
        if (File.Exists(archivoPresentaciones))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando presentaciones de productos...");
          PresentacionProducto presentacionProducto = new PresentacionProducto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoPresentaciones + "2";
          StreamReader streamReader = new StreamReader(archivoPresentaciones);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Idi|Descripcion|Producto|UnidadesPorPresentacion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoPresentaciones);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each presentation.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, presentacionProducto);
            presentacionProducto.Guardar();
            Conexion.Actual = conexion;
            presentacionProducto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de bonificaciones de productos");
        // Bonus rules are saved to both bases when the file exists. There is no fallback.
        string archivoBonificaciones = pathEntrada + "Bonificaciones.txt";
        if (File.Exists(archivoBonificaciones))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando bonificaciones de productos...");
          Bonificacion bonificacion = new Bonificacion();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoBonificaciones + "2";
          StreamReader streamReader = new StreamReader(archivoBonificaciones);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("TipoBonificacionProducto|TipoBonificacionCliente|Cantidad|PorcentajeBonificado|CodigoTabla");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBonificaciones);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each bonus rule.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, bonificacion);
            bonificacion.Guardar();
            Conexion.Actual = conexion;
            bonificacion.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        // Fixed to true, so the five survey steps below run on every call.
        bool generarEncuestas = true;
        Log.Escribir("Generación de encuestas");
        if (generarEncuestas)
        {
          this.Mensaje("Generando encuestas...");
          Encuesta encuesta = new Encuesta();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          // The @Vendedor parameter is built from the EncuestaVendedor "Vendedor" field. Each of
          // the five queries builds a new one.
          IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof (EncuestaVendedor), "Vendedor", vendedor.Codigo);
          // Surveys assigned to the vendor through EncuestasVendedores, copied from the desktop
          // into "_Temp" only.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Encuestas WHERE Codigo IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor)", new IDbDataParameter[] { parametroVendedor });
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBonificaciones);
          Log.Escribir("Guardar objetos leidos en la ruta");
          // Switched once: all survey rows are read and buffered already, and all are written to
          // "_Temp".
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, encuesta);
            encuesta.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de secciones de encuestas");
        if (generarEncuestas)
        {
          this.Mensaje("Generando secciones de encuestas...");
          Seccion seccion = new Seccion();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof (EncuestaVendedor), "Vendedor", vendedor.Codigo);
          // Sections of those surveys. Each following step nests one more IN subquery: sections,
          // then questions, then question fields, then field values.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor)", new IDbDataParameter[] { parametroVendedor });
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBonificaciones);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, seccion);
            seccion.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de preguntas de encuestas");
        if (generarEncuestas)
        {
          this.Mensaje("Generando preguntas de encuestas...");
          Pregunta pregunta = new Pregunta();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof (EncuestaVendedor), "Vendedor", vendedor.Codigo);
          // Questions whose Seccion belongs to the sections of the vendor's surveys.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM Preguntas WHERE Seccion IN (SELECT Numero FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor))", new IDbDataParameter[] { parametroVendedor });
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBonificaciones);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, pregunta);
            pregunta.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de campos de preguntas de encuestas");
        if (generarEncuestas)
        {
          this.Mensaje("Generando campos de preguntas de encuestas...");
          CampoPregunta campoPregunta = new CampoPregunta();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof (EncuestaVendedor), "Vendedor", vendedor.Codigo);
          // Fields of those questions, three subqueries deep.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM CamposPreguntas WHERE Pregunta IN (SELECT Numero FROM Preguntas WHERE Seccion IN (SELECT Numero FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor)))", new IDbDataParameter[] { parametroVendedor });
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBonificaciones);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, campoPregunta);
            campoPregunta.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de valores posibles de encuestas");
        if (generarEncuestas)
        {
          this.Mensaje("Generando valores posibles de encuestas...");
          ValorCampo valorCampo = new ValorCampo();
          Log.Escribir("Leer datos de la base de datos desktop");
          Conexion.Actual = conexionActual;
          DataTable dataTable = new DataTable();
          IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof (EncuestaVendedor), "Vendedor", vendedor.Codigo);
          // Allowed values of those fields, four subqueries deep. Like the other survey data, they
          // go to "_Temp" only.
          IDataReader dataReader = Conexion.Actual.DataBase.DataReader("SELECT * FROM ValoresCampos WHERE CampoPregunta IN (SELECT Numero FROM CamposPreguntas WHERE Pregunta IN (SELECT Numero FROM Preguntas WHERE Seccion IN (SELECT Numero FROM Secciones WHERE Encuesta IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = @Vendedor))))", new IDbDataParameter[] { parametroVendedor });
          dataTable.Load(dataReader);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoBonificaciones);
          Log.Escribir("Guardar objetos leidos en la ruta");
          Conexion.Actual = conexion;
          foreach (DataRow row in dataTable.Rows)
          {
            GallavoDal.DataBase.DataRowToObject(row, valorCampo);
            valorCampo.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
          dataReader.Close();
          dataReader.Dispose();
        }
        Log.Escribir("Generación de unidades");
        // Units are copied in full from the desktop table to "_Temp" on every call. The file name
        // only feeds CantidadDeItems.
        string archivoUnidades = pathEntrada + "Unidades.txt";
        this.Mensaje("Generando unidades...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        Unidad unidad = new Unidad();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaUnidades = new DataTable();
        // Every column of every unit row is read.
        IDataReader lectorUnidades = Unidad.Tabla(new string[1]{ "*" });
        tablaUnidades.Load(lectorUnidades);
        Log.Ok();
        cantidadItems = this.CantidadDeItems(archivoUnidades);
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaUnidades.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, unidad);
          unidad.Guardar();
        }
        Log.Ok();
        tablaUnidades.Dispose();
        lectorUnidades.Close();
        lectorUnidades.Dispose();
        Log.Escribir("Generación de unidades por producto");
        // Units per product: the full desktop table goes to "_Temp" on every call.
        string archivoUnidadesProducto = pathEntrada + "UnidadesProducto.txt";
        this.Mensaje("Generando unidades por producto...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        UnidadProducto unidadProducto = new UnidadProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaUnidadesProducto = new DataTable();
        IDataReader lectorUnidadesProducto = UnidadProducto.Tabla(new string[1]
        {
          "*"
        });
        tablaUnidadesProducto.Load(lectorUnidadesProducto);
        Log.Ok();
        cantidadItems = this.CantidadDeItems(archivoUnidadesProducto);
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaUnidadesProducto.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, unidadProducto);
          unidadProducto.Guardar();
        }
        Log.Ok();
        tablaUnidadesProducto.Dispose();
        lectorUnidadesProducto.Close();
        lectorUnidadesProducto.Dispose();
        Log.Escribir("Generación de ofertas");
        // Offers: read from the desktop on every call and saved to "_Temp" only.
        string archivoOfertas = pathEntrada + "Ofertas.txt";
        this.Mensaje("Generando ofertas...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        Oferta oferta = new Oferta();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaOfertas = new DataTable();
        // Offer dates are selected as text with SQL Server CONVERT style 105 (dd-mm-yyyy). The
        // route therefore gets day-first, dash-separated strings instead of datetime values.
        IDataReader lectorOfertas = Oferta.Tabla(new string[6]
        {
          "Idi",
          "Descripcion",
          "Producto",
          "Importe",
          "CONVERT(NVARCHAR, VigenciaDesde, 105) VigenciaDesde",
          "CONVERT(NVARCHAR, VigenciaHasta, 105) VigenciaHasta"
        });
        tablaOfertas.Load(lectorOfertas);
        Log.Ok();
        cantidadItems = this.CantidadDeItems(archivoOfertas);
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaOfertas.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, oferta);
          oferta.Guardar();
        }
        Log.Ok();
        tablaOfertas.Dispose();
        lectorOfertas.Close();
        lectorOfertas.Dispose();
        Log.Escribir("Generación de ofertas de cliente");
        // Client offers: the full desktop table goes to "_Temp" only.
        string archivoOfertasCliente = pathEntrada + "OfertasCliente.txt";
        this.Mensaje("Generando ofertas de clientes...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        OfertaCliente ofertaCliente = new OfertaCliente();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaOfertasCliente = new DataTable();
        IDataReader lectorOfertasCliente = OfertaCliente.Tabla(new string[1]
        {
          "*"
        });
        tablaOfertasCliente.Load(lectorOfertasCliente);
        Log.Ok();
        cantidadItems = this.CantidadDeItems(archivoOfertasCliente);
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaOfertasCliente.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, ofertaCliente);
          ofertaCliente.Guardar();
        }
        Log.Ok();
        tablaOfertasCliente.Dispose();
        lectorOfertasCliente.Close();
        lectorOfertasCliente.Dispose();
        Log.Escribir("Generación de transportes");
        // Carriers are saved to both bases when Transportes.txt exists.
        string archivoTransportes = pathEntrada + "Transportes.txt";
        if (File.Exists(archivoTransportes))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando transportes...");
          Transporte transporte = new Transporte();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoTransportes + "2";
          StreamReader streamReader = new StreamReader(archivoTransportes);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion|Domicilio|ResponsabilidadIva|NumeroIdentificacionImpositiva");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoTransportes);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each carrier.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, transporte);
            transporte.Guardar();
            Conexion.Actual = conexion;
            transporte.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de agrupaciones de productos");
        this.Mensaje("Generando Agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        AgrupacionProducto agrupacionRuta = new AgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaAgrupaciones = new DataTable();
        // All enabled, current groupings are saved again to the desktop. Only those written into
        // the product file also go to "_Temp".
        IDataReader lectorAgrupaciones = AgrupacionProducto.TablaHabilitadasVigentes("*");
        tablaAgrupaciones.Load(lectorAgrupaciones);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        foreach (DataRow row in tablaAgrupaciones.Rows)
        {
          Conexion.Actual = conexionActual;
          GallavoDal.DataBase.DataRowToObject(row, agrupacionRuta);
          agrupacionRuta.Guardar();
          // Uses the codes collected while writing the product file. For example, an enabled
          // grouping rejected for this vendor is still saved on the desktop but left out of
          // "_Temp".
          if (agrupacionesEnRuta.Contains(((Enumerado) agrupacionRuta).Codigo))
          {
            Conexion.Actual = conexion;
            agrupacionRuta.Guardar();
          }
        }
        Log.Ok();
        tablaAgrupaciones.Dispose();
        lectorAgrupaciones.Close();
        lectorAgrupaciones.Dispose();
        Log.Escribir("Generación de lineas de agrupaciones de productos");
        this.Mensaje("Generando lineas de agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        AgrupacionProducto.LineaAgrupacionProducto lineaAgrupacionProducto = new AgrupacionProducto.LineaAgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaLineasAgrupaciones = new DataTable();
        // Grouping lines follow their grouping: a line goes to "_Temp" only when its Agrupacion is
        // in agrupacionesEnRuta.
        IDataReader lectorLineasAgrupaciones = AgrupacionProducto.LineaAgrupacionProducto.TablaHabilitadasVigentes("*");
        tablaLineasAgrupaciones.Load(lectorLineasAgrupaciones);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        foreach (DataRow row in tablaLineasAgrupaciones.Rows)
        {
          Conexion.Actual = conexionActual;
          GallavoDal.DataBase.DataRowToObject(row, lineaAgrupacionProducto);
          lineaAgrupacionProducto.Guardar();
          // Every line is saved on the desktop first, whether or not it passes this check.
          if (agrupacionesEnRuta.Contains(lineaAgrupacionProducto.Agrupacion))
          {
            Conexion.Actual = conexion;
            lineaAgrupacionProducto.Guardar();
          }
        }
        Log.Ok();
        tablaLineasAgrupaciones.Dispose();
        lectorLineasAgrupaciones.Close();
        lectorLineasAgrupaciones.Dispose();
        Log.Escribir("Generación de tipos de agrupaciones de productos");
        this.Mensaje("Generando tipos de agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        TipoAgrupacionProducto tipoAgrupacionProducto = new TipoAgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaTiposAgrupaciones = new DataTable();
        // Grouping types: the whole desktop table goes to "_Temp" only, with no filtering by the
        // route's groupings.
        IDataReader lectorTiposAgrupaciones = TipoAgrupacionProducto.Tabla(new string[1]
        {
          "*"
        });
        tablaTiposAgrupaciones.Load(lectorTiposAgrupaciones);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaTiposAgrupaciones.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, tipoAgrupacionProducto);
          tipoAgrupacionProducto.Guardar();
        }
        Log.Ok();
        tablaTiposAgrupaciones.Dispose();
        lectorTiposAgrupaciones.Close();
        lectorTiposAgrupaciones.Dispose();
        Log.Escribir("Generación de bonificaciones de agrupaciones de productos");
        this.Mensaje("Generando bonificaciones de agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        BonificacionAgrupacionProducto bonificacionAgrupacionProducto = new BonificacionAgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaBonificacionesAgrupaciones = new DataTable();
        // Grouping bonuses: every row goes to both bases, with no filtering by the route's
        // groupings.
        IDataReader lectorBonificacionesAgrupaciones = BonificacionAgrupacionProducto.Tabla(new string[1]
        {
          "*"
        });
        tablaBonificacionesAgrupaciones.Load(lectorBonificacionesAgrupaciones);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        foreach (DataRow row in tablaBonificacionesAgrupaciones.Rows)
        {
          Conexion.Actual = conexionActual;
          GallavoDal.DataBase.DataRowToObject(row, bonificacionAgrupacionProducto);
          bonificacionAgrupacionProducto.Guardar();
          Conexion.Actual = conexion;
          bonificacionAgrupacionProducto.Guardar();
        }
        Log.Ok();
        tablaBonificacionesAgrupaciones.Dispose();
        lectorBonificacionesAgrupaciones.Close();
        lectorBonificacionesAgrupaciones.Dispose();
        Log.Escribir("Generación de cliente asociados a agrupaciones de productos");
        this.Mensaje("Generando clientes asociados a agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        AgrupacionProducto.ClienteAgrupacionProducto clienteAgrupacionProducto = new AgrupacionProducto.ClienteAgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaAgrupacionesClientes = new DataTable();
        // Only Codigo, AtributoCliente and ValoresAtributoCliente are needed to rebuild the client
        // associations.
        IDataReader lectorAgrupacionesClientes = AgrupacionProducto.TablaHabilitadasVigentes("Codigo", "AtributoCliente", "ValoresAtributoCliente");
        tablaAgrupacionesClientes.Load(lectorAgrupacionesClientes);
        Log.Ok();
        Log.Escribir("Borrando asociación clientes - agrupación de productos");
        // The desktop is current here, so the associations cleared are the desktop ones. They are
        // rebuilt below from the attribute rules.
        AgrupacionProducto.ClienteAgrupacionProducto.BorrarAsociaciones();
        Log.Ok();
        Log.Escribir("Buscando clientes del vendedor");
        List<string> clientesVendedor = new List<string>();
        // Client codes are read from the "_Temp" base, where this run saved the clients from
        // Clientes.txt. Associations are created and copied only for these codes.
        Conexion.Actual = conexion;
        using (IDataReader lectorClientes = Cliente.Tabla(Cliente.EstadosRuta.EnRuta, "Codigo"))
        {
          while (lectorClientes.Read())
            clientesVendedor.Add(lectorClientes.GetString(0));
        }
        Log.Ok();
        foreach (DataRow row in tablaAgrupacionesClientes.Rows)
        {
          if (row["AtributoCliente"].ToString().Length > 0)
          {
            Conexion.Actual = conexionActual;
            Log.Escribir("Buscando los clientes que son objetivo de la agrupación");
            // Values are split on ',' without trimming. For example, "A,B" gives ["A","B"], but
            // "A, B" gives ["A"," B"], and " B" does not match a CODATRVAL of "B".
            List<string> valoresAtributo = row["ValoresAtributoCliente"].ToString().Split(',').ToList();
            // Selects BasCs.CTACTESATRIB rows with this attribute code and one of the listed
            // values, returning trimmed client codes.
            List<string> clientesObjetivo = BasCs.CTACTESATRIB.Where(c => c.CODATR == row["AtributoCliente"].ToString() && valoresAtributo.Contains(c.CODATRVAL)).Select(c => c.CODCTACTE.Trim()).ToList();
            Log.Escribir("Actualizando asociación de clientes - agrupación de productos");
            foreach (string codigoCliente in clientesObjetivo)
            {
              // Only clients of this route get an association. Each new association is saved to
              // the desktop base, inside the transaction.
              if (clientesVendedor.Contains(codigoCliente))
              {
                clienteAgrupacionProducto = new AgrupacionProducto.ClienteAgrupacionProducto();
                clienteAgrupacionProducto.Agrupacion = row["Codigo"].ToString().Trim();
                clienteAgrupacionProducto.Cliente = codigoCliente.Trim();
                clienteAgrupacionProducto.Guardar();
              }
            }
            Log.Ok();
          }
        }
        // Conexion.Actual here is the desktop if any grouping had an AtributoCliente, since the
        // loop switches to it. If none did, it is still the "_Temp" base set for the client read.
        DataTable tablaAsociaciones = new DataTable();
        IDataReader lectorAsociaciones = AgrupacionProducto.ClienteAgrupacionProducto.Tabla("*");
        tablaAsociaciones.Load(lectorAsociaciones);
        Log.Escribir("Guardar objetos leidos en la ruta");
        foreach (DataRow row in tablaAsociaciones.Rows)
        {
          // The list is viewed as IEnumerable<object>, so row["Cliente"] is compared by object
          // equality. A string equal to a route client code matches; a DBNull does not.
          if (((IEnumerable<object>) clientesVendedor).Contains(row["Cliente"]))
          {
            Conexion.Actual = conexionActual;
            // Mapped while the desktop is current, then saved to "_Temp".
            // clienteAgrupacionProducto here is the last instance assigned above, refilled from
            // each row.
            GallavoDal.DataBase.DataRowToObject(row, clienteAgrupacionProducto);
            Conexion.Actual = conexion;
            clienteAgrupacionProducto.Guardar();
          }
        }
        Log.Ok();
        tablaAgrupacionesClientes.Dispose();
        lectorAgrupacionesClientes.Close();
        lectorAgrupacionesClientes.Dispose();
        Log.Escribir("Generación de escalas de agrupaciones de productos");
        this.Mensaje("Generando escalas de agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        EscalaAgrupacionProducto escalaAgrupacionProducto = new EscalaAgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaEscalas = new DataTable();
        // Grouping scales: every row goes to both bases.
        IDataReader lectorEscalas = EscalaAgrupacionProducto.Tabla(new string[1]
        {
          "*"
        });
        tablaEscalas.Load(lectorEscalas);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        foreach (DataRow row in tablaEscalas.Rows)
        {
          // Reset to the desktop at each row, because the previous row ended on "_Temp".
          Conexion.Actual = conexionActual;
          GallavoDal.DataBase.DataRowToObject(row, escalaAgrupacionProducto);
          escalaAgrupacionProducto.Guardar();
          Conexion.Actual = conexion;
          escalaAgrupacionProducto.Guardar();
        }
        Log.Ok();
        tablaEscalas.Dispose();
        lectorEscalas.Close();
        lectorEscalas.Dispose();
        Log.Escribir("Generación de beneficios de agrupaciones de productos");
        this.Mensaje("Generando beneficios de agrupaciones de producto...");
        Log.Escribir("Generando desde base de datos");
        BeneficioAgrupacionProducto beneficioAgrupacionProducto = new BeneficioAgrupacionProducto();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaBeneficios = new DataTable();
        // Grouping benefits: every row goes to both bases.
        IDataReader lectorBeneficios = BeneficioAgrupacionProducto.Tabla(new string[1]
        {
          "*"
        });
        tablaBeneficios.Load(lectorBeneficios);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        foreach (DataRow row in tablaBeneficios.Rows)
        {
          // Desktop first for each benefit, then "_Temp".
          Conexion.Actual = conexionActual;
          GallavoDal.DataBase.DataRowToObject(row, beneficioAgrupacionProducto);
          beneficioAgrupacionProducto.Guardar();
          Conexion.Actual = conexion;
          beneficioAgrupacionProducto.Guardar();
        }
        Log.Ok();
        tablaBeneficios.Dispose();
        lectorBeneficios.Close();
        lectorBeneficios.Dispose();
        Log.Escribir("Generación de competencia");
        this.Mensaje("Generando tabla competencia...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        Competencia competencia = new Competencia();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaCompetencia = new DataTable();
        // Competition data: the full desktop table goes to "_Temp" only, on every call.
        IDataReader lectorCompetencia = Competencia.Tabla(new string[1]
        {
          "*"
        });
        tablaCompetencia.Load(lectorCompetencia);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaCompetencia.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, competencia);
          competencia.Guardar();
        }
        Log.Ok();
        tablaCompetencia.Dispose();
        lectorCompetencia.Close();
        lectorCompetencia.Dispose();
        Log.Escribir("Generación de partidas de productos");
        // Product lots are saved to both bases when the file exists.
        string archivoPartidas = pathEntrada + "PartidasProductos.txt";
        if (File.Exists(archivoPartidas))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando partidas de productos...");
          PartidaProducto partidaProducto = new PartidaProducto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoPartidas + "2";
          StreamReader streamReader = new StreamReader(archivoPartidas);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Producto|Partida|Vencimiento");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoPartidas);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Desktop then "_Temp" for each lot.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, partidaProducto);
            partidaProducto.Guardar();
            Conexion.Actual = conexion;
            partidaProducto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de atributos de productos");
        // Product attributes, client attributes, attributes and attribute values are saved to the
        // desktop base only, each when its file exists.
        string archivoAtributosProductos = pathEntrada + "AtributosProductos.txt";
        if (File.Exists(archivoAtributosProductos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando atributos de productos...");
          AtributoProducto atributoProducto = new AtributoProducto();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoAtributosProductos + "2";
          StreamReader streamReader = new StreamReader(archivoAtributosProductos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Producto|Atributo|ValorAtributo");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoAtributosProductos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // No switch to "_Temp" in this loop.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, atributoProducto);
            atributoProducto.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de atributos de clientes");
        string archivoAtributosClientes = pathEntrada + "AtributosClientes.txt";
        if (File.Exists(archivoAtributosClientes))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando atributos de clientes...");
          AtributoCliente atributoCliente = new AtributoCliente();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoAtributosClientes + "2";
          StreamReader streamReader = new StreamReader(archivoAtributosClientes);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Cliente|Atributo|ValorAtributo");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoAtributosClientes);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Client attributes are saved to the desktop base only.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, atributoCliente);
            atributoCliente.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de atributos");
        string archivoAtributos = pathEntrada + "Atributos.txt";
        if (File.Exists(archivoAtributos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando atributos...");
          PriraZo.Negocio.Atributo atributo = new PriraZo.Negocio.Atributo();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoAtributos + "2";
          StreamReader streamReader = new StreamReader(archivoAtributos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          streamWriter.WriteLine("Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoAtributos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Attributes are saved to the desktop base only.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, atributo);
            atributo.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de valores de atributos");
        string archivoValoresAtributos = pathEntrada + "ValoresAtributos.txt";
        if (File.Exists(archivoValoresAtributos))
        {
          Log.Escribir("Archivo TXT de entrada presente");
          this.Mensaje("Importando y generando valores de atributos...");
          PriraZo.Negocio.Atributo.ValorAtributo valorAtributo = new PriraZo.Negocio.Atributo.ValorAtributo();
          Log.Escribir("Generar archivo con cabecera de columnas");
          string archivoConCabecera = archivoValoresAtributos + "2";
          StreamReader streamReader = new StreamReader(archivoValoresAtributos);
          StreamWriter streamWriter = new StreamWriter(archivoConCabecera);
          // Attribute values carry the owning Atributo first, then their own Codigo and
          // Descripcion.
          streamWriter.WriteLine("Atributo|Codigo|Descripcion");
          while (!streamReader.EndOfStream)
          {
            string lineaLeida = streamReader.ReadLine();
            string linea = lineaLeida.Trim();
            streamWriter.WriteLine(linea);
          }
          streamWriter.Close();
          streamReader.Close();
          Log.Ok();
          Log.Escribir("Importar datos contenidos en el TXT");
          DataTable dataTable = TextFile.ImportTxt(archivoConCabecera, "|", true);
          Log.Ok();
          Log.Escribir("Eliminar el archivo de entrada con cabecera");
          File.Delete(archivoConCabecera);
          Log.Ok();
          cantidadItems = this.CantidadDeItems(archivoValoresAtributos);
          Log.Escribir("Convertir filas del TXT a objetos, y guardarlas");
          foreach (DataRow row in dataTable.Rows)
          {
            // Attribute values are saved to the desktop base only.
            Conexion.Actual = conexionActual;
            GallavoDal.DataBase.DataRowToObject(row, valorAtributo);
            valorAtributo.Guardar();
          }
          Log.Ok();
          dataTable.Dispose();
        }
        Log.Escribir("Generación de valore de ppc por tipo de cliente");
        this.Mensaje("Generando tabla valores ppc por tipo de cliente...");
        Log.Escribir("Archivo TXT de entrada no presente, generando desde base de datos");
        PPCTipoCliente ppcTipoCliente = new PPCTipoCliente();
        Log.Escribir("Leer datos de la base de datos desktop");
        Conexion.Actual = conexionActual;
        DataTable tablaPPC = new DataTable();
        // PPC values per client type: the full desktop table goes to "_Temp" only, on every call.
        IDataReader lectorPPC = PPCTipoCliente.Tabla(new string[1]
        {
          "*"
        });
        tablaPPC.Load(lectorPPC);
        Log.Ok();
        Log.Escribir("Guardar objetos leidos en la ruta");
        Conexion.Actual = conexion;
        foreach (DataRow row in tablaPPC.Rows)
        {
          GallavoDal.DataBase.DataRowToObject(row, ppcTipoCliente);
          ppcTipoCliente.Guardar();
        }
        Log.Ok();
        tablaPPC.Dispose();
        lectorPPC.Close();
        lectorPPC.Dispose();
        // Closes the BasCs connection, when one was set up, before packaging begins.
        if (BasCs != null)
          BasCs.Connection.Close();
        // Packaging goes through the desktop connection and its open transaction, so rows written
        // above but not yet committed are visible to it.
        Conexion.Actual = conexionActual;
        // PathTemp is prepared before the archive is built into it.
        PrepararDirectorioTemporal();
        // UsaAndroid selects the output. Android vendors get a ".db" built for the vendor's app
        // version; the others get a ".zip" that follows UtilizarANSIenFechas. Both are named
        // PathBaseDatos plus the extension.
        if (vendedor.UsaAndroid)
          Conexion.CrearZipAndroidDesdeTablas(Conexion.Actual.DataBase.Connection, Conexion.Actual.PathBaseDatos + ".db", PathTemp, configuracionDesktopLeida.PathLogoEmpresa, false, vendedor.VersionAppMovil, Conexion.Actual.DataBase.Transaction);
        else
          Conexion.CrearZipDesdeTablas(Conexion.Actual.DataBase.Connection, Conexion.Actual.PathBaseDatos + ".zip", PathTemp, configuracionDesktopLeida.PathLogoEmpresa, configuracionDesktopLeida.UtilizarANSIenFechas, Conexion.Actual.DataBase.Transaction);
        Log.Escribir("Eliminar base de datos de salida");
        // The existing file at PathBaseDatos is removed first because File.Move throws IOException
        // when the destination exists. File.Delete does nothing when the file is absent.
        File.Delete(Conexion.Actual.PathBaseDatos);
        Log.Ok();
        Log.Escribir("Renombrar archivo ZIP como archivo de salida");
        // The archive takes the base's own path, so the route file ends up where PathBaseDatos
        // points.
        if (vendedor.UsaAndroid)
          File.Move(Conexion.Actual.PathBaseDatos + ".db", Conexion.Actual.PathBaseDatos);
        else
          File.Move(Conexion.Actual.PathBaseDatos + ".zip", Conexion.Actual.PathBaseDatos);
        Log.Ok();
        Log.Escribir("Acepta los cambios realizados en desktop (Commit de la transaccion)");
        Conexion.Actual = conexionActual;
        // The commit comes last. A failure while packaging or renaming still rolls back every
        // desktop change made since BeginTransaction.
        Conexion.Actual.DataBase.CommitTransaction();
        Log.Ok();
        this.Mensaje("Generación de la ruta exitosa!");
      }
      catch (Exception ex)
      {
        Log.Error(ex);
        // The check runs on whichever connection was current when the failure happened, which may
        // be "_Temp". If there is a transaction but the connection is closed, the transaction is
        // only disposed. If the connection is open, the desktop transaction is rolled back.
        if (Conexion.Actual.DataBase.InTransaction && !Conexion.Actual.ConexionAbierta)
        {
          Conexion.Actual.DataBase.Transaction.Dispose();
        }
        else
        {
          if (Conexion.Actual.ConexionAbierta)
          {
            Log.Escribir("Deshace los cambios realizados (Rollback de la transaccion)");
            Conexion.Actual = conexionActual;
            Conexion.Actual.DataBase.RollbackTransaction();
            Log.Ok();
          }
        }
        // Clears the transaction reference on the connection that is current after the branch
        // above.
        Conexion.Actual.DataBase.Transaction = (IDbTransaction) null;
        Log.Escribir("Desconecta de la base de datos de ruta");
        // The temporary connection is disconnected and removed from Conexion.Conexiones, and the
        // desktop connection is made current again before the rethrow.
        Conexion.Actual = conexion;
        Conexion.Actual.Desconectar();
        Conexion.Conexiones.Remove(conexion);
        Conexion.Actual = conexionActual;
        Log.Ok();
        this.Mensaje("Error en la generación de la ruta (ver Log de la aplicación)");
        Log.Escribir("SE DISPARA EL ERROR HACIA ARRIBA, POR LO QUE SE VOLVERA A CAPTURAR COMO ERROR)");
        // The caller receives the same exception object after the cleanup and the log entries.
        throw ex;
      }
    }

    private static IDbDataParameter CrearParametroConsulta(string nombre, object valor)
    {
      using (IDbCommand comando = Conexion.Actual.DataBase.Connection.CreateCommand())
      {
        IDbDataParameter parametro = comando.CreateParameter();
        parametro.ParameterName = nombre;
        parametro.Value = valor ?? DBNull.Value;
        return parametro;
      }
    }
  }
}
