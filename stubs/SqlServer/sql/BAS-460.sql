-- ERP version 4.60 (load after BAS.sql): TRANSAC.PREFIJO is text (TRANSAC460), a number before.
ALTER TABLE [TRANSAC] MODIFY [PREFIJO] VARCHAR(8);
