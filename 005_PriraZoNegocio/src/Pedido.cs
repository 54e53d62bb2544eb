/*
 * Maps sales orders, their lines and the lines' detail rows onto the Pedidos, LineasPedidos and
 * DetalleLineasPedidos tables through GallavoDal attributes, and computes order totals with direct
 * SQL on Conexion.Actual. Each persisted property carries a FieldAttributes entry with its
 * database type and size. The computed totals (ImporteNeto, ImporteImpuestos, TotalUnidadMedida1
 * to 3) query LineasPedidos by the order's Idi on every read, so they reflect only lines already
 * saved. Lines point to their order through the Pedido column and detail rows point to their line
 * through LineaPedido, so a parent needs its Idi before children are built for it. The static
 * Tabla overloads hand back open readers that the caller consumes and closes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using GallavoDal;


namespace PriraZo.Negocio
{
  /// <summary>
  /// Order event stored in Pedidos; Idi, Visita, Leer, Guardar and the base Eliminar used below are
  /// inherited from Evento.
  /// </summary>
  [TableAttributes(TableName = NombreTabla)]
  public class Pedido : Evento
  {
    #region PropiedadesPublicas

    /// <summary>
    /// Used both as the table name given to the base constructors and inside the SQL built by the
    /// Tabla overloads.
    /// </summary>
    public const string NombreTabla = "Pedidos";

    /// <summary>
    /// Order number, separate from Idi; SiguienteNumero proposes the next value and ObtenerIdi
    /// finds an order by this number together with the visit's vendor.
    /// </summary>
    private int _Numero = 0;
    [FieldAttributes(dbType = System.Data.DbType.Int32)]
    public int Numero
    {
      get { return _Numero; }
      set { _Numero = value; }
    }

    /// <summary>
    /// Not stored in a field: every Pedido reports TiposEvento.Pedido whatever the loaded data
    /// holds.
    /// </summary>
    public override TiposEvento Tipo
    {
      get { return TiposEvento.Pedido; }
    }

    /// <summary>
    /// Holds the construction time until Leer or the setter replaces it.
    /// </summary>
    private DateTime _FechaEntrega = DateTime.Now;
    [FieldAttributes(dbType = System.Data.DbType.DateTime)]
    public DateTime FechaEntrega
    {
      get { return _FechaEntrega; }
      set { _FechaEntrega = value; }
    }

    /// <summary>
    /// Besides being stored, ObtenerMoneda pairs this value with a client to find the matching
    /// CondicionVentaCliente.
    /// </summary>
    private string _CondicionVenta = string.Empty;
    [FieldAttributes(dbType = System.Data.DbType.String, Size = 10)]
    public string CondicionVenta
    {
      get { return _CondicionVenta; }
      set { _CondicionVenta = value; }
    }

    private string _ObservacionPedido = string.Empty;
    [FieldAttributes(dbType = System.Data.DbType.String, Size = 10)]
    public string ObservacionPedido
    {
      get { return _ObservacionPedido; }
      set { _ObservacionPedido = value; }
    }

    private string _Comentario = string.Empty;
    [FieldAttributes(dbType = System.Data.DbType.String, Size = 255)]
    public string Comentario
    {
      get { return _Comentario; }
      set { _Comentario = value; }
    }

    private int _Impresiones = 0;
    [FieldAttributes(dbType = System.Data.DbType.Int32)]
    public int Impresiones
    {
      get { return _Impresiones; }
      set { _Impresiones = value; }
    }

    private int _Prefijo = 0;
    [FieldAttributes(dbType = System.Data.DbType.Int32)]
    public int Prefijo
    {
      get { return _Prefijo; }
      set { _Prefijo = value; }
    }

    /// <summary>
    /// Net amount of the order as the SQL SUM of TotalLinea over its saved lines; unsaved
    /// LineaPedido objects do not count.
    /// </summary>
    public double ImporteNeto
    {
      get
      {
        // The parameter is built from LineaPedido's Pedido field so its type and name match
        // @Pedido in the query.
        var p = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaPedido), "Pedido", Idi);

        try
        {
          return Convert.ToDouble(Conexion.Actual.DataBase.Scalar("SELECT SUM(TotalLinea) FROM LineasPedidos WHERE Pedido = @Pedido", p));
        }
        catch
        {
          // Any failure in the query or in converting its result yields 0 instead of an exception.
          return 0;
        }
      }
    }

    /// <summary>
    /// Returns only the tax part of the order, not net plus tax: plain per-line VAT, or for a
    /// client whose ResponsabilidadIva is SujetoNoCategorizado, that VAT plus the route surcharge
    /// on net plus VAT.
    /// </summary>
    public double ImporteImpuestos
    {
      get
      {
        try
        {
          Log.Escribir("Calculo del total con impuestos");

          // Obtenemos el total neto sin impuestos ni sobretasa.
          var totalNeto = ImporteNeto;

          // An order with no net amount has no tax, so the client and product lookups are skipped.
          if (totalNeto == 0)
          {
            return 0;
          }

          // Buscamos la responsabilidad ante ganancias del cliente.
          var ganancias = Cliente.ResponsabilidadesIva.Desconocido;

          // The client is reached through the order's visit, with a subquery from Visitas to
          // Clientes, because the order stores only the visit Idi.
          var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Idi", Visita);

          var lector = Conexion.Actual.EjecutarResultSet("SELECT ResponsabilidadIva " +
            "FROM Clientes " +
            "WHERE Idi IN (SELECT Cliente FROM Visitas WHERE Idi = @Idi)", parametro);

          // With no matching client row, ganancias stays Desconocido and the surcharge branch is
          // not taken.
          if (lector.Read() == true)
          {
            // Enum.Parse is case-sensitive here; a stored value that is not a ResponsabilidadesIva
            // name throws, and the outer catch then logs and returns 0.
            ganancias = (Cliente.ResponsabilidadesIva)Enum.Parse(typeof(Cliente.ResponsabilidadesIva), lector.GetString(0));
          }

          lector.Close();

          // Si el cliente es sujeto no categorizado aplicamos la sobretasa.
          if (ganancias == Cliente.ResponsabilidadesIva.SujetoNoCategorizado)
          {
            var totalImpuestosProductos = 0.0;

            // Sumamos lo impuestos de cada producto.
            lector = LineaPedido.Tabla(this, "Idi", "TotalLinea", "Producto");

            while (lector.Read() == true)
            {
              try
              {
                // Columns follow the order asked of LineaPedido.Tabla: 0 Idi, 1 TotalLinea, 2
                // Producto, so index 2 is the product code.
                parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Producto), "Codigo", lector.GetString(2));

                var lector2 = Conexion.Actual.EjecutarResultSet("SELECT TasaIva " +
                  "FROM Productos " +
                  "WHERE Codigo = @Codigo", parametro);

                if (lector2.Read() == true)
                {
                  // Each line adds TotalLinea times TasaIva percent, e.g. a 200 line at 10.5 adds
                  // 21; a product with no Productos row adds nothing, and an exception skips only
                  // that line.
                  totalImpuestosProductos += lector.GetDouble(1) * (lector2.GetDouble(0) / 100);
                }

                lector2.Close();
              }
              catch { }
            }

            // Sumamos el neto mas el total de impuestos y calculamos sobre ese total la sobretasa de la ruta.
            var importeSujetoASobretasa = totalNeto + totalImpuestosProductos;
            // Surcharge is a percentage of net plus VAT: net 100 and VAT 21 give 121, and a
            // SobreTasaIva of 10 gives 12.1, so total is 133.1.
            var importeSobreTasa = importeSujetoASobretasa * (Ruta.Leer().SobreTasaIva / 100);

            var total = importeSujetoASobretasa + importeSobreTasa;

            // Subtracting the net leaves VAT plus surcharge, 33.1 in the example, keeping the
            // result a tax-only figure like the other branch.
            return total - totalNeto;
          }

          // De lo contrario no aplicamos la sobretasa y solo podemos sumar los impuestos.
          var totalImpuestos = 0.0;

          // Sumamos lo impuestos de cada producto.
          var lectorLineas = LineaPedido.Tabla(this, "Idi", "TotalLinea", "Producto");

          // Same per-line VAT sum as in the surcharge branch, with lectorLineas using the same
          // column order.
          while (lectorLineas.Read() == true)
          {
            try
            {
              parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Producto), "Codigo", lectorLineas.GetString(2));

              var lector3 = Conexion.Actual.EjecutarResultSet("SELECT TasaIva " +
                "FROM Productos " +
                "WHERE Codigo = @Codigo", parametro);

              if (lector3.Read() == true)
              {
                // Net 100 spread as 60 at 21 and 40 at 10.5 gives 12.6 plus 4.2, so 16.8 is
                // returned.
                totalImpuestos += lectorLineas.GetDouble(1) * (lector3.GetDouble(0) / 100);
              }

              lector3.Close();
            }
            catch { }
          }

          return totalImpuestos;
        }
        catch (Exception ex)
        {
          // Any uncaught failure, including an unparsable ResponsabilidadIva, is logged and
          // reported as zero tax.
          Log.Error(ex);
          return 0.0;
        }
      }
    }

    /// <summary>
    /// Sums the order's quantities expressed in the product's UnidadMedida1 by converting each line
    /// from its stored unit.
    /// </summary>
    public double TotalUnidadMedida1
    {
      get
      {
        try
        {
          var total = 0.0;

          // Leemos y calculamos el detalle del pedido.
          var reader = LineaPedido.Tabla(this, "Idi", "Cantidad", "UnidadMedida", "Producto");

          // Leemos la información para completar la tabla.
          while (reader.Read() == true)
          {
            try
            {
              // Reader columns are 1 Cantidad, 2 UnidadMedida and 3 Producto; the stored unit text
              // must parse as a UnidadesMedida name, and a line that fails parsing or conversion
              // is left out of the total.
              total += Sincronizacion.ConvertirUnidad(
                reader.GetDouble(1),
                (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), reader.GetString(2)),
                Producto.UnidadesMedida.UnidadMedida1, reader.GetString(3));
            }
            catch { }
          }

          // With no lines the loop never runs and 0.0 is returned.
          return total;
        }
        catch
        {
          return 0.0;
        }
      }
    }

    /// <summary>
    /// Same loop as TotalUnidadMedida1 with UnidadMedida2 as the target unit.
    /// </summary>
    public double TotalUnidadMedida2
    {
      get
      {
        try
        {
          var total = 0.0;

          // Leemos y calculamos el detalle del pedido.
          var reader = LineaPedido.Tabla(this, "Idi", "Cantidad", "UnidadMedida", "Producto");

          // Leemos la información para completar la tabla.
          while (reader.Read() == true)
          {
            try
            {
              total += Sincronizacion.ConvertirUnidad(
                reader.GetDouble(1),
                (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), reader.GetString(2)),
                Producto.UnidadesMedida.UnidadMedida2, reader.GetString(3));
            }
            catch { }
          }

          return total;
        }
        catch
        {
          return 0.0;
        }
      }
    }

    /// <summary>
    /// Same loop as TotalUnidadMedida1 with UnidadMedida3 as the target unit.
    /// </summary>
    public double TotalUnidadMedida3
    {
      get
      {
        try
        {
          var total = 0.0;

          // Leemos y calculamos el detalle del pedido.
          var reader = LineaPedido.Tabla(this, "Idi", "Cantidad", "UnidadMedida", "Producto");

          // Leemos la información para completar la tabla.
          while (reader.Read() == true)
          {
            try
            {
              total += Sincronizacion.ConvertirUnidad(
                reader.GetDouble(1), 
                (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), reader.GetString(2)),
                Producto.UnidadesMedida.UnidadMedida3, reader.GetString(3));
            }
            catch { }
          }

          return total;
        }
        catch
        {
          return 0.0;
        }
      }
    }

    private string _PieFactura = string.Empty;
    [FieldAttributes(dbType = System.Data.DbType.String, Size = 250)]
    public string PieFactura
    {
      get { return _PieFactura; }
      set { _PieFactura = value; }
    }

    private bool _Anulado = false;
    [FieldAttributes(dbType = System.Data.DbType.Boolean)]
    public bool Anulado
    {
      get { return _Anulado; }
      set { _Anulado = value; }
    }

    private double _SuperaLimiteDeCredito = 0;
    [FieldAttributes(dbType = System.Data.DbType.Double)]
    public double SuperaLimiteDeCredito
    {
      get { return _SuperaLimiteDeCredito; }
      set { _SuperaLimiteDeCredito = value; }
    }

    /// <summary>
    /// A new order starts at -1 here, not 0.
    /// </summary>
    private int _DomicilioEntrega = -1;
    [FieldAttributes(dbType = DbType.Int32)]
    public int DomicilioEntrega
    {
      get { return _DomicilioEntrega; }
      set { _DomicilioEntrega = value; }
    }

    private string _Moneda = string.Empty;
    [FieldAttributes(dbType = DbType.String, Size = 50)]
    public string Moneda
    {
      get { return _Moneda; }
      set { _Moneda = value; }
    }

    private string _DestinoMercaderia = "";
    [FieldAttributes(dbType = DbType.String, Size = 10)]
    public string DestinoMercaderia
    {
      get { return _DestinoMercaderia; }
      set { _DestinoMercaderia = value; }
    }

    private string _Transporte = "";
    [FieldAttributes(dbType = DbType.String, Size = 10)]
    public string Transporte
    {
      get { return _Transporte; }
      set { _Transporte = value; }
    }

    private string _ObservacionTransporte = "";
    [FieldAttributes(dbType = DbType.String, Size = 255)]
    public string ObservacionTransporte
    {
      get { return _ObservacionTransporte; }
      set { _ObservacionTransporte = value; }
    }

    private bool _EsCotizacion = false;
    [FieldAttributes(dbType = DbType.Boolean)]
    public bool EsCotizacion
    {
      get { return _EsCotizacion; }
      set { _EsCotizacion = value; }
    }

    private string _Concepto = "";
    [FieldAttributes(dbType = DbType.String, Size = 10)]
    public string Concepto
    {
      get { return _Concepto; }
      set { _Concepto = value; }
    }

    #endregion PropiedadesPublicas

    #region PropiedadesInternas
    /// <summary>
    /// Builds an order with a known Idi and no data; Buscar fills it through Leer.
    /// </summary>
    internal Pedido(int idi)
      : base(idi)
    { }

    public Pedido(Visita visita)
      : base(visita, NombreTabla)
    { }

    public Pedido()
      : base(NombreTabla)
    { }
    #endregion PropiedadesInternas

    /// <summary>
    /// Proposes the number for a new order: the highest Numero in Pedidos plus one, or the route's
    /// UltimoNumeroPedido plus one when the query throws.
    /// </summary>
    public static int SiguienteNumero()
    {
      int ret = Ruta.Leer().UltimoNumeroPedido;

      try
      {
        // A successful query replaces the route value even when it is lower, so a MAX of 41 gives
        // 42 whatever the route holds.
        ret = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(numero) FROM Pedidos"));
      }
      catch { }

      ret++;

      return ret;
    }

    /// <summary>
    /// Creates and saves an empty line for this order and returns it so the caller can fill it and
    /// save again.
    /// </summary>
    public LineaPedido AgregarLinea()
    {
      LineaPedido lineaPedido = new LineaPedido(this);
      // The Idi is taken from the LineasPedidos sequence before Guardar, so the saved row already
      // has its key; the order's own Idi must be set, because the constructor copies it.
      lineaPedido.Idi = Conexion.Actual.SiguienteIdi("LineasPedidos");

      lineaPedido.Guardar();

      return lineaPedido;
    }

    /// <summary>
    /// Returns null when Leer finds no Pedidos row for the Idi, rather than a half-filled object.
    /// </summary>
    public static new Pedido Buscar(int idi)
    {
      Pedido pedido = new Pedido(idi);

      if (pedido.Leer())
        return pedido;

      return null;
    }

    /// <summary>
    /// Finds an order's Idi from its number and the vendor of its visit, joining Pedidos to Visitas
    /// on the visit Idi.
    /// </summary>
    public static int ObtenerIdi(string numero, string vendedor)
    {
      var parametroNumero = Conexion.Actual.DataBase.ParameterFromField(typeof(string), "Numero", numero);
      var parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(string), "Vendedor", vendedor);

      var ret = Conexion.Actual.DataBase.Scalar("SELECT P.IDI FROM Pedidos P JOIN Visitas V ON V.IDI = P.VISITA WHERE " +
        "V.VENDEDOR = @Vendedor AND P.NUMERO = @Numero", parametroNumero, parametroVendedor);

      // A null scalar, meaning no matching order, becomes 0.
      return ret != null ? int.Parse(ret.ToString()) : 0;
    }

    /// <summary>
    /// Column names are placed verbatim in the SELECT, so they must be column names of Pedidos;
    /// rows come ordered by Numero.
    /// </summary>
    public static IDataReader Tabla(params string[] columnas)
    {
      return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Numero");
    }

    /// <summary>
    /// Orders of one visit, filtered through a parameter typed from Evento's Visita field.
    /// </summary>
    public static IDataReader Tabla(int visita, params string[] columnas)
    {
      var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Evento), "Visita", visita);

      return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Visita = @Visita ORDER BY Numero", parametro);
    }

    /// <summary>
    /// Returns orders where campoFiltrar matches any of the patterns with LIKE, combined with OR.
    /// </summary>
    public static IDataReader Tabla(string campoFiltrar, object[] valoresFiltro, params string[] columnas)
    {
      List<string> filtros = new List<string>();
      List<IDbDataParameter> parametros = new List<IDbDataParameter>();

      for (int i = 0; i < valoresFiltro.Length; i++)
      {
        // Each value gets its own numbered parameter, e.g. Comentario with two values gives
        // Comentario LIKE @Comentario0 OR Comentario LIKE @Comentario1.
        filtros.Add(campoFiltrar + " LIKE @" + campoFiltrar + i.ToString());

        var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), campoFiltrar, valoresFiltro[i]);
        // Appending the index keeps the parameter name in step with the numbered placeholder
        // written just above.
        parametro.ParameterName += i.ToString();

        parametros.Add(parametro);
      }

      return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE (" + string.Join(" OR ", filtros.ToArray()) + ") ORDER BY Numero", parametros.ToArray());
    }

    /// <summary>
    /// Deletes the order and then its lines; because it hides the base method with new, a call
    /// through an Evento reference runs only base.Eliminar and leaves the lines.
    /// </summary>
    public new bool Eliminar()
    {
      bool result = base.Eliminar();

      var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaPedido), "Pedido", Idi);
      // Lines are deleted whatever base.Eliminar returned, and that result is what the caller
      // gets.
      Conexion.Actual.DataBase.NonQuery("DELETE FROM LineasPedidos WHERE Pedido = @Pedido", parametro);

      return result;
    }

    /// <summary>
    /// True when at least one LineasPedidos row points to this order's Idi.
    /// </summary>
    public bool TieneDetalles()
    {
      var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Idi", Idi);

      if (Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM LineasPedidos WHERE Pedido = @Idi", parametro)) > 0)
        return true;

      return false;
    }

    /// <summary>
    /// Currency of the price list tied to this order's CondicionVenta for the given client; empty
    /// string when the client has no such condition or the price list is not found.
    /// </summary>
    public string ObtenerMoneda(int idiCliente)
    {
      var ret = string.Empty;

      var relacion = CondicionVentaCliente.Buscar(idiCliente, CondicionVenta);

      if (relacion != null)
      {
        var listaPrecios = ListaPrecios.Buscar(relacion.ListaPrecios);

        if (listaPrecios != null)
          ret = listaPrecios.Moneda;
      }

      return ret;
    }

    #region LineaPedido
    /// <summary>
    /// One product line of an order, stored in LineasPedidos and linked to its order through
    /// Pedido.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class LineaPedido : Modificable
    {
      #region PropiedadesPublicas

      public const string NombreTabla = "LineasPedidos";

      private int _Pedido = 0;
      [FieldAttributes(dbType = System.Data.DbType.Int32)]
      public int Pedido
      {
        get { return _Pedido; }
        set { _Pedido = value; }
      }

      private string _Producto = string.Empty;
      [FieldAttributes(dbType = System.Data.DbType.String, Size = 20)]
      public string Producto
      {
        get { return _Producto; }
        set { _Producto = value; }
      }

      private double _Cantidad = 0;
      [FieldAttributes(dbType = System.Data.DbType.Double)]
      public double Cantidad
      {
        get { return _Cantidad; }
        set { _Cantidad = value; }
      }

      private double _PrecioProducto = 0;
      [FieldAttributes(dbType = System.Data.DbType.Double)]
      public double PrecioProducto
      {
        get { return _PrecioProducto; }
        set { _PrecioProducto = value; }
      }

      /// <summary>
      /// Not mapped directly; UnidadMedida_INTERNA persists it as text in the UnidadMedida column.
      /// </summary>
      private Producto.UnidadesMedida _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida;

      public Producto.UnidadesMedida UnidadMedida
      {
        get { return _UnidadMedida; }
        set { _UnidadMedida = value; }
      }

      /// <summary>
      /// Database-facing form of UnidadMedida: written as the enum name and read back into
      /// _UnidadMedida.
      /// </summary>
      [FieldAttributes(dbType = System.Data.DbType.String, Size = 25, ColumnName = "UnidadMedida")]
      public string UnidadMedida_INTERNA
      {
        get
        {
          return _UnidadMedida.ToString();
        }
        set
        {
          try
          {
            // Parsing ignores case, so unidadmedida2 loads as UnidadMedida2.
            _UnidadMedida = (Producto.UnidadesMedida)Enum.Parse(typeof(Producto.UnidadesMedida), value, true);
          }
          catch
          {
            // Any text that names no enum member, including empty, becomes Desconocida instead of
            // failing the load.
            _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida;
          }
        }
      }

      private string _DescripcionUnidadMedida = string.Empty;
      [FieldAttributes(dbType = System.Data.DbType.String, Size = 10)]
      public string DescripcionUnidadMedida
      {
        get { return _DescripcionUnidadMedida; }
        set { _DescripcionUnidadMedida = value; }
      }

      /// <summary>
      /// ImporteNeto sums this column and ImporteImpuestos multiplies it by each product's TasaIva.
      /// </summary>
      private double _TotalLinea = 0;
      [FieldAttributes(dbType = System.Data.DbType.Double)]
      public double TotalLinea
      {
        get { return _TotalLinea; }
        set { _TotalLinea = value; }
      }

      private double _Bonificacion = 0;
      [FieldAttributes(dbType = System.Data.DbType.Double)]
      public double Bonificacion
      {
        get { return _Bonificacion; }
        set { _Bonificacion = value; }
      }

      private double _Bonificacion2 = 0;
      [FieldAttributes(dbType = System.Data.DbType.Double)]
      public double Bonificacion2
      {
        get { return _Bonificacion2; }
        set { _Bonificacion2 = value; }
      }
      
      private string _DescripcionProducto = string.Empty;
      [FieldAttributes(dbType = System.Data.DbType.String, Size = 50)]
      public string DescripcionProducto
      {
        get { return _DescripcionProducto; }
        set { _DescripcionProducto = value; }
      }

      private int _Presentacion = 0;
      [FieldAttributes(dbType = System.Data.DbType.Int32)]
      public int Presentacion
      {
        get { return _Presentacion; }
        set { _Presentacion = value; }
      }

      private string _ObservacionDevolucion = "";
      [FieldAttributes(dbType = DbType.String, Size = 10)]
      public string ObservacionDevolucion
      {
        get { return _ObservacionDevolucion; }
        set { _ObservacionDevolucion = value; }
      }

      private double _BonificacionAutomatica = 0;
      [FieldAttributes(dbType = System.Data.DbType.Double)]
      public double BonificacionAutomatica
      {
        get { return _BonificacionAutomatica; }
        set { _BonificacionAutomatica = value; }
      }

      /// <summary>
      /// Every line of every order, ordered by Idi, with caller-given column names placed verbatim
      /// in the SELECT.
      /// </summary>
      public static IDataReader Tabla(params string[] columnas)
      {
        return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
      }

      public static IDataReader Tabla(Pedido pedido, params string[] columnas)
      {
        return Tabla(pedido.Idi, columnas);
      }

      /// <summary>
      /// Lines of one order in Idi order; the Pedido overload and the order totals read through
      /// this query.
      /// </summary>
      public static IDataReader Tabla(int pedido, params string[] columnas)
      {
        var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaPedido), "Pedido", pedido);

        return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE Pedido = @Pedido ORDER BY Idi", parametro);
      }
      
      /// <summary>
      /// Returns null when no LineasPedidos row exists for the Idi.
      /// </summary>
      public static new LineaPedido Buscar(int idi)
      {
        LineaPedido linea = new LineaPedido(idi);

        if (linea.Leer())
          return linea;

        return null;
      }

      /// <summary>
      /// For each row, formats the quantity, the price columns and an alternate-unit quantity as
      /// text using the route's FormatoNumeros.
      /// </summary>
      public static List<string[]> DetallesDePedido(Pedido pedido)
      {
        var archivoRuta = Ruta.Leer();

        var detalle = new List<string[]>();

        var parametro = Conexion.Actual.CrearParametro(typeof(LineaPedido), "Pedido", pedido.Idi);

        foreach (var fila in detalle)
        {
          var producto = PriraZo.Negocio.Producto.Buscar(fila[1]);

          double convertida = 0.0;

          var unidadMedida = fila[4];

          // Column 8 holds the text shown next to the converted quantity; when it is blank, column
          // 4 is cleared instead.
          if (fila[8].Trim().Length > 0)
          {
            // The unit text is compared without case against the product's first unit to decide
            // the direction of conversion, first to second or second to first.
            if(fila[4].ToUpper() == producto.UnidadMedida1.ToUpper())
            {
              convertida = Sincronizacion.ConvertirUnidad(Convert.ToDouble(fila[3]),
                PriraZo.Negocio.Producto.UnidadesMedida.UnidadMedida1, PriraZo.Negocio.Producto.UnidadesMedida.UnidadMedida2, producto);

              // Column 4 becomes the converted amount rounded to 3 decimals followed by column 8's
              // text; a unit matching neither product unit leaves column 4 unchanged.
              fila[4] = Math.Round(convertida, 3).ToString(archivoRuta.FormatoNumeros) + " " + fila[8];
            }
            else if(fila[4].ToUpper() == producto.UnidadMedida2.ToUpper())
            {
              convertida = Sincronizacion.ConvertirUnidad(Convert.ToDouble(fila[3]),
                PriraZo.Negocio.Producto.UnidadesMedida.UnidadMedida2, PriraZo.Negocio.Producto.UnidadesMedida.UnidadMedida1, producto);

              fila[4] = Math.Round(convertida, 3).ToString(archivoRuta.FormatoNumeros) + " " + fila[8];
            }            
          }
          else
          {
            fila[4] = string.Empty;
          }                    

          // Column 3 uses the unit saved before column 4 was overwritten, e.g. 2.5 in KG stays 2.5
          // KG rounded to 3 decimals.
          fila[3] = Math.Round(Convert.ToDouble(fila[3]), 3).ToString(archivoRuta.FormatoNumeros) + " " + unidadMedida;

          fila[5] = Math.Round(Convert.ToDouble(fila[5]), 3).ToString(archivoRuta.FormatoNumeros);
          fila[6] = Math.Round(Convert.ToDouble(fila[6]), 3).ToString(archivoRuta.FormatoNumeros);
          fila[7] = Math.Round(Convert.ToDouble(fila[7]), 3).ToString(archivoRuta.FormatoNumeros);
        }

        return detalle;
      }

      /// <summary>
      /// Deletes every LineasPedidos row whose Producto is empty, as a single statement.
      /// </summary>
      public static void EliminarLineasVacías(Pedido pedido)
      {
        Conexion.Actual.DataBase.NonQuery(@"DELETE FROM Lineaspedidos WHERE Producto = ''");
      }

      /// <summary>
      /// Determina si el producto ya fue cargado.
      /// </summary>
      /// <param name="producto"></param>
      /// <returns></returns>
      public static int ProductoYaCargado(Pedido pedido, Producto producto)
      {
        // Returns the Idi of a line of this order holding the product, or 0 when none does.
        var ret = 0;

        var parametroIdi = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaPedido), "Pedido", pedido.Idi);
        var parametroCodigo = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaPedido), "Producto", producto.Codigo);

        var reader = Conexion.Actual.EjecutarResultSet("SELECT Idi FROM LineasPedidos WHERE Producto = @Producto AND Pedido = @Pedido", parametroCodigo, parametroIdi);

        // With more than one matching line, the last row the reader returns wins, and no ORDER BY
        // fixes which one that is.
        while(reader.Read() == true)
        {
          ret = reader.GetInt32(0);
        }

        reader.Close();

        return ret;
      }

      #endregion PropiedadesPublicas

      #region PropiedadesInternas

      #region DetalleLineaPedido

      /// <summary>
      /// Extra detail rows of a single order line, stored in DetalleLineasPedidos and linked
      /// through LineaPedido.
      /// </summary>
      [TableAttributes(TableName = NombreTabla)]
      public class DetalleLineaPedido : Modificable
      {
        #region PropiedadesPublicas

        public const string NombreTabla = "DetalleLineasPedidos";

        private int _LineaPedido = 0;
        [FieldAttributes(dbType = System.Data.DbType.Int32)]
        public int LineaPedido
        {
          get { return _LineaPedido; }
          set { _LineaPedido = value; }
        }

        private DateTime _Fecha = DateTime.Now;
        [FieldAttributes(dbType = System.Data.DbType.DateTime)]
        public DateTime Fecha
        {
          get { return _Fecha; }
          set { _Fecha = value; }
        }

        private string _NumeroFormulario = string.Empty;
        [FieldAttributes(dbType = System.Data.DbType.String, Size = 100)]
        public string NumeroFormulario
        {
          get { return _NumeroFormulario; }
          set { _NumeroFormulario = value; }
        }

        private string _Colegio = string.Empty;
        [FieldAttributes(dbType = System.Data.DbType.String, Size = 25)]
        public string Colegio
        {
          get { return _Colegio; }
          set { _Colegio = value; }
        }

        private string _RazonSocial = string.Empty;
        [FieldAttributes(dbType = System.Data.DbType.String, Size = 50)]
        public string RazonSocial
        {
          get { return _RazonSocial; }
          set { _RazonSocial = value; }
        }

        public static IDataReader Tabla(params string[] columnas)
        {
          return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
        }

        public static IDataReader Tabla(LineaPedido lineaPedido, params string[] columnas)
        {
          return Tabla(lineaPedido.Idi, columnas);
        }

        /// <summary>
        /// Detail rows of one line in Idi order, with the parameter typed from LineaPedido's
        /// LineaPedido field.
        /// </summary>
        public static IDataReader Tabla(int lineaPedido, params string[] columnas)
        {
          var parametro = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaPedido), "LineaPedido", lineaPedido);

          return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " WHERE LineaPedido = @LineaPedido ORDER BY Idi", parametro);
        }

        public static new DetalleLineaPedido Buscar(int idi)
        {
          DetalleLineaPedido detalleLinea = new DetalleLineaPedido(idi);

          if (detalleLinea.Leer())
            return detalleLinea;

          return null;
        }

        #endregion PropiedadesPublicas

        #region Constructores

        internal DetalleLineaPedido(int idi)
          : base(idi)
        { }

        /// <summary>
        /// Copies the line's Idi, so the line must already have its key when the detail row is
        /// built.
        /// </summary>
        public DetalleLineaPedido(LineaPedido lineaPedido)
          : base(NombreTabla)
        {
          LineaPedido = lineaPedido.Idi;
        }

        public DetalleLineaPedido()
          : base(NombreTabla)
        { }

        #endregion Constructores
      }

      #endregion DetalleLineaPedido

      #endregion PropiedadesInternas

      #region Constructores

      internal LineaPedido(int idi)
        : base(idi)
      { }

      /// <summary>
      /// Copies the order's Idi into Pedido; an order without a key yields a line not linked to it.
      /// </summary>
      public LineaPedido(Pedido pedido)
        : base(NombreTabla)
      {
        Pedido = pedido.Idi;
      }

      public LineaPedido()
        : base(NombreTabla)
      { }

      #endregion Constructores
    }
    #endregion LineaPedido
  }
}
