#!/usr/bin/env bash
# Sample for the synchronizing service (008), on the local servers (bash tools/servers.sh start: MariaDB, the
# SQL Server stand-in, vsftpd). Build first: dotnet build PriraZo.sln. It makes, all with the project's own code:
#  - the PriraZo database SincronizadorEjemplo (Conexion.CrearBaseDatos, plus 008's own table script);
#  - beside bin/Debug/ServicioSincronizador.exe the data paths (PathDatosAplicacion.Guardar: data, shared and log
#    folders under /tmp/prirazo-ejemplo-sinc) and, in the shared folder, the settings (ConfiguracionSincronizador.Guardar:
#    the database on 127.0.0.1, seller V1, a search every minute, lots and routes over FTP, mail to 127.0.0.1:2525);
#  - seller V1 (Vendedor.Guardar) with its folders on the FTP server (127.0.0.1:2121, $RUN/ftp/ejemplo-v1/);
#  - a lot of V1's handheld (Sincronizacion.Generar: one visit with an order and an advance receipt) in V1's FTP
#    folder, and a route request (ruta_nueva.txt with Clientes.txt and Productos.txt) in its entrada folder.
set -euo pipefail
cd "$(dirname "$0")/.."
RUN=${PRIRAZO_RUN:-/tmp/prirazo-run}
E=/tmp/prirazo-ejemplo-sinc
FTP="$RUN/ftp/ejemplo-v1"
sql() { mariadb --protocol=tcp -h127.0.0.1 -P"${MARIADB_PORT:-3307}" -usa -pPriraZo.123 "$@"; }
sql -e 'DROP DATABASE IF EXISTS SincronizadorEjemplo; DROP DATABASE IF EXISTS SincronizadorEjemplo_Temp; CREATE DATABASE SincronizadorEjemplo;'
rm -rf "$E" "$FTP" && mkdir -p "$E/datos" "$E/compartido" "$E/dispositivo" "$FTP/entrada" "$FTP/salida"
printf '101|0|C1|0|Almacen Uno|1|ResponsableInscripto|CUIT|20-1|CTD|L1||0||1|1000|0|0|Calle 1|Ciudad|1000|BA|||D1||V1||||||||||||0|0\r\n102|0|C2|0|Kiosco Dos|2|ConsumidorFinal|DNI|30|CTD|L1||0||1|500|0|0|Calle 2|Ciudad|1000|BA|||D1||V1||||||||||||0|0\r\n' >"$FTP/entrada/Clientes.txt"
printf 'P1||Yerba 1kg|Almacen|UNIDAD|||1|1|21|0|0|0|100|UnidadMedida1|||||0|\r\n' >"$FTP/entrada/Productos.txt"
: >"$FTP/entrada/ruta_nueva.txt"
cd bin/Debug
MONO_IOMAP=all csharp -r:./ServicioSincronizador.exe -r:./PriraZo.Negocio.dll -r:./GallavoDal.dll -r:System.Data -e '
  string s = "127.0.0.1," + (System.Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433"), e = "/tmp/prirazo-ejemplo-sinc/";
  new PriraZo.Negocio.PathDatosAplicacion { PathDatos = e + "datos/", PathDatosCompartido = e + "compartido/", PathLogServicio = e }.Guardar(PriraZo.Negocio.PathDatosAplicacion.PathArchivoDesktop);
  var c = new ServicioSincronizador.ConfiguracionSincronizador { Servidor = s, BaseDatos = "SincronizadorEjemplo", Usuario = "sa", Contraseña = "PriraZo.123",
    UtilizarANSIenFechas = true, HostSMTP = "127.0.0.1", PuertoSMTP = 2525, Remitente = "sincronizador@localhost", NombreMostrar = "Sincronizador",
    ParaProcesamiento = "administracion@localhost", ParaGeneracion = "rutas@localhost" };
  c._ConfiguracionPalActual.Vendedores.Add("V1");
  c._ConfiguracionPalActual.MinutosEntreBusquedas = 1;
  ServicioSincronizador.ConfiguracionSincronizador.Guardar(c);
  var servidor = new PriraZo.Negocio.Conexion { TipoConexion = PriraZo.Negocio.Conexion.TiposConexion.SqlServer, Servidor = s, BaseDatos = "SincronizadorEjemplo", Usuario = "sa", Contraseña = "PriraZo.123", PathAplicacion = e + "datos/" };
  PriraZo.Negocio.Conexion.Conexiones.Add(servidor); PriraZo.Negocio.Conexion.Actual = servidor;
  servidor.CrearBaseDatos(false); servidor.Conectar();
  new PriraZo.Negocio.Vendedor { Codigo = "V1", Nombre = "Vendedor uno", ServidorFTP = "127.0.0.1:" + (System.Environment.GetEnvironmentVariable("FTP_PORT") ?? "2121"),
    UsuarioFTP = "anonymous", ClaveFTP = "x", ModoPasivoFTP = true, DirectoriosEnFTP = true, PathFTP = "ejemplo-v1/", PathEntrada = "ejemplo-v1/entrada/", PathSalida = "ejemplo-v1/salida/" }.Guardar();
  new PriraZo.Negocio.MedioPago { Codigo = "EF", Descripcion = "Efectivo" }.Guardar();
  servidor.Desconectar(); PriraZo.Negocio.Conexion.Conexiones.Clear();
  var d = new PriraZo.Negocio.Conexion { TipoConexion = PriraZo.Negocio.Conexion.TiposConexion.SQLCE, PathAplicacion = e + "dispositivo/", BaseDatos = "EntradaPPC" };
  PriraZo.Negocio.Conexion.Conexiones.Add(d); PriraZo.Negocio.Conexion.Actual = d; d.CrearBaseDatos(true); d.Conectar();
  PriraZo.Negocio.Ruta.Guardar(new PriraZo.Negocio.Ruta.ArchivoRuta { LoteActual = 1, Vendedor = "V1" });
  var v = new PriraZo.Negocio.Visita { Cliente = 101, Vendedor = "V1" }; v.Guardar();
  var p = new PriraZo.Negocio.Pedido(v) { Numero = 1 }; p.Guardar(); var l = p.AgregarLinea(); l.Producto = "P1"; l.Cantidad = 3; l.Guardar();
  var r = new PriraZo.Negocio.Recibo(v) { Numero = 1, Anticipo = 500 }; r.Guardar();
  new PriraZo.Negocio.Recibo.LineaReciboPago(r) { MedioPago = "EF", Importe = 500 }.Guardar();
  PriraZo.Negocio.Sincronizacion.Progreso += x => { }; PriraZo.Negocio.Sincronizacion.Mensaje += x => { };
  PriraZo.Negocio.Sincronizacion.Generar(1, e + PriraZo.Negocio.Conexion.NombreArchivoSalida(1));
  d.Desconectar();'
cp "$E/SalidaPPC1.sdf" "$FTP/"
chmod -R 777 "$FTP"
sql SincronizadorEjemplo < ../../sql/PriraZo.sql
echo "Paths in $PWD/PathDatos.cfg, settings in $E/compartido, lot and route request in $FTP"
