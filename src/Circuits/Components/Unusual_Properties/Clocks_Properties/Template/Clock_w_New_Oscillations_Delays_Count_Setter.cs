/*
 * Carries out a change to a clock's oscillations delays count. It stores the count and flags the
 * record as outdated, adds the one-shot script that redraws the count text, and then calls
 * Try_to_Add_Record on the clock's Outdated_Component_Record_Modifier.
 */
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Template
{
    class Clock_w_New_Oscillations_Delays_Count_Setter
    {
        public Clock_w_New_Oscillations_Delays_Count_Setter()
        { }

        internal void Set(GameObject Selected_Clock_Reference, int New_Count)
        {
            New_Count_Setter New_Count_Setter_Instance = new New_Count_Setter();
            // The new count is stored here first. The text script reads it later, in its Start, so
            // the display shows this value.
            New_Count_Setter_Instance.Set(Selected_Clock_Reference, New_Count);

            Text_Modifier_Script_Adder Text_Modifier_Script_Adder_Instance = new Text_Modifier_Script_Adder();
            Text_Modifier_Script_Adder_Instance.Add(Selected_Clock_Reference);

            Outdated_Component_Record_Modifier Outdated_Component_Record_Modifier_Instance =
                Selected_Clock_Reference.GetComponent<Outdated_Component_Record_Modifier>();

            Outdated_Component_Record_Modifier_Instance.Try_to_Add_Record();
        }
    }
}
