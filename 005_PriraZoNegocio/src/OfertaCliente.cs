/*
 * Maps rows of OfertasCliente, each linking an offer (IdiOferta) to a client (Cliente) under an
 * integer key Idi, onto objects whose loading and saving come from the Persistido base through the
 * field attributes. Static helpers query the table directly through Conexion.Actual: NuevoIdi
 * proposes the next key, Tabla streams chosen columns in key order, and ClientesOferta turns an
 * offer into client codes by joining Clientes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = "OfertasCliente")]
    public class OfertaCliente : Persistido
    {
        public const  string NombreTabla = "OfertasCliente";

        private int _Idi = 0;
        private int _IdiOferta = 0;
        private int _Cliente = 0;

        public OfertaCliente()
        {

        }
        /// <summary>
        /// Proposes the next key as the current maximum plus one, so a highest Idi of 7 gives 8;
        /// the value is only read, and nothing is written to the table here.
        /// </summary>
        public static int NuevoIdi()
        {
            int idi = 0;
            try
            {
                idi = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(COALESCE (Idi, 0)) FROM OfertasCliente"));
            }
            catch (Exception ex)
            {

                // On any failure of the query or the conversion, the exception is logged and idi
                // stays 0, so the method returns 1.
                Log.Error(ex);
            }            
            return (idi + 1);
        }

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public Int32 Idi
        {
            get { return _Idi; }
            set { _Idi = value; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public Int32 IdiOferta
        {
            get { return _IdiOferta; }
            set { _IdiOferta = value; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Each name in columnas is joined with ", " into the select list, so Tabla("Idi",
        /// "Cliente") reads SELECT Idi, Cliente FROM OfertasCliente ORDER BY Idi; at least one
        /// column is needed, and the reader is left open for the caller.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " +
                String.Join(", ", columnas) + " FROM " + OfertaCliente.NombreTabla+" ORDER BY Idi");
        }

        public static string[] ClientesOferta(int oferta)
        {
            List<string> lista = new List<string>();
            IDbDataParameter parametroOferta = Conexion.Actual.CrearParametro(typeof(OfertaCliente), "IdiOferta", oferta);
            // The WHERE test on OC.IdiOferta keeps only clients that have a link row for this
            // offer, so the list holds one Codigo per link row: a client linked twice appears
            // twice, and an offer with no links gives an empty array.
            IDataReader reader = Conexion.Actual.DataBase.DataReader("SELECT C.Codigo FROM Clientes C LEFT JOIN OfertasCliente OC ON OC.Cliente = C.Idi WHERE OC.IdiOferta = @IdiOferta",parametroOferta);
            while (reader.Read())
            {
                lista.Add(reader.GetString(0));
            }
            reader.Close();
            return lista.ToArray();
        }        
    }
}
