using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A client as a lot brings it (ClientesTemp): a new client made on the handheld (no Codigo
    /// yet) or one whose data the seller changed. Convertir gives the Cliente, with the same Idi.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ClienteTemporal : Cliente
    {
        public new const string NombreTabla = "ClientesTemp";

        internal ClienteTemporal(int idi) : base(idi) { }

        /// <summary>Returns null when no client of the lot has this Idi.</summary>
        public static new ClienteTemporal Buscar(int idi)
        {
            ClienteTemporal cliente = new ClienteTemporal(idi);
            return cliente.Leer() ? cliente : null;
        }

        /// <summary>The clients of the lot in the given route state (visited: with a visit in the lot), in route order.</summary>
        public static new IDataReader Tabla(EstadosRuta estado, params string[] columnas)
        {
            string filtro = "";
            switch (estado)
            {
                case EstadosRuta.EnRuta: filtro = " WHERE Secuencia > -1"; break;
                case EstadosRuta.FueraDeRuta: filtro = " WHERE Secuencia = -1"; break;
                case EstadosRuta.PorVisitar: filtro = " WHERE Idi NOT IN (SELECT Cliente FROM " + VisitaTemporal.NombreTabla + ") AND Secuencia > -1"; break;
                case EstadosRuta.Visitado: filtro = " WHERE Idi IN (SELECT Cliente FROM " + VisitaTemporal.NombreTabla + ")"; break;
            }
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + filtro + " ORDER BY Secuencia, Idi");
        }

        /// <summary>The client with every field of this one, Idi included.</summary>
        public Cliente Convertir()
        {
            return CopiaCampos.Copiar(this, new Cliente(Idi));
        }
    }
}
