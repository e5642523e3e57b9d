/*
 * Sets up not-editable HVH wires with the same first three steps as the editable reinitializer
 * (transforms, line images and glow). It then adds only the not-editable transform modifiers and
 * leaves out the on-click, position-component and drag-method scripts. The glow step copies each
 * segment's current Image colour, so it follows the images step.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.HVH_Lines.Templates
{
    internal class Not_Editable_HVH_Wires_Lines_Initializer
    {
        internal void Initialize(GameObject[] Not_Editable_HVH_Wires_Array_Ref, GameObject[,] Not_Editable_Leads_Array_Ref, Connection Connection_Reference)
        {
            HVH_Lines_Transforms_Reinitializer
                Not_Editable_HVH_Wires_Transforms_Reinitializer
                = new HVH_Lines_Transforms_Reinitializer();
            Not_Editable_HVH_Wires_Transforms_Reinitializer.Reinitialize(Not_Editable_HVH_Wires_Array_Ref, Not_Editable_Leads_Array_Ref, Connection_Reference);

            Wires_Lines_Images_Reinitializer
                Not_Editable_Wires_Lines_Images_Reinitializer
                = new Wires_Lines_Images_Reinitializer();
            Not_Editable_Wires_Lines_Images_Reinitializer.Reinitialize(Not_Editable_HVH_Wires_Array_Ref, Connection_Reference);

            HVH_Wires_Lines_Glow_Initializer
                Not_Editable_HVH_Wires_Lines_Glow_Initializer
                = new HVH_Wires_Lines_Glow_Initializer();
            // Indexes element 0 of the array to find the holder, so an empty array throws at this
            // call.
            Not_Editable_HVH_Wires_Lines_Glow_Initializer.Initialize(Not_Editable_HVH_Wires_Array_Ref);

            Not_Editable_HVH_Wires_Lines_Modifiers_Creator
                Not_Editable_HVH_Wires_Lines_Modifiers_Creator
                = new Not_Editable_HVH_Wires_Lines_Modifiers_Creator();
            // After the transforms step, the leads array is used again only here, and no step
            // after the images step takes the connection.
            Not_Editable_HVH_Wires_Lines_Modifiers_Creator.Create(Not_Editable_HVH_Wires_Array_Ref, Not_Editable_Leads_Array_Ref);
        }
    }
}
