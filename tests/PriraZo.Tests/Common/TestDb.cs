using System;
using System.Diagnostics;
using System.IO;

namespace PriraZo.Tests.Common
{
    /// <summary>Test databases: made fresh in MariaDB (mariadb client), used by the code through the SQL Server stand-in.</summary>
    public static class TestDb
    {
        public const string Usuario = "sa";
        public const string Contraseña = "PriraZo.123";
        public static string Servidor => "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
        static string PuertoMariaDb => Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3307";

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "PriraZo.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static string ConnectionString(string db) =>
            $"Data Source={Servidor};Initial Catalog={db};User ID={Usuario};Password={Contraseña}";

        /// <summary>Drops and creates database <paramref name="db"/>, then runs each script (paths from the repo root) in it.</summary>
        public static string Create(string db, params string[] scripts)
        {
            Sql(null, $"DROP DATABASE IF EXISTS `{db}`; CREATE DATABASE `{db}`;");
            foreach (var script in scripts)
                Sql(db, File.ReadAllText(Path.Combine(RepoRoot, script)));
            return ConnectionString(db);
        }

        /// <summary>Runs SQL straight on MariaDB and returns what the client prints (tab-separated, no header).</summary>
        public static string Sql(string db, string sql)
        {
            var psi = new ProcessStartInfo("mariadb", $"--protocol=tcp -h127.0.0.1 -P{PuertoMariaDb} -u{Usuario} -p{Contraseña} -N -B" + (db == null ? "" : " " + db))
            { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd(), error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(error);
                return output.TrimEnd('\n');
            }
        }
    }
}
