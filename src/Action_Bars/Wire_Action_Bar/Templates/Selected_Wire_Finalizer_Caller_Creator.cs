/*
 * Attaches a Selected_Wire_Finalizer_Caller to the wire action bar and gives it the selected wire,
 * so destroying that bar later finalizes the wire.
 */
using Assets.GameObjects.Action_Bars.Wire_Action_Bar;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Templates
{
    class Selected_Wire_Finalizer_Caller_Creator
    {
        /* Constructor */
        public Selected_Wire_Finalizer_Caller_Creator() { }



        /* Instantiate Methods */
        internal void Create (GameObject Wire_Action_Bar_Reference, GameObject Selected_Wire_Reference)
        {
            // AddComponent adds a new instance on each call, so calling Create twice on one bar
            // finalizes the wire twice.
            Selected_Wire_Finalizer_Caller Selected_Wire_Finalizer_Caller_Script = Wire_Action_Bar_Reference.AddComponent<Selected_Wire_Finalizer_Caller>();
            Selected_Wire_Finalizer_Caller_Script.Set_Selected_Wire_Reference(Selected_Wire_Reference);
        }
    }
}
