/*
 * Stores supervisor-to-subordinate links, one row each. It answers two questions: who sits
 * directly under a code, and who sits under it at any depth. HijosJerarquia walks the links
 * breadth-first and queries HijosDirectosJerarquia once per code it reaches, through the
 * connection it is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Who reports to whom: each row links a supervising user (UsuarioPadre) to a user or seller
    /// under it (UsuarioHijo).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Jerarquia : Persistido
    {
        public const string NombreTabla = "Jerarquias";

        /// <summary>
        /// Only Idi is the key, so the same parent and child pair can appear in several rows.
        /// </summary>
        private int _Idi = 0;
        private string _UsuarioPadre = "";
        private string _UsuarioHijo = "";
        private string _Observaciones = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string UsuarioPadre { get { return _UsuarioPadre; } set { _UsuarioPadre = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string UsuarioHijo { get { return _UsuarioHijo; } set { _UsuarioHijo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        /// <summary>
        /// The codes directly under <paramref name="usuario"/>.
        /// </summary>
        public static string[] HijosDirectosJerarquia(Conexion conexion, string usuario)
        {
            List<string> hijos = new List<string>();
            IDbDataParameter parametro = conexion.DataBase.ParameterFromField(typeof(Jerarquia), "UsuarioPadre", usuario);
            // Each code comes back as stored, unlike EncuestaVendedor, which trims its codes.
            using (IDataReader reader = conexion.EjecutarResultSet("SELECT UsuarioHijo FROM " + NombreTabla + " WHERE UsuarioPadre = @UsuarioPadre ORDER BY UsuarioHijo", parametro))
                while (reader.Read())
                    hijos.Add(reader.GetString(0));
            return hijos.ToArray();
        }

        /// <summary>
        /// Every code under <paramref name="usuario"/>, at any depth, each once. With nobody logged
        /// in (null) the whole sales force: every seller's code.
        /// </summary>
        public static string[] HijosJerarquia(Conexion conexion, Usuario usuario)
        {
            List<string> hijos = new List<string>();
            // With no user, this returns all sellers from Vendedores and ignores Jerarquias.
            if (usuario == null)
            {
                using (IDataReader reader = conexion.EjecutarResultSet("SELECT Codigo FROM " + Vendedor.NombreTabla + " ORDER BY Codigo"))
                    while (reader.Read())
                        hijos.Add(reader.GetString(0));
                return hijos.ToArray();
            }
            // Breadth-first walk: each code taken from the queue costs one query for its direct
            // children.
            Queue<string> pendientes = new Queue<string>();
            pendientes.Enqueue(usuario.Codigo);
            while (pendientes.Count > 0)
            {
                foreach (string hijo in HijosDirectosJerarquia(conexion, pendientes.Dequeue()))
                {
                    // Guards against repeats and cycles. With links A→B, B→C and C→A, starting at
                    // A adds B, then C, skips A because it is the starting user, and stops with
                    // [B, C].
                    if (hijos.Contains(hijo) || hijo == usuario.Codigo) continue;
                    hijos.Add(hijo);
                    pendientes.Enqueue(hijo);
                }
            }
            return hijos.ToArray();
        }
    }
}
