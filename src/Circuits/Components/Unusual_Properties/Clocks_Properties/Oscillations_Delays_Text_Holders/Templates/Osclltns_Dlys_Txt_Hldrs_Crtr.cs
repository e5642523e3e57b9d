/*
 * Does the same as the single-clock creator, but for every clock in an array, adding one named
 * text holder under each clock.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Text_Holders.Templates
{
    class Osclltns_Dlys_Txt_Hldrs_Crtr : Creators_Base
    {
        public Osclltns_Dlys_Txt_Hldrs_Crtr() { }

        internal void Create(GameObject[] Clocks_Array_Reference)
        {
            foreach (GameObject Clock in Clocks_Array_Reference)
            {
                // The prefab is loaded again for each clock, and each instance is appended as that
                // clock's last child.
                GameObject GO = Object.Instantiate(Resources.Load(Resource_Path_Reference), Clock.transform) as GameObject;
                GO.name = "Oscillations Delays Text Holder";
            }
        }
    }
}
