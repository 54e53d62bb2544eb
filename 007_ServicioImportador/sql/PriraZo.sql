-- PriraZo database: the table 007_ServicioImportador's PriraZoDataContext maps that 005_PriraZoNegocio/sql/PriraZo.sql
-- lacks (run after it).
CREATE TABLE IF NOT EXISTS [VendedoresCabecera] (
  [CodigoDependiente] VARCHAR(50) NOT NULL,
  [CodigoCabecera] VARCHAR(50),
  [NombreDependiente] VARCHAR(50),
  [NombreCabecera] VARCHAR(50),
  PRIMARY KEY ([CodigoDependiente])
);
