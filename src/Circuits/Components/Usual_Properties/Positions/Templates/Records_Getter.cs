/*
 * Builds the select used to restore positions. It joins position rows to the names table and
 * returns x and y for every component whose Type_Column equals the given tag.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates
{
    class Records_Getter
    {
        internal Table Get
            (string Components_Tag_Reference,
             int Components_Count,
             Connection Connection_Reference)
        {
            // Rows are ordered by component name ascending and capped at Components_Count. Row i
            // therefore belongs to the i-th name in that order, and callers that pair rows with
            // array elements by index must pass components sorted the same way.
            var Select_Query =
                $"Select Components_Positions_Table.Local_Position_X_Column, " +
                $"Components_Positions_Table.Local_Position_Y_Column " +
                $"From Components_Positions_Table " +
                $"Inner Join " +
                $"Components_Names_and_Types_Table " +
                $"On " +
                $"Components_Positions_Table.Component_Name_Column = " +
                $"Components_Names_and_Types_Table.Name_Column " +
                $"Where Components_Names_and_Types_Table.Type_Column " +
                $"= '{Components_Tag_Reference?.Replace("'", "''")}' " +
                $"Order by Components_Names_and_Types_Table.Name_Column Asc " +
                $"Limit {Components_Count};";
            return Connection_Reference.Execute_Query_with_Return_Table_Ref
                (ref Select_Query);
        }
    }
}
