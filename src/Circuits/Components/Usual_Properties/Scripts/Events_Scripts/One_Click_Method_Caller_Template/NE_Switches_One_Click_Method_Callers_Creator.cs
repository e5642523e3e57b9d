/*
 * Gives each switch in the array a One_Click_Method_Caller bound to its
 * Switch_Main_Script.Main_Method.
 */
using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.One_Click_Method_Caller_Template
{
    class NE_Switches_One_Click_Method_Callers_Creator
    {
        internal void Create(GameObject[] Not_Editable_Switches_Array_Ref)
        {
            for (int i = 0; i < Not_Editable_Switches_Array_Ref.Length; i++)
            {
                GameObject Component_Reference = Not_Editable_Switches_Array_Ref[i];
                // Unlike Click_Method_Caller, this caller has no double-click window, so
                // Main_Method runs immediately on every click.
                var Click_Method_Caller = Component_Reference.AddComponent<One_Click_Method_Caller>();
                // Each switch must carry Switch_Main_Script; a missing one makes the binding throw
                // and stops the loop partway through.
                var Switch_Main_Script = Component_Reference.GetComponent<Switch_Main_Script>();
                Click_Method_Caller.Method_Invoker_Reference +=
                    new Circuits.Templates.Non_Parameterized_Invoker(Switch_Main_Script.Main_Method);
            }
        }
    }
}
