-- Sample PriraZo data for trying 006_ServicioExportador with stubs/SqlServer/sql/BAS-ejemplo.sql: sellers V01 (on route
-- R01 every day) and V02, their input folders under /tmp/prirazo-ejemplo/, and customer C001 known as Idi 7.
-- Load after PriraZo.sql.
INSERT INTO Vendedores (Codigo, Nombre, PathEntrada, PathSalida, DepositoStock, VencimientoCAI, VersionAppMovil, Activo) VALUES
  ('V01', 'JUAN PEREZ', '/tmp/prirazo-ejemplo/V01/', '/tmp/prirazo-ejemplo/V01/salida/', '1', '2030-12-31', '3.8', 1),
  ('V02', 'ANA LOPEZ', '/tmp/prirazo-ejemplo/V02/', '/tmp/prirazo-ejemplo/V02/salida/', '', '2030-12-31', '3.8', 1),
  ('V09', 'DADO DE BAJA', '/tmp/prirazo-ejemplo/V09/', '/tmp/prirazo-ejemplo/V09/salida/', '', '2030-12-31', '3.8', 0);
INSERT INTO Calendarios (Vendedor, Ruta, Inicio, Fin, Idi, Lote, Observaciones) VALUES ('V01', 'R01', '2000-01-01', '2099-12-31', 1, 0, '');
INSERT INTO Clientes (Codigo, Nombre, Idi, Lote, Vendedor) VALUES ('C001', 'ALMACEN DON PEDRO', 7, 0, 'V01');
