/*
 * Finishes a newly created editable HVH wire by setting up its lines. Initialize runs seven steps
 * on the same wire in a fixed order. Transforms are placed from the two leads, then images and
 * glow are applied and click scripts are added. Lead-bound modifiers follow, then a
 * position-component modifier for the VM line and finally a drag caller.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.On_Click_Script_Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.HVH_Lines.Templates
{
    class Editable_HVH_Wire_Lines_Initializer
    {
        public Editable_HVH_Wire_Lines_Initializer()
        {

        }

        internal void Initialize (GameObject Editable_HVH_Wire_Reference, Transform Editable_Lead_1_Transform_Ref, 
            Transform Editable_Lead_2_Transform_Ref, Connection Connection_Reference)
        {
            HVH_Lines_Transforms_Initializer HVH_Lines_Initializer = new HVH_Lines_Transforms_Initializer();
            // Transforms come first, taking both leads and the connection, before any image or
            // script is attached to the lines.
            HVH_Lines_Initializer.Initialize(Editable_HVH_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref, Connection_Reference);
            Wire_Lines_Images_Initializer Wire_Lines_Images_Initializer = new Wire_Lines_Images_Initializer();
            // Images are the only step besides the transforms that uses the database connection.
            Wire_Lines_Images_Initializer.Initialize(Editable_HVH_Wire_Reference, Connection_Reference);
            HVH_Wire_Lines_Glow_Initializer HVH_Wire_Lines_Glow_Initializer = new HVH_Wire_Lines_Glow_Initializer();
            HVH_Wire_Lines_Glow_Initializer.Initialize(Editable_HVH_Wire_Reference);
            Wire_Lines_On_Click_Scripts_Creator HVH_Lines_On_Click_Scripts_Creator = new Wire_Lines_On_Click_Scripts_Creator();
            HVH_Lines_On_Click_Scripts_Creator.Create(Editable_HVH_Wire_Reference);
            Editable_HVH_Wire_Lines_Modifiers_Creator Editable_HVH_Wire_Lines_Modifiers_Creator = new Editable_HVH_Wire_Lines_Modifiers_Creator();
            // From here on, the modifier creators take both lead transforms, while the glow, click
            // and drag steps take only the wire.
            Editable_HVH_Wire_Lines_Modifiers_Creator.Create(Editable_HVH_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            VM_Line_Pos_Coms_Modifier_Creator VM_Line_Pos_Coms_Modifier_Creator = new VM_Line_Pos_Coms_Modifier_Creator();
            VM_Line_Pos_Coms_Modifier_Creator.Create(Editable_HVH_Wire_Reference, Editable_Lead_1_Transform_Ref, Editable_Lead_2_Transform_Ref);
            VM_Line_Drag_Method_Caller_Creator VM_Line_Drag_Method_Caller_Creator = new VM_Line_Drag_Method_Caller_Creator();
            // The drag caller is created last, after the VM line's position-component modifier.
            VM_Line_Drag_Method_Caller_Creator.Create(Editable_HVH_Wire_Reference);
        }
    }
}
