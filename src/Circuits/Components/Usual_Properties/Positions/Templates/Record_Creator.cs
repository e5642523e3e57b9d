/*
 * Inserts a position row for a component, holding its name, local x and local y, in that column
 * order.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates
{
    class Record_Creator
    {
        internal void Create
            (GameObject Editable_Component_Reference,
             Connection Connection_Reference)
        {
            // Converting to Vector2 drops z, so only x and y are stored; Reinitializer later
            // supplies z from the holder.
            Vector2 Position_Value = Editable_Component_Reference.transform.localPosition;
            // Floats are written in their default string form inside quotes, and Reinitializer
            // reads them back with float.Parse.
            string Insert_Query =
                $"Insert into Components_Positions_Table " +
                $"Values " +
                $"('{Editable_Component_Reference.name.Replace("'", "''")}', " +
                $"'{Position_Value.x}', " +
                $"'{Position_Value.y}');";
            Connection_Reference.Execute_Query(ref Insert_Query);
        }
    }
}
