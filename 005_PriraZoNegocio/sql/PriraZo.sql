-- The PriraZo database's tables that the PriraZo.Negocio classes map ([TableAttributes]/[FieldAttributes]),
-- in MariaDB SQL for the SQL Server stand-in (see RULES: type mapping). Conexion.CrearBaseDatos makes the same tables.
-- Staging tables (names ending in Temp) are made by Conexion.LlenarTablasDesdeZip.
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
  [PorcentajeBM] DOUBLE NULL,
  [Descuento] DOUBLE NULL,
  [Producto] VARCHAR(20) NULL,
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
  [Numero] VARCHAR(50) NULL,
  [FechaEmision] DATETIME(3) NULL,
  [FechaVencimiento] DATETIME(3) NULL,
  [Monto] DECIMAL(18,4) NULL,
  [Emisor] VARCHAR(255) NULL,
  [CuitEmisor] VARCHAR(20) NULL,
  [IdCheque] VARCHAR(50) NOT NULL,
  [EndosadoPor] VARCHAR(255) NULL,
  [CuitEndosante] VARCHAR(20) NULL,
  [Banco] VARCHAR(10) NULL,
  [CodigoPostal] VARCHAR(10) NULL,
  [Estado] VARCHAR(50) NULL,
  [Tipo] VARCHAR(20) NULL,
  [Caracter] VARCHAR(20) NULL,
  PRIMARY KEY ([IdCheque])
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
CREATE TABLE IF NOT EXISTS [ListasPrecios] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Moneda] VARCHAR(25) NULL,
  [IncluyeImpuestos] TINYINT(1) NULL,
  PRIMARY KEY ([Codigo])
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
CREATE TABLE IF NOT EXISTS [PPCTipoCliente] (
  [AtributoCliente] VARCHAR(10) NOT NULL,
  [ValorAtributo] VARCHAR(10) NOT NULL,
  [ValorPPC] INT NULL,
  PRIMARY KEY ([AtributoCliente], [ValorAtributo])
);
CREATE TABLE IF NOT EXISTS [PresentacionesProductos] (
  [Idi] INT NOT NULL,
  [Descripcion] VARCHAR(50) NULL,
  [Producto] VARCHAR(20) NULL,
  [UnidadesPorPresentacion] DOUBLE NULL,
  PRIMARY KEY ([Idi])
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
CREATE TABLE IF NOT EXISTS [ValoresAtributos] (
  [Codigo] VARCHAR(25) NOT NULL,
  [Descripcion] VARCHAR(100) NULL,
  [Atributo] VARCHAR(20) NOT NULL,
  PRIMARY KEY ([Codigo], [Atributo])
);
