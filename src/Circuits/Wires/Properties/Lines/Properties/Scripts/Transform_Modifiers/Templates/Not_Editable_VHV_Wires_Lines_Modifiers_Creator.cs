/*
 * Builds the modifiers for an array of non-editable wires. An HM modifier goes on child 1 and
 * follows both leads. VS modifiers go on child 0, bound to lead column 0, and on child 2, bound to
 * lead column 1. All of them are driven only by trigger-stay callers.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
    internal class Not_Editable_VHV_Wires_Lines_Modifiers_Creator {
        internal void Create(GameObject[] Not_Editable_VHV_Wires_Array_Ref, GameObject[,] Not_Editable_Leads_Array_Ref) {
            Not_Editable_HM_Lines_Modifiers_Creator Not_Editable_HM_Lines_Modifiers_Creator_Inst = new Not_Editable_HM_Lines_Modifiers_Creator();
            Not_Editable_HM_Lines_Modifiers_Creator_Inst.Create(Not_Editable_VHV_Wires_Array_Ref, Not_Editable_Leads_Array_Ref);

            Not_Editable_VS_Lines_Modifiers_Creator Not_Editable_VS_Lines_Modifiers_Creator_Inst = new Not_Editable_VS_Lines_Modifiers_Creator();
            Not_Editable_VS_Lines_Modifiers_Creator_Inst.Create(Not_Editable_VHV_Wires_Array_Ref, 0, Not_Editable_Leads_Array_Ref, 0);
            Not_Editable_VS_Lines_Modifiers_Creator_Inst.Create(Not_Editable_VHV_Wires_Array_Ref, 2, Not_Editable_Leads_Array_Ref, 1);
        }
    }
}
