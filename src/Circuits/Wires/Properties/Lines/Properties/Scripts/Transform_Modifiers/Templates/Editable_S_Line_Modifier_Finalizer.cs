/*
 * Detaches one chosen line of a wire from its lead: it reads the S_Line_Modifier_Interface on the
 * child at S_Line_Index and removes that component's Modify_Properties from the drag and
 * trigger-stay callers on the lead's parent.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
    Events_Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_S_Line_Modifier_Finalizer
    {
        internal void Finalize(GameObject Selected_Wire_Reference,
            byte S_Line_Index)
        {
            // S_Line_Index must be a valid child index whose child holds a component implementing
            // S_Line_Modifier_Interface.
            Transform nSelected_S_Line_Ref =
                Selected_Wire_Reference.transform.GetChild(S_Line_Index);

            S_Line_Modifier_Interface n_S_Line_Modifier_Interface =
               nSelected_S_Line_Ref.GetComponent<S_Line_Modifier_Interface>();

            // The lead comes from the modifier, so the caller only needs the child index to
            // detach; the component itself stays attached.
            Transform nLead_Ref = n_S_Line_Modifier_Interface.
                Lead_Transform_Reference;

            Transform nLead_Ref_Parent = nLead_Ref.parent;
            Drag_Method_Caller nLead_Ref_Parent_Drag_Method_Caller =
                nLead_Ref_Parent.GetComponent<Drag_Method_Caller>();

            nLead_Ref_Parent_Drag_Method_Caller.
                Drag_Method_without_Param_Invoker_Ref -=
                n_S_Line_Modifier_Interface.Modify_Properties;

            On_Trigger_Stay_Method_Caller
                nLead_Ref_Parent_On_Trigger_Stay_Method_Caller =
                nLead_Ref_Parent.GetComponent<On_Trigger_Stay_Method_Caller>();

            nLead_Ref_Parent_On_Trigger_Stay_Method_Caller.Method_Invoker_Reference -=
                n_S_Line_Modifier_Interface.Modify_Properties;
        }
    }
}
