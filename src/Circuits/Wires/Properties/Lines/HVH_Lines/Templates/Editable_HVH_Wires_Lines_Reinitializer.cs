/*
 * Brings a set of editable HVH wires back to a usable state by running seven helpers in a fixed
 * sequence over the same wire array: transforms, line images, glow, on-click scripts, transform
 * modifiers, position-component modifiers and drag-method callers. The leads array goes only to
 * the transforms step and the two modifier creators. The connection goes only to the transforms
 * and images steps. The glow step copies each segment's Image colour into its glow, so it runs
 * after the images step to pick up whatever colour that step leaves.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.On_Click_Script_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.HVH_Lines.Templates
{
    internal class Editable_HVH_Wires_Lines_Reinitializer
    {
        internal void Reinitialize(GameObject[] Editable_HVH_Wires_Array_Ref, GameObject[,] Editable_Leads_Array_Ref, Connection Connection_Reference)
        {
            HVH_Lines_Transforms_Reinitializer
                Editable_HVH_Wires_Transforms_Reinitializer
                = new HVH_Lines_Transforms_Reinitializer();
            Editable_HVH_Wires_Transforms_Reinitializer.Reinitialize(Editable_HVH_Wires_Array_Ref, Editable_Leads_Array_Ref, Connection_Reference);

            Wires_Lines_Images_Reinitializer
                Editable_Wires_Lines_Images_Reinitializer
                = new Wires_Lines_Images_Reinitializer();
            Editable_Wires_Lines_Images_Reinitializer.Reinitialize(Editable_HVH_Wires_Array_Ref, Connection_Reference);

            HVH_Wires_Lines_Glow_Initializer
                Editable_HVH_Wires_Lines_Glow_Initializer
                = new HVH_Wires_Lines_Glow_Initializer();
            // Reads element 0 of the array to find the holder, so an empty array throws here
            // rather than in the earlier steps.
            Editable_HVH_Wires_Lines_Glow_Initializer.Initialize(Editable_HVH_Wires_Array_Ref);

            Wires_Lines_On_Click_Scripts_Creator
                Editable_Wires_Lines_On_Click_Scripts_Creator
                = new Wires_Lines_On_Click_Scripts_Creator();
            // Every step from here on adds scripts to the wires; the not-editable initializer has
            // none of these and stops after its modifiers step.
            Editable_Wires_Lines_On_Click_Scripts_Creator.Create(Editable_HVH_Wires_Array_Ref);

            Editable_HVH_Wires_Lines_Modifiers_Creator
                Editable_HVH_Wires_Lines_Modifiers_Creator
                = new Editable_HVH_Wires_Lines_Modifiers_Creator();
            Editable_HVH_Wires_Lines_Modifiers_Creator.Create(Editable_HVH_Wires_Array_Ref, Editable_Leads_Array_Ref);

            VM_Lines_Pos_Coms_Modifiers_Creator
                Editable_VM_Lines_Pos_Coms_Modifiers_Creator
                = new VM_Lines_Pos_Coms_Modifiers_Creator();
            Editable_VM_Lines_Pos_Coms_Modifiers_Creator.Create(Editable_HVH_Wires_Array_Ref, Editable_Leads_Array_Ref);

            VM_Lines_Drag_Method_Callers_Creator
                Editable_VM_Lines_Drag_Method_Callers_Creator
                = new VM_Lines_Drag_Method_Callers_Creator();
            Editable_VM_Lines_Drag_Method_Callers_Creator.Create(Editable_HVH_Wires_Array_Ref);
        }
    }
}
