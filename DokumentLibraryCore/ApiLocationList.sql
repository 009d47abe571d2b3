-- The ERP database's list of warehouse location addresses (dsKonfiguracja.ApiLocationList).
CREATE TABLE ApiLocationList (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Adres VARCHAR(255)
);
