-- FingerService's data: the residents a finger lookup finds by first and last name.
CREATE TABLE Residents (first TEXT, last TEXT, login TEXT, office TEXT, phone TEXT, plan TEXT);
INSERT INTO Residents VALUES ('Ada', 'Lovelace', 'ada', 'Room 101', '555-0101', 'Notes on the engine');
INSERT INTO Residents VALUES ('Alan', 'Turing', 'alan', 'Room 102', '555-0102', 'Computable numbers');
INSERT INTO Residents VALUES ('Grace', 'Hopper', 'grace', 'Room 103', '555-0103', 'Compilers');
INSERT INTO Residents VALUES ('Edsger', 'Dijkstra', 'edsger', 'Room 104', '555-0104', 'Shortest paths');
INSERT INTO Residents VALUES ('Barbara', 'Liskov', 'barbara', 'Room 105', '555-0105', 'Data abstraction');
