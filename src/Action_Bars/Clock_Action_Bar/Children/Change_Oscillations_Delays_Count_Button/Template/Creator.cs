/*
 * Instantiates the change oscillation delays count button prefab under the given clock bar, names
 * it, and passes the selected clock to its Script, whose click builds the form for that clock.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Change_Oscillations_Delays_Count_Button.Template
{
    class Creator
    {
        readonly string Change_Oscillations_Count_Button_pref_path = "Action Bars/Clock Action Bar/Children/Change Oscillations Delays Count Button/Prefab";

        internal void Create(GameObject Clock_Action_Bar_Reference, GameObject Selected_Clock_Reference)
        {
            GameObject Change_Oscillations_Count_Button = Object.Instantiate(Resources.Load(Change_Oscillations_Count_Button_pref_path), Clock_Action_Bar_Reference.transform) as GameObject;
            Change_Oscillations_Count_Button.name = "Change Oscillations Delays Count Button";

            // Set the Script's properties
            Script Change_Oscillations_Delays_Count_Button_Script = Change_Oscillations_Count_Button.GetComponent<Script>();
            // The prefab must carry this Script, otherwise GetComponent returns null and this call
            // throws.
            Change_Oscillations_Delays_Count_Button_Script.Set_Selected_Clock_Reference(Selected_Clock_Reference);
        }
    }
}
