-- Sample PriraZo data for the importer: seller V1's lot 5 with two orders, a receipt paying invoice
-- FA-0001-00001234 and a return of goods bought with it.
INSERT INTO Clientes (Idi, Codigo, Nombre, ListaPrecios, SubListaPrecios) VALUES (1, 'C001', 'Cliente uno', 'L1', '');
INSERT INTO Productos (Codigo, Descripcion, TasaIva) VALUES ('P1', 'Producto uno', 21), ('P2', 'Producto dos', 10.5);
INSERT INTO ListasPrecios (Codigo, IncluyeImpuestos) VALUES ('L1', 1);
INSERT INTO PreciosProductos (Lista, SubLista, Producto, PrecioLista1) VALUES ('L1', '', 'P1', 121);
INSERT INTO Visitas (Idi, Lote, Cliente, Vendedor, Inicio) VALUES (10, 5, 1, 'V1', '2024-03-01 09:50');
INSERT INTO Pedidos (Idi, Lote, Visita, Numero, Inicio, CondicionVenta, Comentario, Concepto, Anulado, EsCotizacion)
  VALUES (20, 5, 10, 1, '2024-03-01 10:00', 'CTD', '', '', 0, 0), (21, 5, 10, 2, '2024-03-01 10:30', 'CTD', '', '', 0, 0);
INSERT INTO LineasPedidos (Idi, Lote, Pedido, Producto, Cantidad, PrecioProducto, TotalLinea)
  VALUES (1, 5, 20, 'P1', 2, 100, 200), (2, 5, 21, 'P2', 1, 50, 50);
INSERT INTO Recibos (Idi, Lote, Visita, Numero, Inicio, Anulado) VALUES (30, 5, 10, 1, '2024-03-01 11:00', 0);
INSERT INTO LineasRecibosPagos (Idi, Lote, Recibo, MedioPago, Importe) VALUES (1, 5, 30, 'EF', 150);
INSERT INTO DocumentosCtaCte (Idi, TipoComprobante, Sucursal, Numero) VALUES (40, 'FA', '0001', '00001234');
INSERT INTO LineasRecibosImputaciones (Idi, Lote, Recibo, Documento, Importe) VALUES (1, 5, 30, 40, 150);
INSERT INTO Devoluciones (Idi, Lote, Visita, Numero, Inicio, Anulada) VALUES (50, 5, 10, 1, '2024-03-01 12:00', 0);
INSERT INTO LineasDevoluciones (Idi, Lote, Devolucion, Producto, CantidadUnidadMedida1, PorcentajeDescuento, ComprobanteOriginal)
  VALUES (1, 5, 50, 'P1', 1, 0, 'FA-0001-00001234');
