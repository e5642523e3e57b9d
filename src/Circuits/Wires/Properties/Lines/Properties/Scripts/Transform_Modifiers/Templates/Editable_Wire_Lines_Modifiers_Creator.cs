/*
 * Attaches line transform modifier components to the line children of editable wires, and
 * subscribes each modifier's Modify_Properties to the event callers on the parent of the lead it
 * follows. Single-wire creators take one wire and its lead transforms. Plural creators walk a wire
 * array in step with a two-dimensional leads array, where row i holds wire i's leads in column 0
 * and column 1. The VHV composites run the HM creator first and then two VS passes, binding child
 * 0 to the first lead and child 2 to the second. Every VM and VS creator here subscribes to both a
 * Drag_Method_Caller and an On_Trigger_Stay_Method_Caller, so each lead's parent must carry both
 * components.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
    using Drag_Method_Caller = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller;
    internal class Editable_VHV_Wire_Lines_Modifiers_Creator {
        /// <summary>
        /// Both lead transforms go to the HM creator. Each VS line gets only one lead: child 0 gets
        /// lead 1 and child 2 gets lead 2.
        /// </summary>
        internal void Create(GameObject Editable_VHV_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref) {
            Editable_HM_Line_Modifier_Creator Editable_HM_Line_Modifier_Creator_Inst = new Editable_HM_Line_Modifier_Creator();
            Editable_HM_Line_Modifier_Creator_Inst.Create(Editable_VHV_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            Editable_VS_Line_Modifier_Creator Editable_VS_Line_Modifier_Creator_Inst = new Editable_VS_Line_Modifier_Creator();
            // The child index and the lead are passed as a pair; swapping 0 and 2 here would bind
            // each VS line to the other lead.
            Editable_VS_Line_Modifier_Creator_Inst.Create(Editable_VHV_Wire_Reference, 0, Editable_Lead_1_Transform_Ref);
            Editable_VS_Line_Modifier_Creator_Inst.Create(Editable_VHV_Wire_Reference, 2, Editable_Lead_2_Transform_Ref);
        }
    }


    internal class Editable_VHV_Wires_Lines_Modifiers_Creator {
        /// <summary>
        /// Editable_Leads_Array_Ref needs two columns and at least as many rows as the wires array.
        /// The wires array's length drives every loop, so a shorter leads array throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal void Create(GameObject[] Editable_VHV_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref) {
            Editable_HM_Lines_Modifiers_Creator Editable_HM_Lines_Modifiers_Creator_Inst = new Editable_HM_Lines_Modifiers_Creator();
            Editable_HM_Lines_Modifiers_Creator_Inst.Create(Editable_VHV_Wires_Array_Ref, Editable_Leads_Array_Ref);

            Editable_VS_Lines_Modifiers_Creator Editable_VS_Lines_Modifiers_Creator_Inst = new Editable_VS_Lines_Modifiers_Creator();
            // The last argument picks the leads column. For wire i, child 0 tracks
            // Editable_Leads_Array_Ref[i, 0] and child 2 tracks Editable_Leads_Array_Ref[i, 1].
            Editable_VS_Lines_Modifiers_Creator_Inst.Create(Editable_VHV_Wires_Array_Ref, 0, Editable_Leads_Array_Ref, 0);
            Editable_VS_Lines_Modifiers_Creator_Inst.Create(Editable_VHV_Wires_Array_Ref, 2, Editable_Leads_Array_Ref, 1);
        }
    }


    /// <summary>
    /// Gives the child at index 1 of one wire a VM_Line_Transform_Modifier that follows two leads,
    /// then hooks its update to both leads' drag and trigger-stay callers.
    /// </summary>
    internal class Editable_VM_Line_Modifier_Creator {
        internal void Create(GameObject Editable_HVH_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, Transform Editable_Lead_2_Transform_Ref) {
            // The wire must have a child at index 1; GetChild throws for an index outside the
            // child count.
            GameObject Editable_VM_Line_GameObject_Inst = Editable_HVH_Wire_Reference.transform.GetChild(1).gameObject;
            // AddComponent adds a new component on every call. Calling Create twice on one wire
            // leaves two modifiers, each subscribed separately.
            VM_Line_Transform_Modifier VM_Line_Transform_Modifier_Inst = Editable_VM_Line_GameObject_Inst.AddComponent<VM_Line_Transform_Modifier>();
            VM_Line_Transform_Modifier_Inst.Lead_1_Transform_Reference = Editable_Lead_1_Transform_Ref;
            VM_Line_Transform_Modifier_Inst.Lead_2_Transform_Reference = Editable_Lead_2_Transform_Ref;

            // The callers are read from the lead transform's parent, not from the lead itself.
            // Both GetComponent calls must find a component, or the += that follows fails.
            Transform Editable_Lead_1_GameObject_Inst = Editable_Lead_1_Transform_Ref.parent;
            Drag_Method_Caller Editable_Lead_1_Drag_Method_Caller_Inst = Editable_Lead_1_GameObject_Inst.GetComponent<Drag_Method_Caller>();
            // Modify_Properties is added to the drag caller and the trigger-stay caller of each
            // lead, so any of these four callers can re-run it.
            Editable_Lead_1_Drag_Method_Caller_Inst.Drag_Method_without_Param_Invoker_Ref += VM_Line_Transform_Modifier_Inst.Modify_Properties;
            On_Trigger_Stay_Method_Caller Editable_Lead_1_On_Trigger_Stay_Method_Caller = Editable_Lead_1_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
            Editable_Lead_1_On_Trigger_Stay_Method_Caller.Method_Invoker_Reference += VM_Line_Transform_Modifier_Inst.Modify_Properties;

            Transform Editable_Lead_2_GameObject_Inst = Editable_Lead_2_Transform_Ref.parent;
            Drag_Method_Caller Editable_Lead_2_Drag_Method_Caller_Inst = Editable_Lead_2_GameObject_Inst.GetComponent<Drag_Method_Caller>();
            Editable_Lead_2_Drag_Method_Caller_Inst.Drag_Method_without_Param_Invoker_Ref += VM_Line_Transform_Modifier_Inst.Modify_Properties;
            On_Trigger_Stay_Method_Caller Editable_Lead_2_On_Trigger_Stay_Method_Caller = Editable_Lead_2_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
            Editable_Lead_2_On_Trigger_Stay_Method_Caller.Method_Invoker_Reference += VM_Line_Transform_Modifier_Inst.Modify_Properties;
        }
    }


    internal class Editable_VM_Lines_Modifiers_Creator {
        internal void Create(GameObject[] Editable_HVH_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref) {
            // Runs one iteration per wire, and an empty wires array does nothing. Row
            // GameObject_Index of the leads array belongs to that wire.
            for (int GameObject_Index = 0; GameObject_Index < Editable_HVH_Wires_Array_Ref.Length; GameObject_Index++) {
                GameObject Left_Lead_Reference = Editable_Leads_Array_Ref[GameObject_Index, 0];
                GameObject Right_Lead_Reference = Editable_Leads_Array_Ref[GameObject_Index, 1];

                GameObject Wire_Reference = Editable_HVH_Wires_Array_Ref[GameObject_Index];
                GameObject Editable_VM_Line_GameObject_Inst = Wire_Reference.transform.GetChild(1).gameObject;
                VM_Line_Transform_Modifier VM_Line_Transform_Modifier_Inst = Editable_VM_Line_GameObject_Inst.AddComponent<VM_Line_Transform_Modifier>();
                // The plural form stores the leads' own transforms, which are the same values the
                // single-wire form receives directly.
                VM_Line_Transform_Modifier_Inst.Lead_1_Transform_Reference = Left_Lead_Reference.transform;
                VM_Line_Transform_Modifier_Inst.Lead_2_Transform_Reference = Right_Lead_Reference.transform;

                // As in the single-wire form, the event callers come from each lead's parent.
                Transform Left_Lead_GameObject_Inst = Left_Lead_Reference.transform.parent;
                Drag_Method_Caller Left_Lead_Drag_Method_Caller_Inst = Left_Lead_GameObject_Inst.GetComponent<Drag_Method_Caller>();
                Left_Lead_Drag_Method_Caller_Inst.Drag_Method_without_Param_Invoker_Ref += VM_Line_Transform_Modifier_Inst.Modify_Properties;
                On_Trigger_Stay_Method_Caller Left_Lead_On_Trigger_Stay_Method_Caller_Inst = Left_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
                Left_Lead_On_Trigger_Stay_Method_Caller_Inst.Method_Invoker_Reference += VM_Line_Transform_Modifier_Inst.Modify_Properties;

                Transform Right_Lead_GameObject_Inst = Right_Lead_Reference.transform.parent;
                Drag_Method_Caller Right_Lead_Drag_Method_Caller_Inst = Right_Lead_GameObject_Inst.GetComponent<Drag_Method_Caller>();
                Right_Lead_Drag_Method_Caller_Inst.Drag_Method_without_Param_Invoker_Ref += VM_Line_Transform_Modifier_Inst.Modify_Properties;
                On_Trigger_Stay_Method_Caller Right_Lead_On_Trigger_Stay_Method_Caller_Inst = Right_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
                Right_Lead_On_Trigger_Stay_Method_Caller_Inst.Method_Invoker_Reference += VM_Line_Transform_Modifier_Inst.Modify_Properties;
            }
        }
    }


    internal class Editable_VS_Line_Modifier_Creator {
        internal void Create(GameObject Editable_VHV_Wire_Reference, byte Editable_VS_Line_Index, Transform Editable_Lead_Transform_Ref) {
            // Editable_VS_Line_Index is a byte child index; the callers in this file pass 0 or 2.
            GameObject Editable_VS_Line_GameObject_Inst = Editable_VHV_Wire_Reference.transform.GetChild(Editable_VS_Line_Index).gameObject;
            VS_Line_Transform_Modifier VS_Line_Transform_Modifier_Inst = Editable_VS_Line_GameObject_Inst.AddComponent<VS_Line_Transform_Modifier>();
            // A VS modifier follows one lead only. Its other end is read at update time from the
            // sibling at child index 1.
            VS_Line_Transform_Modifier_Inst.Lead_Transform_Reference = Editable_Lead_Transform_Ref;

            Transform Editable_Lead_GameObject_Inst = Editable_Lead_Transform_Ref.parent;
            Drag_Method_Caller Editable_Lead_Drag_Method_Caller_Inst = Editable_Lead_GameObject_Inst.GetComponent<Drag_Method_Caller>();
            // This uses the same double subscription as the VM creator: the drag caller and the
            // trigger-stay caller on the lead's parent.
            Editable_Lead_Drag_Method_Caller_Inst.Drag_Method_without_Param_Invoker_Ref += VS_Line_Transform_Modifier_Inst.Modify_Properties;
            On_Trigger_Stay_Method_Caller Editable_Lead_On_Trigger_Stay_Method_Caller = Editable_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
            Editable_Lead_On_Trigger_Stay_Method_Caller.Method_Invoker_Reference += VS_Line_Transform_Modifier_Inst.Modify_Properties;
        }
    }


    internal class Editable_VS_Lines_Modifiers_Creator {
        /// <summary>
        /// Editable_VS_Lines_Index picks the child of each wire and Editable_Leads_Index picks the
        /// leads column. For example, (2, 1) gives child 2 of wire i the lead at [i, 1].
        /// </summary>
        internal void Create(GameObject[] Editable_VHV_Wires_Array_Ref, byte Editable_VS_Lines_Index, GameObject[,] Editable_Leads_Array_Ref, byte Editable_Leads_Index) {
            for (int GameObject_Index = 0; GameObject_Index < Editable_VHV_Wires_Array_Ref.Length; GameObject_Index++) {
                GameObject Editable_Lead_Reference = Editable_Leads_Array_Ref[GameObject_Index, Editable_Leads_Index];
                GameObject Wire_Reference = Editable_VHV_Wires_Array_Ref[GameObject_Index];
                GameObject Editable_VS_Line_GameObject_Inst = Wire_Reference.transform.GetChild(Editable_VS_Lines_Index).gameObject;
                // Each pass adds a new component to every wire, so repeating a pass with the same
                // index leaves a second VS modifier on each of those children.
                VS_Line_Transform_Modifier VS_Line_Transform_Modifier_Inst = Editable_VS_Line_GameObject_Inst.AddComponent<VS_Line_Transform_Modifier>();
                VS_Line_Transform_Modifier_Inst.Lead_Transform_Reference = Editable_Lead_Reference.transform;

                Transform Editable_Lead_GameObject_Inst = Editable_Lead_Reference.transform.parent;
                Drag_Method_Caller Editable_Lead_Drag_Method_Caller_Inst = Editable_Lead_GameObject_Inst.GetComponent<Drag_Method_Caller>();
                Editable_Lead_Drag_Method_Caller_Inst.Drag_Method_without_Param_Invoker_Ref += VS_Line_Transform_Modifier_Inst.Modify_Properties;
                On_Trigger_Stay_Method_Caller Editable_Lead_On_Trigger_Stay_Method_Caller_Inst = Editable_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
                Editable_Lead_On_Trigger_Stay_Method_Caller_Inst.Method_Invoker_Reference += VS_Line_Transform_Modifier_Inst.Modify_Properties;
            }
        }
    }
}
