/*
 * Brings every circuit database up to date when the compatible version stored in the system
 * database is not above the threshold in Minimum_Version. The version string is converted to an
 * integer and compared. On older versions, each circuit name in Circuits_Table is used to build
 * that circuit's Database_Information and open a connection to it. Count records for five
 * flip-flop kinds are added on that connection, which is then closed. Connections are opened and
 * closed inside the loop, so one circuit database is open at a time.
 */
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates;
using Assets.GameObjects.Version.Template;

namespace Assets.GameObjects.Circuits.Databases.Updaters.Templates {

  internal class Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180601_Updtr {

    public Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180601_Updtr() {

    }

    internal void Try_to_Update_Databases(string User_Files_Folder_Path_Ref, Connection System_Database_Connection_Ref) {

      String_Number_Record_Getter Compatible_My_Circuit_Version_Record_Getter_Ref = new String_Number_Record_Getter();
      string Compatible_My_Circuit_Version_String = Compatible_My_Circuit_Version_Record_Getter_Ref.Get(System_Database_Connection_Ref);
      int Compatible_My_Circuit_Version_Integer = String_Number_Converter.Convert_to_Integer_Number(Compatible_My_Circuit_Version_String);

      int Minimum_Version = 20180523;
      // Only values strictly greater than Minimum_Version skip the update; a value equal to it
      // still runs the update.
      if (Compatible_My_Circuit_Version_Integer > Minimum_Version) {

        return;

      }

      Records_Getter Names_of_Circuits_Records_Getter_Ref = new Records_Getter();
      Table Names_of_Circuits_Table_Ref = Names_of_Circuits_Records_Getter_Ref.Get(System_Database_Connection_Ref);

      // A null table skips the loop entirely, and an empty table runs it zero times, so in both
      // cases no circuit database is touched.
      if (Names_of_Circuits_Table_Ref != null) {

        for (int Row_List_Index = 0; Row_List_Index < Names_of_Circuits_Table_Ref.Get_Rows_List_Count(); Row_List_Index++) {

          Row Current_Row_Ref = Names_of_Circuits_Table_Ref[Row_List_Index];
          // Each row's Name_Column value is the circuit name from which that circuit's
          // Database_Information, and so its file path, is created.
          object Circuit_Name_Ref = Current_Row_Ref["Name_Column"];
          string Circuit_Name = Circuit_Name_Ref.ToString();
          
          Creator Database_Information_Creator_Ref = new Creator();
          Assets.GameObjects.SQLite.Template.Database_Information Database_Information_Ref = Database_Information_Creator_Ref.Create(Circuit_Name);

          Connection_Creator Database_Connection_Creator_Ref = new Connection_Creator();
          Connection Database_Connection_Ref = Database_Connection_Creator_Ref.Create(Database_Information_Ref);

          Circuit_Components_Count_Record_Creator Circuit_Components_Count_Record_Creator_Ref = new Circuit_Components_Count_Record_Creator();
          
          // Each call passes one component type name together with the circuit's open connection,
          // so the connection must stay open until all five calls finish.
          Circuit_Components_Count_Record_Creator_Ref.Create("Basic SR Nand Flip Flop", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("Basic SR Nor Flip Flop", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("Basic D Flip Flop", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("Basic JK Flip Flop", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("Basic T Flip Flop", Database_Connection_Ref);
          
          // Closing here, before the next row, releases this circuit's database before the next
          // one is opened.
          Database_Connection_Ref.Close_Database();

        }

      }

    }

  }

}
