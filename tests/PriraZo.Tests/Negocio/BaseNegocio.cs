using System.IO;
using PriraZo.Negocio;
using PriraZo.Tests.Common;

namespace PriraZo.Tests.Negocio
{
    /// <summary>Makes a database for the business classes, with a fresh application folder, and makes it Conexion.Actual.</summary>
    static class BaseNegocio
    {
        /// <summary>A handheld's database: a SQLite file in the application folder.</summary>
        public static Conexion Dispositivo(string nombre)
        {
            return Usar(new Conexion { TipoConexion = Conexion.TiposConexion.SQLCE, PathAplicacion = Carpeta(nombre), BaseDatos = "EntradaPPC" }, true);
        }

        /// <summary>A server database on the SQL Server stand-in, made from the PriraZo schema script.</summary>
        public static Conexion Servidor(string baseDatos)
        {
            TestDb.Create(baseDatos, "005_PriraZoNegocio/sql/PriraZo.sql");
            return Usar(new Conexion
            {
                TipoConexion = Conexion.TiposConexion.SqlServer, Servidor = TestDb.Servidor, BaseDatos = baseDatos,
                Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña, PathAplicacion = Carpeta(baseDatos)
            }, false);
        }

        static string Carpeta(string nombre)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "prirazo-negocio", nombre) + Path.DirectorySeparatorChar;
            if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            Directory.CreateDirectory(carpeta);
            Log.PathLog = carpeta;
            return carpeta;
        }

        /// <summary>Makes <paramref name="conexion"/> the only and current connection; a handheld's file is made anew.</summary>
        static Conexion Usar(Conexion conexion, bool dispositivo)
        {
            foreach (Conexion anterior in Conexion.Conexiones) anterior.Desconectar();
            Conexion.Conexiones.Clear();
            Conexion.Conexiones.Add(conexion);
            Conexion.Actual = conexion;
            if (dispositivo) conexion.CrearBaseDatos(true);
            conexion.Conectar();
            return conexion;
        }
    }
}
