/*
 * Batch form of Editable_HVH_Wire_Lines_Modifiers_Creator: passes all wires and the leads array to
 * Editable_VM_Lines_Modifiers_Creator, then binds child 0 of each wire to leads column 0 and child
 * 2 to column 1.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    class Editable_HVH_Wires_Lines_Modifiers_Creator
    {
        internal void Create(GameObject[] Editable_HVH_Wires_Array_Ref,
            GameObject[,] Editable_Leads_Array_Ref)
        {
            Editable_VM_Lines_Modifiers_Creator
                nEditable_VM_Lines_Modifiers_Creator =
                new Editable_VM_Lines_Modifiers_Creator();

            nEditable_VM_Lines_Modifiers_Creator.Create(
                Editable_HVH_Wires_Array_Ref, Editable_Leads_Array_Ref);

            Editable_HS_Lines_Modifiers_Creator
                nEditable_HS_Lines_Modifiers_Creator =
                new Editable_HS_Lines_Modifiers_Creator();

            // Child index and lead column travel together, 0 with 0 and 2 with 1, matching lead 1
            // and lead 2 in the single-wire version.
            nEditable_HS_Lines_Modifiers_Creator.Create(
                Editable_HVH_Wires_Array_Ref, 0,
                Editable_Leads_Array_Ref, 0);

            nEditable_HS_Lines_Modifiers_Creator.Create(
                Editable_HVH_Wires_Array_Ref, 2,
                Editable_Leads_Array_Ref, 1);
        }
    }
}
