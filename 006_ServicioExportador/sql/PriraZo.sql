-- PriraZo database: what 006_ServicioExportador maps and the schema of 005_PriraZoNegocio (sql/PriraZo.sql, run first)
-- lacks: the customers' contacts and six columns of the sellers.
CREATE TABLE IF NOT EXISTS [Contactos] (
  [Cliente] INT NOT NULL,
  [Nombre] VARCHAR(50) NOT NULL,
  [Email] VARCHAR(50) NOT NULL,
  [Telefono] VARCHAR(30) NOT NULL,
  [Idi] INT NOT NULL,
  [Lote] INT NOT NULL,
  [Observaciones] VARCHAR(255) NOT NULL,
  PRIMARY KEY ([Idi])
);
ALTER TABLE [Vendedores]
  ADD COLUMN IF NOT EXISTS [Observaciones] VARCHAR(255) NOT NULL,
  ADD COLUMN IF NOT EXISTS [DepositoStock] VARCHAR(10) NOT NULL,
  ADD COLUMN IF NOT EXISTS [Caja] VARCHAR(4) NOT NULL,
  ADD COLUMN IF NOT EXISTS [CajaSegundaMoneda] VARCHAR(4) NOT NULL,
  ADD COLUMN IF NOT EXISTS [Activo] TINYINT(1) NOT NULL,
  ADD COLUMN IF NOT EXISTS [SucursalAsignada] VARCHAR(50) NOT NULL;
