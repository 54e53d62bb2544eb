-- PriraZo database tables that the synchronizing service (008) writes with its own SQL and no class
-- maps (the mapped tables come with 005_PriraZoNegocio/sql/PriraZo.sql or Conexion.CrearBaseDatos).
-- Transmisiones: one row per lot processed, with what it brought (ServicioSincronizador.ProcesarLote.cs); its columns in
-- the order the desktop's INSERT without a column list gives them (SincronizadorDesktop.ProcesarLote.cs).
CREATE TABLE IF NOT EXISTS [Transmisiones] (
  [Idi] INT NOT NULL,
  [Lote] INT NULL,
  [Vendedor] VARCHAR(50) NULL,
  [Mensaje] VARCHAR(255) NULL,
  [Pedidos] INT NULL,
  [Recibos] INT NULL,
  [Devoluciones] INT NULL,
  [Remitos] INT NULL,
  [Visitas] INT NULL,
  [NoVisitas] INT NULL,
  [ClientesNuevos] INT NULL,
  [Interdepositos] INT NULL,
  [Gastos] INT NULL,
  [Encuestas] INT NULL,
  [Fecha] DATETIME(3) NULL,
  [PedidosDesde] INT NULL,
  [PedidosHasta] INT NULL,
  [RecibosDesde] INT NULL,
  [RecibosHasta] INT NULL,
  [DevolucionesDesde] INT NULL,
  [DevolucionesHasta] INT NULL,
  [RemitosDesde] INT NULL,
  [RemitosHasta] INT NULL,
  PRIMARY KEY ([Idi])
);
