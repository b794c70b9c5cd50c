-- Tables that only the program's raw SQL names, created when the database file is new.
-- Version and licence state (ClientManager): one row each, no activation code stored.
CREATE TABLE VbGcgcFc3ZXj (fcEPLYg4dXV TEXT);
INSERT INTO VbGcgcFc3ZXj (fcEPLYg4dXV) VALUES (NULL);
CREATE TABLE FLFGYJ (fcEPLYg4dXV TEXT, xgmzjI6 INTEGER);
CREATE TABLE FLFGYW (fcEPLYg4dXV TEXT, xgmzjI6 INTEGER);
CREATE TABLE ywJNyqAzk7 (fcEPLYg4dXV TEXT);
INSERT INTO ywJNyqAzk7 (fcEPLYg4dXV) VALUES (NULL);
CREATE TABLE CVyGbVJBzML1 (UpdateTime TEXT);
INSERT INTO CVyGbVJBzML1 (UpdateTime) VALUES (NULL);
