/*
 * Selects the stored z angle for each component of the given type by joining rotation rows to the
 * names table on component name.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates
{
    class Records_Getter
    {
        internal Table Get
            (string Components_Tag_Reference,
             int Components_Count,
             Connection Connection_Reference)
        {
            // Ordering and limit match the positions query: rows come sorted by name ascending and
            // capped at Components_Count. A caller pairing rows with components by index must pass
            // them in that same name order.
            var Select_Query =
                $"Select Components_Rotations_Z_Table.Z_Column " +
                $"From Components_Rotations_Z_Table " +
                $"Inner Join " +
                $"Components_Names_and_Types_Table " +
                $"On " +
                $"Components_Rotations_Z_Table.Component_Name_Column " +
                $"= " +
                $"Components_Names_and_Types_Table.Name_Column " +
                $"Where Components_Names_and_Types_Table.Type_Column " +
                $"= '{Components_Tag_Reference?.Replace("'", "''")}' " +
                $"Order By Components_Names_and_Types_Table.Name_Column Asc " +
                $"Limit {Components_Count};";
            return Connection_Reference.Execute_Query_with_Return_Table_Ref
                (ref Select_Query);
        }
    }
}
