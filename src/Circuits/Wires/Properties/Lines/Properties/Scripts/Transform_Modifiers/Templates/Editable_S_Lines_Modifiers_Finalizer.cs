/*
 * Batch form of Editable_S_Line_Modifier_Finalizer: for each wire, the child at the same
 * S_Line_Index has its modifier's Modify_Properties removed from the drag and trigger-stay callers
 * on its lead's parent.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.
    Scripts.Events_Scripts;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    class Editable_S_Lines_Modifiers_Finalizer
    {
        internal void Finalize(GameObject[] Deleting_Wires_Array_Ref,
            byte S_Line_Index)
        {
            // An empty array does nothing; every wire must have a child at S_Line_Index with a
            // component implementing S_Line_Modifier_Interface.
            foreach (GameObject n_Editable_HVH_Wire_Ref in
                Deleting_Wires_Array_Ref)
            {
                Transform nEditable_S_Line_Ref =
                    n_Editable_HVH_Wire_Ref.transform.GetChild(S_Line_Index);

                S_Line_Modifier_Interface n_S_Line_Modifier_Interface =
                    nEditable_S_Line_Ref.GetComponent<S_Line_Modifier_Interface>();

                Transform nLead_Ref = n_S_Line_Modifier_Interface.
                    Lead_Transform_Reference;

                // The lead's parent must carry both a Drag_Method_Caller and an
                // On_Trigger_Stay_Method_Caller.
                Transform nLead_Ref_Parent = nLead_Ref.parent;
                Drag_Method_Caller nLead_Ref_Parent_Drag_Method_Caller =
                    nLead_Ref_Parent.GetComponent<Drag_Method_Caller>();

                // -= removes one matching subscription per caller; the modifier component stays on
                // the line but stops refitting when its lead moves.
                nLead_Ref_Parent_Drag_Method_Caller.
                    Drag_Method_without_Param_Invoker_Ref -=
                    n_S_Line_Modifier_Interface.Modify_Properties;

                On_Trigger_Stay_Method_Caller
                    nLead_Ref_Parent_On_Trigger_Stay_Method_Caller =
                    nLead_Ref_Parent.
                    GetComponent<On_Trigger_Stay_Method_Caller>();

                nLead_Ref_Parent_On_Trigger_Stay_Method_Caller.
                    Method_Invoker_Reference -=
                    n_S_Line_Modifier_Interface.Modify_Properties;
            }
        }
    }
}
