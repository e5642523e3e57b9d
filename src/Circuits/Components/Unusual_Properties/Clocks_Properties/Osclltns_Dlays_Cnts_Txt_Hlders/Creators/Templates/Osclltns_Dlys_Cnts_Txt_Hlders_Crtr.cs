using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Creators.Templates
{
    class Osclltns_Dlys_Cnts_Txt_Hlders_Crtr : Creators_Base
    {
        public Osclltns_Dlys_Cnts_Txt_Hlders_Crtr() { }

        /// <summary>
        /// Adds one count text holder under every clock in the array.
        /// </summary>
        internal void Create(GameObject[] Clocks_Array_Reference)
        {
            foreach (GameObject Clock in Clocks_Array_Reference)
            {
                GameObject GO = Object.Instantiate(Resources.Load(Resource_Path_Reference), Clock.transform) as GameObject;
                GO.name = "Oscillations Delays Count Text Holder";
                GO.AddComponent<Template.Text_Modifier_Script>();
            }
        }
    }
}
