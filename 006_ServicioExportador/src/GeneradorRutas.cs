/*
 * Builds pipe-separated text files in each seller's input folder from two SQL Server databases
 * read through LINQ to SQL. GenerarArchivos reads sellers, calendars and the existing customer and
 * contact ids from the application database. It then opens the ERP database, loads every ERP table
 * it needs once into instance fields through LeerErp, and calls GenerarVendedor for each seller
 * with the route its calendar gives for the generation day. GenerarVendedor narrows those shared
 * lists to the seller's customers and writes one file per kind of data, turning customer and
 * contact keys into integer ids through IdiCliente and IdiContacto so ids agree across files and
 * sellers in one run. The version flags must be set before LeerErp, and LeerErp must run before
 * GenerarVendedor, because Version and the dynamic lists depend on them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace ServicioExportador
{
	/// <summary>
	/// Writes, for each active seller of the PriraZo database, the input files that the
	/// synchroniser's GenerarRuta reads from the seller's PathEntrada (the same set that the Discv
	/// connector writes for its ERP): customers, contacts, delivery addresses, sale conditions,
	/// price lists, products, prices, families, bonus tables and open account documents, taken from
	/// the ERP database in the form its version maps (VersionSuperior431 / VersionSuperior460).
	/// </summary>
	public class GeneradorRutas
	{
		/// <summary>Sellers whose files were written in this run; the service empties it after each run.</summary>
		public static List<string> rutasGeneradas = new List<string>();

		/// <summary>
		/// Indexed like DayOfWeek, with Sunday at 0, so Array.IndexOf on a day name gives the
		/// DayOfWeek number that FechaGeneracion compares with today.
		/// </summary>
		static readonly string[] Dias = { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" };

		/// <summary>
		/// Set at the start of GenerarArchivos and read by every later method, including the number
		/// format and currency names used when writing.
		/// </summary>
		ConfiguracionServicio configuracion;
		/// <summary>
		/// Assigned by the using statement in GenerarArchivos, so the helper methods reach the open
		/// ERP context; it is disposed when that block ends.
		/// </summary>
		DataContext bas;
		bool version431, version460;

		/// <summary>
		/// Exports the sellers whose codes are given, or every active seller when
		/// <paramref name="vendedores"/> is null, with the settings the service last read. An error
		/// reading the databases ends the run (the service retries it); an error writing one
		/// seller's files is logged and the next seller goes on.
		/// </summary>
		public void GenerarArchivos(List<string> vendedores)
		{
			configuracion = ServicioExportador.configuracionLeida ?? ConfiguracionServicio.Leer();
			version460 = configuracion.VersionSuperior460;
			// A 4.60 setting clears the 4.31 flag, so at most one flag is true. For example, both
			// settings on give version460 true and version431 false.
			version431 = configuracion.VersionSuperior431 && !version460;

			var cadenaBas = new SqlConnectionStringBuilder { DataSource = configuracion.ServidorBAS, InitialCatalog = configuracion.BaseDatosBAS };
			// The ERP connection uses a SQL login only when AutenticacionSQL is set, otherwise
			// Windows integrated security; the application database below always uses a SQL login.
			if (configuracion.AutenticacionSQL) { cadenaBas.UserID = configuracion.UsuarioBAS; cadenaBas.Password = configuracion.ContraseñaBAS; }
			else cadenaBas.IntegratedSecurity = true;
			var cadenaPriraZo = new SqlConnectionStringBuilder { DataSource = configuracion.Servidor, InitialCatalog = configuracion.BaseDatos, UserID = configuracion.Usuario, Password = configuracion.Contraseña };

			Log.Escribir("Leyendo vendedores, calendarios, clientes y contactos de PriraZo");
			List<Vendedores> listaVendedores; List<Calendarios> calendarios;
			// The context is disposed at the end of this block, so every table is materialised
			// with ToList inside it.
			using (var prirazo = new DataContext(cadenaPriraZo.ConnectionString))
			{
				// The whole seller table is loaded and then filtered in memory. Codes are trimmed
				// before they are compared with the given list, and a null list keeps every active
				// seller.
				listaVendedores = prirazo.GetTable<Vendedores>().ToList().Where(v => v.Activo && (vendedores == null || vendedores.Contains(v.Codigo.Trim()))).ToList();
				calendarios = prirazo.GetTable<Calendarios>().ToList();
				// Existing ids are keyed by trimmed customer code and by customer id plus trimmed
				// contact name, so customers and contacts already stored get their ids again. On a
				// repeated key the later row wins.
				foreach (var c in prirazo.GetTable<Clientes>().ToList()) idisClientes[c.Codigo.Trim()] = c.Idi;
				foreach (var c in prirazo.GetTable<Contactos>().ToList()) idisContactos[c.Cliente + "|" + c.Nombre.Trim()] = c.Idi;
			}
			// New ids start one past the highest existing one; with an empty table DefaultIfEmpty
			// makes the first new id 1.
			proximoCliente = idisClientes.Values.DefaultIfEmpty(0).Max() + 1;
			proximoContacto = idisContactos.Values.DefaultIfEmpty(0).Max() + 1;
			Log.Ok();

			// The 4.60 mapping has its own context class; other versions use a plain DataContext.
			using (bas = version460 ? new BasCs460DataContext(cadenaBas.ConnectionString) : new DataContext(cadenaBas.ConnectionString))
			{
				Log.Escribir("Leyendo datos del ERP");
				// The ERP data is read once and shared by every seller of the run.
				LeerErp();
				Log.Ok();

				// The day is fixed once, so every seller's calendar is matched against the same
				// date.
				DateTime fecha = FechaGeneracion(configuracion.DiaGeneracion);
				foreach (var vendedor in listaVendedores)
				{
					string codigo = vendedor.Codigo.Trim();
					// A seller is added to the list only after all of its files are written, so a
					// repeated run writes just the sellers that failed or were not reached.
					if (rutasGeneradas.Contains(codigo)) continue;
					try
					{
						Log.Escribir("Generando archivos de entrada del vendedor " + codigo);
						// The calendar entry that covers the day gives the seller's ERP route.
						var calendario = calendarios.FirstOrDefault(c => c.Vendedor.Trim() == codigo && c.Inicio.Date <= fecha && c.Fin.Date >= fecha);
						// With no calendar entry for the day the route is null, and only customers
						// whose seller code matches are exported.
						GenerarVendedor(vendedor, calendario == null ? null : calendario.Ruta.Trim());
						rutasGeneradas.Add(codigo);
						Log.Ok();
					}
					catch (Exception ex)
					{
						// The failed seller stays out of rutasGeneradas, so a later run tries it
						// again.
						Log.Error(ex);
					}
				}
			}
		}

		/// <summary>"Hoy" is today, "Mañana" tomorrow, a weekday name the next such day (today included).</summary>
		static DateTime FechaGeneracion(string dia)
		{
			DateTime hoy = DateTime.Today;
			if (dia == "Mañana") return hoy.AddDays(1);
			int d = Array.IndexOf(Dias, dia);
			// Example: on a Wednesday (3) with "Lunes" (1), (1 - 3 + 7) % 7 = 5 gives next Monday;
			// "Miércoles" gives 0, which is today. Any name not in Dias, "Hoy" included, gives
			// today.
			return d < 0 ? hoy : hoy.AddDays((d - (int)hoy.DayOfWeek + 7) % 7);
		}

		#region Datos del ERP
		/// <summary>
		/// Held as dynamic because the mapped class changes with the ERP version; members are
		/// resolved at run time, when each row is read.
		/// </summary>
		List<dynamic> cuentas, condicionesClientes, condiciones, atributosClientes, provincias, contactos, domiciliosCuentas, documentos;
		List<ITEMS> items; List<ITEMSATRIB> atributosItems; List<ITEMSACUM> stock; List<LISTASPRECIOS> precios; List<DEFLISPRECIOS> listas;
		List<BONIFDET> bonificaciones; List<BONIFDEF> tablasBonificacion; List<RUTASCTACTES> rutas;
		Dictionary<string, string> rubros, unidades, tratamientos, valoresAtributos;
		Dictionary<string, IMPUESTOS> impuestos;
		/// <summary>
		/// Filled only for 4.31 mapping, and GenerarVendedor reads it only under the same flag.
		/// </summary>
		Dictionary<int, DOMICILIOS> domicilios;
		Dictionary<string, int> idisClientes = new Dictionary<string, int>(), idisContactos = new Dictionary<string, int>();
		int proximoCliente, proximoContacto;
		/// <summary>
		/// CODTAB of the ERP table named like the second currency; null when the description is
		/// empty or no table matches.
		/// </summary>
		short? tablaSegundaMoneda;

		/// <summary>The class that maps <paramref name="comun"/> in the configured ERP version.</summary>
		Type Version(Type comun, Type v431, Type v460)
		{
			// For example, with version460 true and v460 null, the result is comun, because
			// version431 is false whenever version460 is true; a null class means the common class
			// maps that table.
			return version460 && v460 != null ? v460 : version431 && v431 != null ? v431 : comun;
		}

		List<dynamic> Tabla(Type tipo)
		{
			// Reads the whole table into memory; Cast<object> turns the untyped table into plain
			// objects for the dynamic list.
			return bas.GetTable(tipo).Cast<object>().ToList();
		}

		/// <summary>Rows of <paramref name="tipo"/> whose column compares with the value by the given operator.</summary>
		List<dynamic> Filas(Type tipo, string columna, ExpressionType operador, object valor)
		{
			var x = Expression.Parameter(tipo, "x");
			var propiedad = Expression.Property(x, columna);
			// Builds x => x.columna (operator) valor. The constant is given the property's type,
			// so 0m compares with a decimal or decimal? column; a value that type cannot hold
			// makes Expression.Constant throw.
			var filtro = Expression.Lambda(Expression.MakeBinary(operador, propiedad, Expression.Constant(valor, propiedad.Type)), x);
			var tabla = bas.GetTable(tipo);
			// Calls Queryable.Where on the table's expression, so the filter is translated to SQL
			// and only matching rows are read.
			var consulta = Expression.Call(typeof(Queryable), "Where", new[] { tipo }, tabla.Expression, Expression.Quote(filtro));
			return tabla.Provider.CreateQuery(consulta).Cast<object>().ToList();
		}

		/// <summary>
		/// Every company-scoped ERP table is filtered through this, which keeps only rows of the
		/// configured company.
		/// </summary>
		bool DeEmpresa(short codemp) { return codemp == configuracion.Empresa; }

		void LeerErp()
		{
			// Today's date bounds which prices and bonus validities have started.
			DateTime hoy = DateTime.Today;
			cuentas = Tabla(Version(typeof(CTACTES), typeof(CTACTES431), typeof(CTACTES460)));
			condicionesClientes = Tabla(Version(typeof(CTACTESCONDICIONES), null, typeof(CTACTESCONDICIONES460)));
			condiciones = Tabla(Version(typeof(CONDICIONES), null, typeof(CONDICIONES460)));
			atributosClientes = Tabla(Version(typeof(CTACTESATRIB), null, typeof(CTACTESATRIB460)));
			provincias = Tabla(Version(typeof(PROVINCIAS), typeof(PROVINCIAS431), typeof(PROVINCIAS460))).Where(p => DeEmpresa(p.CODEMP)).ToList();
			contactos = Tabla(typeof(CTACTESCONT));
			rutas = bas.GetTable<RUTASCTACTES>().ToList();
			if (version431)
			{
				// Disabled address links are dropped here, so they are neither exported nor chosen
				// as a customer's main address.
				domiciliosCuentas = Tabla(typeof(CTACTESDOMICILIOS)).Where(d => d.HABILITADO != 0).ToList();
				// Keyed by IDDOMICILIO for lookup from the address links; a repeated id makes
				// ToDictionary throw and ends the run.
				domicilios = bas.GetTable<DOMICILIOS>().ToList().ToDictionary(d => d.IDDOMICILIO);
			}
			// Treatment code to its VAT letter as text, which ResponsabilidadIva later turns into
			// a name.
			tratamientos = bas.GetTable<TRATIMP>().ToList().Where(t => DeEmpresa(t.codemp)).ToDictionary(t => t.CODTRAT.Trim(), t => t.IVA.ToString());

			items = bas.GetTable<ITEMS>().ToList().Where(i => i.SUSPENDIDOS == 0).ToList();
			atributosItems = bas.GetTable<ITEMSATRIB>().ToList();
			// The key joins attribute code and value code with "|", the same key ValorAtributo
			// builds.
			valoresAtributos = bas.GetTable<ATRIBUTOSVAL>().ToList().ToDictionary(a => a.CODATR.Trim() + "|" + a.CODATRVAL.Trim(), a => a.DESCRIPCION.Trim());
			stock = bas.GetTable<ITEMSACUM>().ToList().Where(s => DeEmpresa(s.CODEMP)).ToList();
			rubros = bas.GetTable<RUBROS>().ToList().ToDictionary(r => r.CODRUB.Trim(), r => r.DESCRIPCION.Trim());
			// A unit with no description shows its code.
			unidades = bas.GetTable<UNIDADES>().ToList().ToDictionary(u => u.CODIGO.Trim(), u => (u.DESCRIPCION ?? u.CODIGO).Trim());
			impuestos = bas.GetTable<IMPUESTOS>().ToList().Where(i => DeEmpresa(i.CODEMP)).ToDictionary(i => i.CODTABIMP.Trim());
			// Lists of the configured company. The prices below are grouped per list and product,
			// so a product priced from the 1st and from the 10th shows, on the 15th, the 10th's
			// price.
			listas = bas.GetTable<DEFLISPRECIOS>().ToList().Where(l => DeEmpresa(l.CODEMP)).ToList();
			// Each list keeps, per product, the price of its latest validity that has started.
			precios = bas.GetTable<LISTASPRECIOS>().ToList().Where(p => DeEmpresa(p.CODEMP) && p.VIGENCIA <= hoy)
				.GroupBy(p => p.CODLIS.Trim() + "|" + p.CODITM.Trim()).Select(g => g.OrderByDescending(p => p.VIGENCIA).First()).ToList();
			tablasBonificacion = bas.GetTable<BONIFDEF>().ToList().Where(b => DeEmpresa(b.CODEMP)).ToList();
			// Each bonus table keeps the rows of its latest validity that has started and not expired.
			var vigentes = bas.GetTable<BONIFGEN>().ToList().Where(g => DeEmpresa(g.CODEMP) && g.VIGENCIA <= hoy && (g.EXPIRACION == null || g.EXPIRACION >= hoy))
				.GroupBy(g => g.CODBON.Trim()).ToDictionary(g => g.Key, g => g.Max(v => v.VIGENCIA));
			// Example: table B has validities from the 1st and the 10th, both unexpired on the
			// 15th, so vigentes holds the 10th and only detail rows of that validity stay. A table
			// with no started, unexpired validity is missing from vigentes, and all its rows are
			// dropped.
			bonificaciones = bas.GetTable<BONIFDET>().ToList().Where(d => DeEmpresa(d.CODEMP) && vigentes.ContainsKey(d.CODBON.Trim()) && vigentes[d.CODBON.Trim()] == d.VIGENCIA).ToList();

			var tablas = Tabla(Version(typeof(TABLAS), null, typeof(TABLAS460)));
			// The Length check makes an empty description match no table, so the field stays null
			// and every document and list counts as main currency.
			var segunda = tablas.FirstOrDefault(t => configuracion.DescripcionSegundaMoneda.Length > 0 && ((string)t.NOMBRE).Trim() == configuracion.DescripcionSegundaMoneda);
			tablaSegundaMoneda = segunda == null ? (short?)null : (short)segunda.CODTAB;

			// Open documents: dues with a balance, their account (VENCIMIENTOSREG) and their
			// transaction (TRANSAC, whose PREFIJO is a number before 4.60 and text from 4.60 on).
			documentos = new List<dynamic>();
			// Document type code to its name, used for each document's description column.
			var tiposComprobante = Tabla(Version(typeof(TIPOSCMP), null, typeof(TIPOSCMP460))).ToDictionary(t => ((string)t.CODCMP).Trim(), t => ((string)t.NOMBRECMP).Trim());
			Type tipoTransaccion = Version(typeof(TRANSAC), null, typeof(TRANSAC460)), tipoRegistro = Version(typeof(VENCIMIENTOSREG), null, typeof(VENCIMIENTOSREG460));
			// The balance filter runs in the database. Each due then costs two more queries, one
			// for its account record and one for its transaction.
			foreach (var v in Filas(Version(typeof(VENCIMIENTOS), null, typeof(VENCIMIENTOS460)), "SALDO", ExpressionType.NotEqual, 0m))
			{
				var registro = Filas(tipoRegistro, "NROTRANS", ExpressionType.Equal, (object)v.NROTRANS).FirstOrDefault(r => r.REFVTO == v.REFVTO);
				var transaccion = Filas(tipoTransaccion, "NROTRANS", ExpressionType.Equal, (object)v.NROTRANS).FirstOrDefault();
				// Dues without an account record or transaction, or whose transaction is of
				// another company, are left out.
				if (registro == null || transaccion == null || !DeEmpresa(transaccion.CODEMP)) continue;
				string tipo = ((string)transaccion.CODCMP).Trim(), prefijo = Convert.ToString(transaccion.PREFIJO).Trim();
				// A null SIGNO counts as positive. For example, SIGNO -1 with SALDO 150 gives a
				// balance of -150, and prefix 12 with number 345 gives "0012-00000345".
				int signo = v.SIGNO ?? 1;
				documentos.Add(new
				{
					Cuenta = ((string)registro.CODCTACTE).Trim(),
					Numero = prefijo.PadLeft(4, '0') + "-" + ((int)transaccion.NUMERO).ToString().PadLeft(8, '0'),
					Tipo = tipo,
					Descripcion = tiposComprobante.ContainsKey(tipo) ? tiposComprobante[tipo] : "",
					Fecha = (DateTime)transaccion.FECHA,
					Vencimiento = (DateTime)v.FECHAVTO,
					Sucursal = prefijo,
					Importe = (decimal)(v.IMPORTE ?? 0m) * signo,
					Saldo = (decimal)v.SALDO * signo,
					SegundaMoneda = tablaSegundaMoneda != null && transaccion.CODTAB == tablaSegundaMoneda,
					Condicion = Texto(transaccion.CODCONDI),
				});
			}
		}
		#endregion

		#region Archivos de un vendedor
		/// <summary>
		/// Escribir runs every field through this, so null becomes "" and a bool is written as True
		/// or False.
		/// </summary>
		static string Texto(object valor) { return valor == null ? "" : valor.ToString().Trim(); }

		/// <summary>
		/// The invariant culture keeps a decimal point on any machine, and null counts as 0. With a
		/// "0.00" format, 1234.5 is written as 1234.50.
		/// </summary>
		string Numero(object valor) { return Convert.ToDouble(valor ?? 0).ToString(configuracion.FormatoNumeros, CultureInfo.InvariantCulture); }

		static string Fecha(DateTime valor) { return valor.ToString("yyyy-MM-dd"); }

		/// <summary>
		/// Lists and documents in the second currency's table get its description; everything else
		/// gets the main currency's.
		/// </summary>
		string Moneda(short? tabla) { return tablaSegundaMoneda != null && tabla == tablaSegundaMoneda ? configuracion.DescripcionSegundaMoneda : configuracion.DescripcionMoneda; }

		static void Escribir(string archivo, IEnumerable<object[]> filas)
		{
			// The file is overwritten. Rows are enumerated here, so the lazy Select projections
			// passed in, including their IdiCliente calls and counters, run while writing.
			using (var escritor = new StreamWriter(archivo, false))
				foreach (var fila in filas) escritor.WriteLine(string.Join("|", fila.Select(Texto)));
		}

		/// <summary>Value of an attribute of a customer or product, "" when it has none.</summary>
		static string Atributo(IEnumerable<dynamic> atributos, string codigo)
		{
			var a = atributos.FirstOrDefault(x => ((string)x.CODATR).Trim() == codigo);
			return a == null ? "" : ((string)a.CODATRVAL).Trim();
		}

		int IdiCliente(string codigo)
		{
			// A code not seen yet gets the next free id and keeps it for the rest of the run, so a
			// customer has the same id in the documents, customers and contacts files and for
			// every seller.
			if (!idisClientes.ContainsKey(codigo)) idisClientes[codigo] = proximoCliente++;
			return idisClientes[codigo];
		}

		int IdiContacto(int cliente, string nombre)
		{
			// Same key format as the one built from the application's contacts, so existing
			// contacts keep their ids.
			string clave = cliente + "|" + nombre;
			if (!idisContactos.ContainsKey(clave)) idisContactos[clave] = proximoContacto++;
			return idisContactos[clave];
		}

		void GenerarVendedor(Vendedores vendedor, string ruta)
		{
			// File names are appended to PathEntrada by concatenation, so the path needs a
			// trailing separator for the files to land inside the folder.
			string codigo = vendedor.Codigo.Trim(), directorio = vendedor.PathEntrada;
			Directory.CreateDirectory(directorio);
			var tablaMaxima = tablasBonificacion.FirstOrDefault(b => b.CODBON.Trim() == configuracion.TablaBonificacionesMaxima.Trim());

			// The seller's customers and those on the route of the day; the route gives the visiting
			// order, the others have sequence -1.
			var orden = rutas.Where(r => ruta != null && r.CODRUT.Trim() == ruta).ToDictionary(r => r.CODCTACTE.Trim(), r => (int)(r.ORDENRUT ?? 0));
			// A customer qualifies by seller code or by being on the route, and customers are
			// written in code order.
			var clientes = cuentas.Where(c => Texto(c.CODVENCOM) == codigo || orden.ContainsKey(((string)c.CODCTACTE).Trim())).OrderBy(c => ((string)c.CODCTACTE).Trim()).ToList();
			var codigos = new HashSet<string>(clientes.Select(c => ((string)c.CODCTACTE).Trim()));

			var documentosVendedor = documentos.Where(d => codigos.Contains(d.Cuenta)).ToList();
			// Document ids restart at 1 for each seller and are counted as Escribir enumerates the
			// rows.
			int idiDocumento = 0;
			Escribir(directorio + "DocumentosCtaCte.txt", documentosVendedor.Select(d => new object[] {
				++idiDocumento, d.Numero, d.Tipo, d.Descripcion, Fecha(d.Fecha), Fecha(d.Vencimiento), IdiCliente(d.Cuenta), d.Sucursal,
				Numero(d.Importe), Numero(d.Saldo), "", "", d.SegundaMoneda ? configuracion.DescripcionSegundaMoneda : configuracion.DescripcionMoneda, d.Condicion, "" }));

			var filasClientes = new List<object[]>();
			var filasDomicilios = new List<object[]>();
			var listasUsadas = new HashSet<string>();
			foreach (var c in clientes)
			{
				string cuenta = ((string)c.CODCTACTE).Trim();
				int idi = IdiCliente(cuenta);
				string domicilio, localidad, codigoPostal, provincia, telefono, fax, transporte;
				// Before 4.31 the address fields are read from the account row itself, and
				// DomiciliosEntrega.txt is not written.
				if (version431)
				{
					// From 4.31 on the addresses live in DOMICILIOS; the main one is the customer's.
					var propios = domiciliosCuentas.Where(d => d.CUEPREFI == c.CUEPREFI && ((string)d.CODCTACTE).Trim() == cuenta && domicilios.ContainsKey(d.IDDOMICILIO)).ToList();
					foreach (var d in propios)
					{
						DOMICILIOS dom = domicilios[d.IDDOMICILIO];
						filasDomicilios.Add(new object[] { dom.IDDOMICILIO, idi, dom.DOMICILIO, dom.LOCALIDAD, d.PRINCIPAL != 0, Provincia(dom.CODPRV) });
					}
					// Ordering by PRINCIPAL descending puts the main address first; with no
					// address, an empty DOMICILIOS leaves every address field blank.
					var principal = propios.OrderByDescending(d => d.PRINCIPAL).FirstOrDefault();
					DOMICILIOS p = principal == null ? new DOMICILIOS() : domicilios[principal.IDDOMICILIO];
					domicilio = p.DOMICILIO; localidad = p.LOCALIDAD; codigoPostal = p.CODPOS; provincia = Provincia(p.CODPRV); telefono = p.TELEFONO; fax = p.FAX;
					transporte = principal == null ? "" : Texto(principal.CODTRANSPORTISTA);
				}
				else
				{
					domicilio = c.DOMICILIO; localidad = c.LOCALIDAD; codigoPostal = c.CODPOS; provincia = Provincia(c.CODPRV); telefono = c.TELEFONO; fax = c.FAX;
					transporte = Texto(c.CODTRANSPORTISTA);
				}
				// Lists named by the customers, together with those named by their conditions
				// below, decide which lists and prices are exported.
				foreach (var l in new[] { c.CODLIS, c.CODLISOFER, c.CODLISMIN }) if (Texto(l).Length > 0) listasUsadas.Add(Texto(l));
				var atributos = atributosClientes.Where(a => a.CUEPREFI == c.CUEPREFI && ((string)a.CODCTACTE).Trim() == cuenta);
				var deudas = documentosVendedor.Where(d => d.Cuenta == cuenta);
				// An unknown or missing treatment gives "", which ResponsabilidadIva turns into
				// Desconocido.
				string iva = tratamientos.ContainsKey(Texto(c.CODTRAT)) ? tratamientos[Texto(c.CODTRAT)] : "";
				// Balances are split by currency. For example, main-currency documents of 100 and
				// -30 and a second-currency one of 50 give 70 in the main debt column and 50 near
				// the end.
				filasClientes.Add(new object[] {
					idi, -1, cuenta, "", c.NOMBRE, orden.ContainsKey(cuenta) ? orden[cuenta] : -1,
					ResponsabilidadIva(iva), IdentificacionImpositiva(Texto(c.CODDOC)), c.NRODOC1, c.CODCONDI, c.CODLIS, "", 0, "",
					c.SUSPENDIDOS == 0, Numero(c.CREDITO), 0, Numero(deudas.Where(d => !d.SegundaMoneda).Sum(d => (decimal)d.Saldo)),
					domicilio, localidad, codigoPostal, provincia, telefono, fax, "", "", codigo, c.OBSERVACIONES,
					"", "", "", 0, c.EMAIL, tablaMaxima == null ? "" : Atributo(atributos, tablaMaxima.CODATRCLI.Trim()),
					Numero(deudas.Where(d => d.SegundaMoneda).Sum(d => (decimal)d.Saldo)), "", transporte, 0, 0 });
			}
			Escribir(directorio + "Clientes.txt", filasClientes);
			if (version431) Escribir(directorio + "DomiciliosEntrega.txt", filasDomicilios);

			// Contacts without a name are skipped, since the name forms part of the contact's id
			// key.
			Escribir(directorio + "Contactos.txt", contactos.Where(t => codigos.Contains(((string)t.CODCTACTE).Trim()) && Texto(t.NOMBRE).Length > 0).Select(t =>
			{
				int cliente = IdiCliente(((string)t.CODCTACTE).Trim());
				return new object[] { IdiContacto(cliente, Texto(t.NOMBRE)), -1, cliente, t.NOMBRE, t.OBSERVACION, t.EMAIL, t.TELEFONO };
			}));

			// Sale conditions: every condition, with the attributes of its two bonus tables, and each
			// customer's conditions with the lists that go with them.
			Escribir(directorio + "CondicionesVenta.txt", condiciones.Select(k =>
			{
				// A condition whose bonus code matches no table gets blank attribute columns for
				// it.
				var b1 = tablasBonificacion.FirstOrDefault(b => b.CODBON.Trim() == Texto(k.BONIFICACION1));
				var b2 = tablasBonificacion.FirstOrDefault(b => b.CODBON.Trim() == Texto(k.BONIFICACION2));
				return new object[] { k.CODCONDI, k.DESCRIPCION, k.BONIFICACION1, k.BONIFICACION2, b1 == null ? "" : b1.CODATRCLI, b1 == null ? "" : b1.CODATRITM, b2 == null ? "" : b2.CODATRCLI, b2 == null ? "" : b2.CODATRITM };
			}));
			// Only conditions of the seller's customers are written per customer.
			var condicionesVendedor = condicionesClientes.Where(k => codigos.Contains(((string)k.CODCTACTE).Trim())).ToList();
			foreach (var k in condicionesVendedor) foreach (var l in new[] { k.CODLIS, k.CODLISOFER, k.CODLISMIN }) if (Texto(l).Length > 0) listasUsadas.Add(Texto(l));
			Escribir(directorio + "CondicionesVentaClientes.txt", condicionesVendedor.Select(k => new object[] { k.CODCTACTE, k.CODCONDI, k.CODLIS, k.CODLISMIN, k.CODLISOFER }));

			// Only lists of the configured company that some customer or condition names are kept.
			var listasVendedor = listas.Where(l => listasUsadas.Contains(l.CODLIS.Trim())).ToList();
			Escribir(directorio + "ListasPrecios.txt", listasVendedor.Select(l => new object[] { l.CODLIS, l.DESCRIPCION, Moneda(l.CODTAB), l.INCLUYEIMP != 0 }));

			// Products with their family, units, taxes, the stock of the seller's deposit and the
			// attributes the settings name.
			string deposito = Texto(vendedor.DepositoStock);
			// The lookup returns an empty sequence for an item with no attributes, so Atributo
			// then gives "".
			var atributosPorItem = atributosItems.ToLookup(a => a.CODITM.Trim());
			Escribir(directorio + "RubrosProducto.txt", rubros.Select(r => new object[] { r.Key, r.Value }));
			// Every active product is written for every seller. An empty DepositoStock sums stock
			// over all deposits; otherwise the deposit code is compared as text.
			Escribir(directorio + "Productos.txt", items.Select(i =>
			{
				string item = i.CODITM.Trim(), rubro = Texto(i.CODRUB), impuesto = Texto(i.CODTABIMP);
				var atributos = atributosPorItem[item];
				string categoria = Atributo(atributos, configuracion.AtributoCategoriaProducto.Trim());
				string clasificacion = Atributo(atributos, configuracion.AtributoClasificacionProducto.Trim());
				return new object[] {
					item, i.CODITMALTERNATIVO, i.DESCRIPCION, rubros.ContainsKey(rubro) ? rubros[rubro] : "", Unidad(i.UNIDAD1), Unidad(i.UNIDAD2), "",
					Numero(i.RELACION), "", Numero(impuestos.ContainsKey(impuesto) ? impuestos[impuesto].TASAIVAVEN : 0m), 0, 0, Numero(i.IMPINTERNO),
					Numero(stock.Where(s => s.CODITM.Trim() == item && (deposito.Length == 0 || s.CODDEP.ToString() == deposito)).Sum(s => s.STKACTUAL)),
					i.UNIVENTAS == '2' ? "UnidadMedida2" : "UnidadMedida1", "", tablaMaxima == null ? "" : Atributo(atributos, tablaMaxima.CODATRITM.Trim()), "",
					categoria, categoria.Length > 0 && categoria == configuracion.CategoriaRequiereDatosAdicionales.Trim(),
					ValorAtributo(configuracion.AtributoClasificacionProducto.Trim(), clasificacion) };
			}));

			// Prices of the lists the seller's customers use: a list priced in the second unit gives
			// the first unit's price through the product's relation, and the other way round.
			var relaciones = items.ToDictionary(i => i.CODITM.Trim(), i => i.RELACION ?? 0m);
			// Example: with relation 12 and price 120, a list priced in unit 2 gives 1440 and 120,
			// while a unit-1 list gives 120 and 10. A relation of 0 gives 0 for the second unit.
			// Prices of suspended products are dropped by the relaciones check.
			Escribir(directorio + "PreciosProductos.txt", listasVendedor.SelectMany(l => precios.Where(p => p.CODLIS.Trim() == l.CODLIS.Trim() && relaciones.ContainsKey(p.CODITM.Trim())).Select(p =>
			{
				decimal precio = p.PRECIO ?? 0m, relacion = relaciones[p.CODITM.Trim()];
				decimal precio1 = l.UNIDAD == '2' ? precio * relacion : precio, precio2 = l.UNIDAD == '2' ? precio : relacion == 0 ? 0 : precio / relacion;
				return new object[] { l.CODLIS, "", p.CODITM, Numero(precio1), Numero(precio2), 0, 0, 0, 0, false, "", 0, 0, 0, "" };
			})));

			// All current bonus rows of the company, with the quantity truncated to an integer.
			Escribir(directorio + "Bonificaciones.txt", bonificaciones.Select(b => new object[] { b.VALATRITM, b.VALATRCLI, (int)b.CANTIDAD, Numero(b.PORCEN), b.CODBON }));

			// Product attributes listed in the settings, and the values those attributes take.
			var atributosExportados = configuracion.AtributosProducto.Split(';', ',').Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
			// The setting is split on ";" or "," with blanks dropped, so an empty setting writes
			// neither attribute file.
			if (atributosExportados.Count > 0)
			{
				Escribir(directorio + "AtributosProductos.txt", atributosItems.Where(a => atributosExportados.Contains(a.CODATR.Trim()) && relaciones.ContainsKey(a.CODITM.Trim())).Select(a => new object[] { a.CODITM, a.CODATR, a.CODATRVAL }));
				// The key is split back into attribute and value code.
				Escribir(directorio + "ValoresAtributos.txt", valoresAtributos.Where(v => atributosExportados.Contains(v.Key.Split('|')[0])).Select(v => new object[] { v.Key.Split('|')[0], v.Key.Split('|')[1], v.Value }));
			}
		}

		string Provincia(string codigo)
		{
			var p = provincias.FirstOrDefault(x => ((string)x.CODPRV).Trim() == Texto(codigo));
			// A province with no description shows its code, and a null code gives "".
			return p == null ? Texto(codigo) : ((string)p.DESCRIPCION).Trim();
		}

		string ValorAtributo(string atributo, string valor)
		{
			string descripcion;
			// A value with no description is shown by its code.
			return valoresAtributos.TryGetValue(atributo + "|" + valor, out descripcion) ? descripcion : valor;
		}

		string Unidad(string codigo)
		{
			return unidades.ContainsKey(Texto(codigo)) ? unidades[Texto(codigo)] : Texto(codigo);
		}

		/// <summary>The ERP's VAT letter as the Cliente.ResponsabilidadesIva name PriraZo keeps (the inverse of the letters PriraZo gives each one).</summary>
		static string ResponsabilidadIva(string letra)
		{
			// An empty or unknown letter gives Desconocido.
			switch (letra)
			{
				case "F": return "ConsumidorFinal";
				case "E": return "Exento";
				case "X": return "Exportacion";
				case "M": return "Monotributista";
				case "R": return "NoResponsable";
				case "I": return "ResponsableInscripto";
				case "N": return "ResponsableNoInscripto";
				case "S": return "SujetoNoCategorizado";
			}
			return "Desconocido";
		}

		/// <summary>The ERP's identity document type (fiscal codes 80 CUIT, 96 DNI, 89 LE, 90 LC, 94 passport) as the Cliente.IdentificacionesImpositivas name.</summary>
		static string IdentificacionImpositiva(string tipo)
		{
			// Any other code, an empty one included, gives NoIdentificado.
			switch (tipo)
			{
				case "80": return "CUIT";
				case "96": return "DNI";
				case "89": return "LE";
				case "90": return "LC";
				case "94": return "PasaporteExtranjeroNoResidente";
			}
			return "NoIdentificado";
		}
		#endregion
	}
}
