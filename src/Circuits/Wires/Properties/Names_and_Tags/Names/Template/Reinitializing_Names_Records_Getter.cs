using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Names.Template {

  /// <summary>
  /// Reads the first Wires_Count names of one wire type, in ascending order.
  /// </summary>
  class Reinitializing_Names_Records_Getter {
    
    public Reinitializing_Names_Records_Getter() {}

    internal Table Get(string Wires_Type_Reference, int Wires_Count, Connection Connection_Reference) {
      
      // If fewer records exist than Wires_Count, the table returned holds fewer rows than asked
      // for.
      string Query = "Select Name_Column From Wires_Names_and_Types_Table Where Type_Column = '" + (Wires_Type_Reference ?? "").Replace("'", "''") + "' Order by Name_Column Asc Limit " + Wires_Count + ";";
      return Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Query);

    }//End of internal Table Get(string Wires_Type_Reference, int Wires_Count, Connection Connection_Reference).

  }//End of class Reinitializing_Names_Records_Getter.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Names.Template.
