/*
 * Applies the same per-circuit update pattern as the earlier updater, with its own threshold in
 * Minimum_Version and a different set of additions. For each circuit named in Circuits_Table, it
 * opens that circuit's database and passes seven component type names to
 * Circuit_Components_Count_Record_Creator. It then calls Counts_Records_Table_Creator on the same
 * connection and closes it. After the loop, it copies the Android template database into the user
 * files folder. This copy runs even when the name table is null.
 */
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using Assets.GameObjects.Circuits.Databases.Template_Databases.Template_Database_w_TMPDB.Templates;
using Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Version.Template;

namespace Assets.GameObjects.Circuits.Databases.Updaters.Templates {

  internal class Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180801_Updtr {

    public Dbs_w_Comp_App_w_Vrsn_Nmbr_lss_thn_20180801_Updtr() {

    }

    internal void Try_to_Update_Databases(string User_Files_Folder_Path_Ref, Connection System_Database_Connection_Ref) {

      String_Number_Record_Getter Compatible_My_Circuit_Version_Record_Getter_Ref = new String_Number_Record_Getter();
      string Compatible_My_Circuit_Version_String = Compatible_My_Circuit_Version_Record_Getter_Ref.Get(System_Database_Connection_Ref);
      int Compatible_My_Circuit_Version_Integer = String_Number_Converter.Convert_to_Integer_Number(Compatible_My_Circuit_Version_String);

      int Minimum_Version = 20180601;
      // Returning here skips everything below, so the template copy at the end happens only when
      // the update path runs.
      if (Compatible_My_Circuit_Version_Integer > Minimum_Version) {

        return;

      }

      Records_Getter Names_of_Circuits_Records_Getter_Ref = new Records_Getter();
      Table Names_of_Circuits_Table_Ref = Names_of_Circuits_Records_Getter_Ref.Get(System_Database_Connection_Ref);

      // A null or empty name table leaves every circuit database untouched, but execution still
      // falls through to the template copy.
      if (Names_of_Circuits_Table_Ref != null) {

        for (int Row_List_Index = 0; Row_List_Index < Names_of_Circuits_Table_Ref.Get_Rows_List_Count(); Row_List_Index++) {

          Row Current_Row_Ref = Names_of_Circuits_Table_Ref[Row_List_Index];
          object Circuit_Name_Ref = Current_Row_Ref["Name_Column"];
          string Circuit_Name = Circuit_Name_Ref.ToString();
          
          Creator Database_Information_Creator_Ref = new Creator();
          Assets.GameObjects.SQLite.Template.Database_Information Database_Information_Ref = Database_Information_Creator_Ref.Create(Circuit_Name);

          Connection_Creator Database_Connection_Creator_Ref = new Connection_Creator();
          Connection Database_Connection_Ref = Database_Connection_Creator_Ref.Create(Database_Information_Ref);
          
          Circuit_Components_Count_Record_Creator Circuit_Components_Count_Record_Creator_Ref = new Circuit_Components_Count_Record_Creator();

          // All seven names go through one creator instance and the same open connection: first
          // the clock and the display, then the five flip-flops with PRE and CLR.
          Circuit_Components_Count_Record_Creator_Ref.Create("Clock", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("Seven Segment Display", Database_Connection_Ref);

          Circuit_Components_Count_Record_Creator_Ref.Create("SR Nand Flip Flop w PRE and CLR", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("SR Nor Flip Flop w PRE and CLR", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("D Flip Flop w PRE and CLR", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("JK Flip Flop w PRE and CLR", Database_Connection_Ref);
          Circuit_Components_Count_Record_Creator_Ref.Create("T Flip Flop w PRE and CLR", Database_Connection_Ref);

          // Despite the variable name, this step uses Counts_Records_Table_Creator. It is called
          // once per circuit database, after the count records, on the still-open connection.
          Counts_Records_Table_Creator Clock_Properties_Records_Creator_Ref = new Counts_Records_Table_Creator();
          Clock_Properties_Records_Creator_Ref.Create(Database_Connection_Ref);
          
          // Closed before the next row, so each circuit database is released before the next one
          // is opened.
          Database_Connection_Ref.Close_Database();

        }

      }

      // Runs once after all circuits are processed and passes the user files folder path through
      // unchanged as the folder for the template creator.
      Template_Database_w_Android_Platform_Creator Template_Database_w_Android_Platform_Creator_Ref = new Template_Database_w_Android_Platform_Creator();
      Template_Database_w_Android_Platform_Creator_Ref.Create(User_Files_Folder_Path_Ref);

    }

  }

}
