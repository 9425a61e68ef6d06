CREATE TABLE AddressTable (Id INTEGER PRIMARY KEY, Name TEXT, Address TEXT, Phone TEXT, email TEXT);
CREATE TABLE Cart (Id INTEGER PRIMARY KEY, desc TEXT, price INT, qty INT, total INT, size TEXT);
CREATE TABLE TotalOrder (Id INTEGER PRIMARY KEY, desc TEXT, price INT, qty INT, total INT, Aid INT, size TEXT);
