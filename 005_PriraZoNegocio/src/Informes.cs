/*
 * Builds the figures, lists, tables and readers that the report screens show, all from the local
 * database behind Conexion.Actual. Most methods build typed parameters with ParameterFromField
 * from an entity type and a field name. They join them into SQL whose column list, and sometimes
 * whose filter, is put together as text, then run it through Scalar, EjecutarResultSet or
 * DataTable. Methods that return an IDataReader leave it open, so the caller reads and closes it.
 * Tables and string rows format numbers with the FormatoNumeros read from Ruta.Leer(). Vendor
 * arguments that hold several codes joined by '|' are turned into one named parameter per code by
 * ParametroVendedor.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Holds no fields, so nothing is shared between calls; every query written here goes to
    /// whatever Conexion.Actual is at the moment of the call.
    /// </summary>
    public static class Informes
    {
		#region "Constantes"

		/// <summary>
		/// Keys stored in DataTable.ExtendedProperties so callers can read report totals without
		/// adding rows. TopTen writes TotalEnPesos, the two per-product reports write TotalUnidades
		/// and TotalKilos, and the orders per product report also writes TotalImportes.
		/// </summary>
		public const string TotalEnPesos = "TotalEnPesos";
		public const string TotalUnidades = "TotalUnidades";
		public const string TotalKilos = "TotalKilos";
		public const string TotalImportes = "TotalImportes";

		#endregion

		#region "Metodos"

				#region "Gastos/Interdepositos"

		public static double TotalGastos()
		{
			return Convert.ToDouble(Conexion.Actual.DataBase.Scalar("SELECT CASE WHEN COUNT(*) > 0 THEN SUM(Importe) ELSE 0 END FROM Gastos"));
		}

		/// <summary>
		/// Same empty-table guard as TotalGastos, applied to Interdepositos: no rows give 0 rather
		/// than NULL.
		/// </summary>
		public static double TotalInterdepositos()
		{
			return Convert.ToDouble(Conexion.Actual.DataBase.Scalar("SELECT CASE WHEN COUNT(*) > 0 THEN SUM(Importe) ELSE 0 END FROM Interdepositos"));
		}

		/// <summary>
		/// Advance minus spent: with AnticipoGastos 1000 and expenses summing 750 the result is
		/// 250; spending more than the advance gives a negative number.
		/// </summary>
		public static double RendicionGastos()
		{
			return Ruta.Leer().AnticipoGastos - Informes.TotalGastos();
		}

				#endregion

                #region "Devoluciones"

		/// <summary>
		/// Counts every return row, with no filter on cancelled or printed state.
		/// </summary>
		public static int CantidadDevoluciones()
		{
			return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Devoluciones"));
		}

		/// <summary>
		/// Reads cliente.Idi directly, so a null client throws before any query runs.
		/// </summary>
		public static List<String[]> DevolucionesDeCliente(Cliente cliente, int loteActual)
		{
			return DevolucionesDeCliente(cliente.Idi, loteActual);
		}

		/// <summary>
		/// Returns one string array per return of the client, in the order: Idi, Numero, total in
		/// unit of measure 1, total in unit of measure 2, state text.
		/// </summary>
		public static List<String[]> DevolucionesDeCliente(int cliente, int loteActual)
		{
			List<String[]> datos = new List<String[]>();

			// Parámetros
            IDbDataParameter clienteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Cliente", cliente);
            // Lote carries the current batch: returns whose Lote is lower than it are labelled as
            // already transmitted.
            IDbDataParameter loteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Devolucion), "Lote", loteActual); ;
			IDbDataParameter anuladaParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Devolucion), "Anulada", false);
			// The CASE in the query checks its branches in order, so an earlier batch wins over
			// any other state: a return with Lote 3 while loteActual is 5 is 'TRANSMITIDA' even if
			// cancelled. Otherwise a not-cancelled return printed exactly once is 'IMPRESA', one
			// printed more than once is 'REIMPRESA', a cancelled one is 'ANULADA', and a
			// not-cancelled return with zero prints falls through to 'NORMAL'.
			IDbDataParameter impresionesParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Devolucion), "Impresiones", 1);

			// SQL
			string sql = "SELECT " +
							"	D.Idi AS IDI, " +
							"	D.Numero AS NUMERO, " +
							"CASE  " +
							"	WHEN (D.Lote < @Lote) THEN 'TRANSMITIDA' " +
							"	WHEN (D.Anulada = @Anulada AND D.Impresiones = @Impresiones) THEN 'IMPRESA' " +
							"	WHEN (D.Anulada = @Anulada AND D.Impresiones > @Impresiones) THEN 'REIMPRESA' " +
							"	WHEN (D.Anulada <> @Anulada) THEN 'ANULADA' " +
							"	ELSE 'NORMAL' " +
							"END ESTADO " +
							"FROM Devoluciones D  " +
							"INNER JOIN Visitas V ON D.Visita = V.Idi " +
							"LEFT JOIN LineasDevoluciones L ON L.Devolucion = D.Idi " +
							"WHERE V.Cliente = @Cliente " +
							"GROUP BY D.Idi, D.Numero, D.Lote, D.Anulada, D.Impresiones";

			// Obtener el resultado
            IDataReader resultSet = Conexion.Actual.EjecutarResultSet(sql, clienteParametro, loteParametro, anuladaParametro, impresionesParametro);

			// Devolucion
			Devolucion devolucion = null;

			// Arma los datos
			Ruta.ArchivoRuta rutero = Ruta.Leer();

			// The LEFT JOIN to the lines plus GROUP BY on the return's own columns collapses a
			// return with many lines into one row, so each return appears once even with no lines
			// at all.
			while (resultSet.Read())
			{
				// Reloads the whole return by its Idi to get the unit totals, one extra lookup per
				// row while the reader is still open.
				devolucion = Devolucion.Buscar(resultSet.GetInt32(0));

                // Column 2 of the reader is ESTADO because the SELECT lists only Idi, Numero and
                // the CASE.
                datos.Add(new String[]
                {
                    resultSet.GetInt32(0).ToString(),
					resultSet.GetInt32(1).ToString(),
					devolucion.TotalUnidadMedida1.ToString(rutero.FormatoNumeros),
					devolucion.TotalUnidadMedida2.ToString(rutero.FormatoNumeros),
					resultSet.GetString(2)
                });
			}

			// Devolver los datos
			resultSet.Close();

			// The reader is closed before returning; an exception inside the loop would skip that
			// Close.
			return datos;
		}

		/// <summary>
		/// Builds one row per product code across all returns, summing line quantities per product,
		/// and stores grand totals as extended properties. UNIDADES holds unit of measure 1 and
		/// KILOS holds unit of measure 2.
		/// </summary>
		public static DataTable TotalesDevolucionesPorProducto()
		{
			var tabla = new DataTable();
			tabla.Columns.Add("CODIGO", typeof(string));
			tabla.Columns.Add("DESCRIPCION", typeof(string));
			tabla.Columns.Add("UNIDADES", typeof(double));
			tabla.Columns.Add("KILOS", typeof(double));

			// Running values reused for each line; the totals span every return read.
			double cantidadUnidad1Linea = 0;
			double cantidadUnidad2Linea = 0;
			double totalUnidad1 = 0;
			double totalUnidad2 = 0;
			bool productoYaPresente = false;

			Devolucion devolucion;
			Devolucion.LineaDevolucion linea;

			// Recorremos las devoluciones
			IDataReader listaDevoluciones = Devolucion.Tabla("Idi");

			// Walks the returns ordered by Idi, then walks the lines of each one.
			while (listaDevoluciones.Read())
			{
				// Obtenemos la devolucion...
				devolucion = Devolucion.Buscar(listaDevoluciones.GetInt32(0));

				// Sumamos los valores de la devolucion para la tabla
				totalUnidad1 += devolucion.TotalUnidadMedida1;
				// Grand totals come from each return's own totals, not from the lines added below,
				// so they match the per-product rows only as far as those totals equal the sum of
				// their lines.
				totalUnidad2 += devolucion.TotalUnidadMedida2;

				// Ahora recorremos las Lineas de cada una de las devoluciones
				IDataReader listaLineas = Devolucion.LineaDevolucion.Tabla(listaDevoluciones.GetInt32(0), "Idi");

				// Opens a second reader for this return's lines while the outer reader is still
				// open, so the connection must allow two open readers at once.
				while (listaLineas.Read())
				{
					// Obtenemos la linea de devolucion
					linea = Devolucion.LineaDevolucion.Buscar(listaLineas.GetInt32(0));

					// Cargar datos a la tabla
					cantidadUnidad1Linea = linea.CantidadUnidadMedida1;
					// Quantities are read per line; the unit they are in comes from the line
					// object, not from a conversion here.
					cantidadUnidad2Linea = linea.CantidadUnidadMedida2;

					// Asumo que no se encontro un producto repetido
					productoYaPresente = false;

					// Vemos que el producto no existe
					foreach (DataRow fila in tabla.Rows)
					{
						// Linear scan over every row already in the table, comparing product codes
						// as text; the table has no primary key, so no indexed lookup is
						// available.
						if (fila[0].ToString() == linea.Producto)
						{
							// Se encontró el producto
							productoYaPresente = true;

							// Adds to the existing quantities: a product with 4 units already and
							// a new line of 6 ends with 10.
							fila[2] = Convert.ToDouble(fila[2]) + cantidadUnidad1Linea;
							fila[3] = Convert.ToDouble(fila[3]) + cantidadUnidad2Linea;
						}
					}

					// Si no existe el producto, lo agrego como una nueva fila
					if (!productoYaPresente)
					{
						// First time a code is seen it gets its own row, with the description
						// taken from this line.
						tabla.Rows.Add(linea.Producto, linea.DescripcionProducto, cantidadUnidad1Linea, cantidadUnidad2Linea);
					}
				}

				// The inner reader is closed per return before the outer reader moves on.
				listaLineas.Close();
			}

			// Closed only after every return and its lines have been read.
			listaDevoluciones.Close();

			// Una vez cargada la tabla, cargo las extended properties
			tabla.ExtendedProperties.Add(Informes.TotalUnidades, totalUnidad1);
			// Extended properties are added once per new table, so Add does not meet a duplicate
			// key here.
			tabla.ExtendedProperties.Add(Informes.TotalKilos, totalUnidad2);

			// Quantities stay as doubles; formatting is left to the caller.
			return tabla;
		}

				#endregion

		#region "Pedidos"

		public static int CantidadPedidos(bool considerarAnulados)
		{
			if (!considerarAnulados)
			{
				IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Anulado", considerarAnulados); ;

				// Reuses considerarAnulados as the parameter value, which is false inside this
				// branch.
				return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Pedidos WHERE Anulado = @Anulado", anuladoParametro));
			}
			else
			{
				return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Pedidos"));
			}		
		}

		/// <summary>
		/// Reads cliente.Idi directly, so a null client throws.
		/// </summary>
		public static List<String[]> PedidosDeCliente(Cliente cliente, int loteActual)
		{
			return PedidosDeCliente(cliente.Idi, loteActual);
		}

		/// <summary>
		/// Each row holds at least an order Idi at index 0, a currency description at index 2 and
		/// an amount at index 3; the loop rewrites the amount and the currency text in place.
		/// </summary>
		public static List<String[]> PedidosDeCliente(int cliente, int loteActual)
		{
			List<String[]> datos = new List<String[]>();

			// Read once so every row uses the same number format and currency settings.
			Ruta.ArchivoRuta rutero = Ruta.Leer();

			// Parámetros
            IDbDataParameter clienteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Cliente", cliente);
            IDbDataParameter loteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Lote", loteActual); ;
			IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Anulado", false);
			// Impresiones is bound to 1, the value that separates printed once from printed again.
			IDbDataParameter impresionesParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Impresiones", 1);

			// Pedido
			Pedido pedido = null;

			// Arma los datos
			int columnaImporte = 3;
			// Fixed positions inside each row array; changing the row layout means changing these
			// indexes.
			int columnaMoneda = 2;

			foreach (String[] fila in datos)
			{
				// The amount is recomputed from the stored order when it can be found.
				try
				{
					// The stored text at index 0 must parse as an int; otherwise Convert.ToInt32
					// throws and the catch below handles the row.
					pedido = Pedido.Buscar(Convert.ToInt32(fila[0]));

					// Shown amount is net plus taxes: 100 net and 21 tax give 121, formatted with
					// FormatoNumeros.
					fila[columnaImporte] = (pedido.ImporteNeto + pedido.ImporteImpuestos).ToString(rutero.FormatoNumeros);
				}
				catch (Exception excepcion)
				{
					// A failed lookup is logged and the row keeps its own amount, only
					// reformatted; if that text is not a number the conversion throws out of the
					// method.
					Log.Error(excepcion);
					fila[columnaImporte] = Convert.ToDouble(fila[columnaImporte]).ToString(rutero.FormatoNumeros);
				}

				// Non-blank second currency description means two currencies are in use, so each
				// row is labelled by matching its own currency description.
				if (rutero.DescripcionSegundaMoneda.Trim().Length > 0)
				{
					if (fila[columnaMoneda].Trim() == rutero.DescripcionMoneda.Trim())
					{
						// Match is on trimmed text; the label becomes the symbol in parentheses
						// followed by the description, for instance "(S) Name".
						fila[columnaMoneda] = "(" + rutero.SimboloMoneda + ") " + rutero.DescripcionMoneda;
					}

					// Checked after the first match, so a row already relabelled no longer equals
					// the plain second description and is left alone.
					if (fila[columnaMoneda].Trim() == rutero.DescripcionSegundaMoneda.Trim())
					{
						fila[columnaMoneda] = "(" + rutero.SimboloSegundaMoneda + ") " + rutero.DescripcionSegundaMoneda;
					}
				}
				else
				{
					// With a single currency every row gets the first currency label, whatever
					// text it held.
					fila[columnaMoneda] = "(" + rutero.SimboloMoneda + ") " + rutero.DescripcionMoneda;
				}
			}

			// Devolver los datos
			return datos;
		}

		/// <summary>
		/// Reads cliente.Idi directly, so a null client throws.
		/// </summary>
		public static List<String[]> RecibosDeCliente(Cliente cliente, int loteActual)
		{
			return RecibosDeCliente(cliente.Idi, loteActual);
		}

		/// <summary>
		/// Each row holds a currency description at index 2 and two amounts at indexes 3 and 4; the
		/// loop formats both amounts and replaces the currency text with a symbol label.
		/// </summary>
		public static List<String[]> RecibosDeCliente(int cliente, int loteActual)
		{
			List<String[]> datos = new List<String[]>();

			// Parámetros
            IDbDataParameter clienteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Cliente", cliente);
            IDbDataParameter loteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Lote", loteActual); ;

			// Arma los datos
			Ruta.ArchivoRuta rutero = Ruta.Leer();

			for (int i = 0; i < datos.Count; i++)
			{
				datos[i][3] = Convert.ToDouble(datos[i][3]).ToString(rutero.FormatoNumeros);
				datos[i][4] = Convert.ToDouble(datos[i][4]).ToString(rutero.FormatoNumeros);

				// Same two-currency labelling rule as in PedidosDeCliente, applied to index 2.
				if (rutero.DescripcionSegundaMoneda.Trim().Length > 0)
				{
					if (datos[i][2].Trim() == rutero.DescripcionMoneda.Trim())
					{
						datos[i][2] = "(" + rutero.SimboloMoneda + ") " + rutero.DescripcionMoneda;
					}

					if (datos[i][2].Trim() == rutero.DescripcionSegundaMoneda.Trim())
					{
						datos[i][2] = "(" + rutero.SimboloSegundaMoneda + ") " + rutero.DescripcionSegundaMoneda;
					}
				}
				else
				{
					// With no second currency configured, every row shows the first currency
					// label.
					datos[i][2] = "(" + rutero.SimboloMoneda + ") " + rutero.DescripcionMoneda;
				}
			}

			// Devolver los datos

			return datos;
		}

		/// <summary>
		/// Returns an open reader over order lines joined to their orders, limited to campoFiltrar
		/// BETWEEN desde AND hasta, which includes both ends, and to orders not cancelled.
		/// campoFiltrar and columnas are put into the SQL as text, and columnas is also used for
		/// GROUP BY, so every selected column must be groupable and identical rows come back as
		/// one.
		/// </summary>
		public static System.Data.IDataReader LineasPedidosDesdeHasta(string campoFiltrar, object desde, object hasta, string moneda, params string[] columnas)
		{
			// Crear parámetros
            System.Data.IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), campoFiltrar, desde);
            // Both bounds are built from the same field, so they start with the same parameter
            // name.
            System.Data.IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), campoFiltrar, hasta);
            // Anulado bound to false keeps cancelled orders out of every branch.
            System.Data.IDbDataParameter parametroAnulado = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Anulado", false);

			// Cambiar nombres para evitar duplicación
			parametroDesde.ParameterName += "d";
			// Appending one letter to each name keeps the two bounds distinct within one command.
			parametroHasta.ParameterName += "h";

			// Crear IDataReader de retorno
            if (moneda.Length == 0)
            {
                // An empty currency means no currency filter. moneda must not be null, since
                // Length is read.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM Pedidos P INNER JOIN LineasPedidos L ON P.Idi = L.Pedido WHERE " + campoFiltrar + " BETWEEN " + parametroDesde.ParameterName + " AND " + parametroHasta.ParameterName + " AND P.Idi = L.Pedido AND P.Anulado = @Anulado GROUP BY " + string.Join(", ", columnas), parametroDesde, parametroHasta, parametroAnulado);
            }
            else
            {
                // Only built when a currency is given.
                System.Data.IDbDataParameter parametroMoneda = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Moneda", moneda);

                // The currency is found by going order, then visit, then the client's sale
                // condition, then its price list. The joins to the condition and price list are
                // LEFT, but the WHERE on LP.Moneda drops any line whose chain has no price list,
                // because a NULL never equals @Moneda.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM Pedidos P " +
                    "INNER JOIN LineasPedidos L ON P.Idi = L.Pedido " +
                    "INNER JOIN Visitas V ON P.Visita = V.Idi " +
                    "LEFT JOIN CondicionesVentaClientes C ON P.CondicionVenta = C.CondicionVenta AND V.Cliente = C.Cliente " +
                    "LEFT JOIN ListasPrecios LP ON C.ListaPrecios = LP.Codigo " +
                    "WHERE " + campoFiltrar + " BETWEEN " + parametroDesde.ParameterName + " AND " + parametroHasta.ParameterName + " AND P.Idi = L.Pedido AND P.Anulado = @Anulado AND LP.Moneda = @Moneda GROUP BY " + string.Join(", ", columnas), parametroDesde, parametroHasta, parametroAnulado, parametroMoneda);
            }
		}

		/// <summary>
		/// Lines of one order ordered by line Idi, so they come back in insertion order when Idi
		/// grows. Setting considerarAnulados to false returns nothing for a cancelled order; true
		/// ignores the cancelled flag.
		/// </summary>
		public static System.Data.IDataReader LineasDePedidos(int pedido, bool considerarAnulados, params string[] columnas)
		{
			// Crear parámetros
			System.Data.IDbDataParameter parametroPedido = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido.LineaPedido), "Pedido", pedido);

			// Crear IDataReader de retorno
			if (!considerarAnulados)
			{
				// Inside this branch considerarAnulados is false, so @Anulado is false.
				System.Data.IDbDataParameter parametroAnulado = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Anulado", considerarAnulados);

                // The unqualified Pedido in WHERE resolves to the line's column, since the orders
                // table exposes Idi rather than Pedido in this join.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM LineasPedidos L INNER JOIN Pedidos P ON P.Idi = L.Pedido WHERE Pedido = @Pedido AND P.Anulado = @Anulado ORDER BY L.Idi", parametroPedido, parametroAnulado);
			}
			else
			{
				return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM LineasPedidos L INNER JOIN Pedidos P ON P.Idi = L.Pedido WHERE Pedido = @Pedido ORDER BY L.Idi", parametroPedido);
			}
		}

		/// <summary>
		/// Totals order lines per product for one delivery day, optionally in one currency.
		/// Quantities are converted into units of measure 1 and 2, rounded to decimales and stored
		/// as formatted text. Grand totals of both units and of line amounts go into extended
		/// properties.
		/// </summary>
		public static DataTable TotalesPedidosPorProducto(DateTime fechaEntrega, int decimales, string moneda)
		{
			// Creamos la tabla con sus columnas
			DataTable tabla = new DataTable();
			// A primary key on CODIGO lets Rows.Contains look a product up without scanning when
			// it is absent.
			DataColumn[] primaryKey = new DataColumn[1];

			tabla.Columns.Add("CODIGO", typeof(string));
			tabla.Columns.Add("DESCRIPCION", typeof(string));
			// UNIDADES and KILOS are string columns, so they hold formatted text rather than
			// numbers.
			tabla.Columns.Add("UNIDADES", typeof(string));
			tabla.Columns.Add("KILOS", typeof(string));

			primaryKey[0] = tabla.Columns[0];
			tabla.PrimaryKey = primaryKey;

			// Declaramos las variables de trabajo

			double cantidadUnidad1Linea = 0;
			double cantidadUnidad2Linea = 0;
			double totalUnidad1 = 0;
			double totalUnidad2 = 0;
			double totalImportes = 0;
			string producto = "";
			Producto.UnidadesMedida unidadMedida = Producto.UnidadesMedida.Desconocida;
			// Reset for each line before the lookup below.
			bool productoYaPresente = false;

			// Obtenemos los valores de decimales y secciones de la extensiòn del archivo rutero
			string formatoNumeros = Ruta.Leer().FormatoNumeros;

			// Obtenemos las líneas de los pedidos
			DateTime desde = new DateTime(fechaEntrega.Year, fechaEntrega.Month, fechaEntrega.Day);
			// Widens the single date to the whole day: any time on the given day becomes 00:00:00
			// to 23:59:59 of that day, both ends included by BETWEEN.
			DateTime hasta = new DateTime(fechaEntrega.Year, fechaEntrega.Month, fechaEntrega.Day, 23, 59, 59);

			// GROUP BY over these columns includes L.Idi, so every line stays a separate row.
			// Column order fixes the indexes read below: 1 quantity, 2 unit, 3 product, 4 line
			// total, 5 description.
			IDataReader listaLineasPedidos = LineasPedidosDesdeHasta("FechaEntrega", desde, hasta, moneda, new string[] 
			{
				"L.Idi",
				"L.Cantidad", 
				"L.UnidadMedida", 
				"L.Producto", 
				"L.TotalLinea", 
				"L.DescripcionProducto"
			});

			// Recorremos SOLO las líneas de los pedidos de ESA FECHA DE ENTREGA que llegan como parámetro
			while (listaLineasPedidos.Read())
			{
				// Vamos a trabajar con un string para referenciar a un producto, no lo busco en la base
				producto = listaLineasPedidos.GetString(3);

				// Busco su unidad de medida de la línea, si la busco con el código de producto, me devuelve el valor segun el contexto del producto, no de la línea
				unidadMedida = (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), listaLineasPedidos.GetString(2));

				// Converts the line quantity from the line's own unit into unit of measure 1 for
				// this product; the unit comes from the line because, as noted above, the
				// product's unit can differ.
				cantidadUnidad1Linea = Sincronizacion.ConvertirUnidad(listaLineasPedidos.GetDouble(1), unidadMedida, Producto.UnidadesMedida.UnidadMedida1, producto);
				// Same quantity converted into unit of measure 2, which feeds the KILOS column.
				cantidadUnidad2Linea = Sincronizacion.ConvertirUnidad(listaLineasPedidos.GetDouble(1), unidadMedida, Producto.UnidadesMedida.UnidadMedida2, producto);

				// Grand totals add the unrounded converted values; rounding is applied only when
				// they are stored.
				totalUnidad1 += cantidadUnidad1Linea;
				totalUnidad2 += cantidadUnidad2Linea;

				// Line amounts are summed without conversion across currencies; the moneda filter
				// is what keeps them in one currency.
				totalImportes += listaLineasPedidos.GetDouble(4);

				// Reset per line so a previous line's match does not carry over.
				productoYaPresente = false;

				// Buscamos el producto en la tabla
				if (tabla.Rows.Contains(producto))
				{
					// The key says the product is present; the scan then finds its row to update
					// it.
					foreach (DataRow fila in tabla.Rows)
					{
						if (fila[0].ToString() == producto)
						{
							// Se encontró el producto
							productoYaPresente = true;

							// Parses the stored text back to a number and adds this line: 2.5
							// stored plus 1.5 gives 4. The sum is written back into a string
							// column.
							fila[2] = Convert.ToDouble(fila[2]) + cantidadUnidad1Linea;
							fila[3] = Convert.ToDouble(fila[3]) + cantidadUnidad2Linea;
						}
					}
				}

				// Si no existe el producto, lo agrego como una nueva fila
				if (!productoYaPresente)
				{
					tabla.Rows.Add(producto, listaLineasPedidos.GetString(5), Math.Round(cantidadUnidad1Linea, decimales).ToString(formatoNumeros), Math.Round(cantidadUnidad2Linea, decimales).ToString(formatoNumeros));
				}
			}

			// Cerramos el Data Reader
			listaLineasPedidos.Close();

			// Cargamos las extended properties
			tabla.ExtendedProperties.Add(Informes.TotalUnidades, Math.Round(totalUnidad1, decimales).ToString(formatoNumeros)); 
			// Totals are rounded once at the end, so they can differ slightly from the sum of the
			// rounded row values.
			tabla.ExtendedProperties.Add(Informes.TotalKilos, Math.Round(totalUnidad2, decimales).ToString(formatoNumeros));
			// TotalImportes is only written by this report.
			tabla.ExtendedProperties.Add(Informes.TotalImportes, Math.Round(totalImportes, decimales).ToString(formatoNumeros));

			// Rows come out in the order products first appeared among the lines.
			return tabla;
		}

		#endregion

		#region "Recibos"

		/// <summary>
		/// Same rule as CantidadPedidos: false counts only receipts not cancelled, true counts all.
		/// </summary>
		public static int CantidadRecibos(bool considerarAnulados)
		{
			if (!considerarAnulados)
			{
				IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Anulado", considerarAnulados); ;

				return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Recibos WHERE Anulado = @Anulado", anuladoParametro));
			}
			else
			{
				return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Recibos"));
			}
		}

		#endregion

		#region "Clientes"

		/// <summary>
		/// One row per distinct client with at least one visit; LongitudDataReader turns the reader
		/// into the returned number.
		/// </summary>
		public static int CantidadClientesVisitados()
		{
			// Obtener el resultado
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT Cliente FROM Visitas GROUP BY Cliente");

			// Devolver los datos
			return Conexion.LongitudDataReader(resultSet);
		}

		/// <summary>
		/// A visit whose no-visit reason is empty is treated as carried out; clients are counted
		/// once no matter how many such visits they have.
		/// </summary>
		public static int CantidadClientesVisitadosConcretadas()
		{
			// Parámetros
            IDbDataParameter observacionNoVisitaParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "ObservacionNoVisita", ""); ;

			// Obtener el resultado
            IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT Cliente FROM Visitas WHERE ObservacionNoVisita = @ObservacionNoVisita GROUP BY Cliente", observacionNoVisitaParametro);

			// Devolver los datos
			return Conexion.LongitudDataReader(resultSet);
		}

		/// <summary>
		/// A client with both a carried-out visit and a missed one is counted here and in
		/// CantidadClientesVisitadosConcretadas, so the two counts can add up to more than
		/// CantidadClientesVisitados.
		/// </summary>
		public static int CantidadClientesVisitadosNoConcretados()
		{
			// Parámetros
			IDbDataParameter observacionNoVisitaParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "ObservacionNoVisita", ""); ;

			// Obtener el resultado
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT Cliente FROM Visitas WHERE ObservacionNoVisita <> @ObservacionNoVisita GROUP BY Cliente", observacionNoVisitaParametro);

			// Devolver los datos
			return Conexion.LongitudDataReader(resultSet);
		}

		/// <summary>
		/// Distinct delivery days of orders not cancelled. Style 111 in CONVERT formats the date as
		/// yyyy/mm/dd, which drops the time so several orders on one day give one entry, and makes
		/// the text order also the date order.
		/// </summary>
		public static DateTime[] FechasPedidos()
		{
			// Como no conozco la cantidad de fechas con pedidos para entregar que me voy a encontrar utilizo una lista, la que es mas flexible en cuanto a tamaño.
			List<DateTime> fechasPedidos = new List<DateTime>();

			// Parámetros
            IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Anulado", false);

			// Obtener el resultado, agrupa las fechas de entrega que no sean Anuladas.
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT DISTINCT CONVERT(nvarchar, FechaEntrega, 111) Fecha FROM Pedidos P WHERE P.Anulado = @Anulado ORDER BY Fecha", anuladoParametro);

			// Recorremos las fechas de las entregas...

			while (resultSet.Read())
			{
				// The yyyy/mm/dd text is parsed back with Convert.ToDateTime under the current
				// culture, so each entry is a midnight DateTime.
				fechasPedidos.Add(Convert.ToDateTime(resultSet.GetValue(0)));
			}

			// Devolvemos los datos
			return fechasPedidos.ToArray();
		}

		/// <summary>
		/// One row per client with visits, holding the client code and name plus counts of orders,
		/// returns and receipts as text. The counts are looked up by client code in three grouped
		/// tables keyed on that code.
		/// </summary>
		public static DataTable EventosPorCliente(Conexion conexion)
		{
			// Obtengo Todos los clientes de visitas
            DataTable tablaClientes = new DataTable();

            // Zero placeholders reserve the three count columns; DISTINCT on code and name keeps
            // one row per client even with many visits.
            tablaClientes.Load(Conexion.Actual.EjecutarResultSet("SELECT DISTINCT C.Codigo AS CODIGO, C.Nombre AS NOMBRE, 0 AS PEDIDOS, 0 AS DEVOLUCIONES, 0 AS RECIBOS FROM Visitas V LEFT OUTER JOIN Clientes AS C ON C.Idi = V.Cliente ORDER BY CODIGO"));

			// Obtengo la misma tabla, pero de DATATABLE (para poder aplicar los Find)
			DataTable tablaClientesResultados = new DataTable();

			// The copy has every column typed string, so the numeric placeholders can be
			// overwritten with text counts.
			foreach (DataColumn columna in tablaClientes.Columns)
			{
				tablaClientesResultados.Columns.Add(columna.ColumnName, typeof(string));
			}

			// Rows are copied in the same order, so index i in both tables refers to the same
			// client.
			foreach (DataRow fila in tablaClientes.Rows)
			{
				tablaClientesResultados.Rows.Add(fila.ItemArray);
			}

			// Ahora obtengo otras tablas (pedidos, devoluciones y recibos), para luego iterarlas desde la tablaClientes, y para cada Cliente, obtengo su cantidad en cada evento totalizado segun cliente.
			// Agrupol los pedidos, sin los anulados
			DataTable tablaPedidos = new DataTable();

			// Counts all orders per client code, cancelled ones included; grouping on the code
			// makes it unique, which the primary key below relies on.
			tablaPedidos.Load(Conexion.Actual.EjecutarResultSet("SELECT C.Codigo Cliente, COUNT(P.Idi) Cantidad FROM Pedidos P LEFT JOIN Visitas V ON V.Idi = P.Visita LEFT JOIN Clientes C ON C.Idi = V.Cliente GROUP BY C.Codigo ORDER BY Cliente"));
			DataColumn[] keyColumnTablaPedidos = new DataColumn[1];
			keyColumnTablaPedidos[0] = tablaPedidos.Columns[0];
			// The key on the client code is what lets Rows.Contains and Rows.Find look a client
			// up.
			tablaPedidos.PrimaryKey = keyColumnTablaPedidos;

			// Agrupol las Devoluciones
			DataTable tablaDevoluciones = new DataTable();

			tablaDevoluciones.Load(Conexion.Actual.EjecutarResultSet("SELECT C.Codigo Cliente, COUNT(D.Idi) Cantidad FROM Devoluciones D LEFT JOIN Visitas V ON V.Idi = D.Visita LEFT JOIN Clientes C ON C.Idi = V.Cliente GROUP BY C.Codigo ORDER BY Cliente"));
			DataColumn[] keyColumnTablaDevoluciones = new DataColumn[1];
			keyColumnTablaDevoluciones[0] = tablaDevoluciones.Columns[0];
			tablaDevoluciones.PrimaryKey = keyColumnTablaDevoluciones;

			// Agrupol los Recibos
			DataTable tablaRecibos = new DataTable();

			tablaRecibos.Load(Conexion.Actual.EjecutarResultSet("SELECT C.Codigo Cliente, COUNT(R.Idi) Cantidad FROM Recibos R LEFT JOIN Visitas V ON V.Idi = R.Visita LEFT JOIN Clientes C ON C.Idi = V.Cliente GROUP BY C.Codigo ORDER BY Cliente"));
			DataColumn[] keyColumnTablaRecibos = new DataColumn[1];
			keyColumnTablaRecibos[0] = tablaRecibos.Columns[0];
			tablaRecibos.PrimaryKey = keyColumnTablaRecibos;

			// Obtengo el ruterp
			Ruta.ArchivoRuta ruta = Ruta.Leer();

			// Each count is taken from the matching grouped table or set to "0" when the client
			// has none: a client with 3 orders and no receipts gets "3", "0" and whatever its
			// return count is.
			for (int i = 0; i < tablaClientes.Rows.Count; i++)
			{
				// Controlo si el cliente tiene una devolución o recibo                
				// Pedidos
				tablaClientesResultados.Rows[i][2] = tablaPedidos.Rows.Contains(tablaClientes.Rows[i][0]) ? Convert.ToDouble(tablaPedidos.Rows.Find(tablaClientes.Rows[i][0])[1]).ToString() : 0.ToString();

				// Dev
				tablaClientesResultados.Rows[i][3] = tablaDevoluciones.Rows.Contains(tablaClientes.Rows[i][0]) ? Convert.ToDouble(tablaDevoluciones.Rows.Find(tablaClientes.Rows[i][0])[1]).ToString() : 0.ToString();

				// Recibos
				tablaClientesResultados.Rows[i][4] = tablaRecibos.Rows.Contains(tablaClientes.Rows[i][0]) ? Convert.ToDouble(tablaRecibos.Rows.Find(tablaClientes.Rows[i][0])[1]).ToString() : 0.ToString();
			}

			// Only the DefaultView is sorted by name; Rows keeps the code order, so callers that
			// read Rows directly see it ordered by code.
			tablaClientesResultados.DefaultView.Sort = "NOMBRE ASC";

			return tablaClientesResultados;
		}

		#endregion

		#region "Visitas"

		/// <summary>
		/// Reads visita.Idi directly, so a null visit throws.
		/// </summary>
		public static DataTable PedidosDeVisita(Visita visita)
		{
			return PedidosDeVisita(visita.Idi);
		}

		/// <summary>
		/// Builds one row per order of the visit, loading each order by Idi for its number, net
		/// amount, totals, delivery date and a cancelled-or-normal state.
		/// </summary>
		public static DataTable PedidosDeVisita(int visita)
		{	
			// Parámetros
            IDbDataParameter visitaParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Visita", visita); ;

			// Consulta los pedidos de la visita ordenados por número de forma ascendente
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT Idi FROM Pedidos WHERE Visita = @Visita ORDER BY Idi", visitaParametro);

			// Arma la tabla
            DataTable tabla = new DataTable();

			tabla.Columns.Add("NUMERO", typeof(int));
			tabla.Columns.Add("IMPORTE NETO", typeof(double));
			// TOTAL KILOS is filled from unit of measure 2 and TOTAL UNIDADES from unit of measure
			// 1, in the order the columns are added.
			tabla.Columns.Add("TOTAL KILOS", typeof(double));
			tabla.Columns.Add("TOTAL UNIDADES", typeof(double));
			tabla.Columns.Add("ENTREGA", typeof(DateTime));	
            tabla.Columns.Add("ESTADO", typeof(string));

			Pedido pedido;

            string estado = "";
			
			// The reader is not closed in this method.
			while (resultSet.Read())
			{
                pedido = Pedido.Buscar(resultSet.GetInt32(0));

				// Only two states are possible here, unlike the print-based states used for
				// returns and receipts.
				if (pedido.Anulado)
				{
					estado = "ANULADO";
				}
				else
				{
					estado = "NORMAL";
				}

				// Values follow column order: Numero, ImporteNeto, TotalUnidadMedida2,
				// TotalUnidadMedida1, FechaEntrega, estado.
				tabla.Rows.Add(pedido.Numero, pedido.ImporteNeto, pedido.TotalUnidadMedida2, pedido.TotalUnidadMedida1, pedido.FechaEntrega, estado);
			}

            return tabla;
		}
		#endregion

		#region "Informe de pedidos"

		/// <summary>
		/// Percentage of visits that have orders: 3 out of 12 gives 25.0. A query failure returns
		/// 0; with no visits both counts are 0 and double division gives NaN without throwing, so
		/// the catch does not apply to that case.
		/// </summary>
		public static double EfectividadPedidosVisitas()
        {
            try
            {
                return Convert.ToDouble(CantidadVisitasConPedidos()) / Convert.ToDouble(CantidadVisitas()) * 100;
            }
            catch
            {
                return 0;
            }
        }

		/// <summary>
		/// Counts joined rows, not distinct visits, so a visit with two orders not cancelled adds
		/// 2.
		/// </summary>
		public static int CantidadVisitasConPedidos()
		{
			// Parámetros
		    IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Anulado", false); ;
			
			// Devolver datos
			return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(COUNT(V.Idi), 0) FROM Visitas V INNER JOIN Pedidos P ON P.Visita = V.Idi WHERE P.Anulado = @Anulado", anuladoParametro));
		}

		/// <summary>
		/// Same join count as CantidadVisitasConRecibos' order counterpart: a visit with two
		/// receipts not cancelled adds 2.
		/// </summary>
		public static int CantidadVisitasConRecibos()
		{
			// Parámetros
            IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Anulado", false); ;
			
			// Devolver datos
			return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(COUNT(V.Idi), 0) FROM Visitas V INNER JOIN Recibos R ON R.Visita = V.Idi WHERE R.Anulado = @Anulado", anuladoParametro));
		}

		/// <summary>
		/// COUNT never returns NULL, so COALESCE leaves the number unchanged.
		/// </summary>
		public static int CantidadVisitas()
		{
			// Devolver Datos			
			return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COALESCE(COUNT(Idi), 0) FROM Visitas"));
		}

		/// <summary>
		/// Same percentage as EfectividadPedidosVisitas using receipts; here a query failure is
		/// also logged before returning 0.
		/// </summary>
		public static double EfectividadRecibosVisitas()
		{
			try
			{
				return Convert.ToDouble(CantidadVisitasConRecibos()) / Convert.ToDouble(CantidadVisitas()) * 100;
			}
			catch (Exception excepcion)
			{
				Log.Error(excepcion);
				return 0;
			}
		}

		/// <summary>
		/// Secuencia -1 marks a client out of the route and any higher value marks one in it. A
		/// value not handled by a case falls back to counting every client.
		/// </summary>
		public static int CantidadClientes(Cliente.EstadosRuta estado)
		{
			switch (estado)
			{
				case Cliente.EstadosRuta.Todos:
					return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Clientes"));
				case Cliente.EstadosRuta.FueraDeRuta:
					return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Clientes WHERE Secuencia = -1"));
				case Cliente.EstadosRuta.EnRuta:
					return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Clientes WHERE Secuencia > -1"));
				case Cliente.EstadosRuta.PorVisitar:
					// Clients in the route with no visit at all.
					return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Clientes WHERE Idi NOT IN (SELECT Cliente FROM Visitas) AND Secuencia > -1"));
				case Cliente.EstadosRuta.Visitado:
					// Clients with at least one visit, whether in the route or not.
					return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Clientes WHERE Idi IN (SELECT Cliente FROM Visitas)"));
				default:
					return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM Clientes"));
			}
		}

		/// <summary>
		/// Sums every order line converted into unit of measure 2, rounded at the end to decimales.
		/// </summary>
		public static double TotalEnKilos(int decimales)
        {
            double total = 0;

			// Column order fixes the indexes below: 0 product, 1 quantity, 2 unit name.
			IDataReader listaLineasPedidos = Pedido.LineaPedido.Tabla(new string[] { "Producto", "Cantidad", "UnidadMedida" });

            while (listaLineasPedidos.Read())
            {
                // The unit name is compared as exact text; a line with any other name falls
                // through the switch and adds nothing.
                switch (listaLineasPedidos.GetString(2))
                {
                    case "UnidadMedida1":
                        // Loads the product for each line to convert from unit of measure 1.
                        total += Sincronizacion.ConvertirUnidad(listaLineasPedidos.GetDouble(1), Producto.UnidadesMedida.UnidadMedida1, Producto.UnidadesMedida.UnidadMedida2,
                            Producto.Buscar(listaLineasPedidos.GetString(0)));
                        break;
                    case "UnidadMedida2":
                        // Already in unit of measure 2, so the quantity is added as is.
                        total += listaLineasPedidos.GetDouble(1);
                        break;
                    case "UnidadMedida3":
                        total += Sincronizacion.ConvertirUnidad(listaLineasPedidos.GetDouble(1), Producto.UnidadesMedida.UnidadMedida3, Producto.UnidadesMedida.UnidadMedida2,
                            Producto.Buscar(listaLineasPedidos.GetString(0)));
                        break;
                }
            }

            // Only the final sum is rounded: 1.234 + 2.345 with decimales 2 gives 3.58.
            return Math.Round(total, decimales);
        }
		#endregion

		#region "Clientes Nuevos"
			
		/// <summary>
		/// Selects clients whose Idi falls between two values computed from the dates by
		/// Cliente.NuevoIdi; the Idi range stands in for a date range here.
		/// </summary>
		public static System.Data.IDataReader ClientesNuevosDePeriodo(DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Idi", Negocio.Cliente.NuevoIdi(desde));
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Idi", Negocio.Cliente.NuevoIdi(hasta));

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@IdiDesde";
			// Fixed names make the two bounds distinct even though both come from the Idi field.
			parametroHasta.ParameterName = "@IdiHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Clientes WHERE Idi BETWEEN @IdiHasta AND @IdiDesde", parametroDesde, parametroHasta); 

			// Devolver el IDataReader
			return resultSet;
		}

		/// <summary>
		/// New clients are those with an empty Codigo. An empty vendedor returns all of them; one
		/// code filters by equality; several codes joined by '|' become an IN list.
		/// </summary>
		public static System.Data.IDataReader ClientesNuevos(string vendedor, params string[] columnas)
		{
			if (vendedor != string.Empty)
			{
				// Parámetros
				IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Vendedor", vendedor);

				// Obtener el resultado...
				IDataReader resultSet;

				// A '|' in the text switches to the multi-vendor form.
				if (!vendedor.Contains('|'))
				{
					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Clientes WHERE Vendedor = @Vendedor and Codigo = ''", parametroVendedor);
				}
				else
				{
					// "A|B" splits into two codes; an empty piece, as in "A||B", becomes a code of
					// '' and is matched as such.
					string[] vendedores = vendedor.Split('|');
					string[] consulta = new string[vendedores.Length];
					List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

					for (int i = 0; i < consulta.Length; i++)
					{
						// Each code gets its own parameter named @Vendedor0, @Vendedor1 and so on,
						// added to parametros.
						consulta[i] = ParametroVendedor(typeof(Cliente), vendedores[i], i, parametros);
					}

					// For "A|B" the filter reads Vendor IN(@Vendedor0, @Vendedor1).
					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Clientes WHERE Vendedor IN(" + String.Join(", ", consulta) + ") and Codigo = ''", parametros.ToArray());
				}

				// Devolver el resultado...
				return resultSet;
			}
			else
			{
				// Obtener el resultado
				IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Clientes WHERE Codigo = ''");

				// Devolver el resultado
				return resultSet;
			}
		}

		/// <summary>
		/// vendedor must not be null, since Contains is called on it; an empty vendedor filters on
		/// Vendedor = '' rather than dropping the filter.
		/// </summary>
		public static System.Data.IDataReader ClientesNuevosDePeriodoVendedor(string vendedor, DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Idi", Negocio.Cliente.NuevoIdi(desde));
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Idi", Negocio.Cliente.NuevoIdi(hasta));
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Vendedor", vendedor);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@IdiDesde";
			parametroHasta.ParameterName = "@IdiHasta";

			// Obtener el IDataReader de retorno...

			IDataReader resultSet;

			// One code uses equality; several joined by '|' use the IN list built below.
			if (!vendedor.Contains('|'))
			{
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Clientes WHERE Vendedor = @Vendedor AND Idi BETWEEN @IdiHasta AND @IdiDesde", parametroVendedor, parametroDesde, parametroHasta);
			}
			else
			{
				string[] vendedores = vendedor.Split('|');
				string[] consulta = new string[vendedores.Length];
				// The list starts with the date bounds so the range in the SQL still has its
				// parameters; the per-code parameters are appended after them.
				List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor, parametroDesde, parametroHasta };

				for (int i = 0; i < consulta.Length; i++)
				{
					consulta[i] = ParametroVendedor(typeof(Cliente), vendedores[i], i, parametros);
				}

				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Clientes WHERE Vendedor IN (" + String.Join(", ", consulta) + ") AND Idi BETWEEN @IdiHasta AND @IdiDesde", parametros.ToArray());
			}
			// Devolver el IDataReader
			return resultSet;
		}
		#endregion

		#region "Gastos"

		/// <summary>
		/// Expenses of one or more vendors with Fecha between both bounds, ends included. vendedor
		/// must not be null; with no '|' it is matched by equality.
		/// </summary>
		public static System.Data.IDataReader GastosDePeriodoVendedor(string vendedor, DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Fecha", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Fecha", hasta);
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Vendedor", vendedor);
		 

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@FechaDesde";
			parametroHasta.ParameterName = "@FechaHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet;

			// A '|' in the text turns the filter into an IN list of one parameter per code.
			if (!vendedor.Contains('|'))
			{
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Gastos WHERE Vendedor = @Vendedor AND Fecha BETWEEN @FechaDesde AND @FechaHasta", parametroVendedor, parametroDesde, parametroHasta);
			}
			else
			{
				string[] vendedores = vendedor.Split('|');
				string[] consulta = new string[vendedores.Length];
				List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor, parametroDesde, parametroHasta };

				for (int i = 0; i < consulta.Length; i++)
				{
					consulta[i] = ParametroVendedor(typeof(Gasto), vendedores[i], i, parametros);
				}

				// The expanded list sits in the IN clause while @FechaDesde and @FechaHasta keep
				// the date range.
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Gastos WHERE Vendedor IN(" + String.Join(", ", consulta) + ") AND Fecha BETWEEN @FechaDesde AND @FechaHasta", parametros.ToArray());
			}		

			// Devolver el IDataReader
			return resultSet;
		}

		/// <summary>
		/// Expenses of all vendors between the two dates, both ends included.
		/// </summary>
		public static System.Data.IDataReader GastosDePeriodo(DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Fecha", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Fecha", hasta);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@FechaDesde";
			parametroHasta.ParameterName = "@FechaHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Gastos WHERE Fecha BETWEEN @FechaDesde AND @FechaHasta", parametroDesde, parametroHasta);

			// Devolver el IDataReader
			return resultSet;
		}

		/// <summary>
		/// An empty vendedor returns every expense; otherwise one code or a '|' separated list
		/// filters by vendor.
		/// </summary>
		public static System.Data.IDataReader GastosDeVendedor(string vendedor, params string[] columnas)
		{
			if (vendedor != string.Empty)
			{
				// Parámetros
                IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Vendedor", vendedor);

				// Obtener el resultado...
				IDataReader resultSet;

				if (!vendedor.Contains('|'))
				{
					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Gastos WHERE Vendedor = @Vendedor", parametroVendedor);
				}
				else
				{
					string[] vendedores = vendedor.Split('|');
					string[] consulta = new string[vendedores.Length];
					List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

					for (int i = 0; i < consulta.Length; i++)
					{
						consulta[i] = ParametroVendedor(typeof(Gasto), vendedores[i], i, parametros);
					}

					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Gastos WHERE Vendedor IN (" + String.Join(", ", consulta) + ")", parametros.ToArray());
				}

				// Devolver el resultado...
				return resultSet;
			}
			else
			{
				// Obtener el resultado
				IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Gastos");

				// Devolver el resultado
				return resultSet;
			}
		}
		#endregion

		#region "Visitas"

		/// <summary>
		/// Visits whose Inicio falls in the range, ordered by vendor and start time so the caller
		/// can group them by vendor in one pass.
		/// </summary>
		public static System.Data.IDataReader VisitasDePeriodoVendedor(string vendedor, DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", hasta);
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Vendedor", vendedor);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@InicioDesde";
			parametroHasta.ParameterName = "@InicioHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet;

			if (!vendedor.Contains('|'))
			{
				// Single code: equality on Vendedor.
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Visitas WHERE Vendedor = @Vendedor AND Inicio BETWEEN @InicioDesde AND @InicioHasta ORDER BY Vendedor, Inicio", parametroVendedor, parametroDesde, parametroHasta);
			}
			else
			{
				string[] vendedores = vendedor.Split('|');
				string[] consulta = new string[vendedores.Length];
				List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor, parametroDesde, parametroHasta };

				for (int i = 0; i < consulta.Length; i++)
				{
					consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
				}

				// Several codes: IN list with one parameter per code, same range and order.
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Visitas WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND Inicio BETWEEN @InicioDesde AND @InicioHasta ORDER BY Vendedor, Inicio", parametros.ToArray());
			}
			// Devolver el IDataReader
			return resultSet;
		}

		/// <summary>
		/// An empty vendedor returns every visit without ORDER BY; the filtered forms are ordered
		/// by vendor and start.
		/// </summary>
		public static System.Data.IDataReader VisitasDeVendedores(string vendedor, params string[] columnas)
		{
			if (vendedor != string.Empty)
			{
				// Parámetros
				IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Vendedor", vendedor);

				// Obtener el resultado...
				IDataReader resultSet;

				if (!vendedor.Contains('|'))
				{
					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Visitas WHERE Vendedor = @Vendedor ORDER BY Vendedor, Inicio", parametroVendedor);
				}
				else
				{
					string[] vendedores = vendedor.Split('|');
					string[] consulta = new string[vendedores.Length];
					List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

					for (int i = 0; i < consulta.Length; i++)
					{
						consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
					}

					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Visitas WHERE Vendedor IN (" + String.Join(", ", consulta) + ") ORDER BY Vendedor, Inicio", parametros.ToArray());
				}

				// Devolver el resultado...
				return resultSet;
			}
			else
			{
				// Obtener el resultado
				IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Visitas");

				// Devolver el resultado
				return resultSet;
			}
		}

		/// <summary>
		/// All vendors' visits in the range, both ends included, with no ORDER BY.
		/// </summary>
		public static System.Data.IDataReader VisitasDePeriodo(DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", hasta);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@InicioDesde";
			parametroHasta.ParameterName = "@InicioHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Visitas WHERE Inicio BETWEEN @InicioDesde AND @InicioHasta", parametroDesde, parametroHasta);

			// Devolver el IDataReader
			return resultSet;
		}
		#endregion

		#region "Eventos"

		/// <summary>
		/// Returns an open reader of orders, quotes, receipts, returns or delivery notes whose
		/// visit matches the vendor filter and starts in the range. Orders and quotes come from the
		/// same table and differ only by EsCotizacion. Types with no branch, including Otro, return
		/// null, so callers must check for it.
		/// </summary>
		public static System.Data.IDataReader EventosDePeriodoVendedor(Evento.TiposEvento tipoEvento, string vendedor, DateTime desde, DateTime hasta, bool soloAnulados, bool soloAnticipo, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", hasta);
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Vendedor", vendedor);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@InicioDesde";
			parametroHasta.ParameterName = "@InicioHasta";

			// Assigned in every branch of the switch below, including null for the default.
			IDataReader listaEventos;
			string sql = string.Empty;

			switch (tipoEvento)
			{
				case Evento.TiposEvento.Pedido:
					// Obtener el IDataReader de retorno...

					if (!vendedor.Contains('|'))
					{
						// 'false' on EsCotizacion keeps quotes out of the order list.
						sql = "SELECT " + String.Join(", ", columnas) + " FROM Pedidos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor = @Vendedor AND EsCotizacion = 'false' AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametroVendedor, parametroDesde, parametroHasta);

					}
					else
					{
						string[] vendedores = vendedor.Split('|');
						string[] consulta = new string[vendedores.Length];
						// Multi-vendor lists start with the two bounds only; the per-code
						// parameters are added after.
						List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroDesde, parametroHasta };

						for (int i = 0; i < consulta.Length; i++)
						{
							consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
						}

						sql = "SELECT " + String.Join(", ", columnas) + " FROM Pedidos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND EsCotizacion = 'false' AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametros.ToArray());
					}
					break;
				case Evento.TiposEvento.Recibo:
					// Obtener el IDataReader de retorno...

					if (!vendedor.Contains('|'))
					{
						// The soloAnulados and soloAnticipo conditions are appended inside the
						// visit subquery text, before its closing parenthesis.
						sql = "SELECT " + String.Join(", ", columnas) + " FROM Recibos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor = @Vendedor AND Inicio BETWEEN @InicioDesde AND @InicioHasta " + (soloAnulados ? " AND Anulado = 1" : "") + (soloAnticipo ? " AND Anticipo > 0" : "") + ")";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametroVendedor, parametroDesde, parametroHasta);
					}
					else
					{
						string[] vendedores = vendedor.Split('|');
						string[] consulta = new string[vendedores.Length];
						List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroDesde, parametroHasta };

						for (int i = 0; i < consulta.Length; i++)
						{
							consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
						}

						sql = "SELECT " + String.Join(", ", columnas) + " FROM Recibos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND Inicio BETWEEN @InicioDesde AND @InicioHasta" + (soloAnulados ? " AND Anulado = 1" : "") + (soloAnticipo ? " AND Anticipo > 0" : "") + ")";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametros.ToArray());
					}
					break;
				case Evento.TiposEvento.Devolucion:
                    // Obtener el IDataReader de retorno...

					if (!vendedor.Contains('|'))
					{
						// V.Vendedor is appended after the requested columns, so it is the last
						// column of each row.
						sql = "SELECT " + String.Join(", ", columnas) + ", V.Vendedor FROM Devoluciones D LEFT JOIN Visitas V ON V.Idi = D.Visita WHERE Visita IN (SELECT Idi FROM Visitas V WHERE Vendedor = @Vendedor AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametroVendedor, parametroDesde, parametroHasta);
					}
					else
					{
						string[] vendedores = vendedor.Split('|');
						string[] consulta = new string[vendedores.Length];
						List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroDesde, parametroHasta };

						for (int i = 0; i < consulta.Length; i++)
						{
							consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
						}

						sql = "SELECT " + String.Join(", ", columnas) + ", V.Vendedor FROM Devoluciones D LEFT JOIN Visitas V ON V.Idi = D.Visita WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND D.Inicio BETWEEN @InicioDesde AND @InicioHasta";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametros.ToArray());
					}
					break;
				case Evento.TiposEvento.Cotizacion:
					// Obtener el IDataReader de retorno...

					if (!vendedor.Contains('|'))
					{
						// Same query as the order branch with EsCotizacion 'true', which returns
						// quotes only.
						sql = "SELECT " + String.Join(", ", columnas) + " FROM Pedidos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor = @Vendedor AND EsCotizacion = 'true' AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametroVendedor, parametroDesde, parametroHasta);

					}
					else
					{
						string[] vendedores = vendedor.Split('|');
						string[] consulta = new string[vendedores.Length];
						List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroDesde, parametroHasta };

						for (int i = 0; i < consulta.Length; i++)
						{
							consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
						}

						sql = "SELECT " + String.Join(", ", columnas) + " FROM Pedidos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND EsCotizacion = 'true' AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametros.ToArray());
					}
					break;
				case Evento.TiposEvento.Remito:
					// Obtener el IDataReader de retorno...

					if (!vendedor.Contains('|'))
					{
						// Delivery notes use the same visit subquery with no extra flags.
						sql = "SELECT " + String.Join(", ", columnas) + " FROM Remitos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor = @Vendedor AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametroVendedor, parametroDesde, parametroHasta);

					}
					else
					{
						string[] vendedores = vendedor.Split('|');
						string[] consulta = new string[vendedores.Length];
						List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroDesde, parametroHasta };

						for (int i = 0; i < consulta.Length; i++)
						{
							consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
						}

						sql = "SELECT " + String.Join(", ", columnas) + " FROM Remitos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND Inicio BETWEEN @InicioDesde AND @InicioHasta)";
						listaEventos = Conexion.Actual.EjecutarResultSet(sql, parametros.ToArray());
					}
					break;
				case Evento.TiposEvento.Otro:
				default:
					// Otro and unhandled types give no reader; the caller gets null rather than an
					// exception.
					listaEventos = null;
					break;
			}

			// Devolver el IDataReader
			return listaEventos;
		}

		/// <summary>
		/// All vendors' documents of one type whose visit started in the range. The inner joins
		/// drop documents whose visit or vendor row is missing. Rows are ordered by vendor then
		/// document number.
		/// </summary>
		public static System.Data.IDataReader EventosDePeriodo(Evento.TiposEvento tipoEvento, DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Inicio", hasta);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@InicioDesde";
			parametroHasta.ParameterName = "@InicioHasta";

			IDataReader listaEventos;
			
			switch (tipoEvento)
			{
				case Evento.TiposEvento.Pedido:
					// Obtener el IDataReader de retorno...
					listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Visita IN (SELECT Idi FROM Visitas WHERE Inicio BETWEEN @InicioDesde AND @InicioHasta) ORDER BY V.Vendedor, P.Numero", parametroDesde, parametroHasta);
					break;
				case Evento.TiposEvento.Recibo:
					// Obtener el IDataReader de retorno...
					listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Recibos R INNER JOIN Visitas V ON V.idi = R.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Visita IN (SELECT Idi FROM Visitas WHERE Inicio BETWEEN  @InicioDesde AND @InicioHasta) ORDER BY V.Vendedor, R.Numero", parametroDesde, parametroHasta);
					break;
				case Evento.TiposEvento.Devolucion:
					// Obtener el IDataReader de retorno...
					listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Devoluciones D INNER JOIN Visitas V ON V.idi = D.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Visita IN (SELECT Idi FROM Visitas WHERE Inicio BETWEEN @InicioDesde AND @InicioHasta) ORDER BY V.Vendedor, D.Numero", parametroDesde, parametroHasta);
					break;
				case Evento.TiposEvento.Otro:
				// NoVisita and Otro have no document table here and return null.
				case Evento.TiposEvento.NoVisita:
				default:
					listaEventos = null;
					break;
			}

			// Devolver el IDataReader
			return listaEventos;
		}

		/// <summary>
		/// Filters documents by optional vendor, optional number range and the two flags. A null
		/// vendedor drops the vendor filter; numeroDesde and numeroHasta must not be null, since
		/// their Length is read.
		/// </summary>
		public static System.Data.IDataReader EventosDeVendedor(Evento.TiposEvento tipoEvento, string vendedor, string numeroDesde, string numeroHasta, bool soloAnulados, bool soloAnticipo, params string[] columnas)
		{
			// Parámetros
			string filtroNumero = string.Empty;

            // Stays null when vendedor is null; it is only passed in branches where vendedor is
            // not null.
            IDbDataParameter parametroVendedor = null;
				
			if (vendedor != null)
			{
                parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Vendedor", vendedor); ;
			}

			// The number filter applies only when both bounds are given; a single bound is
			// ignored.
			if (numeroDesde.Length > 0 && numeroHasta.Length > 0)
			{
				// Each bound goes through long.Parse before it enters the SQL, so non-numeric text
				// throws FormatException. "0010" and "20" become "Numero BETWEEN 10 AND 20".
				filtroNumero = "Numero BETWEEN " + long.Parse(numeroDesde).ToString() + " AND " + long.Parse(numeroHasta).ToString();
			}

			// Anulados
			if (soloAnulados)
			{
				// Combines with any number filter: "100","200" plus soloAnulados gives "Numero
				// BETWEEN 100 AND 200 AND Anulado = 1".
				filtroNumero = filtroNumero.Length > 0 ? filtroNumero + " AND Anulado = 1" : " Anulado = 1";
			}

			// Anticipo
			if (soloAnticipo)
			{
				// Appended last, so with all three set the text ends with " AND Anticipo > 0 ".
				filtroNumero = filtroNumero.Length > 0 ? filtroNumero + " AND Anticipo > 0 " : " Anticipo > 0 ";
			}

			IDataReader listaEventos;

			switch (tipoEvento)
			{
				case Evento.TiposEvento.Pedido:
					// Obtener el IDataReader de retorno...


					if (vendedor == null)
					{
						// With no filters the WHERE holds only the EsCotizacion condition; with
						// filters they come first, followed by AND.
						listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE " + (filtroNumero.Length > 0 ? filtroNumero + " AND " : "") + " P.EsCotizacion = 'false' ORDER BY V.Vendedor, P.Numero");
					}
					else
					{
						if (!vendedor.Contains('|'))
						{
							// The filters follow the vendor condition, so each is prefixed with
							// AND.
							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor = @Vendedor " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " AND P.EsCotizacion = 'false' ORDER BY V.Vendedor, P.Numero", parametroVendedor);
						}
						else
						{
							string[] vendedores = vendedor.Split('|');
							string[] consulta = new string[vendedores.Length];
							List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

							for (int i = 0; i < consulta.Length; i++)
							{
								consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
							}

							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor IN (" + String.Join(",", consulta) + ") " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " AND P.EsCotizacion = 'false' ORDER BY V.Vendedor, P.Numero", parametros.ToArray());
						}
					}
					break;
				case Evento.TiposEvento.Recibo:
					// Obtener el IDataReader de retorno...
					if (vendedor == null)
					{
						// Receipts have no fixed condition, so WHERE is added only when some
						// filter exists.
						listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Recibos R INNER JOIN Visitas V ON V.Idi = R.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor " + (filtroNumero.Length > 0 ? " WHERE " + filtroNumero : "") + " ORDER BY V.Vendedor, R.Numero");
					}
					else
					{
						if (!vendedor.Contains('|'))
						{
							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Recibos R INNER JOIN Visitas V ON V.Idi = R.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor = @Vendedor " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " ORDER BY V.Vendedor, R.Numero", parametroVendedor);
						}
						else
						{
							string[] vendedores = vendedor.Split('|');
							string[] consulta = new string[vendedores.Length];
							List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

							for (int i = 0; i < consulta.Length; i++)
							{
								consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
							}

							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Recibos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor IN (" + String.Join(",", consulta) + ") " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " ORDER BY V.Vendedor, P.Numero", parametros.ToArray());
						}
					}
					break;
				case Evento.TiposEvento.Devolucion:
					// Obtener el IDataReader de retorno...
					if (vendedor == null)
					{
						listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Devoluciones D INNER JOIN Visitas V ON V.Idi = D.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor " + (filtroNumero.Length > 0 ? " WHERE " + filtroNumero : "") + " ORDER BY V.Vendedor, D.Numero");
					}
					else
					{
						if (!vendedor.Contains('|'))
						{
							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Devoluciones D INNER JOIN Visitas V ON V.Idi = D.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor = @Vendedor " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " ORDER BY V.Vendedor, D.Numero", parametroVendedor);
						}
						else
						{
							string[] vendedores = vendedor.Split('|');
							string[] consulta = new string[vendedores.Length];
							List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

							for (int i = 0; i < consulta.Length; i++)
							{
								consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
							}

							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Devoluciones P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor IN (" + String.Join(",", consulta) + ") " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " ORDER BY V.Vendedor, P.Numero", parametros.ToArray());
						}
					}
					break;
				case Evento.TiposEvento.Cotizacion:
					// Obtener el IDataReader de retorno...

					if (vendedor == null)
					{
						// Same layout as the order branch with EsCotizacion 'true', returning
						// quotes.
						listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE " + (filtroNumero.Length > 0 ? filtroNumero + " AND " : "") + " P.EsCotizacion = 'true' ORDER BY V.Vendedor, P.Numero");
					}
					else
					{
						if (!vendedor.Contains('|'))
						{
							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor = @Vendedor " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " AND P.EsCotizacion = 'true' ORDER BY V.Vendedor, P.Numero", parametroVendedor);
						}
						else
						{
							string[] vendedores = vendedor.Split('|');
							string[] consulta = new string[vendedores.Length];
							List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

							for (int i = 0; i < consulta.Length; i++)
							{
								consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
							}

							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Pedidos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor IN (" + String.Join(",", consulta) + ") " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " AND P.EsCotizacion = 'true' ORDER BY V.Vendedor, P.Numero", parametros.ToArray());
						}
					}
					break;
				case Evento.TiposEvento.Remito:
					// Obtener el IDataReader de retorno...
					if (vendedor == null)
					{
						listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Remitos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor " + (filtroNumero.Length > 0 ? " WHERE " + filtroNumero : "") + " ORDER BY V.Vendedor, P.Numero");
					}
					else
					{
						if (!vendedor.Contains('|'))
						{
							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Remitos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor = @Vendedor " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " ORDER BY V.Vendedor, P.Numero", parametroVendedor);
						}
						else
						{
							string[] vendedores = vendedor.Split('|');
							string[] consulta = new string[vendedores.Length];
							List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

							for (int i = 0; i < consulta.Length; i++)
							{
								consulta[i] = ParametroVendedor(typeof(Visita), vendedores[i], i, parametros);
							}

							listaEventos = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Remitos P INNER JOIN Visitas V ON V.Idi = P.Visita INNER JOIN Vendedores VEN ON VEN.Codigo = V.Vendedor WHERE Vendedor IN (" + String.Join(",", consulta) + ") " + (filtroNumero.Length > 0 ? " AND " + filtroNumero : "") + " ORDER BY V.Vendedor, P.Numero", parametros.ToArray());
						}
					}
					break;
				case Evento.TiposEvento.Otro:
				default:
					// Otro and unhandled types give null, as in the other event readers.
					listaEventos = null;
					break;
			}

			// Devolver el IDataReader
			return listaEventos;
		}
		#endregion

		#region "Detalle Recibo"

		/// <summary>
		/// Counts the payment lines of one receipt whose MedioPago code is exactly "CH"; other
		/// cheque codes are not included here.
		/// </summary>
		public static int CantidadDeCheques(int recibo)
		{         
			// Parámetros
            IDbDataParameter medioPagoparametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo.LineaReciboPago), "MedioPago", "CH");            
			IDbDataParameter reciboparametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo.LineaReciboPago), "Recibo", recibo);

			// Devolver datos
			return Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM LineasRecibosPagos WHERE MedioPago = @MedioPago AND Recibo = @Recibo", medioPagoparametro, reciboparametro));
		}

		/// <summary>
		/// Lists payment methods with formatted amounts and appends a final row with the number of
		/// cheque lines. A lote of -1 means all batches; an empty or blank moneda means all
		/// currencies.
		/// </summary>
		public static List<String[]> InformeMediosDePago(int lote, string moneda)
		{
			List<String[]> mediosPago = new List<string[]>();

            // Parámetros
            IDbDataParameter loteAnulado = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Anulado", false);
            IDbDataParameter loteAnulado2 = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Anulado", false);
            IDbDataParameter loteFiltrado = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Moneda", moneda);
            IDbDataParameter loteFiltrado2 = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Moneda", moneda);
            IDbDataParameter cheque = Conexion.Actual.DataBase.ParameterFromField(typeof(MedioPago), "Tipo", MedioPago.Tipos.Cheque);
			// Both cheque kinds come from the same field, so fixed names keep @Cheque and
			// @ChequeDiferido apart.
			cheque.ParameterName = "@Cheque";
            IDbDataParameter chequediferido = Conexion.Actual.DataBase.ParameterFromField(typeof(MedioPago), "Tipo", MedioPago.Tipos.ChequeDiferido);
			chequediferido.ParameterName = "@ChequeDiferido";
			
			// Formatear valor
			string formato = Ruta.Leer().FormatoNumeros;

			int cantidadCheques = 0;

			// -1 is the all-batches value; any other number filters R.Lote.
			if (lote == -1)
			{
				// Todos los lotes
				mediosPago = mediosPago.Select(r => new String[] { r[0], Convert.ToDouble(r[1]).ToString(formato)}).ToList();
			
				// Busco cuantos cheques tengo
				if (moneda.Trim().Length > 0)
				{
					// Counts payment lines, not receipts, whose method is of either cheque type,
					// on receipts not cancelled and in the given currency: two cheques on one
					// receipt count 2.
					cantidadCheques = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM LineasRecibosPagos L JOIN Recibos R ON R.idi = L.Recibo WHERE MedioPago IN (SELECT Codigo FROM MediosPago WHERE Tipo = @Cheque OR Tipo = @ChequeDiferido) AND R.Anulado = @Anulado AND R.Moneda = @Moneda", loteAnulado2, cheque, chequediferido, loteFiltrado2));
				}
				else
				{
					cantidadCheques = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM LineasRecibosPagos L JOIN Recibos R ON R.idi = L.Recibo WHERE MedioPago IN (SELECT Codigo FROM MediosPago WHERE Tipo = @Cheque OR Tipo = @ChequeDiferido) AND R.Anulado = @Anulado", loteAnulado2, cheque, chequediferido));
				}
			}
			else
			{
				// Por lote específico
				IDbDataParameter loteFiltradoDataParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Lote", lote);
				// Built only for a specific batch, bound to @Lote in the count below.
				IDbDataParameter loteFiltradoDataParametro2 = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Lote", lote);

				mediosPago = mediosPago.Select(r => new String[] { r[0], Convert.ToDouble(r[1]).ToString(formato) }).ToList();

				if (moneda.Trim().Length > 0)
				{
					cantidadCheques = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM LineasRecibosPagos L JOIN Recibos R ON R.idi = L.Recibo WHERE MedioPago IN (SELECT Codigo FROM MediosPago WHERE Tipo = @Cheque OR Tipo = @ChequeDiferido) AND R.Anulado = @Anulado AND R.Lote = @Lote AND R.Moneda = @Moneda", loteAnulado2, loteFiltradoDataParametro2, cheque, chequediferido, loteFiltrado2));
				}
				else
				{
					cantidadCheques = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM LineasRecibosPagos L JOIN Recibos R ON R.idi = L.Recibo WHERE MedioPago IN (SELECT Codigo FROM MediosPago WHERE Tipo = @Cheque OR Tipo = @ChequeDiferido) AND R.Anulado = @Anulado AND R.Lote = @Lote", loteAnulado2, loteFiltradoDataParametro2, cheque, chequediferido));
				}
			}

			// The count row is always added when other rows exist; with none, it is added only for
			// a positive count.
			if (mediosPago.Count > 0)
			{
				mediosPago.Add(new string[] { "Cantidad de cheques", cantidadCheques.ToString() });
			}
			else
			{
				if (cantidadCheques > 0)
				{
					mediosPago.Add(new string[] { "Cantidad de cheques", cantidadCheques.ToString() });
				}
			}

			return mediosPago;
		}

		/// <summary>
		/// Each row is five strings; only the third, the amount, is reformatted with
		/// FormatoNumeros, and it must parse as a number.
		/// </summary>
		public static List<String[]> InformeComprobantesImputados(int recibo)
		{
			List<String[]> comprobantesImputados = new List<string[]>();

			// Parámetros
            IDbDataParameter reciboParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo.LineaReciboImputacion), "Recibo", recibo);

			// Formatear valores
			string formato = Ruta.Leer().FormatoNumeros;

			// Devolver información
			return comprobantesImputados.Select(r => new String[] { r[0], r[1], Convert.ToDouble(r[2]).ToString(formato), r[3], r[4] }).ToList();
		}
		#endregion

		#region "Informe Detallado de recibos"

		/// <summary>
		/// One row per receipt with payment totals split into cash, cheque, withholding and other
		/// columns. A second query sums payments per receipt and method, and each sum is added into
		/// the matching column. loteActual decides the TRANSMITIDO state, loteSeleccionado of -1
		/// means all batches, and a blank moneda means all currencies.
		/// </summary>
		public static DataTable InformeRecibosEmitidos(int loteActual, int loteSeleccionado, string moneda)
		{
			// Column positions in the table built below; they must follow the Columns.Add order.
			const int IDI = 0;
			const int RECIBO = 1;
			const int CLIENTE = 2;
			const int BOCA = 3;
			const int EFECTIVO = 4;
			const int CHEQUE = 5;
			const int CANTIDADCHEQUES = 6;
			const int RETENCION = 7;
			const int VUELTO = 8;
			const int OTROS = 9;
			const int HORA = 10;
			const int ESTADO = 11;
			const int LOTE = 12;
			const int ANULADO = 13;
			const int IMPRESIONES = 14;
			const int PREFIJO = 15;

			// Creamos la tabla con sus columnas
			DataTable tabla = new DataTable();

			tabla.Columns.Add("Idi", typeof(int));
			tabla.Columns.Add("Recibo", typeof(int));
			tabla.Columns.Add("Cliente", typeof(string));
			tabla.Columns.Add("Boca", typeof(string));
			tabla.Columns.Add("Efectivo", typeof(string));
			tabla.Columns.Add("Cheque", typeof(string));
			tabla.Columns.Add("Cant.CH.", typeof(string));
			tabla.Columns.Add("Ret.", typeof(string));
			tabla.Columns.Add("Vuelto", typeof(string));
			tabla.Columns.Add("Otros", typeof(string));
			tabla.Columns.Add("Hora", typeof(string));
			tabla.Columns.Add("Estado", typeof(string));
			tabla.Columns.Add("Lote", typeof(int));
			tabla.Columns.Add("Anulado", typeof(bool));
			tabla.Columns.Add("Impresiones", typeof(int));
            tabla.Columns.Add("Prefijo", typeof(int));
            // SuperaPPC has no index constant; it is filled only from the first query by name.
            tabla.Columns.Add("SuperaPPC", typeof(string));

			DataColumn[] primaryKey = new DataColumn[1];
			primaryKey[0] = tabla.Columns[0];
			// Idi as primary key is what lets Rows.Find locate a receipt when the payment sums are
			// applied.
			tabla.PrimaryKey = primaryKey;

            IDataReader listaRecibos = null;

			// Parámetros
            IDbDataParameter loteParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Lote", loteActual);
            IDbDataParameter anuladoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Anulado", false);
			IDbDataParameter monedaParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Moneda", moneda);
			
            // Separate parameter objects are built for the second query, so no object is passed to
            // two commands. In that query @Lote carries loteSeleccionado, while in the first it
            // carries loteActual.
            IDbDataParameter loteParametro2 = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Lote", loteSeleccionado);
            IDbDataParameter loteSeleccionadoParametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Lote", loteSeleccionado);
			// A distinct name lets the selected batch sit beside @Lote in the same command.
			loteSeleccionadoParametro.ParameterName = "@LoteSeleccionado";
            IDbDataParameter anuladoParametro2 = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Anulado", false);
			IDbDataParameter monedaParametro2 = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Moneda", moneda);

			List<IDbDataParameter> parametros = new List<IDbDataParameter>();
			string sql = string.Empty;
			
			// -1 selects every batch; any other value limits both queries to that batch.
			if (loteSeleccionado == -1)
			{
				//todos los lotes
				if (moneda.Trim().Length > 0)
				{
					// The receipt list starts every payment column at '0' so later additions have
					// a number to start from. Joining payment lines means a receipt with no
					// payment line does not appear. State follows the same ordered CASE as
					// returns: earlier batch first, then printed once, printed again, cancelled,
					// else normal.
					sql = "SELECT " +
					"R.Idi Idi, R.Numero Recibo, C.Codigo Cliente, C.Boca Boca, " +
					"'0' Efectivo, '0' Cheque, '0' [Cant.CH.], '0' [Ret.], '0' Vuelto, '0' Otros, " +
					"R.Inicio Hora, " +
					"CASE " +
						"WHEN (R.Lote < @Lote) THEN 'TRANSMITIDO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones = 1) THEN 'IMPRESO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones > 1) THEN 'REIMPRESO' " +
						"WHEN (R.Anulado <> @Anulado) THEN 'ANULADO' " +
						"ELSE 'NORMAL' " +
					"END AS Estado, " +
					"R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"FROM LineasRecibosPagos P " +
					"JOIN Recibos R ON R.Idi = P.Recibo AND R.Moneda = @Moneda " +
					"JOIN Visitas V ON V.Idi = R.Visita " +
					"JOIN Clientes C ON V.Cliente = C.Idi " +
					"GROUP BY R.Idi, R.Numero, C.Codigo, C.Boca, R.Inicio, R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"ORDER BY R.Inicio";

					// Parameters match the placeholders of this text: @Lote, @Anulado and @Moneda.
					listaRecibos = Conexion.Actual.EjecutarResultSet(sql, loteParametro, anuladoParametro, monedaParametro);

					// Payment sums per receipt and method code for receipts not cancelled;
					// COUNT(M.Tipo) gives the number of lines, used as the cheque count.
					sql = "SELECT " +
					"P.Recibo, " +
					"M.Codigo, " +
					"SUM(P.Importe) Importe, " +
					"COUNT(M.Tipo) " +
					"FROM LineasRecibosPagos P " +
					"LEFT JOIN MediosPago M ON M.Codigo = P.MedioPago " +
					"LEFT JOIN Recibos R ON R.Idi = P.Recibo " +
					"WHERE M.Codigo = P.MedioPago " +
					"AND R.Anulado = @Anulado " +
					"AND R.Moneda = @Moneda " +
					"GROUP BY P.Recibo, M.Codigo " +
					"ORDER BY P.Recibo";

					// Stored for the second command, which runs after the table is loaded.
					parametros.Add(anuladoParametro2);
					parametros.Add(monedaParametro2);
				}
				else
				{
					sql = "SELECT " +
					"R.Idi Idi, R.Numero Recibo, C.Codigo Cliente, C.Boca Boca, " +
					"'0' Efectivo, '0' Cheque, '0' [Cant.CH.], '0' [Ret.], '0' Vuelto, '0' Otros, " +
					"R.Inicio Hora, " +
					"CASE " +
						"WHEN (R.Lote < @Lote) THEN 'TRANSMITIDO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones = 1) THEN 'IMPRESO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones > 1) THEN 'REIMPRESO' " +
						"WHEN (R.Anulado <> @Anulado) THEN 'ANULADO' " +
						"ELSE 'NORMAL' " +
					"END AS Estado, " +
					"R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"FROM LineasRecibosPagos P " +
					"JOIN Recibos R ON R.Idi = P.Recibo " +
					"JOIN Visitas V ON V.Idi = R.Visita " +
					"JOIN Clientes C ON V.Cliente = C.Idi " +
					"GROUP BY R.Idi, R.Numero, C.Codigo, C.Boca, R.Inicio, R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"ORDER BY R.Inicio";

					listaRecibos = Conexion.Actual.EjecutarResultSet(sql, loteParametro, anuladoParametro);

					sql = "SELECT " +
					"P.Recibo, " +
					"M.Codigo, " +
					"SUM(P.Importe) Importe, " +
					"COUNT(M.Tipo) " +
					"FROM LineasRecibosPagos P " +
					"LEFT JOIN MediosPago M ON M.Codigo = P.MedioPago " +
					"LEFT JOIN Recibos R ON R.Idi = P.Recibo " +
					"WHERE M.Codigo = P.MedioPago " +
					"AND R.Anulado = @Anulado " +
					"GROUP BY P.Recibo, M.Codigo " +
					"ORDER BY P.Recibo";

					parametros.Add(anuladoParametro2);
				}
			}
			else
			{
				//un lote en particular
				if (moneda.Trim().Length > 0)
				{	
					// Same receipt list limited by R.Lote = @LoteSeleccionado.
					sql = "SELECT " +
					"R.Idi Idi, R.Numero Recibo, C.Codigo Cliente, C.Boca Boca, " +
					"'0' Efectivo, '0' Cheque, '0' [Cant.CH.], '0' [Ret.], '0' Vuelto, '0' Otros, " +
					"R.Inicio Hora, " +
					"CASE " +
						"WHEN (R.Lote < @Lote) THEN 'TRANSMITIDO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones = 1) THEN 'IMPRESO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones > 1) THEN 'REIMPRESO' " +
						"WHEN (R.Anulado <> @Anulado) THEN 'ANULADO' " +
						"ELSE 'NORMAL' " +
					"END AS Estado, " +
					"R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"FROM LineasRecibosPagos P " +
					"JOIN Recibos R ON R.Idi = P.Recibo AND R.Moneda = @Moneda " +
					"JOIN Visitas V ON V.Idi = R.Visita " +
					"JOIN Clientes C ON V.Cliente = C.Idi " +
					"WHERE R.Lote = @LoteSeleccionado " +
					"GROUP BY R.Idi, R.Numero, C.Codigo, C.Boca, R.Inicio, R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"ORDER BY R.Inicio";
						
					// @Lote is the current batch for the state and @LoteSeleccionado is the
					// filter.
					listaRecibos = Conexion.Actual.EjecutarResultSet(sql, loteParametro, anuladoParametro, monedaParametro, loteSeleccionadoParametro);

					// Here @Lote filters the payment sums to the selected batch through
					// loteParametro2.
					sql = "SELECT " +
					"P.Recibo, " +
					"M.Codigo, " +
					"SUM(P.Importe) Importe, " +
					"COUNT(M.Tipo) " +
					"FROM LineasRecibosPagos P " +
					"LEFT JOIN MediosPago M ON M.Codigo = P.MedioPago " +
					"LEFT JOIN Recibos R ON R.Idi = P.Recibo " +
					"WHERE M.Codigo = P.MedioPago " +
					"AND R.Anulado = @Anulado " +
					"AND R.Lote = @Lote " +
					"AND R.Moneda = @Moneda " +
					"GROUP BY P.Recibo, M.Codigo " +
					"ORDER BY P.Recibo";

					// Order matches the placeholders: @Lote, @Anulado, @Moneda.
					parametros.Add(loteParametro2);
					parametros.Add(anuladoParametro2);
					parametros.Add(monedaParametro2);
				}
				else
				{
					sql = "SELECT " +
					"R.Idi Idi, R.Numero Recibo, C.Codigo Cliente, C.Boca Boca, " +
					"'0' Efectivo, '0' Cheque, '0' [Cant.CH.], '0' [Ret.], '0' Vuelto, '0' Otros, " +
					"R.Inicio Hora, " +
					"CASE " +
						"WHEN (R.Lote < @Lote) THEN 'TRANSMITIDO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones = 1) THEN 'IMPRESO' " +
						"WHEN (R.Anulado = @Anulado AND R.Impresiones > 1) THEN 'REIMPRESO' " +
						"WHEN (R.Anulado <> @Anulado) THEN 'ANULADO' " +
						"ELSE 'NORMAL' " +
					"END AS Estado, " +
					"R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"FROM LineasRecibosPagos P " +
					"JOIN Recibos R ON R.Idi = P.Recibo " +
					"JOIN Visitas V ON V.Idi = R.Visita " +
					"JOIN Clientes C ON V.Cliente = C.Idi " +
					"WHERE R.Lote = @LoteSeleccionado " +
					"GROUP BY R.Idi, R.Numero, C.Codigo, C.Boca, R.Inicio, R.Lote, R.Anulado, R.Impresiones, R.Prefijo, R.SuperaPPC " +
					"ORDER BY R.Inicio";

					listaRecibos = Conexion.Actual.EjecutarResultSet(sql, loteParametro, anuladoParametro, loteSeleccionadoParametro);

					sql = "SELECT " +
					"P.Recibo, " +
					"M.Codigo, " +
					"SUM(P.Importe) Importe, " +
					"COUNT(M.Tipo) " +
					"FROM LineasRecibosPagos P " +
					"LEFT JOIN MediosPago M ON M.Codigo = P.MedioPago " +
					"LEFT JOIN Recibos R ON R.Idi = P.Recibo " +
					"WHERE M.Codigo = P.MedioPago " +
					"AND R.Anulado = @Anulado " +
					"AND R.Lote = @Lote " +
					"GROUP BY P.Recibo, M.Codigo " +
					"ORDER BY P.Recibo";

					parametros.Add(loteParametro2);
					parametros.Add(anuladoParametro2);
				}
			}
			
			// Llenar la tabla con los datos de los recibos devueltos
			tabla.Load(listaRecibos);
			// The table is filled just above from the receipt reader, keyed by Idi; the reader is
			// closed before the second query runs.
			listaRecibos.Close();

			// Obtener el archivo rutero
			Ruta.ArchivoRuta rutero = Ruta.Leer();

			// Obtener los medios de pago de cada recibo
			IDataReader listaMediosPago = Conexion.Actual.EjecutarResultSet(sql, parametros.ToArray());

			// Each row read is one receipt and one method code with its summed amount and line
			// count.
			while (listaMediosPago.Read())
			{
				// Codes are trimmed before the lookup, so trailing spaces in stored codes do not
				// break the match.
				MedioPago medioPago = MedioPago.Buscar(listaMediosPago.GetString(1).Trim());
				// Sum for this code only; it is added to what the receipt's column already holds.
				double total = listaMediosPago.GetDouble(2);

				// Find the row in the table
				int fila = tabla.Rows.IndexOf(tabla.Rows.Find(listaMediosPago.GetInt32(0).ToString()));

				// Add the method of payment to the corresponding column
				if (fila > -1)
				{
					// Payments for receipts not in the table, such as cancelled ones, give -1 and
					// are skipped.
					switch (medioPago.Tipo)
					{
						case MedioPago.Tipos.Cheque:
						case MedioPago.Tipos.ChequeDiferido:
							// The cheque count accumulates across both cheque types: 2 lines of
							// one cheque code and 1 of another give 3.
							double cantidadCheques = Convert.ToDouble(tabla.Rows[fila][CANTIDADCHEQUES]);
							cantidadCheques += listaMediosPago.GetInt32(3);

							// The cheque column holds the previous sum as formatted text; a
							// receipt with 200 from one cheque code and 50 from another ends at
							// 250.
							total += Convert.ToDouble(tabla.Rows[fila][CHEQUE]);

							tabla.Rows[fila][CHEQUE] = total.ToString(rutero.FormatoNumeros);
							tabla.Rows[fila][CANTIDADCHEQUES] = cantidadCheques.ToString();

							break;
						// Cash amounts accumulate the same way into EFECTIVO.
						case MedioPago.Tipos.Efectivo:
							total += Convert.ToDouble(tabla.Rows[fila][EFECTIVO]);

							tabla.Rows[fila][EFECTIVO] = total.ToString(rutero.FormatoNumeros);
							break;
						// The four withholding types all add into the single RETENCION column.
						case MedioPago.Tipos.RetencionIibb:
						case MedioPago.Tipos.RetencionGanancias:
						case MedioPago.Tipos.RetencionIva:
						case MedioPago.Tipos.RetencionSuss:
							total += Convert.ToDouble(tabla.Rows[fila][RETENCION]);

							tabla.Rows[fila][RETENCION] = total.ToString(rutero.FormatoNumeros);
							break;
						// Any other type, including change given back, adds into OTROS; VUELTO is
						// not written by this loop.
						default:
							total += Convert.ToDouble(tabla.Rows[fila][OTROS]);

							tabla.Rows[fila][OTROS] = total.ToString(rutero.FormatoNumeros);
							break;
					}
				}
			}

			// Close reader
			listaMediosPago.Close();

			// Devolver la tabla
			return tabla;
		}
		#endregion

		#region "Top Ten"
		/// <summary>
		/// Selects which ranking TopTen runs: products, product families or clients by order
		/// amount, or clients by outstanding debt.
		/// </summary>
		public enum TipoConsultaTopTen
		{
			Productos,
			Familias,
			Clientes,
			Deudores
		}

		/// <summary>
		/// Runs a top-10 query and returns a copy with rank, name, formatted total and percentage
		/// share of the top-ten total, all as text. The TotalEnPesos extended property holds that
		/// total, or 0 when there are no rows.
		/// </summary>
		public static DataTable TopTen(TipoConsultaTopTen filtro, string moneda)
		{		
			DataTable resultadoOriginal = new DataTable();

			// Name of the total column; the debt ranking replaces it with a currency symbol so the
			// SUM expression below can find it.
			string columnaTotal = "$";

			switch (filtro)
			{
				case TipoConsultaTopTen.Productos:

					// Each query returns four columns: a 0 placeholder for the rank, the name, the
					// total and a blank placeholder for the percentage.
					resultadoOriginal.Load(Conexion.Actual.EjecutarResultSet("SELECT TOP (10) 0 [N°], DescripcionProducto PRODUCTO, SUM(TotalLinea) [$], '     ' AS [%] FROM LineasPedidos GROUP BY DescripcionProducto ORDER BY [$] DESC"));

					break;
				case TipoConsultaTopTen.Familias:

					// Families come from the product's DescripcionRubroProducto through the
					// product code of each line.
					resultadoOriginal.Load(Conexion.Actual.EjecutarResultSet("SELECT TOP (10) 0 [N°], DescripcionRubroProducto FAMILIA, SUM(TotalLinea) AS [$], '     ' AS [%] FROM LineasPedidos L LEFT JOIN Productos P ON P.Codigo = L.Producto GROUP BY DescripcionRubroProducto ORDER BY [$] DESC"));
					
					break;
				case TipoConsultaTopTen.Clientes:
					// Client names come through order, visit and client joins; lines whose chain
					// breaks are grouped under a NULL name.
					resultadoOriginal.Load(Conexion.Actual.EjecutarResultSet("SELECT TOP (10) 0 [N°], C.Nombre CLIENTE, SUM(L.TotalLinea) AS [$], '     ' AS [%] FROM LineasPedidos L LEFT JOIN Pedidos P ON P.Idi = L.pedido LEFT JOIN Visitas V ON V.Idi = P.Visita LEFT JOIN Clientes C ON C.Idi = V.Cliente GROUP BY C.Nombre ORDER BY [$] DESC"));

					break;
				case TipoConsultaTopTen.Deudores:

					Ruta.ArchivoRuta ruta = Ruta.Leer();

					// Exact comparison with the first currency description; any other value, empty
					// included, uses the second currency.
					if (moneda == ruta.DescripcionMoneda)
					{
						columnaTotal = ruta.SimboloMoneda;

						// Debt is the client's current-account balance minus every payment line of
						// its receipts, with COALESCE giving 0 when there are none; the currency
						// symbol becomes the column name.
						resultadoOriginal.Load(Conexion.Actual.EjecutarResultSet("SELECT TOP (10) 0 [N°], C.Nombre CLIENTE, DeudaCuentaCorriente - COALESCE(SUM(P.Importe), 0) AS [" + ruta.SimboloMoneda + "], '     ' AS [%] FROM Clientes C LEFT JOIN Visitas V ON C.Idi = V.Cliente LEFT JOIN Recibos R ON R.Visita = V.Idi LEFT JOIN LineasRecibosPagos P ON P.Recibo = R.Idi GROUP BY C.Nombre, DeudaCuentaCorriente ORDER BY [" + ruta.SimboloMoneda + "] DESC"));
					}
					else
					{
						columnaTotal = ruta.SimboloSegundaMoneda;

						resultadoOriginal.Load(Conexion.Actual.EjecutarResultSet("SELECT TOP (10) 0 [N°], C.Nombre CLIENTE, DeudaCuentaCorrienteSegundaMoneda - COALESCE(SUM(P.Importe), 0) AS [" + ruta.SimboloSegundaMoneda + "], '     ' AS [%] FROM Clientes C LEFT JOIN Visitas V ON C.Idi = V.Cliente LEFT JOIN Recibos R ON R.Visita = V.Idi LEFT JOIN LineasRecibosPagos P ON P.Recibo = R.Idi GROUP BY C.Nombre, DeudaCuentaCorrienteSegundaMoneda ORDER BY [" + ruta.SimboloSegundaMoneda + "] DESC"));
					}

					break;
			}

			// Inicializar variables
			double totalConsulta = 0;

			// Crear nueva tabla para aplicar lógica en ella
			DataTable resultadoFinal = new DataTable();

			// Agregar columnas a la nueva tabla
			foreach (DataColumn columna in resultadoOriginal.Columns)
			{
				// Every copied column is string, so the rank, amount and percentage are stored as
				// text.
				resultadoFinal.Columns.Add(columna.ColumnName, typeof(string));
			}

			// Agregar las columnas al resultado original
			if (resultadoOriginal.Rows.Count > 0)
			{
				// An expression column holding SUM over the total column gives the same grand
				// total on every row.
				DataColumn columnaExpresiones = new DataColumn("TotalConsulta", typeof(double));
				// Brackets allow symbols and characters such as $ in the column name.
				columnaExpresiones.Expression = "SUM([" + columnaTotal + "])";
				resultadoOriginal.Columns.Add(columnaExpresiones);

				// Obtener total de la consulta
				totalConsulta = Convert.ToDouble(resultadoOriginal.Rows[0][4]);

				// Recorrer el dataset para agregar la correspondiente porcentual
				Ruta.ArchivoRuta ruta = Ruta.Leer();

				for (int i = 0; i < resultadoOriginal.Rows.Count; i++)
				{
					// Share is the row amount over the grand total: totals 600, 300 and 100 give
					// 60.00, 30.00 and 10.00; a zero total gives "0.00" for every row.
					resultadoFinal.Rows.Add(i + 1, resultadoOriginal.Rows[i][1], Convert.ToDouble(resultadoOriginal.Rows[i][2]).ToString(ruta.FormatoNumeros), totalConsulta == 0 ? "0.00" : (Convert.ToDouble(resultadoOriginal.Rows[i][2]) * 100 / totalConsulta).ToString("0.00"));
				}
			}

			// Setear la propiedad de total
			resultadoFinal.ExtendedProperties.Add(Informes.TotalEnPesos, totalConsulta);

			// Devolver el DataTable
			return resultadoFinal;
		}


        #endregion

		#region "Interdepositos"
		/// <summary>
		/// Transfers of one or more vendors with Fecha between both bounds, ends included. vendedor
		/// must not be null; several codes are joined by '|'.
		/// </summary>
		public static System.Data.IDataReader InterdepositosDePeriodoVendedor(string vendedor, DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(Interdeposito), "Fecha", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(Interdeposito), "Fecha", hasta);
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Interdeposito), "Vendedor", vendedor);
		 

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@FechaDesde";
			parametroHasta.ParameterName = "@FechaHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet;

			if (!vendedor.Contains('|'))
			{
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Interdepositos WHERE Vendedor = @Vendedor AND Fecha BETWEEN @FechaDesde AND @FechaHasta", parametroVendedor, parametroDesde, parametroHasta);
			}
			else
			{
				string[] vendedores = vendedor.Split('|');
				string[] consulta = new string[vendedores.Length];
				List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor, parametroDesde, parametroHasta };

				for (int i = 0; i < consulta.Length; i++)
				{
					consulta[i] = ParametroVendedor(typeof(Interdeposito), vendedores[i], i, parametros);
				}

				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Interdepositos WHERE Vendedor IN(" + String.Join(", ", consulta) + ") AND Fecha BETWEEN @FechaDesde AND @FechaHasta", parametros.ToArray());
			}

			// Devolver el IDataReader
			return resultSet;
		}

		/// <summary>
		/// An empty vendedor returns every transfer; otherwise one code or a '|' separated list
		/// filters by vendor.
		/// </summary>
		public static System.Data.IDataReader InterdepositosDeVendedor(string vendedor, params string[] columnas)
		{
			if (vendedor != string.Empty)
			{
				// Parámetros
                IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Gasto), "Vendedor", vendedor);

				// Obtener el resultado...
				IDataReader resultSet;

				if (!vendedor.Contains('|'))
				{
					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Interdepositos WHERE Vendedor = @Vendedor", parametroVendedor);
				}
				else
				{
					string[] vendedores = vendedor.Split('|');
					string[] consulta = new string[vendedores.Length];
					List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

					for (int i = 0; i < consulta.Length; i++)
					{
						consulta[i] = ParametroVendedor(typeof(Gasto), vendedores[i], i, parametros);
					}

					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Interdepositos WHERE Vendedor IN (" + String.Join(", ", consulta) + ")", parametros.ToArray());
				}

				// Devolver el resultado...
				return resultSet;
			}
			else
			{
				// Obtener el resultado
				IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM Interdepositos");

				// Devolver el resultado
				return resultSet;
			}
		}
		#endregion


		#region "Recibos con descuento"

		/// <summary>
		/// Returns the distinct receipt Idis among those given that have at least one imputation
		/// with a prompt-payment discount above 0.
		/// </summary>
		public static List<int> RecibosConDescuento(string[] recibos)
		{

			List<int> idiRecibos = new List<int>();
			// Each entry goes through Convert.ToInt32 before entering the SQL, so non-numeric text
			// throws FormatException instead of reaching the query.
			string sql = "SELECT DISTINCT Recibo FROM LineasRecibosImputaciones WHERE Recibo IN (" + String.Join(",", recibos.Select(recibo => Convert.ToInt32(recibo))) + ") and DescuentoProntoPago > 0";
			
			IDataReader listaRecibos = Conexion.Actual.EjecutarResultSet(sql);
			while (listaRecibos.Read())
			{
				idiRecibos.Add(listaRecibos.GetInt32(0));
			}

			return idiRecibos;
		}

		#endregion


		/// <summary>
		/// Lists documents or visits that have a comment, for the vendors given, ordered by vendor.
		/// vendedores is put into the IN list as text, so it must already be a quoted,
		/// comma-separated list. filtroWhere is appended after the fixed conditions, so it must
		/// begin with AND or be empty.
		/// </summary>
		public static System.Data.DataTable EventosConComentarios(string evento, string filtroWhere, string vendedores)
		{
			// Switches the session to day-month-year so date literals inside filtroWhere are read
			// in that order.
			string sql = "set dateformat dmy ";

			switch (evento)
			{
				case "Pedidos":
					// Only orders whose Comentario has length above 0 are listed.
					sql += "SELECT V.Vendedor, P.Inicio as Fecha, Numero, C.Codigo + '-' + C.Nombre as Cliente, Comentario FROM Pedidos P LEFT JOIN Visitas V ON P.Visita = V.Idi LEFT JOIN Clientes C ON V.Cliente = C.Idi WHERE V.Vendedor IN (" + vendedores + ") AND LEN(Comentario) > 0 " + filtroWhere + " ORDER BY V.Vendedor";
					break;
				case "Recibos":
					sql += "SELECT V.Vendedor, R.Inicio as Fecha, Numero, C.Codigo + '-' + C.Nombre as Cliente, R.Observaciones as Comentario FROM Recibos R LEFT JOIN Visitas V ON R.Visita = V.Idi LEFT JOIN Clientes C ON V.Cliente = C.Idi WHERE V.Vendedor IN (" + vendedores + ") AND LEN(R.Observaciones) > 0 " + filtroWhere + " ORDER BY V.Vendedor";
					break;
				case "Devoluciones":
					sql += "SELECT V.Vendedor, D.Inicio as Fecha, Numero, C.Codigo + '-' + C.Nombre as Cliente, D.Observaciones as Comentario FROM Devoluciones D LEFT JOIN Visitas V ON D.Visita = V.Idi LEFT JOIN Clientes C ON V.Cliente = C.Idi WHERE V.Vendedor IN (" + vendedores + ") AND LEN(D.Observaciones) > 0 " + filtroWhere + " ORDER BY V.Vendedor";
					break;
				case "Visitas":
					// COALESCE drops the "reason-" prefix when the visit has no no-visit reason,
					// leaving only the observations.
					sql += "SELECT V.Vendedor, V.Inicio as Fecha, V.Idi as Numero, C.Codigo + '-' + C.Nombre as Cliente, coalesce(O.Descripcion + '-', '') + V.Observaciones AS Comentario "+
					"FROM Visitas V "+
					"LEFT JOIN Clientes C ON V.Cliente = C.Idi "+
					"LEFT JOIN ObservacionesNoVisita O ON V.ObservacionNoVisita = O.Codigo " +
					"WHERE V.Vendedor IN (" + vendedores + ") AND LEN(V.Observaciones) > 0 " + filtroWhere + " ORDER BY V.Vendedor";
					break;
			}

			// An evento not matched by any case leaves only the dateformat statement in the text.
			return Conexion.Actual.DataBase.DataTable(sql);
		}
		
		/// <summary>
		/// Price survey rows for the listed vendors; vendedores must be a quoted comma-separated
		/// list and where is appended right after the closing parenthesis, so it must start with a
		/// space and AND or be empty.
		/// </summary>
		public static System.Data.DataTable EncuestasPrecios(string where, string vendedores)
		{
			DataTable tabla = new DataTable();
			// Inner joins drop surveys whose visit, client, competitor, product or vendor row is
			// missing.
			string sql2 = "SELECT Fecha, V.Vendedor, VE.Nombre, C.Codigo as Cliente, C.Nombre, Producto, P.Descripcion, CO.Descripcion as Competencia, DescripcionProducto, Precio, EP.Observaciones "+
				"FROM EncuestasPrecios EP "+
				"JOIN Visitas V ON EP.Visita = V.Idi "+
				"JOIN Clientes C on V.Cliente = C.Idi "+
				"JOIN Competencia CO on EP.Competencia = CO.Codigo "+
				"JOIN Productos P on EP.Producto = P.Codigo "+
				"JOIN Vendedores VE on V.Vendedor = VE.Codigo "+
				"WHERE V.Vendedor IN (" + vendedores + ")" + where;

			return Conexion.Actual.DataBase.DataTable(sql2);
		}


		/// <summary>
		/// Activity closings of one or more vendors with Fecha in the range, ends included, ordered
		/// by vendor and date. vendedor must not be null.
		/// </summary>
		public static System.Data.IDataReader CierresActividadDePeriodoVendedor(string vendedor, DateTime desde, DateTime hasta, params string[] columnas)
		{
			// Parámetros
            IDbDataParameter parametroDesde = Conexion.Actual.DataBase.ParameterFromField(typeof(CierreActividad), "Fecha", desde);
            IDbDataParameter parametroHasta = Conexion.Actual.DataBase.ParameterFromField(typeof(CierreActividad), "Fecha", hasta);
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(CierreActividad), "Vendedor", vendedor);

			// Cambiar de nombre para desambiguar
			parametroDesde.ParameterName = "@FechaDesde";
			parametroHasta.ParameterName = "@FechaHasta";

			// Obtener el IDataReader de retorno...
			IDataReader resultSet;

			if (!vendedor.Contains('|'))
			{
				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM CierresActividad WHERE Vendedor = @Vendedor AND Fecha BETWEEN @FechaDesde AND @FechaHasta ORDER BY Vendedor, Fecha", parametroVendedor, parametroDesde, parametroHasta);
			}
			else
			{
				string[] vendedores = vendedor.Split('|');
				string[] consulta = new string[vendedores.Length];
				List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor, parametroDesde, parametroHasta };

				for (int i = 0; i < consulta.Length; i++)
				{
					consulta[i] = ParametroVendedor(typeof(CierreActividad), vendedores[i], i, parametros);
				}

				resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM CierresActividad WHERE Vendedor IN (" + String.Join(",", consulta) + ") AND Fecha BETWEEN @FechaDesde AND @FechaHasta ORDER BY Vendedor, Fecha", parametros.ToArray());
			}
			// Devolver el IDataReader
			return resultSet;
		}

		/// <summary>
		/// An empty vendedor returns every closing without ORDER BY; the filtered forms are ordered
		/// by vendor and date.
		/// </summary>
		public static System.Data.IDataReader CierresActividadDeVendedores(string vendedor, params string[] columnas)
		{
			if (vendedor != string.Empty)
			{
				// Parámetros
                IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(CierreActividad), "Vendedor", vendedor);

				// Obtener el resultado...
				IDataReader resultSet;

				if (!vendedor.Contains('|'))
				{
					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM CierresActividad WHERE Vendedor = @Vendedor ORDER BY Vendedor, Fecha", parametroVendedor);
				}
				else
				{
					string[] vendedores = vendedor.Split('|');
					string[] consulta = new string[vendedores.Length];
					List<IDbDataParameter> parametros = new List<IDbDataParameter> { parametroVendedor };

					for (int i = 0; i < consulta.Length; i++)
					{
						consulta[i] = ParametroVendedor(typeof(CierreActividad), vendedores[i], i, parametros);
					}

					resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM CierresActividad WHERE Vendedor IN (" + String.Join(", ", consulta) + ") ORDER BY Vendedor, Fecha", parametros.ToArray());
				}

				// Devolver el resultado...
				return resultSet;
			}
			else
			{
				// Obtener el resultado
				IDataReader resultSet = Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ", columnas) + " FROM CierresActividad");

				// Devolver el resultado
				return resultSet;
			}
		}

		// Crea un parámetro para un vendedor de una lista, lo agrega a la lista de parámetros y devuelve su nombre
		private static string ParametroVendedor(Type tipo, string vendedor, int indice, List<IDbDataParameter> parametros)
		{
			// The field type sets the parameter's type for this vendor code; tipo must be an
			// entity with a Vendedor field.
			IDbDataParameter parametro = Conexion.Actual.DataBase.ParameterFromField(tipo, "Vendedor", vendedor);
			// The index keeps names unique in one command: codes "A" and "B" at indexes 0 and 1
			// become @Vendedor0 and @Vendedor1.
			parametro.ParameterName = "@Vendedor" + indice.ToString();
			parametros.Add(parametro);

			// The returned name is what the caller joins into its IN list, so the text and the
			// parameter list stay matched.
			return parametro.ParameterName;
		}
		#endregion
	}
}
