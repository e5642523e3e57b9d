/*
 * Instantiates the change-color button prefab under the wire action bar and renames it. It hands
 * the button's Script the selected wire, so a later click knows which wire to recolor.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Change_Color_Button.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (GameObject Wire_Action_Bar_Reference, GameObject Selected_Wire_Reference)
        {
            string Change_Color_Button_Prefab_Path = "Action Bars/Wire Action Bar/Children/Change Color Button/Prefab";
            GameObject Change_Color_Button_Reference;
            Change_Color_Button_Reference = Object.Instantiate(Resources.Load(Change_Color_Button_Prefab_Path), Wire_Action_Bar_Reference.transform) as GameObject;
            Change_Color_Button_Reference.name = "Change Color Button";
            
            // The prefab must carry this Script; otherwise GetComponent returns null and the
            // setter call throws.
            Script Change_Color_Button_Script = Change_Color_Button_Reference.GetComponent<Script>();
            Change_Color_Button_Script.Set_Selected_Wire_Reference(Selected_Wire_Reference);
        }
    }
}
