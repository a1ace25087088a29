INSERT INTO MarkerOutcome VALUES (1,1,'High'),(1,1,'Low'),(1,2,'X'),(2,1,'X');
INSERT INTO MarkerCoFactor VALUES (1,'Age'),(1,'Diet'),(2,'X');
INSERT INTO Disease VALUES (1,'Anaemia'),(2,'Diabetes');
INSERT INTO Phenomenon VALUES (1,1,'Fatigue'),(2,2,'Thirst'),(3,3,'X');
INSERT INTO Nutrient VALUES (1,'Iron'),(1,'Folate'),(2,'Fibre'),(3,'X');
