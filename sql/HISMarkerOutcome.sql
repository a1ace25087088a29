-- proc_HISMarkerOutCome and its tables (MariaDB); diseaseId and phenomenonId hold comma-separated ids.
CREATE TABLE MarkerOutcome (markerId INT, subTestId INT, outcome TEXT);
CREATE TABLE MarkerCoFactor (markerId INT, coFactor TEXT);
CREATE TABLE Disease (id INT PRIMARY KEY, disease TEXT);
CREATE TABLE Phenomenon (id INT PRIMARY KEY, diseaseId INT, phenomenon TEXT);
CREATE TABLE Nutrient (phenomenonId INT, nutrient TEXT);
DELIMITER //
CREATE PROCEDURE proc_HISMarkerOutCome(opcode INT, diseaseId VARCHAR(500), markerId INT, subTestId INT,
  phenomenonId VARCHAR(500), OUT isException BOOLEAN, OUT exceptionMessage VARCHAR(500))
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    GET DIAGNOSTICS CONDITION 1 exceptionMessage = MESSAGE_TEXT;
    SET isException = 1;
  END;
  SET isException = 0;
  IF opcode = 41 THEN SELECT * FROM MarkerOutcome o WHERE o.markerId = markerId AND o.subTestId = subTestId;
  ELSEIF opcode = 42 THEN SELECT * FROM MarkerCoFactor c WHERE c.markerId = markerId;
  ELSEIF opcode = 43 THEN SELECT * FROM Disease;
  ELSEIF opcode = 44 THEN SELECT * FROM Phenomenon p WHERE FIND_IN_SET(p.diseaseId, diseaseId);
  ELSEIF opcode = 45 THEN SELECT n.* FROM Nutrient n JOIN Phenomenon p ON p.id = n.phenomenonId
    WHERE FIND_IN_SET(p.diseaseId, diseaseId) AND FIND_IN_SET(n.phenomenonId, phenomenonId);
  END IF;
END //
DELIMITER ;
