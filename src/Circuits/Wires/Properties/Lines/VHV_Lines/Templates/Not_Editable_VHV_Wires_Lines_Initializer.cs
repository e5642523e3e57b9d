/*
 * Sets up the lines of a batch of not-editable VHV wires. It reuses the editable path's transform
 * reinitializer, image reinitializer and glow initializer, then attaches not-editable modifiers.
 * It adds no on-click scripts, HM position-component modifiers or HM drag method callers, all of
 * which the editable reinitializer adds.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates {

  class Not_Editable_VHV_Wires_Lines_Initializer {
    
    public Not_Editable_VHV_Wires_Lines_Initializer() {}

    internal void Initialize(GameObject[] Not_Editable_VHV_Wires_Array_Ref, GameObject[,] Not_Editable_Leads_Array_Ref, Connection Connection_Reference) {
      
      VHV_Lines_Transforms_Reinitializer VHV_Lines_Transforms_Reinitializer1 = new VHV_Lines_Transforms_Reinitializer();
      // Although this method is an initializer, it calls the reinitializing transform and image
      // helpers, which work from the leads' current positions and the database.
      VHV_Lines_Transforms_Reinitializer1.Reinitialize(Not_Editable_VHV_Wires_Array_Ref, Not_Editable_Leads_Array_Ref, Connection_Reference);

      Wires_Lines_Images_Reinitializer Wires_Lines_Images_Reinitializer1 = new Wires_Lines_Images_Reinitializer();
      Wires_Lines_Images_Reinitializer1.Reinitialize(Not_Editable_VHV_Wires_Array_Ref, Connection_Reference);

      VHV_Wires_Lines_Glow_Initializer VHV_Wires_Lines_Glow_Initializer1 = new VHV_Wires_Lines_Glow_Initializer();
      VHV_Wires_Lines_Glow_Initializer1.Initialize(Not_Editable_VHV_Wires_Array_Ref);

      Not_Editable_VHV_Wires_Lines_Modifiers_Creator Not_Editable_VHV_Wires_Lines_Modifiers_Creator1 = new Not_Editable_VHV_Wires_Lines_Modifiers_Creator();
      // The leads array must line up row by row with the wires array, as in the other array-based
      // creators.
      Not_Editable_VHV_Wires_Lines_Modifiers_Creator1.Create(Not_Editable_VHV_Wires_Array_Ref, Not_Editable_Leads_Array_Ref);

    }//End of internal void Initialize(GameObject[] Not_Editable_VHV_Wires_Array_Ref, GameObject[,] Not_Editable_Leads_Array_Ref, Connection Connection_Reference).

  }//End of class Not_Editable_VHV_Wires_Lines_Initializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.VHV_Lines.Templates.
