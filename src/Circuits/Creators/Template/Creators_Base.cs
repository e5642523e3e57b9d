/*
 * Supplies the prefab resource path that Not_Editable_Circuit_Creator loads.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Creators.Template
{
    class Creators_Base : Object
    {
        protected string Resource_Path_Reference = "Circuits/Prefab";

        public Creators_Base() { }
    }
}
