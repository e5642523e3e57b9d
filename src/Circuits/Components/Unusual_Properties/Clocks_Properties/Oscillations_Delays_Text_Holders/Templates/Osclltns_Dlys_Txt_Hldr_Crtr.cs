/*
 * Instantiates one oscillations delays text holder prefab as a child of a single clock and gives
 * it a fixed name.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Text_Holders.Templates
{
    class Osclltns_Dlys_Txt_Hldr_Crtr : Creators_Base
    {
        public Osclltns_Dlys_Txt_Hldr_Crtr() { }

        internal void Create(GameObject Editable_Clock_Reference)
        {
            // When a parent is given, the new object is appended as that parent's last child. As a
            // result, the order in which holders are created sets their child indices.
            GameObject GO = Object.Instantiate(Resources.Load(Resource_Path_Reference), Editable_Clock_Reference.transform) as GameObject;
            GO.name = "Oscillations Delays Text Holder";
        }
    }
}
