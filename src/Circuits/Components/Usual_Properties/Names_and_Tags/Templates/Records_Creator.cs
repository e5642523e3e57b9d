/*
 * Inserts one row for a component into Components_Names_and_Types_Table. The values, filled in
 * column order, are the object's name and then its tag as they are at call time.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates
{
    class Records_Creator
    {
        internal void Create
            (GameObject Editable_Component_Reference,
             Connection Connection_Reference)
        {
            // Single quotes are doubled, so a name like a'b is written as 'a''b' and stays one SQL
            // string literal.
            string Insert_Query =
                $"Insert into Components_Names_and_Types_Table " +
                $"Values " +
                $"('{Editable_Component_Reference.name.Replace("'", "''")}', " +
                $"'{Editable_Component_Reference.tag.Replace("'", "''")}');";
            Connection_Reference.Execute_Query(ref Insert_Query);
        }
    }
}
