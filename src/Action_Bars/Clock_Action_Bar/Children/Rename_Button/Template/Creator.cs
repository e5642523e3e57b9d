/*
 * Instantiates the clock rename button prefab under the given clock bar, names it "Rename Button",
 * and passes the selected clock to its Script; the prefab must carry that Script or the setter
 * call throws.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Rename_Button.Template
{
    class Creator
    {
        readonly string Rename_Clock_Button_pref_path = "Action Bars/Clock Action Bar/Children/Rename Button/Prefab";

        internal void Create(GameObject Clock_Action_Bar_Reference, GameObject Selected_Clock_Reference)
        {
            GameObject Rename_Clock_Button = Object.Instantiate(Resources.Load(Rename_Clock_Button_pref_path), Clock_Action_Bar_Reference.transform) as GameObject;
            Rename_Clock_Button.name = "Rename Button";

            // Set the Script's properties
            Script Rename_Clock_Button_Script = Rename_Clock_Button.GetComponent<Script>();
            Rename_Clock_Button_Script.Set_Selected_Clock_Reference(Selected_Clock_Reference);
        }
    }
}
