/*
 * Instantiates the change-type button prefab under the wire action bar and renames it. It stores
 * the selected wire on the button's Script, so the click handler can swap that wire's type.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Change_Type_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (GameObject Wire_Action_Bar_Reference, GameObject Selected_Wire_Reference)
        {
            string Change_Type_Button_Prefab_Path = "Action Bars/Wire Action Bar/Children/Change Type Button/Prefab";
            GameObject Change_Type_Button_Reference;
            Change_Type_Button_Reference = Object.Instantiate(Resources.Load(Change_Type_Button_Prefab_Path), Wire_Action_Bar_Reference.transform) as GameObject;
            Change_Type_Button_Reference.name = "Change Type Button";

            // The prefab needs a Script component; a null result from GetComponent makes the
            // setter call throw.
            Script Change_Type_Button_Script = Change_Type_Button_Reference.GetComponent<Script>();
            Change_Type_Button_Script.Set_Selected_Wire_Reference(Selected_Wire_Reference);
        }
    }
}
