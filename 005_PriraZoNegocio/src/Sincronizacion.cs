/*
 * Moves route data between this database and portable computers. Generar cuts the working database
 * down to one batch (lote), packs its tables into an archive, and then puts the full database back
 * from a file copy. Procesar backs up the database, loads tables from a received archive and
 * rebuilds the route file from them. Both report through the Progreso and Mensaje events and log
 * each step. Both disconnect Conexion.Actual around file copies and reconnect it before querying.
 * The route file's counters for last order, receipt, return and delivery-note numbers and the
 * current batch are only replaced by a higher value. The ConvertirUnidad overloads and
 * CalcularTotalLinea work out quantities and line totals from a product's per-bulk factors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Sincronización desde y hacia computadoras portátiles.
    /// </summary>
    public static class Sincronizacion
    {
        /// <summary>
        /// Percentage from 0 to 100 raised by Generar and Procesar. Both methods invoke the event
        /// directly, so a handler must be subscribed before either runs; raising an event with no
        /// subscribers throws NullReferenceException.
        /// </summary>
        public delegate void OnProgreso(int progreso);
        public static event OnProgreso Progreso;
        
        /// <summary>
        /// Status text raised at the start and end of Generar and Procesar and on their error
        /// paths. Like Progreso, it is invoked without a null check, so it needs a subscriber.
        /// </summary>
        public delegate void OnMensaje(string descripcion);
        public static event OnMensaje Mensaje;

        /// <summary>
        /// Convierte una cantidad de productos de una unidad de medida a otra.
        /// </summary>
        /// <param name="valor">Cantidad en la unidad de medida 1.</param>
        /// <param name="unidadMedidaValor">Unidad de medida original.</param>
        /// <param name="unidadMedidaResultado">Unidad de medida resultado.</param>
        /// <param name="producto">Código de producto.</param>
        public static double ConvertirUnidad(double valor, Producto.UnidadesMedida unidadMedidaValor, Producto.UnidadesMedida unidadMedidaResultado, string producto)
        {
            // The product code is bound to @Codigo through a parameter built from the Codigo field
            // of Producto.
            IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Producto), "Codigo", producto);

            IDataReader r = Conexion.Actual.EjecutarResultSet("SELECT Unidad2porUnidad1, Unidad3porUnidad1 FROM Productos WHERE Codigo = @Codigo", p);

            // Only the first row is read. An unknown code gives 0 instead of an exception, so
            // callers cannot tell a missing product from a zero quantity.
            if (r.Read())
            {
                // The two factors are read while the reader is still open, and the reader is
                // closed only after the conversion. In the not-found branch, any error from Close
                // is swallowed so the method still returns 0.
                double ret = ConvertirUnidad(valor, unidadMedidaValor, unidadMedidaResultado, r.GetDouble(0), r.GetDouble(1));
                r.Close();
                return ret;
            }
            else
            {
                try
                {
                    r.Close();
                }
                catch { }

                return 0;
            }
        }

        /// <summary>
        /// Convierte una cantidad de productos de una unidad de medida a otra.
        /// </summary>
        /// <param name="valor">Cantidad en la unidad de medida 1.</param>
        /// <param name="unidadMedidaValor">Unidad de medida original.</param>
        /// <param name="unidadMedidaResultado">Unidad de medida resultado.</param>
        /// <param name="producto">Producto cuyas conversiones de unidad de medida se tendrán en cuenta.</param>
        public static double ConvertirUnidad(double valor, Producto.UnidadesMedida unidadMedidaValor, Producto.UnidadesMedida unidadMedidaResultado, Producto producto)
        {
            // A null product gives 0, the same result as an unknown code in the string overload.
            if (producto == null) return 0;

            // Delegates to the factor-based overload with the product's own Unidad2porUnidad1 and
            // Unidad3porUnidad1 values.
            return ConvertirUnidad(valor, unidadMedidaValor, unidadMedidaResultado, producto.Unidad2porUnidad1, producto.Unidad3porUnidad1);
        }

        /// <summary>
        /// Convierte una cantidad de productos de una unidad de medida a otra.
        /// </summary>
        /// <param name="valor">Cantidad en la unidad de medida 1.</param>
        /// <param name="unidadMedidaValor">Unidad de medida original.</param>
        /// <param name="unidadMedidaResultado">Unidad de medida resultado.</param>
        /// <param name="unidad2porUnidad1">Cantidad de la unidad de medida 2 por un bulto de la unidad de medida 1.</param>
        /// <param name="unidad3porUnidad1">Cantidad de la unidad de medida 3 por un bulto de la unidad de medida 1.</param>
        public static double ConvertirUnidad(double valor, Producto.UnidadesMedida unidadMedidaValor, Producto.UnidadesMedida unidadMedidaResultado, double unidad2porUnidad1, double unidad3porUnidad1)
        {
            // Shared by the rounding branches below. Each case returns directly, so no value
            // carries over between cases.
            double ret;

            switch (unidadMedidaValor)
            {
                // Converting from unit 1 is plain multiplication with no rounding. For example, 3
                // bulks with 12 per bulk give 36 in unit 2.
                case Producto.UnidadesMedida.UnidadMedida1:
                    switch (unidadMedidaResultado)
                    {
                        case Producto.UnidadesMedida.UnidadMedida1:
                            return valor;
                        case Producto.UnidadesMedida.UnidadMedida2:
                            return valor * unidad2porUnidad1;
                        case Producto.UnidadesMedida.UnidadMedida3:
                            return valor * unidad3porUnidad1;
                        default:
                            // Error
                            return 0;
                    }

                // From unit 2 the value is first turned into bulks by dividing by
                // unidad2porUnidad1. This is double arithmetic, so a factor of 0 gives Infinity or
                // NaN instead of throwing.
                case Producto.UnidadesMedida.UnidadMedida2:

                    // The route settings are read only in this branch. NoRedondearUnidades turns
                    // off rounding for conversions from unit 2 alone; the unit 3 branch below
                    // always rounds.
                    Ruta.ArchivoRuta r = Ruta.Leer();

                    switch (unidadMedidaResultado)
                    {
                        case Producto.UnidadesMedida.UnidadMedida1:
                            // Example: 30 in unit 2 with 12 per bulk gives 2.5. Math.Round rounds
                            // halves to even by default, so this becomes 2, while 42/12 = 3.5
                            // becomes 4.
                            ret = valor / unidad2porUnidad1;
                            if (!r.NoRedondearUnidades)
                            {
                                ret = Math.Round(ret);
                                // A result that rounds to zero becomes one bulk. This includes
                                // valor 0 and small amounts such as 5/12 ≈ 0.42.
                                if (ret == 0) ret = 1;
                            }
                            return ret;
                        case Producto.UnidadesMedida.UnidadMedida2:
                            // Converting unit 2 to itself snaps the quantity to whole bulks. For
                            // example, 25 with 12 per bulk gives 2.08, rounds to 2 and returns 24,
                            // while 5 returns 12.
                            ret = valor / unidad2porUnidad1;
                            if (!r.NoRedondearUnidades)
                            {
                                ret = Math.Round(ret);
                                if (ret == 0) ret = 1;
                            }
                            ret = ret * unidad2porUnidad1;
                            return ret;
                        case Producto.UnidadesMedida.UnidadMedida3:
                            // Goes through whole bulks. For example, 25 in unit 2 with 12 per bulk
                            // and 6 of unit 3 per bulk gives 2 bulks, which returns 12.
                            ret = valor / unidad2porUnidad1;
                            if (!r.NoRedondearUnidades)
                            {
                                ret = Math.Round(ret);
                                if (ret == 0) ret = 1;
                            }
                            ret = ret * unidad3porUnidad1;
                            return ret;
                        default:
                            // Error
                            return 0;
                    }

                // From unit 3 the bulk count is always rounded and never drops below 1, whatever
                // the route's NoRedondearUnidades setting says.
                case Producto.UnidadesMedida.UnidadMedida3:

                    switch (unidadMedidaResultado)
                    {
                        case Producto.UnidadesMedida.UnidadMedida1:
                            // Example: 20 in unit 3 with 6 per bulk gives 3.33, which rounds to 3
                            // bulks.
                            ret = valor / unidad3porUnidad1;
                            ret = Math.Round(ret);
                            if (ret == 0) ret = 1;
                            return ret;
                        case Producto.UnidadesMedida.UnidadMedida2:
                            ret = valor / unidad3porUnidad1;
                            ret = Math.Round(ret);
                            if (ret == 0) ret = 1;
                            // The rounded bulk count is scaled back into unit 2. For example, 3
                            // bulks with 12 per bulk give 36.
                            ret = ret * unidad2porUnidad1;
                            return ret;
                        case Producto.UnidadesMedida.UnidadMedida3:
                            ret = valor / unidad3porUnidad1;
                            ret = Math.Round(ret);
                            if (ret == 0) ret = 1;
                            ret = ret * unidad3porUnidad1;
                            return ret;
                        default:
                            // Error
                            return 0;
                    }
            }

            // Reached only for a source unit that none of the cases handle. Like the inner default
            // cases, it reports failure as 0.
            return 0;
        }

        
        /// <summary>
        /// Calcula el total de una linea de pedido del Sincronizador para Computadoras.
        /// </summary>
        /// <param name="lineaPedido">Linea a recalcular.</param>
        public static void CalcularTotalLinea(Pedido.LineaPedido lineaPedido)
        {
            // A zero quantity leaves the line untouched, including whatever TotalLinea it already
            // holds.
            if (lineaPedido.Cantidad == 0) return;

            // Multiplier for units per presentation. It stays 1 when the line has no presentation
            // code, which is 0.
            double f = 1;

            if (lineaPedido.Presentacion != 0)
            {
                // The Buscar result is used without a null check.
                f = PresentacionProducto.Buscar(lineaPedido.Presentacion).UnidadesPorPresentacion;
            }

            // The same unit is passed as source and target. For unit 1 the quantity is unchanged;
            // for units 2 and 3 it is snapped to whole bulks by the rounding rules above. Cantidad
            // is overwritten in place, so calling this again scales the stored value by f once
            // more.
            lineaPedido.Cantidad = Sincronizacion.ConvertirUnidad(lineaPedido.Cantidad, lineaPedido.UnidadMedida, lineaPedido.UnidadMedida, lineaPedido.Producto) * f;

            // Example: a quantity of 24 at a price of 10 gives 240 before bonuses.
            lineaPedido.TotalLinea = lineaPedido.Cantidad * lineaPedido.PrecioProducto;

            // Both bonus percentages are added and applied once. For example, 5 and 5 take 240
            // down to 240 − 24 = 216, and a combined 100 gives 0.
            lineaPedido.TotalLinea -= (lineaPedido.TotalLinea * (lineaPedido.Bonificacion + lineaPedido.BonificacionAutomatica) / 100);
        }

        /// <summary>
        /// Path de la base de datos actual.
        /// </summary>
        public static string PathActual
        {
            get
            {
                // Application folder reported by the current connection.
                return Conexion.Actual.PathAplicacion;
            }
        }

        /// <summary>
        /// Path temporal.
        /// </summary>
        public static string PathTemp
        {
            get
            {
                // Temp\ is appended directly to the application path with a Windows separator, so
                // the path only forms correctly if PathAplicacion already ends in a separator.
                return Conexion.Actual.PathAplicacion + @"Temp\";
            }
        }

        /// <summary>
        /// Path de la copia temporal de la base de datos.
        /// </summary>
        public static string PathCopiaTemporalBaseDatos
        {
            get
            {
                // "2" is appended to the full database file name, so the copy sits beside the
                // database under the same name with a trailing 2.
                return Conexion.Actual.PathBaseDatos + "2";
            }
        }

        /// <summary>
        /// Prepara el path temporal.
        /// </summary>
        public static void PrepararDirectorioTemporal()
        {
            // A leftover directory is deleted recursively, so files from an earlier run never mix
            // with the new archive's contents.
            if (Directory.Exists(Sincronizacion.PathTemp))
            {
                Log.Separar();
                Log.Escribir("Elimina path temporal: " + Sincronizacion.PathTemp);

                Directory.Delete(Sincronizacion.PathTemp, true);

                Log.Ok();
            }

            Log.Separar();
            Log.Escribir("Crea directorio temporal: " + Sincronizacion.PathTemp);

            // Recreated empty after any deletion. CreateDirectory also creates any missing parent
            // folders.
            Directory.CreateDirectory(Sincronizacion.PathTemp);

            Log.Ok();
        }

        /// <summary>
        /// Genera un código resumido para la responsabilidad frente al iva.
        /// </summary>
        private static string CodigoDesdeIva(Cliente.ResponsabilidadesIva responsabilidadIva)
        {
            // Maps each VAT responsibility to a one-letter code.
            switch (responsabilidadIva)
            {
                case Cliente.ResponsabilidadesIva.ConsumidorFinal:
                    return "F";

                case Cliente.ResponsabilidadesIva.Desconocido:
                    return "?";

                case Cliente.ResponsabilidadesIva.Exento:
                    return "E";

                case Cliente.ResponsabilidadesIva.Exportacion:
                    return "X";

                case Cliente.ResponsabilidadesIva.Monotributista:
                    return "M";

                case Cliente.ResponsabilidadesIva.NoResponsable:
                    return "R";


                case Cliente.ResponsabilidadesIva.ResponsableInscripto:
                    return "I";

                case Cliente.ResponsabilidadesIva.ResponsableNoInscripto:
                    return "N";

                case Cliente.ResponsabilidadesIva.SujetoNoCategorizado:
                    return "S";
            }

            // Values not listed above fall back to the same "?" used for Desconocido.
            return "?";
        }

        /// <summary>
        /// Genera un archivo de Ruta.
        /// </summary>
        /// <param name="lote">Lote de las visitas a incluir.</param>
        /// <param name="pathArchivo">Path del archivo a generar.</param>
        public static void Generar(int lote, string pathArchivo)
        {
            // Indica si ya se realizó la copia temporal
            bool copiaTemporalOk = false;

            // Progress is reported as fixed milestones. The error path jumps to 98 and then 100.
            Progreso(0);

            Log.Separar();
            Log.Escribir("-- Inicio de la generación de la Ruta --");
            Log.Escribir("   Sincronizador: 1");
            Log.Escribir("   Lote: " + lote);

            Log.Escribir("Depurando tablas de eventos.");

            // Runs on the user's database before the backup copy and outside the try. Its
            // deletions therefore survive the restore below, and any failure it raises propagates
            // without the cancellation handling.
            DepurarEventos();
            
            Log.Escribir("Los eventos han sido depurados exitosamente.");


            try
            {
                Mensaje("Generando...");

				try
				{
					// The connection is released so the database file can be copied. A failure
					// here is only logged, and the copy is still attempted.
					Conexion.Actual.Desconectar();
				}
				catch (Exception ex)
				{
					Log.Error(ex);
				}

                Progreso(5);

                Log.Separar();
                Log.Escribir("Crear copia temporal de la base de datos actual");

                // Overwrites any earlier copy. From here on this file is the only complete
                // version, because every step below deletes data from the live database.
                File.Copy(Conexion.Actual.PathBaseDatos, PathCopiaTemporalBaseDatos, true);

                Log.Ok();

                Progreso(10);

                // The connection is reopened on the live file, which the steps below prune.
                Conexion.Actual.Conectar();

                Progreso(12);



                // Set only after the copy and reconnect succeed. The error path restores the copy
                // only when this is true, so an earlier failure leaves the database as
                // DepurarEventos left it.
                copiaTemporalOk = true;


				// Eliminar cabeceras de pedido que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar cabeceras de pedido que no se enviarán");

                    // Each block deletes rows belonging to other batches. Each runs in its own try
                    // with an empty catch, so a missing table or a failing statement skips that
                    // step and the export continues.
                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM Pedidos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{ 
				}

                Progreso(14);


				// Eliminar lineas de pedido que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar lineas de pedido que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					// Lines are filtered by their own Lote column, not by whether their order
					// header survived.
					Conexion.Actual.DataBase.NonQuery("DELETE FROM LineasPedidos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}

                Progreso(16);


				// Eliminar visitas que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar visitas que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Visitas WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(18);


				// Eliminar cabeceras de devoluciones que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar cabeceras de devoluciones que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Devoluciones WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(20);


				// Eliminar lineas de devoluciones que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar lineas de devoluciones que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM LineasDevoluciones WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(22);


				// Eliminar cabeceras de recibos que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar cabeceras de recibos que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Recibos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(24);


				// Eliminar lineas de recibos de pago que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar lineas de recibos (pago) que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM LineasRecibosPagos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(26);


				// Eliminar lineas de recibos de imputacion que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar lineas de recibos (imputacion) que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM LineasRecibosImputaciones WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(28);


				// Eliminar clientes que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar clientes que no se enviarán");
                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					// A client from another batch is kept if a remaining visit or a Cierres row
					// still refers to it. Visits were pruned above, so this step has to come after
					// them.
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Clientes WHERE Lote <> @Lote AND Idi NOT IN (SELECT Cliente FROM Visitas) AND Idi NOT IN (SELECT Cliente FROM Cierres)", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(30);


				// Eliminar contactos de clientes que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar contactos de clientes que no se enviarán");
                    
					IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					// Contacts are filtered only by their own batch, independent of which clients
					// survived.
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Contactos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}

                Progreso(32);


				// Eliminar gastos que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar gastos que no se enviarán");
					
					IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Gastos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(34);


				// Eliminar interdepositos que no se enviarán
				try
				{
					Log.Separar();
					Log.Escribir("Eliminar interdepositos que no se enviarán");
                    
					IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
					Conexion.Actual.DataBase.NonQuery("DELETE FROM Interdepositos WHERE Lote <> @Lote", p);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(36);


                // Eliminar respuestas de encuestas que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar respuestas de encuestas que no se enviarán");

                    IDbDataParameter p = Conexion.Actual.DataBase.ParameterFromField(typeof(Modificable), "Lote", lote);
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM Respuestas WHERE Lote <> @Lote", p);

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(38);


                // Eliminar productos que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar productos que no se enviarán");
                    // Keeps only products used by the remaining order or return lines, so it must
                    // run after those line tables are pruned.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM Productos WHERE Codigo NOT IN (SELECT Producto FROM LineasPedidos UNION SELECT Producto FROM LineasDevoluciones)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(40);


                // Eliminar precios de productos que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar precios de productos que no se enviarán");

                    // Three passes: prices for products deleted above, then prices whose list, and
                    // then whose sublist, no remaining client uses. The last two depend on the
                    // client pruning above.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM PreciosProductos WHERE Producto NOT IN (SELECT Codigo FROM Productos)");
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM PreciosProductos WHERE Lista NOT IN (SELECT ListaPrecios FROM Clientes)");
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM PreciosProductos WHERE SubLista NOT IN (SELECT SubListaPrecios FROM Clientes)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(45);


                // Eliminar precios especiales de productos que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar precios especiales de productos que no se enviarán");

                    Conexion.Actual.DataBase.NonQuery("DELETE FROM PreciosEspecialesProductos WHERE Producto NOT IN (SELECT Codigo FROM Productos)");
                    // Keeps special prices only for clients with a visit that has an order.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM PreciosEspecialesProductos WHERE Cliente NOT IN (SELECT Cliente FROM Visitas WHERE Idi IN (SELECT Visita FROM Pedidos))");

                    // Each such client's special prices are then narrowed to the products in that
                    // client's own order lines. The client id is an int joined directly into the
                    // SQL text.
                    List<int> clientesConPedidos = Cliente.ClientesConPedidos();

                    foreach (int c in clientesConPedidos)
                    {
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM PreciosEspecialesProductos WHERE Cliente = " + c +
                            " AND Producto NOT IN (SELECT Producto FROM LineasPedidos WHERE Pedido IN (SELECT Idi FROM Pedidos WHERE Visita IN (SELECT Idi FROM Visitas WHERE Cliente = " + c + ")))");
                    }
                    
                    Log.Ok();
                }
                catch
                {
                }


                Progreso(50);


                // Eliminar observaciones de devolucion que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar observaciones de devolucion que no se enviarán");
                    // Keeps only the observation codes referenced by the remaining return lines.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM ObservacionesDevolucion WHERE Codigo NOT IN (SELECT ObservacionDevolucion FROM LineasDevoluciones)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(51);


                // Eliminar destinos de devolucion que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar destinos de devolucion que no se enviarán");
                    // Keeps only the destination codes referenced by the remaining return lines.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM DestinosDevolucion WHERE Codigo NOT IN (SELECT Destino FROM LineasDevoluciones)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(52);


                // Eliminar tipos de gasto que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar tipos de gasto que no se enviarán");
                    // Keeps only the expense types used by the remaining expenses.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM TiposGasto WHERE Codigo NOT IN (SELECT TipoGasto FROM Gastos)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(53);


                // Eliminar provincias que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar provincias que no se enviarán");
                    // Removes every row, not just unused ones.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM Provincias");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(54);


                // Eliminar documentos de cuenta corriente que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar documentos de cuenta corriente que no se enviarán");
                    // Keeps only the account documents referenced by the remaining imputation
                    // lines, so it depends on the receipt-line pruning above.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM DocumentosCtaCte WHERE Idi NOT IN (SELECT Documento FROM LineasRecibosImputaciones)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(56);


                // Eliminar medios de pago que no se enviarán
                try
                {
                    Log.Separar();
                    Log.Escribir("Eliminar medios de pago que no se enviarán");
                    // Keeps only the payment methods referenced by the remaining payment lines.
                    Conexion.Actual.DataBase.NonQuery("DELETE FROM MediosPago WHERE Idi NOT IN (SELECT MedioPago FROM LineasRecibosPagos)");

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(58);


				// Eliminar campos de tablas que no se enviarán
				try
				{
					// Tables below are emptied completely. Each delete has its own try so one
					// failure does not stop the rest; the outer catch only logs.
					Log.Escribir("Eliminar tablas que no se enviarán");
					
					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM AlertasCliente");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM CondicionesVenta");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM ObservacionesNoVisita");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM ObservacionesPedido");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM RubrosProducto");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM Encuestas");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM Secciones");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM Preguntas");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM CamposPreguntas");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM ValoresCampos");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM EstadisticasVentas");
					}
					catch
					{
					}

					try
					{
						Conexion.Actual.DataBase.NonQuery("DELETE FROM UltimasCompras");
					}
					catch
					{
					}

                    try
                    {
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM Jerarquias");
                    }
                    catch
                    {
                    }

                    try
                    {
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM Reportes");
                    }
                    catch
                    {
                    }

                    try
                    {
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM ReportesUsuarios");
                    }
                    catch
                    {
                    }

                    try
                    {
                        Conexion.Actual.DataBase.NonQuery("DELETE FROM MenuesUsuarios");
                    }
                    catch
                    {
                    }

					Log.Ok();
				}
				catch (Exception ex)
				{
					Log.Error(ex);
				}

                
                Progreso(68);


                // Guarda la ruta en la base de datos actual
                Log.Separar();
                Log.Escribir("Guardar el archivo XML de ruta dentro de la base de datos");

                // Runs after pruning and before the archive is built, so it sees the reduced
                // database.
                Ruta.GuardarEnBase();

                Log.Ok();


                // Next the temporary directory is rebuilt and the tables are packed into
                // pathArchivo. The route's ANSI-date setting and the current transaction are
                // passed through to the packing step.
                Progreso(70);


                // Crea el directorio temporal donde se generarán los archivos
                PrepararDirectorioTemporal();

				// Crea el archivo
				Conexion.CrearZipDesdeTablas(Conexion.Actual.DataBase.Connection, pathArchivo, Sincronizacion.PathTemp, string.Empty, Ruta.Leer().UtilizarANSIenFechas, Conexion.Actual.DataBase.Transaction);


                Progreso(82);


                // The connection is released so the pruned file can be overwritten.
                Conexion.Actual.Desconectar();


                Progreso(84);


                // Restaura la copia temporal de la base de datos original del usuario
					
                Log.Separar();
                Log.Escribir("Restaurar copia temporal de la base de datos actual");

                // Copies the complete database back over the pruned one. The temporary copy is
                // left on disk and is overwritten on the next run.
                File.Copy(PathCopiaTemporalBaseDatos, Conexion.Actual.PathBaseDatos, true);

                Log.Ok();


                Progreso(94);


                Conexion.Actual.Conectar();


                // If the exported batch is the current one, LoteActual goes up by one. For
                // example, exporting batch 7 while the current batch is 7 makes it 8; exporting
                // batch 6 leaves it at 7.
                Progreso(96);
                

                // Si el número de lote utilizado para generar la ruta es el actual, hay que aumentarlo
                if (lote == Ruta.Leer().LoteActual)
                {
                    Log.Separar();
                    Log.Escribir("Se generó el lote actual: se debe actualizar el número de lote en la ruta");

                    Ruta.ArchivoRuta r = Ruta.Leer();
                    r.LoteActual += 1;
                    Ruta.Guardar(r);

                    Log.Ok();
                }


                Progreso(98);


                // Actualiza los últimos números de pedido, recibo, devolución y remito.
                try
                {
                    Log.Separar();
                    Log.Escribir("Actualizando el último número de pedido");
                    
                    // MAX runs on the restored full database. On an empty table it returns DBNull,
                    // Convert.ToInt32 throws, and the catch skips the update. The stored number is
                    // only replaced by a higher one.
                    int ultimoNumeroPedido = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(numero) FROM Pedidos"));
                    Ruta.ArchivoRuta r = Ruta.Leer();
                    if (ultimoNumeroPedido > r.UltimoNumeroPedido)
                    {
                        r.UltimoNumeroPedido = ultimoNumeroPedido;
                    }
                    Ruta.Guardar(r);

                    Log.Ok();
                }
                catch
                {
                }


                Progreso(99);


                try
                {
                    Log.Separar();
                    Log.Escribir("Actualizando el último número de recibo");

                    // Same pattern for receipts: a missing maximum is skipped, and only a higher
                    // value replaces the stored one.
                    int ultimoNumeroRecibo = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(numero) FROM Recibos"));
                    Ruta.ArchivoRuta r = Ruta.Leer();
                    if (ultimoNumeroRecibo > r.UltimoNumeroRecibo)
                    {
                        r.UltimoNumeroRecibo = ultimoNumeroRecibo;
                    }
                    Ruta.Guardar(r);

                    Log.Ok();
                }
                catch
                {
                }


                try
                {
                    Log.Separar();
                    Log.Escribir("Actualizando el último número de devolución");

                    // Same pattern for returns.
                    int ultimoNumeroDev = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(numero) FROM Devoluciones"));
                    Ruta.ArchivoRuta r = Ruta.Leer();
                    if (ultimoNumeroDev > r.UltimoNumeroDevolucion)
                    {
                        r.UltimoNumeroDevolucion = ultimoNumeroDev;
                    }
                    Ruta.Guardar(r);

                    Log.Ok();
                }
                catch
                {
                }


				try
				{
					Log.Separar();
					Log.Escribir("Actualizando el último número de remito");

					// The highest delivery-note number is taken from the numeroremito column of
					// Devoluciones.
					int ultimoNumeroRemito = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(numeroremito) FROM Devoluciones"));
					Ruta.ArchivoRuta r = Ruta.Leer();
					if (ultimoNumeroRemito > r.UltimoNumeroRemito)
					{
						r.UltimoNumeroRemito = ultimoNumeroRemito;
					}
					Ruta.Guardar(r);

					Log.Ok();
				}
				catch
				{
				}


                Progreso(100);
                Mensaje("Generación OK");

                Log.Separar();
                Log.Escribir("-- Generación de la Ruta finalizada --");
            }
            catch (Exception ex)
            {
                // Error path. Progress drops to 98 while the database is restored, then ends at
                // 100.
                Progreso(98);

                Mensaje("Error durante la generación");
                Log.Error(ex);

                Log.Separar();
                Log.Escribir("-- Generación de la Ruta cancelada por un error -- ");

                // Restores only if the backup copy was actually made. Before that point the live
                // database has not been pruned.
                if (copiaTemporalOk)
                {
                    try
                    {
                        Log.Separar();
                        Log.Escribir("Restaurar copia temporal de la base de datos actual");

                        try
                        {
                            // A failed disconnect is only logged, so the copy back is still
                            // attempted.
                            Conexion.Actual.Desconectar();
                        }
                        catch (Exception ex3)
                        {
                            Log.Error(ex3);
                        }

                        try
                        {
                            File.Copy(PathCopiaTemporalBaseDatos, Conexion.Actual.PathBaseDatos, true);

                            Log.Ok();
                        }
                        finally
                        {
                            // The reconnect runs even if the copy fails. An error from it is
                            // caught and logged by the catch below.
                            Conexion.Actual.Conectar();
                        }
                    }
                    catch (Exception ex2)
                    {
                        Log.Error(ex2);
                    }
                }

                Progreso(100);

                // Throws a new exception with no inner exception, so the original details are only
                // in the log.
                throw new Exception("Error al intentar generar la Ruta.");
            }
        }
        
        
        /// <summary>
        /// Procesa un archivo de Ruta.
        /// </summary>
        /// <param name="pathArchivo">Path del archivo a procesar.</param>
        /// <param name="usaAndroid">Determina si el archivo a recibir es generado por Android.</param>
        public static void Procesar(string pathArchivo, bool usaAndroid)
        {
            Progreso(0);

            Log.Separar();
            Log.Escribir("-- Inicio del procesamiento de la Ruta --");
            Log.Escribir("   Sincronizador: 1");

            try
            {
                // A missing input file goes to the catch below and surfaces as the generic
                // processing error.
                if (!File.Exists(pathArchivo))
                {
                    throw new Exception("Archivo de entrada no encontrado");
                }

                // Disconnects only an initialized connection, so the database file can be copied
                // and recreated.
                if (Conexion.Actual.Inicializada)
                {
                    Conexion.Actual.Desconectar();
                }


                Progreso(10);

                Mensaje("Creando copia de seguridad...");


                // Reemplaza el backup de la base de datos
                if (File.Exists(Conexion.Actual.PathBaseDatos))
                {
                    Log.Separar();
                    Log.Escribir("Eliminar el backup anterior y crear un nuevo backup de la base de datos");

                    // The previous backup is overwritten each run, and nothing is backed up when
                    // no database file exists yet.
                    File.Copy(Conexion.Actual.PathBaseDatos, Conexion.Actual.PathBaseDatosBackup, true);

                    Log.Ok();
                }

                Progreso(20);


                // Crea el directorio temporal donde se generarán los archivos
                PrepararDirectorioTemporal();


                // Crea una nueva base de datos si no existe
                if (!Conexion.Actual.Inicializada)
                {
                    // Initialization happens only once per connection. CrearBaseDatos then runs
                    // unconditionally before connecting.
                    Conexion.Actual.Inicializar();
                }

                Conexion.Actual.CrearBaseDatos(true);

                // After connecting, the received archive is unpacked through PathTemp into the
                // tables, with usaAndroid passed through for Android-produced files.
                Conexion.Actual.Conectar();


                // Inserta los registros en la base de datos actual
                Conexion.LlenarTablasDesdeZip(Conexion.Actual.DataBase.Connection, pathArchivo, Sincronizacion.PathTemp, usaAndroid);


                Progreso(50);

                Mensaje("Procesando...");


                // Guarda los números actuales de pedido, recibo y lote
                Log.Separar();
                Log.Escribir("Lee las numeraciones actuales de Pedidos, Recibos y Lotes");

                // Counters are read before GenerarDesdeBase replaces the route. Each read has its
                // own try, and a failed read stays 0, which never wins the comparisons below.
                int ultimoNumeroPedido = 0;
                int ultimoNumeroRecibo = 0;
                int ultimoNumeroDevolucion = 0;
                int ultimoNumeroRemito = 0;
                int ultimoLoteActual = 0;

                try
                {
                    ultimoNumeroPedido = Ruta.Leer().UltimoNumeroPedido;
                }
                catch
                { 
                }

                try
                {
                    ultimoNumeroRecibo = Ruta.Leer().UltimoNumeroRecibo;
                }
                catch
                {
                }

                try
                {
                	ultimoNumeroDevolucion = Ruta.Leer().UltimoNumeroDevolucion;
                }
                catch
                {
                }

				try
				{
					ultimoNumeroRemito = Ruta.Leer().UltimoNumeroRemito;
				}
				catch
				{
				}

                try
                {
                    ultimoLoteActual = Ruta.Leer().LoteActual;
                }
                catch
                {
                }

                Log.Ok();


                Progreso(60);


                Log.Separar();
                Log.Escribir("Crea un nuevo archivo de ruta a partir de los datos de la base de datos");
                
                
                // Rebuilds the route file from the data just imported, which may carry lower
                // counters than the route had before.
                Ruta.GenerarDesdeBase();

                Log.Ok();


                Progreso(70);


                Log.Separar();
                Log.Escribir("Si es necesario, actualiza las numeraciones de Pedidos y Recibos con lo leído antes");

                // Each counter read earlier is restored only if it is higher. For example, a saved
                // last order of 120 against 115 from the import keeps 120.
                Ruta.ArchivoRuta r = Ruta.Leer();

                if (ultimoNumeroPedido > r.UltimoNumeroPedido)
                {
                    Log.Escribir("Actualizar numeración de Pedidos");
                    r.UltimoNumeroPedido = ultimoNumeroPedido;
                    // Saving after each change is cumulative, because the same r object carries
                    // all earlier updates.
                    Ruta.Guardar(r);
                }

                if (ultimoNumeroRecibo > r.UltimoNumeroRecibo)
                {
                    Log.Escribir("Actualizar numeración de Recibos");
                    r.UltimoNumeroRecibo = ultimoNumeroRecibo;
                    Ruta.Guardar(r);
                }

                if (ultimoNumeroDevolucion > r.UltimoNumeroDevolucion)
                {
                    Log.Escribir("Actualizar numeración de Devoluciones");
                    r.UltimoNumeroDevolucion = ultimoNumeroDevolucion;
                    Ruta.Guardar(r);
                }

				if (ultimoNumeroRemito > r.UltimoNumeroRemito)
				{
					Log.Escribir("Actualizar numeración de Remitos");
					r.UltimoNumeroRemito = ultimoNumeroRemito;
					Ruta.Guardar(r);
				}

                if (ultimoLoteActual > r.LoteActual)
                {
                    Log.Escribir("Actualizar numeración de Lotes");
                    r.LoteActual = ultimoLoteActual;
                    Ruta.Guardar(r);
                }

                Log.Ok();

                Progreso(100);
                Mensaje("Procesamiento OK");

                Log.Separar();
                Log.Escribir("-- Procesamiento de la Ruta finalizado -- ");
            }
            catch (Exception ex)
            {
                // Unlike Generar, this path does not copy the backup back. The backup file stays
                // on disk, and the caller only gets a generic exception.
                Progreso(100);

                Mensaje("Error durante el procesamiento");
                Log.Error(ex);

                Log.Separar();
                Log.Escribir("-- Procesamiento de la Ruta cancelado por un error -- ");

                throw new Exception("Error al intentar procesar la Ruta.");
            }
        }

        /// <summary>
        /// Depura las tablas de eventos, eliminando registros cuyas tablas de detalle no fueron completados, y registros de detalle huérfanos.
        /// </summary>
        public static void DepurarEventos()
        {
            // Eliminar lineas de recibo cuya cabecera no haya sido completada
            Conexion.Actual.DataBase.NonQuery("DELETE LineasRecibosImputaciones WHERE Recibo NOT IN (SELECT Idi FROM Recibos)");
            // Order matters. Orphan receipt lines go first, then non-advance receipts with no
            // imputation lines, then any receipt with no lines at all. Orders and returns follow
            // the same pattern: orphan lines first, then headers left without lines, so each
            // header check sees the lines that remain.
            Conexion.Actual.DataBase.NonQuery("DELETE LineasRecibosPagos WHERE Recibo NOT IN (SELECT Idi FROM Recibos)");

            // Eliminar cabeceras de recibo (que no sean anticipos) cuyas lineas de recibo hayan sido eliminadas
            Conexion.Actual.DataBase.NonQuery("DELETE Recibos WHERE Anticipo = 0 AND Idi NOT IN (SELECT Recibo FROM LineasRecibosImputaciones)");

            // Eliminar recibos que no tengan lineas de recibo
            Conexion.Actual.DataBase.NonQuery("DELETE Recibos WHERE Idi NOT IN (SELECT Recibo FROM LineasRecibosPagos) " +
                                              "AND Idi NOT IN (SELECT Recibo FROM LineasRecibosImputaciones)");



            // Eliminar lineas de pedido cuya cabecera no haya sido completada
            Conexion.Actual.DataBase.NonQuery("DELETE LineasPedidos WHERE Pedido NOT IN (SELECT Idi FROM Pedidos)");

            // Eliminar cabeceras de pedido cuyas lineas de pedido hayan sido eliminadas
            Conexion.Actual.DataBase.NonQuery("DELETE Pedidos WHERE Idi NOT IN (SELECT Pedido FROM LineasPedidos)");



            // Eliminar lineas de devolucion cuya cabecera no haya sido completada
            Conexion.Actual.DataBase.NonQuery("DELETE LineasDevoluciones WHERE Devolucion NOT IN (SELECT Idi FROM Devoluciones)");

            // Eliminar cabeceras de devolucion cuyas lineas de devolucion hayan sido eliminadas
            Conexion.Actual.DataBase.NonQuery("DELETE Devoluciones WHERE Idi NOT IN (SELECT Devolucion FROM LineasDevoluciones)");
        }
    }
}
