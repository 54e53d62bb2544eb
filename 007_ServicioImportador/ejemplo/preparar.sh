#!/usr/bin/env bash
# Sample for the importer service. Makes its three databases on the local servers (bash tools/servers.sh start)
# with the sample data of this folder, and writes beside bin/ServicioImportador.exe the settings the desktop would
# write there (ConfiguracionServicio.Guardar): the databases through the SQL Server stand-in on 127.0.0.1 and the
# processing mail to an SMTP listener on 127.0.0.1:2525. Build first: dotnet build PriraZo.sln
set -euo pipefail
cd "$(dirname "$0")/.."
sql() { mariadb --protocol=tcp -h127.0.0.1 -P"${MARIADB_PORT:-3307}" -usa -pPriraZo.123 "$@"; }
crear() { local db=$1; shift; sql -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\`;"; cat "$@" | sql "$db"; }
crear ImportadorPriraZo ../005_PriraZoNegocio/sql/PriraZo.sql sql/PriraZo.sql ejemplo/PriraZo-ejemplo.sql
crear ImportadorBAS ../stubs/SqlServer/sql/BAS.sql ejemplo/BAS-ejemplo.sql
crear ImportadorICR ../stubs/SqlServer/sql/ICR.sql
cd bin
MONO_IOMAP=all csharp -r:./ServicioImportador.exe -r:./PriraZo.Negocio.dll -e '
  string s = "127.0.0.1," + (System.Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
  ServicioImportador.ConfiguracionServicio.PathInicio = System.IO.Directory.GetCurrentDirectory();
  ServicioImportador.ConfiguracionServicio.Guardar(new ServicioImportador.ConfiguracionServicio {
    Servidor = s, BaseDatos = "ImportadorPriraZo", Usuario = "sa", Contraseña = "PriraZo.123",
    ServidorBAS = s, BaseDatosBAS = "ImportadorBAS", UsuarioBAS = "sa", ContraseñaBAS = "PriraZo.123",
    ServidorICR = s, BaseDatosICR = "ImportadorICR", UsuarioICR = "sa", ContraseñaICR = "PriraZo.123",
    EmpresaICR = 1, SucursalICR = 1, IntervaloEjecucion = 1,
    HostSMTP = "127.0.0.1", PuertoSMTP = 2525, Remitente = "importador@localhost", ParaProcesamiento = "administracion@localhost" });'
echo "Settings written to $PWD/ConfiguracionServicio.sec"
