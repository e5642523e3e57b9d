/*
 * Instantiates the wire text-holder prefab under the wire action bar and renames the clone. Unlike
 * the button creators, it takes no wire and sets nothing on the result.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Wire_Text_Holder.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (GameObject Wire_Action_Bar_Reference)
        {
            string Wire_Text_Holder_Prefab_Path = "Action Bars/Wire Action Bar/Children/Wire Text Holder/Prefab";
            GameObject Wire_Text_Holder_Reference;
            Wire_Text_Holder_Reference = Object.Instantiate(Resources.Load(Wire_Text_Holder_Prefab_Path), Wire_Action_Bar_Reference.transform) as GameObject;
            Wire_Text_Holder_Reference.name = "Wire Text Holder";
        }
    }
}
