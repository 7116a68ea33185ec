-- AppState's data: the stored hit count, in one row.
CREATE TABLE AppState (id INTEGER PRIMARY KEY, hits INTEGER);
INSERT INTO AppState VALUES (1, 0);
