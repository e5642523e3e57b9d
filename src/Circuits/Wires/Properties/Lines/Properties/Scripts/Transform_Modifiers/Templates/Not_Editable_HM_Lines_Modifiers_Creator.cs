/*
 * For each wire in the array, adds an HM_Line_Transform_Modifier to the child at index 1 and gives
 * it the two lead transforms from the matching row of the leads array. It then subscribes the
 * modifier's Modify_Properties to the On_Trigger_Stay_Method_Caller on each lead's parent. Unlike
 * the editable creators, no Drag_Method_Caller is looked up or subscribed, so the lead parents
 * need only the trigger-stay caller.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
    internal class Not_Editable_HM_Lines_Modifiers_Creator {
        internal void Create(GameObject[] Not_Editable_VHV_Wires_Array_Ref, GameObject[,] Not_Editable_Leads_Array_Ref) {
            // The leads array needs a row for each wire. Column 0 becomes the first lead and
            // column 1 the second; an empty wires array adds nothing.
            for (int GameObject_Index = 0; GameObject_Index < Not_Editable_VHV_Wires_Array_Ref.Length; GameObject_Index++) {
                GameObject Left_Lead_Ref = Not_Editable_Leads_Array_Ref[GameObject_Index, 0];
                GameObject Right_Lead_Ref = Not_Editable_Leads_Array_Ref[GameObject_Index, 1];
                GameObject Not_Editable_HVH_Ref = Not_Editable_VHV_Wires_Array_Ref[GameObject_Index];
                GameObject Not_Editable_HM_Line_GameObject_Inst = Not_Editable_HVH_Ref.transform.GetChild(1).gameObject;
                HM_Line_Transform_Modifier HM_Line_Transform_Modifier_Inst = Not_Editable_HM_Line_GameObject_Inst.AddComponent<HM_Line_Transform_Modifier>();
                HM_Line_Transform_Modifier_Inst.Lead_1_Transform_Reference = Left_Lead_Ref.transform;
                HM_Line_Transform_Modifier_Inst.Lead_2_Transform_Reference = Right_Lead_Ref.transform;

                // The caller is read from the lead's parent; if that parent has no
                // On_Trigger_Stay_Method_Caller, the += below fails.
                Transform Left_Lead_GameObject_Inst = Left_Lead_Ref.transform.parent;
                On_Trigger_Stay_Method_Caller Left_Lead_On_Trigger_Stay_Method_Caller_Inst = Left_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
                Left_Lead_On_Trigger_Stay_Method_Caller_Inst.Method_Invoker_Reference += HM_Line_Transform_Modifier_Inst.Modify_Properties;

                Transform Right_Lead_GameObject_Inst = Right_Lead_Ref.transform.parent;
                On_Trigger_Stay_Method_Caller Right_Lead_On_Trigger_Stay_Method_Caller_Inst = Right_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
                Right_Lead_On_Trigger_Stay_Method_Caller_Inst.Method_Invoker_Reference += HM_Line_Transform_Modifier_Inst.Modify_Properties;
            }
        }
    }
}
