-- FennoNo SQL Header
INSERT INTO DATASTORE (NAME, DATA) VALUES ('system.dbVersion', '1.0.1');
COMMIT;
