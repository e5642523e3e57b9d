using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Creators.Templates
{
    class Osclltns_Dlys_Cnt_Txt_Hldr_Crtr : Creators_Base
    {
        public Osclltns_Dlys_Cnt_Txt_Hldr_Crtr() { }

        /// <summary>
        /// Adds one count text holder as a child of the given clock.
        /// </summary>
        internal void Create(GameObject Editable_Clock_Reference)
        {
            GameObject GO = Object.Instantiate(Resources.Load(Resource_Path_Reference), Editable_Clock_Reference.transform) as GameObject;
            GO.name = "Oscillations Delays Count Text Holder";
            GO.AddComponent<Template.Text_Modifier_Script>();
        }
    }
}
