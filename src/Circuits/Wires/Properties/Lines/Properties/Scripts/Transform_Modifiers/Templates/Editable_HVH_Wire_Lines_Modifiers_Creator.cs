/*
 * Binds the lines of one wire to its two leads: passes the wire and both leads to
 * Editable_VM_Line_Modifier_Creator, then gives child 0 an HS line modifier bound to lead 1 and
 * child 2 one bound to lead 2.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Transform_Modifiers.Templates
{
    class Editable_HVH_Wire_Lines_Modifiers_Creator
    {
        internal void Create(GameObject Editable_HVH_Wire_Reference,
            Transform Editable_Lead_1_Transform_Ref,
            Transform Editable_Lead_2_Transform_Ref)
        {
            Editable_VM_Line_Modifier_Creator nEditable_VM_Line_Modifier_Creator =
                new Editable_VM_Line_Modifier_Creator();

            nEditable_VM_Line_Modifier_Creator.Create(Editable_HVH_Wire_Reference,
                Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);

            Editable_HS_Line_Modifier_Creator
                nEditable_HS_Line_Modifier_Creator =
                new Editable_HS_Line_Modifier_Creator();

            // Children 0 and 2 measure their x gap to child 1, so each stretches from its lead to
            // that middle child.
            nEditable_HS_Line_Modifier_Creator.Create(
                Editable_HVH_Wire_Reference, 0, Editable_Lead_1_Transform_Ref);

            nEditable_HS_Line_Modifier_Creator.Create(
                Editable_HVH_Wire_Reference, 2, Editable_Lead_2_Transform_Ref);
        }
    }
}
