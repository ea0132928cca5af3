-- The database LZL.mdb (read through the OleDb stand-in in stubs/OleDb, on SQLite).
-- The build makes it beside the program when it is not there: sqlite3 LZL.mdb < LZL.sql
-- Text compares without case as in Jet (COLLATE NOCASE on the columns the code sorts or compares).

CREATE TABLE absender (
  nrabsender INTEGER PRIMARY KEY AUTOINCREMENT,
  firma VARCHAR(255) COLLATE NOCASE,
  kontakname VARCHAR(255) COLLATE NOCASE,
  telefon VARCHAR(255),
  strasse VARCHAR(255),
  plz VARCHAR(255),
  ort VARCHAR(255) COLLATE NOCASE,
  land VARCHAR(255) COLLATE NOCASE,
  fax VARCHAR(255),
  email VARCHAR(255)
);

CREATE TABLE empfanger (
  nrempfanger INTEGER PRIMARY KEY AUTOINCREMENT,
  firma VARCHAR(255) COLLATE NOCASE,
  kontakname VARCHAR(255) COLLATE NOCASE,
  telefon VARCHAR(255),
  strasse VARCHAR(255),
  plz VARCHAR(255),
  ort VARCHAR(255) COLLATE NOCASE,
  land VARCHAR(255) COLLATE NOCASE,
  fax VARCHAR(255),
  email VARCHAR(255)
);

CREATE TABLE abhol (
  nrabhol INTEGER PRIMARY KEY AUTOINCREMENT,
  firma VARCHAR(255) COLLATE NOCASE,
  kontakname VARCHAR(255) COLLATE NOCASE,
  telefon VARCHAR(255),
  strasse VARCHAR(255),
  plz VARCHAR(255),
  ort VARCHAR(255) COLLATE NOCASE,
  land VARCHAR(255) COLLATE NOCASE,
  email VARCHAR(255)
);

CREATE TABLE versandauftrag (
  numero INT PRIMARY KEY,
  fecha DATETIME,
  storno VARCHAR(1),
  absender INT,
  absendername VARCHAR(255),
  empfanger INT,
  empfangername VARCHAR(255) COLLATE NOCASE,
  abhfirma VARCHAR(255),
  abhkontakname VARCHAR(255),
  abhtelefon VARCHAR(255),
  abhstrasse VARCHAR(255),
  abhplz VARCHAR(255),
  abhort VARCHAR(255),
  abhland VARCHAR(255),
  abhemail VARCHAR(255),
  liefirma VARCHAR(255),
  liekontakname VARCHAR(255),
  lietelefon VARCHAR(255),
  liestrasse VARCHAR(255),
  lieplz VARCHAR(255),
  lieort VARCHAR(255),
  lieland VARCHAR(255),
  imexp VARCHAR(1)
);

CREATE TABLE complemento (
  numero INT PRIMARY KEY,
  frankatur VARCHAR(255),
  instruktion LONGTEXT,
  transportversicherung VARCHAR(255),
  transportversicherungvalor VARCHAR(255),
  rechnungwert VARCHAR(255),
  zustellungbisdatum DATETIME,
  zustellungbisuhrzeit VARCHAR(255),
  abholzeitdatum DATETIME,
  abholzeitvon VARCHAR(255),
  abholzeitbis VARCHAR(255),
  abholzeitbei VARCHAR(255),
  gefahrgut VARCHAR(255),
  gefahrgutkzu VARCHAR(255),
  abauftnr VARCHAR(255),
  trackinnr VARCHAR(255),
  courier VARCHAR(3)
);

CREATE TABLE envio (
  numero INT,
  pos INT,
  anz INT,
  artverp VARCHAR(255),
  waren VARCHAR(255),
  lcm DOUBLE,
  bcm DOUBLE,
  hcm DOUBLE,
  gewuni DOUBLE,
  gewkg DOUBLE
);

CREATE TABLE todayOrders (
  orderNr INT
);

-- The receiver of every import order (frmWorking.OrderSave looks it up by firma and kontakname).
INSERT INTO empfanger (firma, kontakname) VALUES ('import_import', 'NICHT LOESCHEN');
