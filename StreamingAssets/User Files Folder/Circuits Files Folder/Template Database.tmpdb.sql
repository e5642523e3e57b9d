-- The circuit template database: every new circuit starts as a copy of it (the build makes
-- Template Database.tmpdb from this file, and Sample Circuit Database.db, an empty circuit).
CREATE TABLE Components_Names_and_Types_Table (Name_Column TEXT NOT NULL, Type_Column TEXT NOT NULL);
CREATE TABLE Components_Positions_Table (Component_Name_Column TEXT NOT NULL, Local_Position_X_Column TEXT NOT NULL, Local_Position_Y_Column TEXT NOT NULL);
CREATE TABLE Components_Rotations_Z_Table (Component_Name_Column TEXT NOT NULL, Z_Column TEXT NOT NULL);
CREATE TABLE Components_Counts_Table (Components_Type_Column TEXT NOT NULL, Count_Column INTEGER NOT NULL);
INSERT INTO Components_Counts_Table VALUES
  ('And Logic Gate', 0), ('Or Logic Gate', 0), ('Nand Logic Gate', 0), ('Nor Logic Gate', 0),
  ('Xor Logic Gate', 0), ('Xnor Logic Gate', 0), ('Not Logic Gate', 0), ('Buffer Logic Gate', 0),
  ('Bulb', 0), ('Four Lead Display', 0), ('Seven Segment Display', 0),
  ('Switch', 0), ('High Constant Provider', 0), ('Low Constant Provider', 0), ('Clock', 0),
  ('Basic SR Nand Flip Flop', 0), ('Basic SR Nor Flip Flop', 0), ('Basic D Flip Flop', 0),
  ('Basic JK Flip Flop', 0), ('Basic T Flip Flop', 0),
  ('SR Nand Flip Flop w PRE and CLR', 0), ('SR Nor Flip Flop w PRE and CLR', 0),
  ('D Flip Flop w PRE and CLR', 0), ('JK Flip Flop w PRE and CLR', 0), ('T Flip Flop w PRE and CLR', 0);
CREATE TABLE `Clocks_Oscillations_Delays_Counts_Table` (`Clock_Name_Column` TEXT NOT NULL UNIQUE,`Simulated_Time_Units_Count_Column` INTEGER NOT NULL,PRIMARY KEY(`Clock_Name_Column`));
CREATE TABLE Cmpnents_Names_Gnertor_Mtrials_Table (Header_Value_Column TEXT NOT NULL, Separator_Column TEXT NOT NULL, Number_Column INTEGER NOT NULL, Number_Max_Column INTEGER NOT NULL);
INSERT INTO Cmpnents_Names_Gnertor_Mtrials_Table VALUES ('Component', '-', 1, 999);
CREATE TABLE Wires_Names_and_Types_Table (Name_Column TEXT NOT NULL, Type_Column TEXT NOT NULL);
CREATE TABLE Wires_Leads_Table (Wire_Name_Column TEXT NOT NULL, Lead_1_Index_Column INTEGER NOT NULL, Lead_1_Parent_Name_Col TEXT NOT NULL, Lead_2_Index_Column INTEGER NOT NULL, Lead_2_Parent_Name_Col TEXT NOT NULL);
CREATE TABLE Wires_Counts_Table (Wires_Type_Column TEXT NOT NULL, Count_Column INTEGER NOT NULL);
INSERT INTO Wires_Counts_Table VALUES ('HVH Wire', 0), ('VHV Wire', 0);
CREATE TABLE Wires_Lines_Images_Colors_Table (Wire_Name_Column TEXT NOT NULL, Color_R_Column TEXT NOT NULL, Color_G_Column TEXT NOT NULL, Color_B_Column TEXT NOT NULL);
CREATE TABLE Wires_Middle_Lines_Loc_Pos_Coms_Table (Wire_Name_Column TEXT NOT NULL, Component_Column TEXT NOT NULL);
CREATE TABLE Wires_Names_Gnertor_Mtrials_Table (Header_Value_Column TEXT NOT NULL, Separator_Column TEXT NOT NULL, Number_Column INTEGER NOT NULL, Number_Max_Column INTEGER NOT NULL);
INSERT INTO Wires_Names_Gnertor_Mtrials_Table VALUES ('Wire', '-', 1, 999);
CREATE TABLE Circuit_Position_Table (Position_X_Column TEXT NOT NULL, Position_Y_Column TEXT NOT NULL, Position_Z_Column TEXT NOT NULL);
INSERT INTO Circuit_Position_Table VALUES ('0', '0', '100');
