/*
 * Deletes the position row whose Component_Name_Column equals the object's current name, so it has
 * to run before any rename.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates
{
    class Record_Deleter
    {
        internal void Delete
            (GameObject Editable_Component_Reference,
             Connection Connection_Reference)
        {
            // Single quotes are doubled to match the text stored by Record_Creator.
            string Delete_Query =
                $"Delete From Components_Positions_Table " +
                $"Where Component_Name_Column = '{Editable_Component_Reference.name.Replace("'", "''")}';";
            Connection_Reference.Execute_Query(ref Delete_Query);
        }
    }
}
