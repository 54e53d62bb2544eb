using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A seller's lot that the synchronizer has processed (LotesProcesados), so that the same lot is not loaded twice.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class LoteProcesado : Persistido
    {
        public const string NombreTabla = "LotesProcesados";

        private string _Vendedor = "";
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 25)]
        public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

        private int _Lote = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Lote { get { return _Lote; } set { _Lote = value; } }

        private DateTime _Fecha = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }


        /// <summary>Returns null when the seller's lot has not been processed.</summary>
        public static LoteProcesado Buscar(string vendedor, int lote)
        {
            LoteProcesado procesado = new LoteProcesado();
            procesado.Vendedor = vendedor;
            procesado.Lote = lote;
            return procesado.Leer() ? procesado : null;
        }
    }
}
