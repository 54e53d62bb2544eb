/*
 * Maps the CantidadesMaximasProductos table, which holds a per-product, per-client-type cap on the
 * quantity loaded in each of two units of measure. The key is the product and client type pair.
 * ControlarCantidadesMaximas looks up the pair's row and checks a loaded quantity against the cap
 * for the chosen unit.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class CantidadesMaximasProducto : Persistido
	{
		public const string NombreTabla = "CantidadesMaximasProductos";

		private string _Producto = "";
		private string _TipoCliente = string.Empty;
		private double _CantidadMaximaUnidad1 = 0;
		private double _CantidadMaximaUnidad2 = 0;


		[FieldAttributes(Key = true, dbType = DbType.String, Size = 20)]
		public string Producto { get { return _Producto; } set { _Producto = value; } }
		[FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
		public string TipoCliente { get { return _TipoCliente; } set { _TipoCliente = value; } }
		[FieldAttributes(dbType = DbType.Double)]
		public double CantidadMaximaUnidad1 { get { return _CantidadMaximaUnidad1; } set { _CantidadMaximaUnidad1 = value; } }
		[FieldAttributes(dbType = DbType.Double)]
		public double CantidadMaximaUnidad2 { get { return _CantidadMaximaUnidad2; } set { _CantidadMaximaUnidad2 = value; } }

		/// <summary>
		/// Rows come ordered by client type and then by product, whatever columns are asked for.
		/// </summary>
		public static IDataReader Tabla(params string[] columnas)
		{
			return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " " +
				"FROM " + NombreTabla+" ORDER BY TipoCliente, Producto");
		}

		public static CantidadesMaximasProducto Buscar(string producto, string tipoCliente)
		{
			CantidadesMaximasProducto resultado = new CantidadesMaximasProducto();
			resultado._Producto = producto;
			resultado._TipoCliente = tipoCliente;
			if (resultado.Leer()) return resultado;
			return null;
		}
		/// <summary>
		/// Returns false only when a row exists, its cap for the chosen unit is above zero, and the
		/// loaded quantity exceeds it. With a unit-1 cap of 10, loading 12 fails and loading 10
		/// passes. A missing row, a cap of 0 or less, or any other unit value all pass.
		/// </summary>
		public static bool ControlarCantidadesMaximas(string tipoCliente, string codigoProducto, double cantidadCargada, Producto.UnidadesMedida unidadMedida)
		{
			bool resultado = true;
			CantidadesMaximasProducto cantidadMaxima = new CantidadesMaximasProducto();
			cantidadMaxima = Buscar(codigoProducto, tipoCliente);
			if (cantidadMaxima != null)
			{
				if (unidadMedida == PriraZo.Negocio.Producto.UnidadesMedida.UnidadMedida1)
				{
					if (cantidadMaxima._CantidadMaximaUnidad1 > 0)
					{
						if (cantidadCargada > cantidadMaxima._CantidadMaximaUnidad1)
							resultado = false;
					}
				}
				else if (unidadMedida == PriraZo.Negocio.Producto.UnidadesMedida.UnidadMedida2)
				{
					if (cantidadMaxima._CantidadMaximaUnidad2 > 0)
					{
						if (cantidadCargada > cantidadMaxima._CantidadMaximaUnidad2)
							resultado = false;
					}
				}
			}
			return resultado;
		}
	}
}
