/*
 * Deletes the rotation row whose Component_Name_Column equals the object's current name, with
 * single quotes doubled to match the stored text.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates
{
    class Record_Deleter
    {
        internal void Delete
            (GameObject Editable_Component_Reference,
             Connection Connection_Reference)
        {
            var Delete_Query =
                $"Delete From Components_Rotations_Z_Table " +
                $"Where Component_Name_Column = '{Editable_Component_Reference.name.Replace("'", "''")}';";
            Connection_Reference.Execute_Query(ref Delete_Query);
        }
    }
}
