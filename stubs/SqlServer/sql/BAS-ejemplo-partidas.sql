-- A little sample data for trying 009 (GET/POST api/stockpartidas): run after BAS.sql in database BAS.
-- Product A1 in depot 1: lot A1-02 (3) before A1-01 (10 - 4 = 6); A1-00 is expired and A1-03 sums to zero.
-- Product B1 has lot B1-01 (5) in depot 2 only.
DELETE FROM MVSITEMSDESPPART WHERE PARTIDA IN ('A1-00', 'A1-01', 'A1-02', 'A1-03', 'B1-01');
DELETE FROM PARTIDAS WHERE PARTIDA IN ('A1-00', 'A1-01', 'A1-02', 'A1-03', 'B1-01');
INSERT INTO PARTIDAS (PARTIDA, CODITM, VENCIMIENTO) VALUES
  ('A1-00', 'A1', CURRENT_DATE - INTERVAL 10 DAY),
  ('A1-01', 'A1', CURRENT_DATE + INTERVAL 60 DAY),
  ('A1-02', 'A1', CURRENT_DATE + INTERVAL 30 DAY),
  ('A1-03', 'A1', CURRENT_DATE + INTERVAL 20 DAY),
  ('B1-01', 'B1', CURRENT_DATE + INTERVAL 90 DAY);
INSERT INTO MVSITEMSDESPPART (PARTIDA, CODDEP, STOCKTOTAL) VALUES
  ('A1-00', 1, 8), ('A1-01', 1, 10), ('A1-01', 1, -4), ('A1-02', 1, 3),
  ('A1-03', 1, 5), ('A1-03', 1, -5), ('B1-01', 2, 5);
