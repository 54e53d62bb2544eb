-- The PriraZo database's tables where the desktop keeps the MercadoPago branches and points of sale it
-- created (PriraZo.Datos.MercadoPago), in MariaDB SQL for the SQL Server stand-in (RULES: type mapping).
CREATE TABLE IF NOT EXISTS [SucursalesMercadoPago] (
  [CodigoExterno] VARCHAR(40) NOT NULL,
  [Nombre] VARCHAR(100) NOT NULL,
  [Calle] VARCHAR(100) NULL,
  [Numero] VARCHAR(20) NULL,
  PRIMARY KEY ([CodigoExterno])
);
CREATE TABLE IF NOT EXISTS [PuntosVentaMercadoPago] (
  [CodigoExterno] VARCHAR(40) NOT NULL,
  [Nombre] VARCHAR(100) NOT NULL,
  [Sucursal] VARCHAR(40) NOT NULL,
  PRIMARY KEY ([CodigoExterno])
);
