-- PriraZo database table the desktop maps with LINQ to SQL and no PriraZo.Negocio class holds
-- (ImagenesComprobantes.cs): the sellers' photos that FRMsincronizacionImagenes stores.
CREATE TABLE IF NOT EXISTS [ImagenesComprobantes] (
  [TipoComprobante] VARCHAR(50) NOT NULL,
  [IdiComprobante] INT NOT NULL,
  [IdiVendedor] VARCHAR(50) NOT NULL,
  [IdiCliente] INT NOT NULL,
  [IdiProducto] VARCHAR(50) NOT NULL,
  [Fecha] DATETIME(3) NULL,
  [PathImagen] VARCHAR(3000) NULL,
  [PathThumbnail] VARCHAR(3000) NULL,
  [Imagen] LONGBLOB NULL,
  PRIMARY KEY ([TipoComprobante], [IdiComprobante], [IdiVendedor], [IdiCliente], [IdiProducto])
);
