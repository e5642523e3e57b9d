/*
 * Builds and runs one SQLite query that lists the names of wires of a given type whose lead 1 or
 * lead 2 parent name equals the selected component, in ascending order.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Names.Templates {

  class Deleting_Names_Records_Getter {
    
    public Deleting_Names_Records_Getter() {}

    internal Table Get_from_Wires_Leads_Table(string Selected_Component_Name_Ref, string Wires_Type_Reference, Connection Connection_Reference) {
      
      // Each embedded value has its single quotes doubled and null replaced by an empty string, so
      // a name such as a'b becomes 'a''b' in the text. The inner join drops wires that have no row
      // in Wires_Leads_Table, and the bracketed Or makes the type filter apply to both lead
      // matches.
      string Query = "Select Wires_Names_and_Types_Table.Name_Column " +

                     "From Wires_Names_and_Types_Table Inner Join Wires_Leads_Table " +

                     "On Wires_Names_and_Types_Table.Name_Column = Wires_Leads_Table.Wire_Name_Column " +

                     "Where (Wires_Leads_Table.Lead_1_Parent_Name_Col = '" + (Selected_Component_Name_Ref ?? "").Replace("'", "''") + "' " +

                     "Or Wires_Leads_Table.Lead_2_Parent_Name_Col = '" + (Selected_Component_Name_Ref ?? "").Replace("'", "''") + "') " +

                     "And Wires_Names_and_Types_Table.Type_Column = '" + (Wires_Type_Reference ?? "").Replace("'", "''") + "' " +

                     "Order by Wires_Names_and_Types_Table.Name_Column Asc;";
      return Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Query);

    }//End of internal Table Get_from_Wires_Leads_Table(string Selected_Component_Name_Ref, string Wires_Type_Reference, Connection Connection_Reference).

  }//End of class Deleting_Names_Records_Getter.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Names.Templates.
