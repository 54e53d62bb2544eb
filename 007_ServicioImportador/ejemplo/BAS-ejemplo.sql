-- Sample Bas Cs data for the importer: client C001 (responsable inscripto) and seller V1's talonarios of company 1.
INSERT INTO CTACTES (CUEPREFI, CODCTACTE, NOMBRE, CODTRAT, CODCONDI) VALUES ('C', 'C001', 'Cliente uno', 'RI', 'CTD');
INSERT INTO TRATIMP (CODTRAT, codemp, DESCRIPCION, IVA, LETRA) VALUES ('RI', 1, 'Responsable inscripto', 'I', 'A');
INSERT INTO TALONARIOS (CODEMP, CODSUC, TALONARIO, DESCRIPCION, PREFIJO, PROXIMO, INICIAL, FINAL, NUMERACION, TIPOCOPIA, COTIZACION, EMISION, PRESTASERVCAE)
  VALUES (1, 1, 7, 'Pedidos', 3, 100, 1, 99999999, 'A', 'O', 'N', 'M', 'N'), (1, 1, 8, 'Recibos', 3, 500, 1, 99999999, 'A', 'O', 'N', 'M', 'N'),
         (1, 1, 9, 'Devoluciones', 3, 900, 1, 99999999, 'A', 'O', 'N', 'M', 'N');
INSERT INTO GALLAVO_VendedoresTalonarios (CodigoVendedor, Talonario, Prefijo, Numero, Comprobante, Concepto)
  VALUES ('V1', 7, 3, 0, 'PE', ''), ('V1', 8, 3, 0, 'RC', ''), ('V1', 9, 3, 0, 'DV', '');
