-- PriraZo database: the tables 007_ServicioImportador's PriraZoDataContext maps, for databases made without them
-- (run after the PriraZo schema of 005_PriraZoNegocio; existing tables are left as they are).
CREATE TABLE IF NOT EXISTS [Clientes] (
  [Nombre] VARCHAR(50) NOT NULL,
  [Codigo] VARCHAR(10) NOT NULL,
  [Secuencia] INT NOT NULL,
  [AlertaCliente] VARCHAR(10) NOT NULL,
  [Boca] VARCHAR(10) NOT NULL,
  [Deposito] VARCHAR(50) NOT NULL,
  [Bonificacion] DOUBLE NOT NULL,
  [CodigoPostal] VARCHAR(25) NOT NULL,
  [Domicilio] VARCHAR(50) NOT NULL,
  [Localidad] VARCHAR(50) NOT NULL,
  [Provincia] VARCHAR(50) NOT NULL,
  [Telefono] VARCHAR(50) NOT NULL,
  [Fax] VARCHAR(50) NOT NULL,
  [CuentaActiva] TINYINT(1) NOT NULL,
  [ResponsabilidadIva] VARCHAR(25) NOT NULL,
  [NumeroIdentificacionImpositiva] VARCHAR(25) NOT NULL,
  [IdentificacionImpositiva] VARCHAR(25) NOT NULL,
  [CreditoAsignado] DOUBLE NOT NULL,
  [CarteraValores] DOUBLE NOT NULL,
  [DeudaCuentaCorriente] DOUBLE NOT NULL,
  [UltimoPlazoPago] VARCHAR(10) NOT NULL,
  [CondicionVenta] VARCHAR(10) NOT NULL,
  [ListaPrecios] VARCHAR(10) NOT NULL,
  [SubListaPrecios] VARCHAR(10) NOT NULL,
  [Vendedor] VARCHAR(50) NOT NULL,
  [Idi] INT NOT NULL,
  [Lote] INT NOT NULL,
  [Observaciones] VARCHAR(255) NOT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [Productos] (
  [Codigo] VARCHAR(20) NOT NULL,
  [CodigoAlternativo] VARCHAR(20) NOT NULL,
  [Descripcion] VARCHAR(50) NOT NULL,
  [Unidad2porUnidad1] DOUBLE NOT NULL,
  [Unidad3porUnidad1] DOUBLE NOT NULL,
  [UnidadMedida1] VARCHAR(10) NOT NULL,
  [UnidadMedida2] VARCHAR(10) NOT NULL,
  [UnidadMedida3] VARCHAR(10) NOT NULL,
  [ImpuestoInterno] DOUBLE NOT NULL,
  [TasaIva] DOUBLE NOT NULL,
  [Observaciones] VARCHAR(255) NOT NULL,
  [BonificacionMaxima] DOUBLE NOT NULL,
  [DescripcionRubroProducto] VARCHAR(50) NOT NULL,
  [Bonificacion] DOUBLE NOT NULL,
  [Stock] DOUBLE NOT NULL,
  [UnidadMedidaVenta] VARCHAR(25) NOT NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [LineasPedidos] (
  [Pedido] INT NOT NULL,
  [Producto] VARCHAR(20) NOT NULL,
  [Cantidad] DOUBLE NOT NULL,
  [PrecioProducto] DOUBLE NOT NULL,
  [UnidadMedida] VARCHAR(25) NOT NULL,
  [DescripcionUnidadMedida] VARCHAR(10) NOT NULL,
  [TotalLinea] DOUBLE NOT NULL,
  [Bonificacion] DOUBLE NOT NULL,
  [DescripcionProducto] VARCHAR(50) NOT NULL,
  [Idi] INT NOT NULL,
  [Lote] INT NOT NULL,
  [Observaciones] VARCHAR(255) NOT NULL,
  PRIMARY KEY ([Idi])
);
CREATE TABLE IF NOT EXISTS [VendedoresCabecera] (
  [CodigoDependiente] VARCHAR(50) NOT NULL,
  [CodigoCabecera] VARCHAR(50),
  [NombreDependiente] VARCHAR(50),
  [NombreCabecera] VARCHAR(50),
  PRIMARY KEY ([CodigoDependiente])
);
CREATE TABLE IF NOT EXISTS [ListasPrecios] (
  [Codigo] VARCHAR(10) NOT NULL,
  [IncluyeImpuestos] TINYINT(1) NOT NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [PreciosProductos] (
  [Lista] VARCHAR(10) NOT NULL,
  [SubLista] VARCHAR(10) NOT NULL,
  [Producto] VARCHAR(20) NOT NULL,
  [PrecioLista1] DOUBLE NOT NULL,
  PRIMARY KEY ([Lista], [SubLista], [Producto])
);
CREATE TABLE IF NOT EXISTS [MediosPago] (
  [Codigo] VARCHAR(10) NOT NULL,
  PRIMARY KEY ([Codigo])
);
CREATE TABLE IF NOT EXISTS [Vendedores] (
  [PathEntrada] VARCHAR(255) NOT NULL,
  [PathSalida] VARCHAR(255) NOT NULL,
  [UrlWebService] VARCHAR(255) NOT NULL,
  [PathWebService] VARCHAR(255) NOT NULL,
  [PathFTP] VARCHAR(255) NOT NULL,
  [ServidorFTP] VARCHAR(50) NOT NULL,
  [UsuarioFTP] VARCHAR(50) NOT NULL,
  [ClaveFTP] VARCHAR(50) NOT NULL,
  [ModoPasivoFTP] TINYINT(1) NOT NULL,
  [LogHabilitado] TINYINT(1) NOT NULL,
  [AutoBackupHabilitado] TINYINT(1) NOT NULL,
  [LoteActual] INT NOT NULL,
  [UltimoNumeroPedido] INT NOT NULL,
  [UltimoNumeroRecibo] INT NOT NULL,
  [Codigo] VARCHAR(50) NOT NULL,
  [Nombre] VARCHAR(50) NOT NULL,
  [Observaciones] VARCHAR(255) NOT NULL,
  [PermisoAlterarOrdenRuta] TINYINT(1) NOT NULL,
  [PermisoCambiarPrecios] TINYINT(1) NOT NULL,
  [PermisoCambiarCondicionVenta] TINYINT(1) NOT NULL,
  [PermisoSobrepasarCredito] TINYINT(1) NOT NULL,
  [PermisoCrearClientes] TINYINT(1) NOT NULL,
  [Clave] VARCHAR(50) NOT NULL,
  [ModuloFacturacion] TINYINT(1) NOT NULL,
  [ModuloPedidos] TINYINT(1) NOT NULL,
  [ModuloCobranza] TINYINT(1) NOT NULL,
  [ModuloGastos] TINYINT(1) NOT NULL,
  [ModuloDevoluciones] TINYINT(1) NOT NULL,
  [KgObjetivoVentas] DOUBLE NOT NULL,
  [DirectoriosEnFTP] TINYINT(1) NOT NULL,
  [UsaAndroid] TINYINT(1),
  PRIMARY KEY ([Codigo])
);
