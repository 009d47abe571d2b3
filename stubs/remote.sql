-- Stand-in for the remote system's database, which the remote import (ImportZdalnyForm) reads:
-- a table of document headers with the columns that the dialog's grid shows, and the flag
-- TrN_Zaimportowany that the import schema's mark command sets. test.sh loads it into
-- dokument_remote; loading it again gives the same fresh rows.
CREATE TABLE Naglowki (
  TrN_TrNID INT PRIMARY KEY,
  MAG_Symbol VARCHAR(10) NOT NULL,
  TrN_TypDokumentu INT NOT NULL,
  TrN_Anulowany INT NOT NULL DEFAULT 0,
  TrN_Rodzaj INT NOT NULL,
  TrN_DataDok DATETIME NOT NULL,
  TrN_DataWys DATETIME NULL,
  TrN_DataOpe DATETIME NULL,
  TrN_NumerPelny VARCHAR(40) NOT NULL,
  TrN_PodNipKraj VARCHAR(2) NULL,
  TrN_PodNipE VARCHAR(20) NULL,
  TrN_PodmiotGLN VARCHAR(13) NULL,
  TrN_RazemNetto DECIMAL(12,2) NOT NULL,
  TrN_RazemVAT DECIMAL(12,2) NOT NULL,
  TrN_RazemBrutto DECIMAL(12,2) NOT NULL,
  TrN_Zaimportowany INT NOT NULL DEFAULT 0
);

INSERT INTO Naglowki VALUES
(101, 'MAG', 2, 0, 2, '2026-11-03', '2026-11-03', '2026-11-03', 'FS 1/11/2026', 'PL', '5260250274', '5901234123457', 1000.00, 230.00, 1230.00, 0),
(102, 'MAG', 2, 0, 2, '2026-11-05', '2026-11-05', '2026-11-04', 'FS 2/11/2026', 'PL', '7740001454', NULL, 250.50, 57.62, 308.12, 0),
(103, 'HURT', 1, 0, 1, '2026-11-07', NULL, '2026-11-06', 'FZ 14/11/2026', 'DE', '811569869', '4012345000009', 4800.00, 0.00, 4800.00, 0),
(104, 'HURT', 11, 0, 11, '2026-11-12', '2026-11-12', '2026-11-12', 'PZ 7/11/2026', 'PL', '5213017228', NULL, 73.17, 16.83, 90.00, 0),
(105, 'SKLEP', 2, 1, 2, '2026-11-20', '2026-11-20', '2026-11-20', 'FS 3/11/2026', 'PL', '9512349999', NULL, 15.00, 1.20, 16.20, 0),
(106, 'MAG', 2, 0, 2, '2026-10-30', '2026-10-30', '2026-10-30', 'FS 40/10/2026', 'PL', '5260250274', '5901234123457', 600.00, 138.00, 738.00, 1);
