/*
 * For each wire, adds an HS_Line_Transform_Modifier to the child at a caller-chosen index. It
 * binds that modifier to one lead taken from a caller-chosen column of the leads array. Only the
 * On_Trigger_Stay_Method_Caller on that lead's parent is subscribed; no drag caller is used.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
    internal class Not_Editable_HS_Lines_Modifiers_Creator {
        /// <summary>
        /// For example, (wires, 2, leads, 1) gives child 2 of wire i the lead at [i, 1]. Both byte
        /// indices must lie inside the wire's children and the array's columns, and repeating a
        /// call adds duplicate modifiers.
        /// </summary>
        internal void Create(GameObject[] Not_Editable_HVH_Wires_Array_Ref, byte Not_Editable_HS_Lines_Index, GameObject[,] Not_Editable_Leads_Array_Ref, byte Not_Editable_Leads_Index) {
            for (int GameObject_Index = 0; GameObject_Index < Not_Editable_HVH_Wires_Array_Ref.Length; GameObject_Index++) {
                GameObject Not_Editable_HS_Line_Lead_Ref = Not_Editable_Leads_Array_Ref[GameObject_Index, Not_Editable_Leads_Index];
                GameObject Not_Editable_HVH_Ref = Not_Editable_HVH_Wires_Array_Ref[GameObject_Index];
                GameObject Not_Editable_HS_Line_GameObject_Inst = Not_Editable_HVH_Ref.transform.GetChild(Not_Editable_HS_Lines_Index).gameObject;
                HS_Line_Transform_Modifier HS_Line_Transform_Modifier_Inst = Not_Editable_HS_Line_GameObject_Inst.AddComponent<HS_Line_Transform_Modifier>();
                HS_Line_Transform_Modifier_Inst.Lead_Transform_Reference = Not_Editable_HS_Line_Lead_Ref.transform;

                Transform Not_Editable_HS_Line_Lead_GameObject_Inst = Not_Editable_HS_Line_Lead_Ref.transform.parent;
                On_Trigger_Stay_Method_Caller Not_Editable_HS_Line_Lead_On_Trigger_Stay_Method_Caller_Inst = Not_Editable_HS_Line_Lead_GameObject_Inst.GetComponent<On_Trigger_Stay_Method_Caller>();
                Not_Editable_HS_Line_Lead_On_Trigger_Stay_Method_Caller_Inst.Method_Invoker_Reference += HS_Line_Transform_Modifier_Inst.Modify_Properties;
            }
        }
    }
}
