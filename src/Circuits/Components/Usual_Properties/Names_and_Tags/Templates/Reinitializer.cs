/*
 * Restores the names and tags of existing components from stored rows. A single fetch, keyed by
 * tag and by the number of components, returns a table, and row i supplies the name for array
 * element i.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates
{
    class Reinitializer
    {
        internal void Reinitialize
            (GameObject[] Components_Array_Reference,
             string Tag_Reference,
             Connection Connection_Reference)
        {
            var Records_Getter = new Records_Getter();
            // The table must hold at least as many rows as the array has elements, since each
            // index is read without a check; rows are paired with components purely by position.
            var Table_Reference = Records_Getter.Get
                (Tag_Reference,
                 Components_Array_Reference.Length,
                 Connection_Reference);
            for (int i = 0; i < Components_Array_Reference.Length; i++)
            {
                GameObject Component_Reference = Components_Array_Reference[i];
                Row Row_Reference = Table_Reference[i];
                Component_Reference.name = Row_Reference["Name_Column"].ToString();
                // Every element gets the same tag that was used for the lookup.
                Component_Reference.tag = Tag_Reference;
            }
        }
    }
}
