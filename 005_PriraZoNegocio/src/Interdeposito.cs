/*
 * Interdeposito maps one row of the Interdepositos table, holding seller, date, bank, number and
 * amount. Buscar creates an instance with a given id and returns it only when Leer succeeds. Tabla
 * runs a SELECT of the requested columns ordered by Idi and hands back the open reader.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Representa un depsito realizado por un interdepositante (vendedor) para efectivizar
    /// la presentacion de comprobanetes de pago
    /// </summary>
    [TableAttributes(TableName = "Interdepositos")]
    public class Interdeposito : Negocio.Modificable
    {
        /// <summary>
        /// This name is repeated in the TableAttributes and in Tabla's query text, so renaming the
        /// table means changing all three.
        /// </summary>
        public const string NombreTabla = "Interdepositos";

        internal Interdeposito(int idi) : base(idi)
        {
        }

        public Interdeposito() : base(NombreTabla)
        {
        }

        #region propiedades a persistir

        private string _Vendedor = "";
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Vendedor { get => _Vendedor; set => _Vendedor = value; }

        /// <summary>
        /// A new record that is never given a date keeps the moment it was constructed.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }

        private string _Banco = "";
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Banco { get => _Banco; set => _Banco = value; }

        private string _Numero = "";
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Numero { get => _Numero; set => _Numero = value; }

        private double _Importe = 0.0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Importe { get => _Importe; set => _Importe = value; }

        #endregion

        public static Interdeposito Buscar(int idi)
        {
            var ret = new Interdeposito(idi);
            // Null is returned when Leer reports false, so callers must check the result.
            return ret.Leer() ? ret : null;
        }

        public static IDataReader Tabla(params string[] columnas)
        {
            // Columns are joined as given, so Tabla("Vendedor", "Importe") runs "SELECT Vendedor,
            // Importe FROM Interdepositos ORDER BY Idi", and the caller must close the returned
            // reader.
            return Conexion
            	.Actual
            	.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM Interdepositos ORDER BY Idi");
        }
    }
}
