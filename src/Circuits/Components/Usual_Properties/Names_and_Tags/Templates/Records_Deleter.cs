/*
 * Removes the names-and-types row whose Name_Column equals the object's current name, so it has to
 * run before the object is renamed.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates
{
    class Records_Deleter
    {
        internal void Delete
            (GameObject Editable_Component_Reference,
             Connection Connection_Reference)
        {
            // Quotes are doubled exactly as in the insert, so the same name matches the stored
            // text.
            var Delete_Query =
                $"Delete From Components_Names_and_Types_Table " +
                $"Where Name_Column = '{Editable_Component_Reference.name.Replace("'", "''")}';";
            Connection_Reference.Execute_Query(ref Delete_Query);
        }
    }
}
