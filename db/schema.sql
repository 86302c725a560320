-- Tables of the plug-in's database (SQLite), created by the QDB stand-in in a new database file.

-- Stored programmings of a customer's panel: the image as Base64 plus the touch/NFC keys and the
-- radio-sensor lists as text. dataOra and timestampsincronizzazione are yyyyMMddHHmmss; the
-- second is set when the programming was the one sent to / read from the panel.
CREATE TABLE log_eeprom_centrali (
    codiceCliente TEXT NOT NULL,
    codiceCentrale INTEGER NOT NULL,
    versione INTEGER NOT NULL,
    dataOra TEXT NOT NULL,
    descrizione TEXT,
    timestampsincronizzazione TEXT,
    EEprom TEXT,
    TouchNfc TEXT,
    SensoriList TEXT,
    SensoriListRaptor TEXT
);

-- Customers (the print's customer block).
CREATE TABLE clienti (
    codice INTEGER PRIMARY KEY,
    Nome TEXT,
    Citta TEXT,
    indirizzo TEXT,
    telefono TEXT,
    codice_centrale INTEGER,
    Versione INTEGER
);

-- Panel types, by code and programming version.
CREATE TABLE centrali (
    Codice INTEGER NOT NULL,
    Versione INTEGER NOT NULL,
    descrizione TEXT,
    PRIMARY KEY (Codice, Versione)
);
