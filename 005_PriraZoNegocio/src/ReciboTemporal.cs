using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A receipt as a lot brings it (RecibosTemp), with its payment and imputation lines, until
    /// Convertir turns each into the Recibo or line it stands for.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ReciboTemporal : Recibo
    {
        public new const string NombreTabla = "RecibosTemp";

        internal ReciboTemporal(int idi) : base(idi) { }

        /// <summary>Returns null when no receipt of the lot has this Idi.</summary>
        public static ReciboTemporal Buscar(int idi)
        {
            ReciboTemporal recibo = new ReciboTemporal(idi);
            return recibo.Leer() ? recibo : null;
        }

        /// <summary>The receipts of the lot, in number order. Column names go into the SQL as given.</summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Numero, Idi");
        }

        /// <summary>The receipt with every field of this one, Idi included.</summary>
        public Recibo Convertir()
        {
            return CopiaCampos.Copiar(this, new Recibo(Idi));
        }

        /// <summary>A payment line of a receipt of the lot (LineasRecibosPagosTemp).</summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaReciboPagoTemporal : LineaReciboPago
        {
            public new const string NombreTabla = "LineasRecibosPagosTemp";

            internal LineaReciboPagoTemporal(int idi) : base(idi) { }

            public static LineaReciboPagoTemporal Buscar(int idi)
            {
                LineaReciboPagoTemporal linea = new LineaReciboPagoTemporal(idi);
                return linea.Leer() ? linea : null;
            }

            public static IDataReader Tabla(params string[] columnas)
            {
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
            }

            public LineaReciboPago Convertir()
            {
                return CopiaCampos.Copiar(this, new LineaReciboPago(Idi));
            }
        }

        /// <summary>An imputation line of a receipt of the lot (LineasRecibosImputacionesTemp).</summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaReciboImputacionTemporal : LineaReciboImputacion
        {
            public new const string NombreTabla = "LineasRecibosImputacionesTemp";

            internal LineaReciboImputacionTemporal(int idi) : base(idi) { }

            public static LineaReciboImputacionTemporal Buscar(int idi)
            {
                LineaReciboImputacionTemporal linea = new LineaReciboImputacionTemporal(idi);
                return linea.Leer() ? linea : null;
            }

            public static IDataReader Tabla(params string[] columnas)
            {
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
            }

            public LineaReciboImputacion Convertir()
            {
                return CopiaCampos.Copiar(this, new LineaReciboImputacion(Idi));
            }
        }
    }
}
