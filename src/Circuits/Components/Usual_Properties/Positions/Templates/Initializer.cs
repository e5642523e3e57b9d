/*
 * Places a new editable component at the world position of the model's first child, then stores
 * the resulting position through Record_Creator.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates
{
    class Initializer
    {
        internal void Initialize
            (GameObject Editable_Component_Reference,
             Transform Component_Model_Transform_Ref,
             Connection Connection_Reference)
        {
            // The model transform needs at least one child for GetChild(0).
            var Model_Child_Reference = Component_Model_Transform_Ref.GetChild(0);
            Editable_Component_Reference.transform.position =
                Model_Child_Reference.position;
            // The position is set before Create because Create reads localPosition to build the
            // row.
            var Record_Creator = new Record_Creator();
            Record_Creator.Create(Editable_Component_Reference, Connection_Reference);
        }
    }
}
