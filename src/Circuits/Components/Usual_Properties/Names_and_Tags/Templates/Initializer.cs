/*
 * Gives a newly created editable component its identity. The object name comes from the generator,
 * which is built from the connection and two table names. The caller's tag is then applied, and
 * Records_Creator inserts a row holding both values.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates
{
    class Initializer
    {
        internal void Initialize
            (GameObject Editable_Component_Reference,
             string Tag_Reference,
             Connection Connection_Reference)
        {
            var Names_Generator = new Generator
                (Connection_Reference,
                 "Cmpnents_Names_Gnertor_Mtrials_Table",
                 "Components_Names_and_Types_Table");
            // Name and tag must be set before Create runs, because the inserted row is read from
            // the object's current name and tag.
            Editable_Component_Reference.name = Names_Generator.Generate_Name();
            Editable_Component_Reference.tag = Tag_Reference;
            var Records_Creator = new Records_Creator();
            Records_Creator.Create(Editable_Component_Reference, Connection_Reference);
        }
    }
}
