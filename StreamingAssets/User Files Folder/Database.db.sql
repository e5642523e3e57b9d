-- The system database that the app copies into the user files folder on its first start
-- (the build makes Database.db from this file).
CREATE TABLE Circuits_Table (Name_Column TEXT NOT NULL, Password_Column TEXT NOT NULL);
INSERT INTO Circuits_Table VALUES ('Sample Circuit', '');
CREATE TABLE Databases_Compatible_App_Table (Version_String_Number_Column TEXT NOT NULL);
INSERT INTO Databases_Compatible_App_Table VALUES ('2018.08.01');
CREATE TABLE Help_Center_Flag_Table (Flag INTEGER NOT NULL);
INSERT INTO Help_Center_Flag_Table VALUES (0);
