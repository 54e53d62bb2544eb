-- The PriraZo database's tables that the PriraZo.Negocio classes map ([TableAttributes]/[FieldAttributes]),
-- in MariaDB SQL for the SQL Server stand-in (see RULES: type mapping). Conexion.CrearBaseDatos makes the same tables.
-- Staging tables (names ending in Temp) are made by Conexion.LlenarTablasDesdeZip.
CREATE TABLE IF NOT EXISTS [AgrupacionesProductos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Fecha] DATETIME(3) NULL,
  [TipoAgrupacion] VARCHAR(25) NULL,
  [Habilitada] TINYINT(1) NULL,
  [Modificable] TINYINT(1) NULL,
  [Categoria] VARCHAR(25) NULL,
  [VigenciaDesde] DATETIME(3) NULL,
  [VigenciaHasta] DATETIME(3) NULL,
  [Precio] DOUBLE NULL,
  [ListasAsociadas] VARCHAR(50) NULL,
  [TipoBonificacionProducto] VARCHAR(10) NULL,
  [AtributoCliente] VARCHAR(10) NULL,
  [ValoresAtributoCliente] VARCHAR(50) NULL,
  [DiasVigencia] VARCHAR(60) NULL,
  [Destino] VARCHAR(20) NULL,
  [CantidadDisponible] INT NULL,
  [TipoObjetivo] VARCHAR(20) NULL,
  [TipoValor] VARCHAR(20) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [AlertasCliente] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Atributos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [AtributosClientes] (
  [Cliente] VARCHAR(20) NOT NULL,
  [Atributo] VARCHAR(20) NOT NULL,
  [ValorAtributo] VARCHAR(20) NULL,
  PRIMARY KEY ([Cliente], [Atributo])
);
CREATE TABLE IF NOT EXISTS [AtributosProductos] (
  [Producto] VARCHAR(20) NOT NULL,
  [Atributo] VARCHAR(20) NOT NULL,
  [ValorAtributo] VARCHAR(20) NULL,
  PRIMARY KEY ([Producto], [Atributo])
);
CREATE TABLE IF NOT EXISTS [Bancos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [CuentaPropia] TINYINT(1) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [BeneficiosAgrupacionesProductos] (
  [Idi] INT NOT NULL,
  [Agrupacion] VARCHAR(10) NULL,
  [Nivel] INT NULL,
  [Producto] VARCHAR(20) NULL,
  [PorcentajeBM] DOUBLE NULL,
  [Descuento] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Bonificaciones] (
  [TipoBonificacionProducto] VARCHAR(10) NOT NULL,
  [TipoBonificacionCliente] VARCHAR(10) NOT NULL,
  [Cantidad] INT NOT NULL,
  [CodigoTabla] VARCHAR(10) NOT NULL,
  [PorcentajeBonificado] DOUBLE NULL,
  PRIMARY KEY ([TipoBonificacionProducto], [TipoBonificacionCliente], [Cantidad], [CodigoTabla])
);
CREATE TABLE IF NOT EXISTS [BonificacionesAgrupacionesProductos] (
  [Idi] INT NOT NULL,
  [Agrupacion] VARCHAR(10) NULL,
  [CantidadDesde] DOUBLE NULL,
  [Porcentaje] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Calendarios] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Vendedor] VARCHAR(25) NULL,
  [Ruta] VARCHAR(3) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [CamposPreguntas] (
  [Numero] INT NOT NULL,
  [Pregunta] INT NULL,
  [Texto] VARCHAR(100) NULL,
  [TipoDato] VARCHAR(20) NULL,
  [PermiteIngresarValor] TINYINT(1) NULL,
  PRIMARY KEY ([Numero])
);
CREATE TABLE IF NOT EXISTS [CantidadesMaximasProductos] (
  [Producto] VARCHAR(20) NOT NULL,
  [TipoCliente] VARCHAR(10) NOT NULL,
  [CantidadMaximaUnidad1] DOUBLE NULL,
  [CantidadMaximaUnidad2] DOUBLE NULL,
  PRIMARY KEY ([Producto], [TipoCliente])
);
CREATE TABLE IF NOT EXISTS [Cierres] (
  [Idi] INT NOT NULL,
  [Cliente] INT NOT NULL,
  [Visita] INT NOT NULL,
  [Fecha] DATETIME(3) NULL,
  [TiposEvento] VARCHAR(4000) NULL,
  [ObservacionNoVisita] VARCHAR(10) NULL,
  [TipoVisita] VARCHAR(10) NULL,
  [Lote] INT NULL,
  [Vendedor] VARCHAR(50) NULL,
  PRIMARY KEY ([Idi], [Cliente], [Visita])
);
CREATE TABLE IF NOT EXISTS [CierresActividad] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Fecha] DATETIME(3) NULL,
  [Vendedor] VARCHAR(50) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Clientes] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Codigo] VARCHAR(10) NULL,
  [Boca] VARCHAR(10) NULL,
  [Nombre] VARCHAR(50) NULL,
  [Secuencia] INT NULL,
  [AlertaCliente] VARCHAR(10) NULL,
  [Deposito] VARCHAR(50) NULL,
  [Bonificacion] DOUBLE NULL,
  [CodigoPostal] VARCHAR(25) NULL,
  [Domicilio] VARCHAR(50) NULL,
  [Localidad] VARCHAR(50) NULL,
  [Provincia] VARCHAR(50) NULL,
  [Telefono] VARCHAR(50) NULL,
  [Fax] VARCHAR(50) NULL,
  [CuentaActiva] TINYINT(1) NULL,
  [ResponsabilidadIva] VARCHAR(25) NULL,
  [NumeroIdentificacionImpositiva] VARCHAR(25) NULL,
  [IdentificacionImpositiva] VARCHAR(25) NULL,
  [CreditoAsignado] DOUBLE NULL,
  [CarteraValores] DOUBLE NULL,
  [DeudaCuentaCorriente] DOUBLE NULL,
  [DeudaCuentaCorrienteSegundaMoneda] DOUBLE NULL,
  [UltimoPlazoPago] VARCHAR(10) NULL,
  [CondicionVenta] VARCHAR(10) NULL,
  [ListaPrecios] VARCHAR(10) NULL,
  [SubListaPrecios] VARCHAR(10) NULL,
  [Vendedor] VARCHAR(50) NULL,
  [TipoCliente] VARCHAR(10) NULL,
  [Canal] VARCHAR(25) NULL,
  [SubCanal] VARCHAR(25) NULL,
  [DiasPromedioPago] INT NULL,
  [Email] VARCHAR(100) NULL,
  [TipoBonificacionCliente] VARCHAR(10) NULL,
  [TelefonoWhatsapp] VARCHAR(50) NULL,
  [Transporte] VARCHAR(10) NULL,
  [Latitud] DOUBLE NULL,
  [Longitud] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [ClientesAgrupacionesProductos] (
  [Cliente] VARCHAR(50) NOT NULL,
  [Agrupacion] VARCHAR(10) NOT NULL,
  PRIMARY KEY ([Cliente], [Agrupacion])
);
CREATE TABLE IF NOT EXISTS [CondicionesVentaClientes] (
  [Cliente] INT NOT NULL,
  [CondicionVenta] VARCHAR(10) NOT NULL,
  [ListaPrecios] VARCHAR(10) NULL,
  PRIMARY KEY ([Cliente], [CondicionVenta])
);
CREATE TABLE IF NOT EXISTS [DependenciasCampos] (
  [Idi] INT NOT NULL,
  [CampoIgnorado] INT NULL,
  [CampoDependencia] INT NULL,
  [ValorCampo] VARCHAR(255) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [DestinosDevolucion] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [DestinosMercaderia] (
  [Codigo] VARCHAR(10) NOT NULL,
  [Nombre] VARCHAR(50) NULL,
  [Domicilio] VARCHAR(50) NULL,
  [Localidad] VARCHAR(50) NULL,
  [Provincia] VARCHAR(50) NULL,
  [CUIT] VARCHAR(15) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [DetalleLineasPedidos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [LineaPedido] INT NULL,
  [Fecha] DATETIME(3) NULL,
  [NumeroFormulario] VARCHAR(100) NULL,
  [Colegio] VARCHAR(25) NULL,
  [RazonSocial] VARCHAR(50) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [DetalleLineasPedidosAgrupaciones] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [LineaPedido] INT NULL,
  [Producto] VARCHAR(20) NULL,
  [Cantidad] DOUBLE NULL,
  [Bonificacion] DOUBLE NULL,
  [Bonificacion2] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Devoluciones] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [Visita] INT NULL,
  [Numero] INT NULL,
  [Impresiones] INT NULL,
  [IdentificadorPrecinto] VARCHAR(25) NULL,
  [Anulada] TINYINT(1) NULL,
  [Prefijo] INT NULL,
  [CAI] VARCHAR(14) NULL,
  [VencimientoCAI] DATETIME(3) NULL,
  [DestinoMercaderia] VARCHAR(10) NULL,
  [NumeroRemito] INT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [DocumentosCierresActividad] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [CierreActividad] INT NULL,
  [TipoComprobante] VARCHAR(10) NULL,
  [Documento] INT NULL,
  [Vendedor] VARCHAR(50) NULL,
  [IdentificacionComprobante] VARCHAR(20) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [DocumentosCtaCte] (
  [Idi] INT NOT NULL,
  [Numero] VARCHAR(50) NULL,
  [TipoComprobante] VARCHAR(10) NULL,
  [DescripcionComprobante] VARCHAR(50) NULL,
  [Fecha] DATETIME(3) NULL,
  [Vencimiento] DATETIME(3) NULL,
  [Cliente] INT NULL,
  [Sucursal] VARCHAR(10) NULL,
  [Importe] DOUBLE NULL,
  [SaldoAdeudado] DOUBLE NULL,
  [Observaciones] VARCHAR(255) NULL,
  [DescuentoProntoPago] DOUBLE NULL,
  [VencimientoDescuentoProntoPago] DATETIME(3) NULL,
  [Moneda] VARCHAR(25) NULL,
  [CondicionVenta] VARCHAR(20) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [DomiciliosEntrega] (
  [Idi] INT NOT NULL,
  [Cliente] INT NULL,
  [Domicilio] VARCHAR(100) NULL,
  [Localidad] VARCHAR(100) NULL,
  [Predeterminado] TINYINT(1) NULL,
  [Provincia] VARCHAR(100) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Echeqs] (
  [IdCheque] VARCHAR(50) NOT NULL,
  [Numero] VARCHAR(50) NULL,
  [FechaEmision] DATETIME(3) NULL,
  [FechaVencimiento] DATETIME(3) NULL,
  [Monto] DECIMAL(18,4) NULL,
  [Emisor] VARCHAR(255) NULL,
  [CuitEmisor] VARCHAR(20) NULL,
  [EndosadoPor] VARCHAR(255) NULL,
  [CuitEndosante] VARCHAR(20) NULL,
  [Banco] VARCHAR(10) NULL,
  [CodigoPostal] VARCHAR(10) NULL,
  [Estado] VARCHAR(50) NULL,
  [Tipo] VARCHAR(20) NULL,
  [Caracter] VARCHAR(20) NULL,
  PRIMARY KEY ([IdCheque])
);
CREATE TABLE IF NOT EXISTS [Encuestas] (
  [Codigo] VARCHAR(10) NOT NULL,
  [Nombre] VARCHAR(50) NULL,
  [Obligatoria] TINYINT(1) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [EncuestasPrecios] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Producto] VARCHAR(10) NULL,
  [DescripcionProducto] VARCHAR(50) NULL,
  [Competencia] VARCHAR(10) NULL,
  [Precio] DOUBLE NULL,
  [Visita] INT NULL,
  [Fecha] DATETIME(3) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [EncuestasVendedores] (
  [Encuesta] VARCHAR(10) NOT NULL,
  [Vendedor] VARCHAR(50) NOT NULL,
  PRIMARY KEY ([Encuesta], [Vendedor])
);
CREATE TABLE IF NOT EXISTS [EscalasAgrupacionesProductos] (
  [Idi] INT NOT NULL,
  [Agrupacion] VARCHAR(10) NULL,
  [Nivel] INT NULL,
  [Valor] DOUBLE NULL,
  [Regalo] VARCHAR(20) NULL,
  [DescripcionRegalo] VARCHAR(50) NULL,
  [Producto] VARCHAR(20) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Gastos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Vendedor] VARCHAR(50) NULL,
  [Fecha] DATETIME(3) NULL,
  [TipoGasto] VARCHAR(10) NULL,
  [Importe] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Interdepositos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Vendedor] VARCHAR(50) NULL,
  [Fecha] DATETIME(3) NULL,
  [Banco] VARCHAR(50) NULL,
  [Numero] VARCHAR(50) NULL,
  [Importe] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Jerarquias] (
  [Idi] INT NOT NULL,
  [UsuarioPadre] VARCHAR(25) NULL,
  [UsuarioHijo] VARCHAR(25) NULL,
  [Observaciones] VARCHAR(255) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasAgrupacionesProductos] (
  [Idi] INT NOT NULL,
  [Agrupacion] VARCHAR(10) NULL,
  [Producto] VARCHAR(20) NULL,
  [Cantidad] DOUBLE NULL,
  [Bonificacion] DOUBLE NULL,
  [Precio] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasDevoluciones] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Devolucion] INT NULL,
  [Producto] VARCHAR(20) NULL,
  [CantidadUnidadMedida1] DOUBLE NULL,
  [CantidadUnidadMedida2] DOUBLE NULL,
  [DescripcionProducto] VARCHAR(50) NULL,
  [UnidadMedida] VARCHAR(25) NULL,
  [DescripcionUnidadMedida] VARCHAR(10) NULL,
  [Retorno] TINYINT(1) NULL,
  [ObservacionDevolucion] VARCHAR(10) NULL,
  [Destino] VARCHAR(25) NULL,
  [FechaVencimiento] DATETIME(3) NULL,
  [PorcentajeDescuento] DOUBLE NULL,
  [Partida] VARCHAR(25) NULL,
  [IdiUnidad] INT NULL,
  [Unidad] VARCHAR(50) NULL,
  [ComprobanteOriginal] VARCHAR(20) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasPedidos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Pedido] INT NULL,
  [Producto] VARCHAR(20) NULL,
  [Cantidad] DOUBLE NULL,
  [PrecioProducto] DOUBLE NULL,
  [UnidadMedida] VARCHAR(25) NULL,
  [DescripcionUnidadMedida] VARCHAR(10) NULL,
  [TotalLinea] DOUBLE NULL,
  [Bonificacion] DOUBLE NULL,
  [Bonificacion2] DOUBLE NULL,
  [DescripcionProducto] VARCHAR(50) NULL,
  [Presentacion] INT NULL,
  [ObservacionDevolucion] VARCHAR(10) NULL,
  [BonificacionAutomatica] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasRecibosImputaciones] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Recibo] INT NULL,
  [Documento] INT NULL,
  [Importe] DOUBLE NULL,
  [DescuentoProntoPago] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasRecibosPagos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Recibo] INT NULL,
  [MedioPago] VARCHAR(25) NULL,
  [Importe] DOUBLE NULL,
  [Propiedades] VARCHAR(255) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [ListasPrecios] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Moneda] VARCHAR(25) NULL,
  [IncluyeImpuestos] TINYINT(1) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [MediosPago] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [EsRetencion] TINYINT(1) NULL,
  [Propiedades] VARCHAR(255) NULL,
  [AceptaNegativos] TINYINT(1) NULL,
  [CalculaPPC] TINYINT(1) NULL,
  [FechaPPC] INT NULL,
  [UtilizaListaDeBancos] TINYINT(1) NULL,
  [ControlaLimiteDeCredito] TINYINT(1) NULL,
  [Tipo] INT NULL,
  [Moneda] VARCHAR(25) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [MediosPagoCierresActividad] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [CierreActividad] INT NULL,
  [Importe] DOUBLE NULL,
  [MedioPago] VARCHAR(20) NULL,
  [LineaReciboPago] INT NULL,
  [Vendedor] VARCHAR(50) NULL,
  [NumeroRecibo] INT NULL,
  [NroMedioPago] VARCHAR(15) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [MensajesVendedores] (
  [Idi] INT NOT NULL,
  [Descripcion] VARCHAR(50) NULL,
  [Texto] VARCHAR(255) NULL,
  [Estado] VARCHAR(20) NULL,
  [MostrarEn] VARCHAR(20) NULL,
  [Vendedor] VARCHAR(50) NOT NULL,
  [Lote] INT NOT NULL,
  PRIMARY KEY ([Idi], [Vendedor], [Lote])
);
CREATE TABLE IF NOT EXISTS [MenuesUsuarios] (
  [Idi] INT NOT NULL,
  [Menu] VARCHAR(50) NULL,
  [Usuario] VARCHAR(25) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [ObservacionesDevolucion] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [ObservacionesPedido] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [OfertasCliente] (
  [Idi] INT NOT NULL,
  [IdiOferta] INT NULL,
  [Cliente] INT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [PartidasProductos] (
  [Producto] VARCHAR(20) NOT NULL,
  [Partida] VARCHAR(20) NOT NULL,
  [Vencimiento] DATETIME(3) NULL,
  PRIMARY KEY ([Producto], [Partida])
);
CREATE TABLE IF NOT EXISTS [Pedidos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [Visita] INT NULL,
  [Numero] INT NULL,
  [FechaEntrega] DATETIME(3) NULL,
  [CondicionVenta] VARCHAR(10) NULL,
  [ObservacionPedido] VARCHAR(10) NULL,
  [Comentario] VARCHAR(255) NULL,
  [Impresiones] INT NULL,
  [Prefijo] INT NULL,
  [PieFactura] VARCHAR(250) NULL,
  [Anulado] TINYINT(1) NULL,
  [SuperaLimiteDeCredito] DOUBLE NULL,
  [DomicilioEntrega] INT NULL,
  [Moneda] VARCHAR(50) NULL,
  [DestinoMercaderia] VARCHAR(10) NULL,
  [Transporte] VARCHAR(10) NULL,
  [ObservacionTransporte] VARCHAR(255) NULL,
  [EsCotizacion] TINYINT(1) NULL,
  [Concepto] VARCHAR(10) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [PPCTipoCliente] (
  [AtributoCliente] VARCHAR(10) NOT NULL,
  [ValorAtributo] VARCHAR(10) NOT NULL,
  [ValorPPC] INT NULL,
  PRIMARY KEY ([AtributoCliente], [ValorAtributo])
);
CREATE TABLE IF NOT EXISTS [PreciosProductos] (
  [Lista] VARCHAR(10) NOT NULL,
  [SubLista] VARCHAR(10) NOT NULL,
  [Producto] VARCHAR(20) NOT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [PrecioLista1] DOUBLE NULL,
  [PrecioLista2] DOUBLE NULL,
  [PrecioLista3] DOUBLE NULL,
  [PrecioOferta1] DOUBLE NULL,
  [PrecioOferta2] DOUBLE NULL,
  [PrecioOferta3] DOUBLE NULL,
  [EnOferta] TINYINT(1) NULL,
  [DescripcionOferta] VARCHAR(255) NULL,
  [PrecioPiso1] DOUBLE NULL,
  [PrecioPiso2] DOUBLE NULL,
  [PrecioPiso3] DOUBLE NULL,
  PRIMARY KEY ([Lista], [SubLista], [Producto])
);
CREATE TABLE IF NOT EXISTS [Preguntas] (
  [Numero] INT NOT NULL,
  [Seccion] INT NULL,
  [Texto] VARCHAR(255) NULL,
  [Repetitiva] TINYINT(1) NULL,
  [CampoPreguntaDependencia] INT NULL,
  [ValorDependencia] VARCHAR(100) NULL,
  PRIMARY KEY ([Numero])
);
CREATE TABLE IF NOT EXISTS [PresentacionesProductos] (
  [Idi] INT NOT NULL,
  [Descripcion] VARCHAR(50) NULL,
  [Producto] VARCHAR(20) NULL,
  [UnidadesPorPresentacion] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Productos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [CodigoAlternativo] VARCHAR(20) NULL,
  [UnidadMedida1] VARCHAR(10) NULL,
  [UnidadMedida2] VARCHAR(10) NULL,
  [UnidadMedida3] VARCHAR(10) NULL,
  [Unidad2porUnidad1] DOUBLE NULL,
  [Unidad3porUnidad1] DOUBLE NULL,
  [UnidadMedidaVenta] VARCHAR(25) NULL,
  [ImpuestoInterno] DOUBLE NULL,
  [TasaIva] DOUBLE NULL,
  [Observaciones] VARCHAR(255) NULL,
  [BonificacionMaxima] DOUBLE NULL,
  [Bonificacion] DOUBLE NULL,
  [DescripcionRubroProducto] VARCHAR(50) NULL,
  [Stock] DOUBLE NULL,
  [Alternativos] VARCHAR(255) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Recibos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [Visita] INT NULL,
  [Numero] INT NULL,
  [Impresiones] INT NULL,
  [Prefijo] INT NULL,
  [Anulado] TINYINT(1) NULL,
  [Moneda] VARCHAR(50) NULL,
  [Anticipo] DOUBLE NULL,
  [SuperaPPC] TINYINT(1) NULL,
  [PieRecibo] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [ReportesUsuarios] (
  [Idi] INT NOT NULL,
  [Reporte] VARCHAR(50) NULL,
  [Usuario] VARCHAR(25) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Respuestas] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [Visita] INT NULL,
  [Pregunta] INT NULL,
  [CampoPregunta1] INT NULL,
  [Valor1] VARCHAR(255) NULL,
  [CampoPregunta2] INT NULL,
  [Valor2] VARCHAR(255) NULL,
  [CampoPregunta3] INT NULL,
  [Valor3] VARCHAR(255) NULL,
  [CampoPregunta4] INT NULL,
  [Valor4] VARCHAR(255) NULL,
  [CampoPregunta5] INT NULL,
  [Valor5] VARCHAR(255) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [RubrosProducto] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Color] INT NULL,
  [Texto] VARCHAR(50) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Rutas] (
  [Idi] INT NOT NULL,
  [Xml] LONGTEXT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Secciones] (
  [Numero] INT NOT NULL,
  [Encuesta] VARCHAR(10) NULL,
  [Texto] VARCHAR(100) NULL,
  PRIMARY KEY ([Numero])
);
CREATE TABLE IF NOT EXISTS [TiposGasto] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [UltimasCompras] (
  [Producto] VARCHAR(20) NOT NULL,
  [Cliente] INT NOT NULL,
  [Inicio] DATETIME(3) NULL,
  [Precio1] DOUBLE NULL,
  [Precio2] DOUBLE NULL,
  [Cantidad1] DOUBLE NULL,
  [Cantidad2] DOUBLE NULL,
  PRIMARY KEY ([Producto], [Cliente])
);
CREATE TABLE IF NOT EXISTS [Unidades] (
  [Idi] INT NOT NULL,
  [Descripcion] VARCHAR(50) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Usuarios] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Nombre] VARCHAR(50) NULL,
  [Clave] VARCHAR(50) NULL,
  [Observaciones] VARCHAR(255) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [ValoresAtributos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Atributo] VARCHAR(20) NOT NULL,
  PRIMARY KEY ([Codigo], [Atributo])
);
CREATE TABLE IF NOT EXISTS [ValoresCampos] (
  [Numero] INT NOT NULL,
  [CampoPregunta] INT NULL,
  [Valor] VARCHAR(100) NULL,
  PRIMARY KEY ([Numero])
);
CREATE TABLE IF NOT EXISTS [Vendedores] (
  [Codigo] VARCHAR(50) NOT NULL,
  [Nombre] VARCHAR(50) NULL,
  [CAI] VARCHAR(50) NULL,
  [Clave] VARCHAR(50) NULL,
  [ClaveFTP] VARCHAR(50) NULL,
  [DestinoMercaderia] VARCHAR(50) NULL,
  [DestinoMercaderiaMonedaPrincipal] VARCHAR(50) NULL,
  [DestinoMercaderiaSegundaMoneda] VARCHAR(50) NULL,
  [NumeroHabilitadoLabs] VARCHAR(50) NULL,
  [PuntoVentaAsignado] VARCHAR(50) NULL,
  [UsuarioFTP] VARCHAR(50) NULL,
  [VersionAppMovil] VARCHAR(50) NULL,
  [CondicionesVentaHabilitadas] VARCHAR(255) NULL,
  [DepositosHabilitados] VARCHAR(255) NULL,
  [PathEntrada] VARCHAR(255) NULL,
  [PathFTP] VARCHAR(255) NULL,
  [PathSalida] VARCHAR(255) NULL,
  [PathWebService] VARCHAR(255) NULL,
  [ServidorFTP] VARCHAR(255) NULL,
  [UrlWebService] VARCHAR(255) NULL,
  [AutoBackupHabilitado] TINYINT(1) NULL,
  [AvisoDeVisita] TINYINT(1) NULL,
  [DirectoriosEnFTP] TINYINT(1) NULL,
  [EnviarLoteAlFinalizarLaVisita] TINYINT(1) NULL,
  [EnvioDeOfertas] TINYINT(1) NULL,
  [EstadoDeCuenta] TINYINT(1) NULL,
  [LogHabilitado] TINYINT(1) NULL,
  [ModoPasivoFTP] TINYINT(1) NULL,
  [ModuloCobranza] TINYINT(1) NULL,
  [ModuloDevoluciones] TINYINT(1) NULL,
  [ModuloFacturacion] TINYINT(1) NULL,
  [ModuloGastos] TINYINT(1) NULL,
  [ModuloPedidos] TINYINT(1) NULL,
  [ModuloRemitos] TINYINT(1) NULL,
  [PermisoAlterarOrdenRuta] TINYINT(1) NULL,
  [PermisoAnularRecibosImpresos] TINYINT(1) NULL,
  [PermisoCambiarCondicionVenta] TINYINT(1) NULL,
  [PermisoCambiarCotizacion] TINYINT(1) NULL,
  [PermisoCambiarDeposito] TINYINT(1) NULL,
  [PermisoCambiarPrecios] TINYINT(1) NULL,
  [PermisoCrearClientes] TINYINT(1) NULL,
  [PermisoEfectuarCierreDeActividades] TINYINT(1) NULL,
  [PermisoEfectuarCierreDelDia] TINYINT(1) NULL,
  [PermisoEnviarMensajesLabs] TINYINT(1) NULL,
  [PermisoSobrepasarCredito] TINYINT(1) NULL,
  [TransmitirEventosPendientes] TINYINT(1) NULL,
  [UsaAndroid] TINYINT(1) NULL,
  [VerListaDePrecios] TINYINT(1) NULL,
  [DiasDeVencimiento] INT NULL,
  [LoteActual] INT NULL,
  [PrefijoDevolucion] INT NULL,
  [PrefijoPedido] INT NULL,
  [PrefijoPedidoInterno] INT NULL,
  [PrefijoRecibo] INT NULL,
  [PrefijoRemito] INT NULL,
  [PrefijoRemitoInterno] INT NULL,
  [UltimoNumeroCotizacion] INT NULL,
  [UltimoNumeroDevolucion] INT NULL,
  [UltimoNumeroPedido] INT NULL,
  [UltimoNumeroPedidoInterno] INT NULL,
  [UltimoNumeroRecibo] INT NULL,
  [UltimoNumeroRemito] INT NULL,
  [UltimoNumeroRemitoDevolucion] INT NULL,
  [UltimoNumeroRemitoInterno] INT NULL,
  [KgObjetivoVentas] DOUBLE NULL,
  [VencimientoCAI] DATETIME(3) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [VendedoresAgrupacionesProductos] (
  [Vendedor] VARCHAR(50) NOT NULL,
  [Agrupacion] VARCHAR(10) NOT NULL,
  PRIMARY KEY ([Vendedor], [Agrupacion])
);
CREATE TABLE IF NOT EXISTS [VendedoresCabecera] (
  [CodigoDependiente] VARCHAR(50) NOT NULL,
  [CodigoCabecera] VARCHAR(50) NULL,
  [NombreDependiente] VARCHAR(50) NULL,
  [NombreCabecera] VARCHAR(50) NULL,
  [EnvioLotesCabecera] INT NULL,
  PRIMARY KEY ([CodigoDependiente])
);
CREATE TABLE IF NOT EXISTS [Visitas] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Cliente] INT NULL,
  [Vendedor] VARCHAR(25) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [ObservacionNoVisita] VARCHAR(10) NULL,
  [TextoAgenda] VARCHAR(255) NULL,
  [TipoVisita] VARCHAR(10) NULL,
  [Latitud] DOUBLE NULL,
  [Longitud] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [TiposAgrupacionesProductos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [RequiereCantidades] TINYINT(1) NULL,
  [TablaBonificaciones] TINYINT(1) NULL,
  [Dinamica] TINYINT(1) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Conceptos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [CondicionesVenta] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [TablaBonificacion] VARCHAR(25) NULL,
  [TablaBonificacion2] VARCHAR(25) NULL,
  [AtributoCliente1] VARCHAR(25) NULL,
  [AtributoProducto1] VARCHAR(25) NULL,
  [AtributoCliente2] VARCHAR(25) NULL,
  [AtributoProducto2] VARCHAR(25) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Competencias] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Contactos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Cliente] INT NULL,
  [Nombre] VARCHAR(50) NULL,
  [Email] VARCHAR(50) NULL,
  [Telefono] VARCHAR(30) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [EstadisticasVentas] (
  [Producto] VARCHAR(25) NOT NULL,
  [Cliente] INT NOT NULL,
  [Inicio] DATETIME(3) NOT NULL,
  [Valor] DOUBLE NULL,
  [UnidadMedida] VARCHAR(25) NULL,
  [Observaciones] VARCHAR(255) NULL,
  PRIMARY KEY ([Producto], [Cliente], [Inicio])
);
CREATE TABLE IF NOT EXISTS [LineasRecibosImputacionesHistorico] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Recibo] INT NULL,
  [Documento] INT NULL,
  [Importe] DOUBLE NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasRecibosPagosHistorico] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Recibo] INT NULL,
  [MedioPago] VARCHAR(25) NULL,
  [Importe] DOUBLE NULL,
  [Propiedades] VARCHAR(255) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LineasRemitos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Remito] INT NULL,
  [Producto] VARCHAR(25) NULL,
  [DescripcionProducto] VARCHAR(100) NULL,
  [Cantidad] DOUBLE NULL,
  [CantidadPendiente] DOUBLE NULL,
  [UnidadMedida] VARCHAR(25) NULL,
  [DescripcionUnidadMedida] VARCHAR(50) NULL,
  [LineaPedido] INT NULL,
  [Partida] VARCHAR(25) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [LotesProcesados] (
  [Vendedor] VARCHAR(25) NOT NULL,
  [Lote] INT NOT NULL,
  [Fecha] DATETIME(3) NULL,
  PRIMARY KEY ([Vendedor], [Lote])
);
CREATE TABLE IF NOT EXISTS [ObservacionesNoVisita] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [TipoMotivo] VARCHAR(25) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Ofertas] (
  [Idi] INT NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Producto] VARCHAR(25) NULL,
  [Importe] DOUBLE NULL,
  [VigenciaDesde] DATETIME(3) NULL,
  [VigenciaHasta] DATETIME(3) NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [PreciosEspecialesProductos] (
  [Cliente] INT NOT NULL,
  [Producto] VARCHAR(25) NOT NULL,
  [PrecioLista1] DOUBLE NULL,
  [PrecioLista2] DOUBLE NULL,
  [PrecioLista3] DOUBLE NULL,
  [PrecioOferta1] DOUBLE NULL,
  [PrecioOferta2] DOUBLE NULL,
  [PrecioOferta3] DOUBLE NULL,
  [EnOferta] TINYINT(1) NULL,
  [DescripcionOferta] VARCHAR(100) NULL,
  [PrecioPiso1] DOUBLE NULL,
  [PrecioPiso2] DOUBLE NULL,
  [PrecioPiso3] DOUBLE NULL,
  [Observaciones] VARCHAR(255) NULL,
  PRIMARY KEY ([Cliente], [Producto])
);
CREATE TABLE IF NOT EXISTS [ProductosEstrella] (
  [CodigoVendedor] VARCHAR(25) NOT NULL,
  [CodigoProducto] VARCHAR(25) NOT NULL,
  [Observaciones] VARCHAR(255) NULL,
  PRIMARY KEY ([CodigoVendedor], [CodigoProducto])
);
CREATE TABLE IF NOT EXISTS [ProductosMasComprados] (
  [IdiCliente] INT NOT NULL,
  [CodigoProducto] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([IdiCliente], [CodigoProducto])
);
CREATE TABLE IF NOT EXISTS [Provincias] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [RecibosHistoricos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Cliente] INT NULL,
  [Visita] INT NULL,
  [Numero] INT NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [Anticipo] DOUBLE NULL,
  [PieRecibo] DOUBLE NULL,
  [Anulado] TINYINT(1) NULL,
  [Impresiones] INT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Remitos] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Observaciones] VARCHAR(255) NULL,
  [Inicio] DATETIME(3) NULL,
  [Fin] DATETIME(3) NULL,
  [Visita] INT NULL,
  [Numero] INT NULL,
  [Impresiones] INT NULL,
  [Deposito] VARCHAR(50) NULL,
  [Anulado] TINYINT(1) NULL,
  [Prefijo] INT NULL,
  [Concepto] VARCHAR(10) NULL,
  [Pedido] INT NULL,
  [Destino] VARCHAR(50) NULL,
  [CantidadBultos] INT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [TiposClientes] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [TiposComprobantes] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [TiposVisita] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Transportes] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Domicilio] VARCHAR(100) NULL,
  [ResponsabilidadIva] VARCHAR(25) NULL,
  [NumeroIdentificacionImpositiva] VARCHAR(25) NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [UnidadesProductos] (
  [Producto] VARCHAR(25) NOT NULL,
  [Unidad] INT NOT NULL,
  [Cantidad] DOUBLE NULL,
  PRIMARY KEY ([Producto], [Unidad])
);
